/*
 * Provides a data store helper with no cursors, named "SOF": getCursors returns an empty array,
 * and getResults and setParameters leave their buffers and statements untouched.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	public class secusercomponent__sof : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			};
		}

		private void cursorDefinitions()
		{
			// The static def is filled only on the first call, so later calls reuse the same empty
			// table.
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "SOF";
		}
}

}
