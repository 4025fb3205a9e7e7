using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The signed-in user's saved columns layout for the key, read as loadgridstate reads a
   /// saved value; "" when none.</summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserCustomizationsKey ,
                           out string aP1_UserCustomValue )
      {
         new loadgridstate(context ).execute( aP0_UserCustomizationsKey, out  aP1_UserCustomValue) ;
         cleanup();
      }
   }
}
