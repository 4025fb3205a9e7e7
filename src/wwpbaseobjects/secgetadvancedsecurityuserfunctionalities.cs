/*
 * Builds and returns a SecFunctionalitiesToLoad collection, but nothing is added to it before
 * cleanup runs, so it comes back empty. Callers run it synchronously through execute or
 * executeUdp, or through executeSubmit, which queues the work on a new instance on the thread
 * pool. Each run creates the collection, then initialize resets the error code, then
 * executePrivate runs, which only performs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects {
	public class secgetadvancedsecurityuserfunctionalities : GXProcedure {
		private GXBaseCollection<SdtSecFunctionalitiesToLoad> aP0_Gxm1rootcol;
		private GXBaseCollection<SdtSecFunctionalitiesToLoad> Gxm1rootcol ;
		/// <summary>
		/// Standalone constructor: it builds its own context and data stores and sets IsMain, so
		/// cleanup will close the connections.
		/// </summary>
		public secgetadvancedsecurityuserfunctionalities( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public secgetadvancedsecurityuserfunctionalities( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out GXBaseCollection<SdtSecFunctionalitiesToLoad> aP0_Gxm1rootcol )
		{
			// A new collection on each call, so items from an earlier run are not carried over.
			Gxm1rootcol = new GXBaseCollection<SdtSecFunctionalitiesToLoad>( context, "SecFunctionalitiesToLoad", "PortalCorredores");
			initialize();
			executePrivate();
			aP0_Gxm1rootcol=this.Gxm1rootcol;
		}

		public GXBaseCollection<SdtSecFunctionalitiesToLoad> executeUdp( )
		{
			execute(out aP0_Gxm1rootcol);
			return Gxm1rootcol;
		}

		public void executeSubmit( out GXBaseCollection<SdtSecFunctionalitiesToLoad> aP0_Gxm1rootcol )
		{
			secgetadvancedsecurityuserfunctionalities objsecgetadvancedsecurityuserfunctionalities;
			objsecgetadvancedsecurityuserfunctionalities = new secgetadvancedsecurityuserfunctionalities();
			objsecgetadvancedsecurityuserfunctionalities.Gxm1rootcol = new GXBaseCollection<SdtSecFunctionalitiesToLoad>( context, "SecFunctionalitiesToLoad", "PortalCorredores");
			objsecgetadvancedsecurityuserfunctionalities.context.SetSubmitInitialConfig(context);
			objsecgetadvancedsecurityuserfunctionalities.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objsecgetadvancedsecurityuserfunctionalities);
			aP0_Gxm1rootcol=this.Gxm1rootcol;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((secgetadvancedsecurityuserfunctionalities)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged before it is rethrown on the background thread.
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}
	}
}
