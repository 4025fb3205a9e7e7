/*
 * Holds one name with a decimal value, serialized by Newtonsoft.Json under the keys Name and
 * Value; each item is the data of one slice of the chart.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>A name and its value, for the home page's sample doughnut chart.</summary>
   public class SdtHomeSampleNameValueData_HomeSampleNameValueDataItem : GxUserType
   {
      public SdtHomeSampleNameValueData_HomeSampleNameValueDataItem( IGxContext context ) : base( context )
      {
         // The name starts empty and the value at the decimal default of 0, so a new item never
         // has a null name.
         gxTv_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem_Name = "";
      }

      [JsonProperty( "Name" )]
      public string gxTpr_Name
      {
         get { return gxTv_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem_Name ; }
         set { gxTv_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem_Name = value; }
      }

      /// <summary>
      /// The key is Value, not Value1 as in the two-value sample items, so the two item types are
      /// not interchangeable in JSON.
      /// </summary>
      [JsonProperty( "Value" )]
      public decimal gxTpr_Value
      {
         get { return gxTv_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem_Value ; }
         set { gxTv_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem_Value = value; }
      }

      protected string gxTv_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem_Name ;
      protected decimal gxTv_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem_Value ;
   }
}
