using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>An item of a chart that was collapsed.</summary>
   public class SdtQueryViewerItemCollapseData : GxUserType
   {
      public SdtQueryViewerItemCollapseData( IGxContext context ) : base( context )
      {
      }
   }
}
