/*
 * Declares four data store helpers that define no cursors at all, one for each named data store.
 * In each helper, getCursors returns an empty array, the definitions array stays empty, and
 * getResults reads nothing for any cursor number. The four classes are identical apart from the
 * name that getDataStoreName returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Encryption;
namespace GeneXus.Programs.wwpbaseobjects
{
	#pragma warning disable 162
	public class usercustomizations__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one definitions array is shared by every instance of this class; it is set by
		/// the first getCursors call that finds it null.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Empty, so a caller has no cursor to open through this helper, and any index into the
			// result is out of range.
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			// The switch has no cases, so the buffer is left untouched for any cursor and row.
			switch ( cursor )
			{
		}
		}
		/// <summary>
		/// This name is what ties the helper to its data store; the other three classes differ only
		/// here.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "SYTAVIA";
		}
	}

	public class usercustomizations__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
		}
		}
		public override String getDataStoreName( )
		{
			return "AZURE";
		}
	}

	public class usercustomizations__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
		}
		}
		public override String getDataStoreName( )
		{
			return "ACTA";
		}
	}

	public class usercustomizations__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
		}
		}
		public override String getDataStoreName( )
		{
			return "GAM";
		}
	}

	#pragma warning restore 162
}
