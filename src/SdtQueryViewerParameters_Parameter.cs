using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>A parameter of a chart's query.</summary>
   public class SdtQueryViewerParameters_Parameter : GxUserType
   {
      public SdtQueryViewerParameters_Parameter( IGxContext context ) : base( context )
      {
      }
   }
}
