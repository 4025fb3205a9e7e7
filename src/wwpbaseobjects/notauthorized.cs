/*
 * Renders a "No autorizado" page that names the requested object and links to the sign-in page,
 * which is also the form's target.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>Says that the signed-in user may not open the page that its parameter names, and links to sign-in.</summary>
   public class notauthorized : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public notauthorized( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public override void webExecute( )
      {
         AV8GxObject = GetNextPar( );
         GxWebStd.gx_form_start( context, "No autorizado", "wwpbaseobjects.seclogin.aspx");
         GxWebStd.gx_text( context, "h1", "TEXTBLOCKTITLE", "No autorizado");
         // Whatever GetNextPar returned replaces %1 in the message; the other eight format
         // arguments are empty.
         GxWebStd.gx_text( context, "p", "TEXTBLOCKMESSAGE", StringUtil.Format( "No tiene autorización para acceder a %1.", AV8GxObject, "", "", "", "", "", "", "", ""));
         GxWebStd.gx_link( context, "LOGIN", "wwpbaseobjects.seclogin.aspx", "Iniciar sesión");
         GxWebStd.gx_form_end( context);
         flushBuffer();
      }

      private string AV8GxObject ;
   }
}
