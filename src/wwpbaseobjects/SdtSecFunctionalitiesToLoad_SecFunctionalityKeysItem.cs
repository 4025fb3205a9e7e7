/*
 * Holds one functionality key and its description as two strings; it serves as an element of the
 * SecFunctionalityKeys collection of SdtSecFunctionalitiesToLoad.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>One functionality key of an SdtSecFunctionalitiesToLoad, with its description.</summary>
   public class SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem : GxUserType
   {
      public SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem( IGxContext context ) : base( context )
      {
         // Both strings start empty, so an item added to the collection without being filled has
         // an empty key and description rather than nulls.
         gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitykey = "";
         gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitydsc = "";
      }

      /// <summary>
      /// Nothing in this class or its collection checks that keys are unique.
      /// </summary>
      public string gxTpr_Secfunctionalitykey
      {
         get { return gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitykey ; }
         set { gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitykey = value; }
      }

      public string gxTpr_Secfunctionalitydsc
      {
         get { return gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitydsc ; }
         set { gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitydsc = value; }
      }

      protected string gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitykey ;
      protected string gxTv_SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem_Secfunctionalitydsc ;
   }
}
