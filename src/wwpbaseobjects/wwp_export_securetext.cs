using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>A text made safe for a spreadsheet cell: one that a spreadsheet would take as a
   /// formula (it starts with =, +, -, @, a tab or a carriage return) gets a leading quote; any other
   /// text is unchanged.</summary>
   public class wwp_export_securetext : GXProcedure
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out string aP1_SecureText )
      {
         AV8SecureText = aP0_Text;
         if ( ! String.IsNullOrEmpty( aP0_Text) && ( "=+-@\t\r".IndexOf( aP0_Text[0]) >= 0 ) )
         {
            AV8SecureText = "'" + aP0_Text;
         }
         aP1_SecureText = AV8SecureText;
         cleanup();
      }

      private string AV8SecureText ;
   }
}
