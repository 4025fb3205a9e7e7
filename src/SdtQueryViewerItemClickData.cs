using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>The item of a chart that was clicked.</summary>
   public class SdtQueryViewerItemClickData : GxUserType
   {
      public SdtQueryViewerItemClickData( IGxContext context ) : base( context )
      {
      }
   }
}
