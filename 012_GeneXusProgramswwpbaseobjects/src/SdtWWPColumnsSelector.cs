using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The columns of a grid that the user chose to see.</summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( IGxContext context ) : base( context )
      {
      }
   }
}
