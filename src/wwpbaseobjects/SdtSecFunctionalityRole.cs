/*
 * Keeps the two ids of the link and a mode string, and hands all persistence to one
 * secfunctionalityrole_bc, created on first use and bound to this object through SetSDT. Load
 * writes both ids before calling the transaction's Load, so the ids it uses are those passed in.
 * Save, Delete, Success and GetMessages forward to that same transaction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// A SecFunctionalityRole link (a functionality granted to a role) as a business component:
   /// Load, Save and Delete go through secfunctionalityrole_bc, which leaves its messages when one
   /// fails.
   /// </summary>
   public class SdtSecFunctionalityRole : GxUserType
   {
      public SdtSecFunctionalityRole( IGxContext context ) : base( context )
      {
         // Only the mode gets a start value; both ids start at 0.
         gxTv_SdtSecFunctionalityRole_Mode = "INS";
      }

      /// <summary>
      /// Example: Load(5, 2) sets functionality 5 and role 2 on this object, then the bound
      /// transaction loads that link.
      /// </summary>
      public void Load( long AV136SecFunctionalityId ,
                        short AV139SecRoleId )
      {
         gxTv_SdtSecFunctionalityRole_Secfunctionalityid = AV136SecFunctionalityId;
         gxTv_SdtSecFunctionalityRole_Secroleid = AV139SecRoleId;
         getTransaction().Load();
      }

      public void Save( )
      {
         getTransaction().Save();
      }

      public void Delete( )
      {
         getTransaction().Delete();
      }

      public bool Success( )
      {
         return getTransaction().Success();
      }

      public GXBaseCollection<SdtMessages_Message> GetMessages( )
      {
         return getTransaction().GetMessages();
      }

      public long gxTpr_Secfunctionalityid
      {
         get { return gxTv_SdtSecFunctionalityRole_Secfunctionalityid ; }
         set { gxTv_SdtSecFunctionalityRole_Secfunctionalityid = value; }
      }

      public short gxTpr_Secroleid
      {
         get { return gxTv_SdtSecFunctionalityRole_Secroleid ; }
         set { gxTv_SdtSecFunctionalityRole_Secroleid = value; }
      }

      /// <summary>INS until Load finds the link or Save inserts it, then UPD.</summary>
      public string gxTpr_Mode
      {
         get { return gxTv_SdtSecFunctionalityRole_Mode ; }
         set { gxTv_SdtSecFunctionalityRole_Mode = value; }
      }

      /// <summary>
      /// Creating the transaction once keeps the same one across Load, Save, Delete, Success and
      /// GetMessages, so messages left by a failed Save are still there for GetMessages.
      /// </summary>
      private secfunctionalityrole_bc getTransaction( )
      {
         if ( trn == null )
         {
            trn = new secfunctionalityrole_bc(context);
            trn.SetSDT(this);
         }
         return trn ;
      }

      protected long gxTv_SdtSecFunctionalityRole_Secfunctionalityid ;
      protected short gxTv_SdtSecFunctionalityRole_Secroleid ;
      protected string gxTv_SdtSecFunctionalityRole_Mode ;
      private secfunctionalityrole_bc trn ;
   }
}
