using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>An item of a chart that was dragged and dropped.</summary>
   public class SdtQueryViewerDragAndDropData : GxUserType
   {
      public SdtQueryViewerDragAndDropData( IGxContext context ) : base( context )
      {
      }
   }
}
