/*
 * Holds one dynamic filter of a grid state: a selected field name, a short operator code and a
 * text value. Each is exposed under its own XML element name.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>A dynamic filter row of a grid state: the field selected, the operator and the value.</summary>
   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      public SdtWWPGridState_DynamicFilter( ) : this( null )
      {
      }

      /// <summary>
      /// Selected and Value start as empty strings, and Operator starts at 0.
      /// </summary>
      public SdtWWPGridState_DynamicFilter( IGxContext context ) : base( context )
      {
         gxTv_SdtWWPGridState_DynamicFilter_Selected = "";
         gxTv_SdtWWPGridState_DynamicFilter_Value = "";
      }

      [XmlElement( "Selected" )]
      public string gxTpr_Selected
      {
         get { return gxTv_SdtWWPGridState_DynamicFilter_Selected ; }
         set { gxTv_SdtWWPGridState_DynamicFilter_Selected = value; }
      }

      /// <summary>
      /// The role export query in this document uses a dynamic filter only when its selector is
      /// "SECROLENAME". It treats operator 0 as a plain like match and operator 1 as a like match
      /// with '%' put in front.
      /// </summary>
      [XmlElement( "Operator" )]
      public short gxTpr_Operator
      {
         get { return gxTv_SdtWWPGridState_DynamicFilter_Operator ; }
         set { gxTv_SdtWWPGridState_DynamicFilter_Operator = value; }
      }

      [XmlElement( "Value" )]
      public string gxTpr_Value
      {
         get { return gxTv_SdtWWPGridState_DynamicFilter_Value ; }
         set { gxTv_SdtWWPGridState_DynamicFilter_Value = value; }
      }

      protected string gxTv_SdtWWPGridState_DynamicFilter_Selected ;
      protected short gxTv_SdtWWPGridState_DynamicFilter_Operator ;
      protected string gxTv_SdtWWPGridState_DynamicFilter_Value ;
   }
}
