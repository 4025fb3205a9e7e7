using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>The item of a chart that was double-clicked.</summary>
   public class SdtQueryViewerItemDoubleClickData : GxUserType
   {
      public SdtQueryViewerItemDoubleClickData( IGxContext context ) : base( context )
      {
      }
   }
}
