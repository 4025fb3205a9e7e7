/*
 * Looks up one configuration value in the PCParametro table by its type and attribute pair and
 * returns it as a string. A caller runs execute, or executeUdp, which wraps it, with the two keys.
 * initialize wires one-slot result buffers into a DataStoreProvider backed by
 * prcobtenerparametro__default, which holds the SQL and the parameter binding for cursor 0.
 * executePrivate walks the matching rows and copies the value column into the output. If no row
 * matches, the output stays empty.
 */
namespace GeneXus.Programs {
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Reorg;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Web;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System;
   using System.Data;
   using System.Threading;
   [GXProcedure]
   public class prcobtenerparametro : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and sets IsMain, so cleanup closes the
      /// connections when the lookup ends.
      /// </summary>
      public prcobtenerparametro( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Shared-context constructor, used by callers such as prc_enviamailcambiopass. IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public prcobtenerparametro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output field is reset to an empty string before the query runs, so a lookup with no
      /// matching row returns an empty string rather than a value left from an earlier call.
      /// executePrivate finishes by calling cleanup.
      /// </summary>
      public void execute( string aP0_PCParametroTipo ,
                           string aP1_PCParametroAtributo ,
                           out string aP2_PCParametroValor )
      {
         this.AV9PCParametroTipo = aP0_PCParametroTipo;
         this.AV10PCParametroAtributo = aP1_PCParametroAtributo;
         this.AV8PCParametroValor = "" ;
         initialize();
         executePrivate();
         aP2_PCParametroValor=this.AV8PCParametroValor;
      }

      /// <summary>
      /// Passes the class field aP2_PCParametroValor as the out argument and returns the looked-up
      /// value directly.
      /// </summary>
      public string executeUdp( string aP0_PCParametroTipo ,
                                string aP1_PCParametroAtributo )
      {
         execute(aP0_PCParametroTipo, aP1_PCParametroAtributo, out aP2_PCParametroValor);
         return AV8PCParametroValor ;
      }

      /// <summary>
      /// Copies the inputs onto a fresh instance, configures that instance's context from this one,
      /// initializes it, and queues its executePrivate on the thread pool through PropagateCulture.
      /// </summary>
      public void executeSubmit( string aP0_PCParametroTipo ,
                                 string aP1_PCParametroAtributo ,
                                 out string aP2_PCParametroValor )
      {
         prcobtenerparametro objprcobtenerparametro;
         objprcobtenerparametro = new prcobtenerparametro();
         objprcobtenerparametro.AV9PCParametroTipo = aP0_PCParametroTipo;
         objprcobtenerparametro.AV10PCParametroAtributo = aP1_PCParametroAtributo;
         objprcobtenerparametro.AV8PCParametroValor = "" ;
         objprcobtenerparametro.context.SetSubmitInitialConfig(context);
         objprcobtenerparametro.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprcobtenerparametro);
         aP2_PCParametroValor=this.AV8PCParametroValor;
      }

      /// <summary>
      /// Thread-pool entry point: it records any exception in the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcobtenerparametro)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw ;
         }
      }

      /// <summary>
      /// Binds the two keys in the order that setParameters expects. Every matching row overwrites
      /// AV8PCParametroValor, so the last row in PCParametroID order wins. For example, rows with
      /// ID 4 = "x" and ID 9 = "y" return "y".
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P003J2 */
         pr_default.execute(0, new Object[] {AV9PCParametroTipo, AV10PCParametroAtributo});
         // The loop ends when the provider reports status 101 for cursor 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A34PCParametroAtributo = P003J2_A34PCParametroAtributo[0] ;
            n34PCParametroAtributo = P003J2_n34PCParametroAtributo[0] ;
            A33PCParametroTipo = P003J2_A33PCParametroTipo[0] ;
            n33PCParametroTipo = P003J2_n33PCParametroTipo[0] ;
            A35PCParametroValor = P003J2_A35PCParametroValor[0] ;
            n35PCParametroValor = P003J2_n35PCParametroValor[0] ;
            A32PCParametroID = P003J2_A32PCParametroID[0] ;
            AV8PCParametroValor = A35PCParametroValor;
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which may close the connections and then calls
         // exitApplication.
         pr_default.close(0);
         this.cleanup();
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The one-element arrays are the buffers that getResults writes each row into. Their order
      /// in the provider's Object[] must match buf indices 0–6 in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P003J2_A34PCParametroAtributo = new string[] {""} ;
         P003J2_n34PCParametroAtributo = new bool[] {false} ;
         P003J2_A33PCParametroTipo = new string[] {""} ;
         P003J2_n33PCParametroTipo = new bool[] {false} ;
         P003J2_A35PCParametroValor = new string[] {""} ;
         P003J2_n35PCParametroValor = new bool[] {false} ;
         P003J2_A32PCParametroID = new long[1] ;
         A34PCParametroAtributo = "";
         A33PCParametroTipo = "";
         A35PCParametroValor = "";
         pr_default = new DataStoreProvider(context, new prcobtenerparametro__default(),
            new Object[][] {
                new Object[] {
               P003J2_A34PCParametroAtributo, P003J2_n34PCParametroAtributo, P003J2_A33PCParametroTipo, P003J2_n33PCParametroTipo, P003J2_A35PCParametroValor, P003J2_n35PCParametroValor, P003J2_A32PCParametroID
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long A32PCParametroID ;
      private String scmdbuf ;
      private bool n34PCParametroAtributo ;
      private bool n33PCParametroTipo ;
      private bool n35PCParametroValor ;
      private String AV8PCParametroValor ;
      private String A35PCParametroValor ;
      private String AV9PCParametroTipo ;
      private String AV10PCParametroAtributo ;
      private String A34PCParametroAtributo ;
      private String A33PCParametroTipo ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P003J2_A34PCParametroAtributo ;
      private bool[] P003J2_n34PCParametroAtributo ;
      private String[] P003J2_A33PCParametroTipo ;
      private bool[] P003J2_n33PCParametroTipo ;
      private String[] P003J2_A35PCParametroValor ;
      private bool[] P003J2_n35PCParametroValor ;
      private long[] P003J2_A32PCParametroID ;
      private String aP2_PCParametroValor ;
   }

   /// <summary>
   /// Holds the SQL and the row mapping for the lookup cursor.
   /// </summary>
   public class prcobtenerparametro__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built once on the first getCursors call and then
    /// shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Both parameters are VarChar of size 400. The query filters on exact equality of type and
    /// attribute and orders by PCParametroID.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003J2;
             prmP003J2 = new Object[] {
             new Object[] {"@AV9PCParametroTipo",SqlDbType.VarChar,400,0} ,
             new Object[] {"@AV10PCParametroAtributo",SqlDbType.VarChar,400,0}
             };
          def= new CursorDef[] {
              new CursorDef("P003J2", "SELECT [PCParametroAtributo], [PCParametroTipo], [PCParametroValor], [PCParametroID] FROM [PCParametro] WHERE ([PCParametroTipo] = @AV9PCParametroTipo) AND ([PCParametroAtributo] = @AV10PCParametroAtributo) ORDER BY [PCParametroID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003J2,100, GxCacheFrequency.OFF,false,false )
          };
       }
    }

    /// <summary>
    /// Maps the four selected columns into the buffers. Each string column is followed by its null
    /// flag, and the value column is read with getLongVarchar.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((String[]) buf[4])[0] = rslt.getLongVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((long[]) buf[6])[0] = rslt.getLong(4);
                break;
       }
    }

    /// <summary>
    /// parms[0] and parms[1] come from the Object[] passed to pr_default.execute, in
    /// type-then-attribute order.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                break;
       }
    }

 }

}
