/*
 * Defines four data-store helpers with the same body, differing only in the store name each
 * returns from getDataStoreName. None defines any cursors. getCursors first runs
 * cursorDefinitions, which fills a per-class static array with zero entries on its first call, and
 * then returns a new empty cursor array. getResults reads nothing, and setParameters hands its
 * arguments straight to the base class.
 */
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Helper for the SYTAVIA store. Because it declares no cursors, callers get an empty cursor set
   /// from it.
   /// </summary>
   public class usercustomizations_bc__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// This field is static, so all instances of this class share it. Each of the four classes
      /// declares its own field, so they do not share one array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Runs the one-time setup of def before returning. The returned array is built separately
         // and does not include def.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // The null check limits the allocation to the first call per class. It takes no lock, so
         // two first calls at once may each assign an equally empty array, with the same result.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      /// <summary>
      /// The body is empty, so no cursor number causes any field to be read from rslt, and buf is
      /// left as it was.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // The data-store name this helper reports, and the only thing that tells it apart from
         // its sibling classes.
         return "SYTAVIA";
      }

      public usercustomizations_bc__sytavia( )
      {
      }

      /// <summary>
      /// This is an explicit interface implementation, so it is reached only through an
      /// IDataStoreHelper reference.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int rsrId ,
                                                              GeneXus.Data.NTier.IFieldSetter setter ,
                                                              Object[] args )
      {
         // Passes rsrId, setter and args through unchanged, so the base class decides all
         // parameter binding.
         base.setParameters( rsrId ,
                             setter ,
                             args );
      }

   }

}
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Same pattern as the class above, bound to the AZURE store name.
   /// </summary>
   public class usercustomizations_bc__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "AZURE";
      }

      public usercustomizations_bc__azure( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int rsrId ,
                                                              GeneXus.Data.NTier.IFieldSetter setter ,
                                                              Object[] args )
      {
         base.setParameters( rsrId ,
                             setter ,
                             args );
      }

   }

}
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Same pattern, bound to the ACTA store name. It likewise defines no cursors.
   /// </summary>
   public class usercustomizations_bc__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "ACTA";
      }

      public usercustomizations_bc__acta( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int rsrId ,
                                                              GeneXus.Data.NTier.IFieldSetter setter ,
                                                              Object[] args )
      {
         base.setParameters( rsrId ,
                             setter ,
                             args );
      }

   }

}

namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Same pattern, bound to the GAM store name. Its getCursors also yields an empty array.
   /// </summary>
   public class usercustomizations_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public usercustomizations_bc__gam( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int rsrId ,
                                                              GeneXus.Data.NTier.IFieldSetter setter ,
                                                              Object[] args )
      {
         // Forwards to the base as the other three classes do. No store-specific parameter
         // handling happens here.
         base.setParameters( rsrId ,
                             setter ,
                             args );
      }

   }

}
