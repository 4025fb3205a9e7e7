using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>A filter of a chart that changed.</summary>
   public class SdtQueryViewerFilterChangedData : GxUserType
   {
      public SdtQueryViewerFilterChangedData( IGxContext context ) : base( context )
      {
      }
   }
}
