using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The icons of the column options' title settings.</summary>
   public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context ) : base( context )
      {
      }
   }
}
