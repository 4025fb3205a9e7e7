/*
 * Provides a data store helper with no cursors: getCursors fills the shared definition table, then
 * returns an empty cursor array, and the result and parameter hooks ignore every cursor number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	public class secusercomponent__sc3 : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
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
			// Because def is static, the empty table is built once and shared by all instances.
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
			return "SC3";
		}
}

}
