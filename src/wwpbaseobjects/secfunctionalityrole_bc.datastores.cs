/*
 * Two GeneXus NTier data-store helpers, named SC3 and SOF, that declare no cursors. getCursors
 * runs the one-time cursor setup, then returns an empty array; the result and parameter hooks do
 * nothing.
 */
using System ;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Utils ;
using GeneXus.Reorg ;
using GeneXus.Procedure ;
using GeneXus.Web.Security ;
namespace GeneXus.Programs.wwpbaseobjects
{
	public class secfunctionalityrole_bc__sc3 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances of this class; built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// The null check limits setup to the first call.
			if ( def == null )
			{
				def = new CursorDef[]
					{
				};
			}
		}


		/// <summary>
		/// No cursors exist, so nothing is read and buf is left as passed.
		/// </summary>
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

		public string getDataStoreName( )
		{
			return "SC3";
		}

	}

	public class secfunctionalityrole_bc__sof : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Separate from the SC3 helper's table, though built the same way.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[]
					{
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

		/// <summary>
		/// Store name; the only member that differs from the SC3 class.
		/// </summary>
		public string getDataStoreName( )
		{
			return "SOF";
		}

	}

}
