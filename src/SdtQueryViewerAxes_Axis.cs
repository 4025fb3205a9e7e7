/*
 * Holds one chart axis as two strings, the data field and the title, which Newtonsoft.Json reads
 * and writes under the keys Name and Title.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
   /// <summary>An axis of a chart: the field of the data it shows and its title.</summary>
   public class SdtQueryViewerAxes_Axis : GxUserType
   {
      /// <summary>
      /// Both strings start empty rather than null, so a new axis serializes with empty values.
      /// </summary>
      public SdtQueryViewerAxes_Axis( IGxContext context ) : base( context )
      {
         gxTv_SdtQueryViewerAxes_Axis_Name = "";
         gxTv_SdtQueryViewerAxes_Axis_Title = "";
      }

      /// <summary>
      /// The attribute fixes the JSON key, so renaming the property does not change what is read or
      /// written.
      /// </summary>
      [JsonProperty( "Name" )]
      public string gxTpr_Name
      {
         get { return gxTv_SdtQueryViewerAxes_Axis_Name ; }
         set { gxTv_SdtQueryViewerAxes_Axis_Name = value; }
      }

      [JsonProperty( "Title" )]
      public string gxTpr_Title
      {
         get { return gxTv_SdtQueryViewerAxes_Axis_Title ; }
         set { gxTv_SdtQueryViewerAxes_Axis_Title = value; }
      }

      protected string gxTv_SdtQueryViewerAxes_Axis_Name ;
      protected string gxTv_SdtQueryViewerAxes_Axis_Title ;
   }
}
