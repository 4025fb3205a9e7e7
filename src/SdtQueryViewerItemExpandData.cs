using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>An item of a chart that was expanded.</summary>
   public class SdtQueryViewerItemExpandData : GxUserType
   {
      public SdtQueryViewerItemExpandData( IGxContext context ) : base( context )
      {
      }
   }
}
