/*
 * Defines a GxUserType with no fields of its own; it only passes the context to the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>An option of a drop-down list.</summary>
   public class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context ) : base( context )
      {
      }
   }
}
