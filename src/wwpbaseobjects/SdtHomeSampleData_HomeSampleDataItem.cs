/*
 * Holds one point of a sample chart as a name and two decimal values, serialized by
 * Newtonsoft.Json under the keys Name, Value1 and Value2.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>A point of the home page's sample charts: its name and two values.</summary>
   public class SdtHomeSampleData_HomeSampleDataItem : GxUserType
   {
      public SdtHomeSampleData_HomeSampleDataItem( IGxContext context ) : base( context )
      {
         // Only the name needs a start value; both decimals begin at 0 by default, so an unset
         // point serializes with zeros, not nulls.
         gxTv_SdtHomeSampleData_HomeSampleDataItem_Name = "";
      }

      [JsonProperty( "Name" )]
      public string gxTpr_Name
      {
         get { return gxTv_SdtHomeSampleData_HomeSampleDataItem_Name ; }
         set { gxTv_SdtHomeSampleData_HomeSampleDataItem_Name = value; }
      }

      /// <summary>
      /// decimal keeps values such as 0.1 exact, unlike double.
      /// </summary>
      [JsonProperty( "Value1" )]
      public decimal gxTpr_Value1
      {
         get { return gxTv_SdtHomeSampleData_HomeSampleDataItem_Value1 ; }
         set { gxTv_SdtHomeSampleData_HomeSampleDataItem_Value1 = value; }
      }

      [JsonProperty( "Value2" )]
      public decimal gxTpr_Value2
      {
         get { return gxTv_SdtHomeSampleData_HomeSampleDataItem_Value2 ; }
         set { gxTv_SdtHomeSampleData_HomeSampleDataItem_Value2 = value; }
      }

      protected string gxTv_SdtHomeSampleData_HomeSampleDataItem_Name ;
      protected decimal gxTv_SdtHomeSampleData_HomeSampleDataItem_Value1 ;
      protected decimal gxTv_SdtHomeSampleData_HomeSampleDataItem_Value2 ;
   }
}
