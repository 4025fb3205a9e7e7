/*
 * Describes one object to register for security: its name, a functionality type number, a parent
 * functionality key and a collection of key items, each holding a key and its description. The
 * constructor makes the strings empty and the collection ready, so a caller fills the fields and
 * then adds items to gxTpr_Secfunctionalitykeys.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>An object and the functionality keys that guard it, as secgetadvancedsecuritywwpfunctionalities lists them.</summary>
   public class SdtSecFunctionalitiesToLoad : GxUserType
   {
      public SdtSecFunctionalitiesToLoad( IGxContext context ) : base( context )
      {
         gxTv_SdtSecFunctionalitiesToLoad_Secobjectname = "";
         gxTv_SdtSecFunctionalitiesToLoad_Secparentfunctionalitykey = "";
         // The collection is created with the item type name and the module name; it starts empty,
         // so an object with no keys added lists none.
         gxTv_SdtSecFunctionalitiesToLoad_Secfunctionalitykeys = new GXBaseCollection<SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem>( context, "SecFunctionalitiesToLoad.SecFunctionalityKeysItem", "PortalCorredores");
      }

      public string gxTpr_Secobjectname
      {
         get { return gxTv_SdtSecFunctionalitiesToLoad_Secobjectname ; }
         set { gxTv_SdtSecFunctionalitiesToLoad_Secobjectname = value; }
      }

      /// <summary>
      /// A short whose allowed values are not defined in this class; it starts at 0.
      /// </summary>
      public short gxTpr_Secfunctionalitytype
      {
         get { return gxTv_SdtSecFunctionalitiesToLoad_Secfunctionalitytype ; }
         set { gxTv_SdtSecFunctionalitiesToLoad_Secfunctionalitytype = value; }
      }

      /// <summary>
      /// Reads as an empty string when no parent was set.
      /// </summary>
      public string gxTpr_Secparentfunctionalitykey
      {
         get { return gxTv_SdtSecFunctionalitiesToLoad_Secparentfunctionalitykey ; }
         set { gxTv_SdtSecFunctionalitiesToLoad_Secparentfunctionalitykey = value; }
      }

      public GXBaseCollection<SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem> gxTpr_Secfunctionalitykeys
      {
         get { return gxTv_SdtSecFunctionalitiesToLoad_Secfunctionalitykeys ; }
         set { gxTv_SdtSecFunctionalitiesToLoad_Secfunctionalitykeys = value; }
      }

      protected short gxTv_SdtSecFunctionalitiesToLoad_Secfunctionalitytype ;
      protected string gxTv_SdtSecFunctionalitiesToLoad_Secobjectname ;
      protected string gxTv_SdtSecFunctionalitiesToLoad_Secparentfunctionalitykey ;
      protected GXBaseCollection<SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem> gxTv_SdtSecFunctionalitiesToLoad_Secfunctionalitykeys ;
   }
}
