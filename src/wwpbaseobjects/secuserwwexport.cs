/*
 * Exports the user list of a work-with grid to an .xlsx workbook and returns the file name or an
 * error message. executePrivate checks authorization first, then runs a fixed chain of steps: open
 * the workbook, restore the saved grid state, write the active filters, write titles for the
 * visible columns, stream the matching records from database cursor 0, and save. The steps pass
 * nothing as parameters. They share fields: the workbook, the row counter AV13CellRow, the column
 * selector, and the filter values that the grid-state step fills and the filter and data steps
 * read. Any step that sets returnInSub stops the chain. Every exit path of executePrivate ends in
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One instance runs one export. Its working values live in fields so that subroutines S111 to
   /// S201 can share them without parameters. Call initialize before executePrivate on every
   /// instance.
   /// </summary>
   public class secuserwwexport : GXProcedure
   {
      /// <summary>
      /// Entry used when this object runs on its own. It builds its own context, loads the data
      /// stores and marks itself main, so cleanup also closes the database connections it opened.
      /// </summary>
      public secuserwwexport( )
      {
         context = new GxContext(  );
         // The data stores must be loaded into the new context before GetDataStore can look them
         // up by name below.
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The theme is set only here, because an instance built from a caller's context keeps
         // that context's theme.
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Entry used when another program calls this one. It shares the caller's context and sets
      /// IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public secuserwwexport( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it frees nothing; connections and cursors are handled by
      /// cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The outputs are cleared first. Then initialize must run before
      /// executePrivate, because it creates the workbook, grid-state, selector and cursor objects
      /// that every step uses. On success Filename holds the generated name and ErrorMessage is
      /// empty. On a workbook error Filename is empty and ErrorMessage holds the workbook's
      /// description. When the user is not authorized, both stay empty.
      /// </summary>
      public void execute( out string aP0_Filename ,
                           out string aP1_ErrorMessage )
      {
         this.AV11Filename = "" ;
         this.AV12ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP0_Filename=this.AV11Filename;
         aP1_ErrorMessage=this.AV12ErrorMessage;
      }

      /// <summary>
      /// Function-style wrapper around execute. It hands the file name out and returns the error
      /// message, so an empty return means no workbook error was recorded.
      /// </summary>
      public string executeUdp( out string aP0_Filename )
      {
         execute(out aP0_Filename, out aP1_ErrorMessage);
         return AV12ErrorMessage ;
      }

      /// <summary>
      /// Queues the export on a thread-pool thread using a fresh instance and returns without
      /// waiting for it. The out values are read from this instance's fields, not from the queued
      /// instance.
      /// </summary>
      public void executeSubmit( out string aP0_Filename ,
                                 out string aP1_ErrorMessage )
      {
         secuserwwexport objsecuserwwexport;
         objsecuserwwexport = new secuserwwexport();
         objsecuserwwexport.AV11Filename = "" ;
         objsecuserwwexport.AV12ErrorMessage = "" ;
         // The fresh instance got its own context from the parameterless constructor. This
         // instance's submit configuration is copied into it before initialize runs.
         objsecuserwwexport.context.SetSubmitInitialConfig(context);
         objsecuserwwexport.initialize();
         // PropagateCulture wraps the callback so the worker thread uses this thread's culture.
         // The queued instance is passed as the state object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsecuserwwexport);
         aP0_Filename=this.AV11Filename;
         aP1_ErrorMessage=this.AV12ErrorMessage;
      }

      /// <summary>
      /// Thread-pool callback. It runs the export of the instance passed as state, and on any
      /// exception writes it to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((secuserwwexport)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw;
         }
      }

      /// <summary>
      /// Control flow of the export. The order matters. The grid state must be loaded before WRITE
      /// FILTERS and WRITE DATA read the filter fields it sets. Titles follow filters because both
      /// write at AV13CellRow, and data rows follow titles for the same reason.
      /// </summary>
      void executePrivate( )
      {
         // The authorization result comes back through the temporary GXt_boolean1 and is then
         // copied into AV8IsAuthorized.
         GXt_boolean1 = AV8IsAuthorized;
         // Checks the current user against the functionality key WWSecUser.
         new GeneXus.Programs.wwpbaseobjects.secisauthbyfunctionalitykey(context ).execute( "WWSecUser", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         if ( ! ( AV8IsAuthorized )  )
         {
            // An unauthorized caller is sent to the not-authorized page, with the URL-encoded,
            // right-trimmed program name as its query string, and the form is disabled. No
            // workbook is opened, so Filename stays empty.
            CallWebObject("wwpbaseobjects.notauthorized.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV69Pgmname)));
            context.wjLocDisableFrm = 1;
         }
         // This is a separate test rather than an else branch. The unauthorized path therefore
         // skips every step and still reaches the final cleanup.
         if ( AV8IsAuthorized )
         {
            // Loads the shared work-with context object into AV47WWPContext before any writing
            // starts.
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV47WWPContext) ;
            /* Execute user subroutine: 'OPEN DOCUMENT' */
            S111 ();
            // returnInSub is set only by CHECK ERRORS when the workbook reports an error. Each
            // step is followed by this test, so one failure skips all remaining steps and goes
            // straight to cleanup.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Row 1 is the start. Dynamic filters and data rows increment AV13CellRow before
            // writing, so the first dynamic filter lands on row 2. Labels go in FirstColumn and
            // their values one column to the right.
            AV13CellRow = 1;
            AV14FirstColumn = 1;
            /* Execute user subroutine: 'LOAD GRID STATE' */
            S201 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'WRITE FILTERS' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'WRITE COLUMN TITLES' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'WRITE DATA' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'CLOSE DOCUMENT' */
            S191 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Normal exit. It is also reached when the user is not authorized.
         cleanup();
      }

      /// <summary>
      /// Builds the file name from a random number, opens the workbook and clears it. Example: if
      /// NumberUtil.Random returns 0.4321, AV15Random is 4321. Str formats it to eight characters,
      /// Trim removes the padding, and Filename becomes SecUserWWExport-4321.xlsx.
      /// </summary>
      protected void S111( )
      {
         /* 'OPEN DOCUMENT' Routine */
         AV15Random = (int)(NumberUtil.Random( )*10000);
         AV11Filename = "SecUserWWExport-" + StringUtil.Trim( StringUtil.Str( AV15Random, 8, 0)) + ".xlsx";
         // Open uses the bare generated name as the path.
         AV10ExcelDocument.Open(AV11Filename);
         /* Execute user subroutine: 'CHECK ERRORS' */
         S121 ();
         // If Open failed, CHECK ERRORS has already cleared Filename, recorded the error, closed
         // the document and set returnInSub, so Clear is skipped and executePrivate stops.
         if (returnInSub) return;
         // Clears the opened document so writing starts on an empty sheet.
         AV10ExcelDocument.Clear();
      }

      /// <summary>
      /// Writes one label and value row for each active filter above the data. Up to three dynamic
      /// filters are read from positions 1 to 3 of the grid state, followed by the column filters
      /// from S201. A dynamic filter with a blank value writes no row. Its selector and operator
      /// are still stored, though, and WRITE DATA passes them to the cursor.
      /// </summary>
      protected void S131( )
      {
         /* 'WRITE FILTERS' Routine */
         if ( AV30GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV31GridStateDynamicFilter = AV30GridState.gxTpr_Dynamicfilters.Item(1);
            AV18DynamicFiltersSelector1 = AV31GridStateDynamicFilter.gxTpr_Selected;
            // Only the selectors SECUSERNAME and SECUSERDESCRIPCION write a row. Any other
            // selector is stored but produces no output here.
            if ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SECUSERNAME") == 0 )
            {
               AV19DynamicFiltersOperator1 = AV31GridStateDynamicFilter.gxTpr_Operator;
               AV20SecUserName1 = AV31GridStateDynamicFilter.gxTpr_Value;
               // A value that is empty after right-trimming writes nothing and leaves AV13CellRow
               // unchanged.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20SecUserName1)) )
               {
                  AV13CellRow = AV13CellRow+1;
                  // The label cell in FirstColumn is made bold and colored. The value cell to its
                  // right is made italic below.
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Bold = 1;
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Color = 3;
                  // Operator 0 labels the filter Comienza con and operator 1 labels it Contiene.
                  // Any other operator value leaves the label text unset on the already formatted
                  // row.
                  if ( AV19DynamicFiltersOperator1 == 0 )
                  {
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Name", "Comienza con", "", "", "", "", "", "", "");
                  }
                  else if ( AV19DynamicFiltersOperator1 == 1 )
                  {
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Name", "Contiene", "", "", "", "", "", "", "");
                  }
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Italic = 1;
                  GXt_char2 = "";
                  // The value is passed through wwp_export_securetext, and its result, not the raw
                  // filter value, is written to the cell.
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV20SecUserName1, out  GXt_char2) ;
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
               }
            }
            else if ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SECUSERDESCRIPCION") == 0 )
            {
               AV19DynamicFiltersOperator1 = AV31GridStateDynamicFilter.gxTpr_Operator;
               AV54SecUserDescripcion1 = AV31GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54SecUserDescripcion1)) )
               {
                  AV13CellRow = AV13CellRow+1;
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Bold = 1;
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Color = 3;
                  if ( AV19DynamicFiltersOperator1 == 0 )
                  {
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Descripción", "Comienza con", "", "", "", "", "", "", "");
                  }
                  else if ( AV19DynamicFiltersOperator1 == 1 )
                  {
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Descripción", "Contiene", "", "", "", "", "", "", "");
                  }
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Italic = 1;
                  GXt_char2 = "";
                  new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV54SecUserDescripcion1, out  GXt_char2) ;
                  AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
               }
            }
            if ( AV30GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // This flag records that a second dynamic filter exists, even when its selector or
               // blank value produces no row. WRITE DATA hands the flag to the cursor.
               AV21DynamicFiltersEnabled2 = true;
               AV31GridStateDynamicFilter = AV30GridState.gxTpr_Dynamicfilters.Item(2);
               AV22DynamicFiltersSelector2 = AV31GridStateDynamicFilter.gxTpr_Selected;
               if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SECUSERNAME") == 0 )
               {
                  AV23DynamicFiltersOperator2 = AV31GridStateDynamicFilter.gxTpr_Operator;
                  AV24SecUserName2 = AV31GridStateDynamicFilter.gxTpr_Value;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SecUserName2)) )
                  {
                     AV13CellRow = AV13CellRow+1;
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Bold = 1;
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Color = 3;
                     if ( AV23DynamicFiltersOperator2 == 0 )
                     {
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Name", "Comienza con", "", "", "", "", "", "", "");
                     }
                     else if ( AV23DynamicFiltersOperator2 == 1 )
                     {
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Name", "Contiene", "", "", "", "", "", "", "");
                     }
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Italic = 1;
                     GXt_char2 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV24SecUserName2, out  GXt_char2) ;
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
                  }
               }
               else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SECUSERDESCRIPCION") == 0 )
               {
                  AV23DynamicFiltersOperator2 = AV31GridStateDynamicFilter.gxTpr_Operator;
                  AV55SecUserDescripcion2 = AV31GridStateDynamicFilter.gxTpr_Value;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SecUserDescripcion2)) )
                  {
                     AV13CellRow = AV13CellRow+1;
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Bold = 1;
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Color = 3;
                     if ( AV23DynamicFiltersOperator2 == 0 )
                     {
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Descripción", "Comienza con", "", "", "", "", "", "", "");
                     }
                     else if ( AV23DynamicFiltersOperator2 == 1 )
                     {
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Descripción", "Contiene", "", "", "", "", "", "", "");
                     }
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Italic = 1;
                     GXt_char2 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV55SecUserDescripcion2, out  GXt_char2) ;
                     AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
                  }
               }
               if ( AV30GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  // This flag records that a third dynamic filter exists. It is set on the same
                  // terms as the second and is also passed to the cursor.
                  AV25DynamicFiltersEnabled3 = true;
                  AV31GridStateDynamicFilter = AV30GridState.gxTpr_Dynamicfilters.Item(3);
                  AV26DynamicFiltersSelector3 = AV31GridStateDynamicFilter.gxTpr_Selected;
                  if ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SECUSERNAME") == 0 )
                  {
                     AV27DynamicFiltersOperator3 = AV31GridStateDynamicFilter.gxTpr_Operator;
                     AV28SecUserName3 = AV31GridStateDynamicFilter.gxTpr_Value;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28SecUserName3)) )
                     {
                        AV13CellRow = AV13CellRow+1;
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Bold = 1;
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Color = 3;
                        if ( AV27DynamicFiltersOperator3 == 0 )
                        {
                           AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Name", "Comienza con", "", "", "", "", "", "", "");
                        }
                        else if ( AV27DynamicFiltersOperator3 == 1 )
                        {
                           AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Name", "Contiene", "", "", "", "", "", "", "");
                        }
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Italic = 1;
                        GXt_char2 = "";
                        new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV28SecUserName3, out  GXt_char2) ;
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SECUSERDESCRIPCION") == 0 )
                  {
                     AV27DynamicFiltersOperator3 = AV31GridStateDynamicFilter.gxTpr_Operator;
                     AV56SecUserDescripcion3 = AV31GridStateDynamicFilter.gxTpr_Value;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56SecUserDescripcion3)) )
                     {
                        AV13CellRow = AV13CellRow+1;
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Bold = 1;
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Color = 3;
                        if ( AV27DynamicFiltersOperator3 == 0 )
                        {
                           AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Descripción", "Comienza con", "", "", "", "", "", "", "");
                        }
                        else if ( AV27DynamicFiltersOperator3 == 1 )
                        {
                           AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Descripción", "Contiene", "", "", "", "", "", "", "");
                        }
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Italic = 1;
                        GXt_char2 = "";
                        new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV56SecUserDescripcion3, out  GXt_char2) ;
                        AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
                     }
                  }
               }
            }
         }
         // Column filters follow. For each column, a non-blank _Sel value takes precedence and the
         // free-text value of the same column is then not written. wwp_exportwritefilter takes the
         // row by ref through GXt_int3 and writes the label. The row it returns is where the value
         // cell is then written.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35TFSecUserName_Sel)) )
         {
            // AV13CellRow is an int but the call takes a short, so the row travels through the
            // short temporary GXt_int3 and is copied back afterwards.
            GXt_int3 = (short)(AV13CellRow);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "Name") ;
            AV13CellRow = GXt_int3;
            GXt_char2 = "";
            // As with the dynamic filters, the value is passed through wwp_export_securetext
            // before it reaches the cell.
            new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV35TFSecUserName_Sel, out  GXt_char2) ;
            AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34TFSecUserName)) )
            {
               GXt_int3 = (short)(AV13CellRow);
               new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "Name") ;
               AV13CellRow = GXt_int3;
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV34TFSecUserName, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFSecUserDescripcion_Sel)) )
         {
            GXt_int3 = (short)(AV13CellRow);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "Descripción") ;
            AV13CellRow = GXt_int3;
            GXt_char2 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV51TFSecUserDescripcion_Sel, out  GXt_char2) ;
            AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFSecUserDescripcion)) )
            {
               GXt_int3 = (short)(AV13CellRow);
               new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "Descripción") ;
               AV13CellRow = GXt_int3;
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV50TFSecUserDescripcion, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
            }
         }
         // Carga Pólizas uses a numeric selection: 0 means no filter, 1 is written as Marcado and
         // 2 as Desmarcado. Any other non-zero value writes only the label.
         if ( ! (0==AV57TFSecUserCargaPolizas_Sel) )
         {
            GXt_int3 = (short)(AV13CellRow);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "Carga Pólizas") ;
            AV13CellRow = GXt_int3;
            if ( AV57TFSecUserCargaPolizas_Sel == 1 )
            {
               AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = "Marcado";
            }
            else if ( AV57TFSecUserCargaPolizas_Sel == 2 )
            {
               AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = "Desmarcado";
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TFSecUserMail_Sel)) )
         {
            GXt_int3 = (short)(AV13CellRow);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "User Mail") ;
            AV13CellRow = GXt_int3;
            GXt_char2 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV60TFSecUserMail_Sel, out  GXt_char2) ;
            AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TFSecUserMail)) )
            {
               GXt_int3 = (short)(AV13CellRow);
               new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "User Mail") ;
               AV13CellRow = GXt_int3;
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV59TFSecUserMail, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TFSecUserKey_Sel)) )
         {
            GXt_int3 = (short)(AV13CellRow);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "User Key") ;
            AV13CellRow = GXt_int3;
            GXt_char2 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV62TFSecUserKey_Sel, out  GXt_char2) ;
            AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFSecUserKey)) )
            {
               GXt_int3 = (short)(AV13CellRow);
               new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "User Key") ;
               AV13CellRow = GXt_int3;
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV61TFSecUserKey, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TFSecUserToken_Sel)) )
         {
            GXt_int3 = (short)(AV13CellRow);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "User Token") ;
            AV13CellRow = GXt_int3;
            GXt_char2 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV64TFSecUserToken_Sel, out  GXt_char2) ;
            AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63TFSecUserToken)) )
            {
               GXt_int3 = (short)(AV13CellRow);
               new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "User Token") ;
               AV13CellRow = GXt_int3;
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV63TFSecUserToken, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = GXt_char2;
            }
         }
         // The date range is written when either end is set, with DateTime.MinValue marking an
         // unset end. If only one end is set, the MinValue of the other end is still assigned to
         // its cell.
         if ( ! (DateTime.MinValue==AV65TFSecUserTokenFecha) || ! (DateTime.MinValue==AV66TFSecUserTokenFecha_To) )
         {
            GXt_int3 = (short)(AV13CellRow);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn), "Token Fecha") ;
            AV13CellRow = GXt_int3;
            // The date format is set before each Date assignment so that the cell receives that
            // format.
            AV10ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
            AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Date = AV65TFSecUserTokenFecha;
            // For the Hasta label, the row passed in is one less than the current row and the
            // column is two to the right of FirstColumn. The row returned becomes AV13CellRow, and
            // the end date goes three columns right of FirstColumn.
            GXt_int3 = (short)(AV13CellRow-1);
            new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument, true, ref  GXt_int3, (short)(AV14FirstColumn+2), "Hasta") ;
            AV13CellRow = GXt_int3;
            AV10ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
            AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+3, 1, 1).Date = AV66TFSecUserTokenFecha_To;
         }
         // Leaves a blank row between the filters and the title row. Example: with no filters,
         // CellRow goes from 1 to 3, so the titles land on row 3 and the first data row on row 4.
         AV13CellRow = AV13CellRow+2;
      }

      /// <summary>
      /// Writes the title row at the current AV13CellRow without advancing it. The column selector
      /// comes from the session when a value is stored there; otherwise it comes from the defaults
      /// merged with the saved user state. Hidden columns are skipped, and visible ones are packed
      /// to the left using AV44VisibleColumnCount as the offset from FirstColumn.
      /// </summary>
      protected void S141( )
      {
         /* 'WRITE COLUMN TITLES' Routine */
         AV44VisibleColumnCount = 0;
         // A non-empty session value is parsed as WWPColumnsSelector XML into AV36ColumnsSelector.
         // WRITE DATA later tests visibility on the same object.
         if ( StringUtil.StrCmp(AV38Session.Get("WWPBaseObjects.SecUserWWColumnsSelector"), "") != 0 )
         {
            AV37ColumnsSelectorXML = AV38Session.Get("WWPBaseObjects.SecUserWWColumnsSelector");
            AV36ColumnsSelector.FromXml(AV37ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
         }
         else
         {
            /* Execute user subroutine: 'LOAD COLUMN SELECTOR INITIAL STATE' */
            S151 ();
            // S151 never sets returnInSub, so this test only keeps the step pattern uniform.
            if (returnInSub) return;
         }
         AV70GXV1 = 1;
         // Walks the selector's columns 1-based, from 1 through Count, so an empty selector writes
         // no titles.
         while ( AV70GXV1 <= AV36ColumnsSelector.gxTpr_Columns.Count )
         {
            AV58ColumnsSelector_Column = AV36ColumnsSelector.gxTpr_Columns.Item(AV70GXV1);
            if ( AV58ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The title text is the display name, or the column name when the display name is
               // blank, looked up through context.GetMessage. Example: with column 1 visible,
               // column 2 hidden and column 3 visible, the titles go to FirstColumn and
               // FirstColumn+1.
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV58ColumnsSelector_Column.gxTpr_Displayname)) ? AV58ColumnsSelector_Column.gxTpr_Columnname : AV58ColumnsSelector_Column.gxTpr_Displayname), "");
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Bold = 1;
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Color = 11;
               // Only visible columns advance the offset, so the next visible title takes the
               // adjacent cell.
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            AV70GXV1 = AV70GXV1+1;
         }
      }

      /// <summary>
      /// Copies every filter value into a second set of fields and registers them with dynParam. It
      /// then builds the LIKE patterns, opens cursor 0 and writes one worksheet row per fetched
      /// record, starting one row below the titles.
      /// </summary>
      protected void S161( )
      {
         /* 'WRITE DATA' Routine */
         AV72Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV18DynamicFiltersSelector1;
         AV73Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV19DynamicFiltersOperator1;
         AV74Wwpbaseobjects_secuserwwds_3_secusername1 = AV20SecUserName1;
         AV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV54SecUserDescripcion1;
         AV76Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV77Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV78Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV79Wwpbaseobjects_secuserwwds_8_secusername2 = AV24SecUserName2;
         AV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV55SecUserDescripcion2;
         AV81Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV25DynamicFiltersEnabled3;
         AV82Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV26DynamicFiltersSelector3;
         AV83Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV27DynamicFiltersOperator3;
         AV84Wwpbaseobjects_secuserwwds_13_secusername3 = AV28SecUserName3;
         AV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV56SecUserDescripcion3;
         AV86Wwpbaseobjects_secuserwwds_15_tfsecusername = AV34TFSecUserName;
         AV87Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV35TFSecUserName_Sel;
         AV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV50TFSecUserDescripcion;
         AV89Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV51TFSecUserDescripcion_Sel;
         AV90Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV57TFSecUserCargaPolizas_Sel;
         AV91Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV59TFSecUserMail;
         AV92Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV60TFSecUserMail_Sel;
         AV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV61TFSecUserKey;
         AV94Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV62TFSecUserKey_Sel;
         AV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV63TFSecUserToken;
         AV96Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV64TFSecUserToken_Sel;
         AV97Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV65TFSecUserTokenFecha;
         AV98Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV66TFSecUserTokenFecha_To;
         // Passes the filter values, the record fields and the sort order to the data provider for
         // statement 0. The object list and the parallel int array are positional, so the two must
         // stay the same length and in the same order.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV72Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 ,
                                              AV73Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 ,
                                              AV74Wwpbaseobjects_secuserwwds_3_secusername1 ,
                                              AV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ,
                                              AV76Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 ,
                                              AV77Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 ,
                                              AV78Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 ,
                                              AV79Wwpbaseobjects_secuserwwds_8_secusername2 ,
                                              AV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ,
                                              AV81Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 ,
                                              AV82Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 ,
                                              AV83Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 ,
                                              AV84Wwpbaseobjects_secuserwwds_13_secusername3 ,
                                              AV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ,
                                              AV87Wwpbaseobjects_secuserwwds_16_tfsecusername_sel ,
                                              AV86Wwpbaseobjects_secuserwwds_15_tfsecusername ,
                                              AV89Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel ,
                                              AV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ,
                                              AV90Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel ,
                                              AV92Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel ,
                                              AV91Wwpbaseobjects_secuserwwds_20_tfsecusermail ,
                                              AV94Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel ,
                                              AV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey ,
                                              AV96Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel ,
                                              AV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken ,
                                              AV97Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha ,
                                              AV98Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to ,
                                              A149SecUserName ,
                                              A151SecUserDescripcion ,
                                              A166SecUserCargaPolizas ,
                                              A216SecUserMail ,
                                              A217SecUserKey ,
                                              A218SecUserToken ,
                                              A219SecUserTokenFecha ,
                                              AV16OrderedBy ,
                                              AV17OrderedDsc } ,
                                              new int[]{
                                              7, 2, 7, 7, 10, 7, 2, 7, 7, 10, 7, 2, 7, 7, 7, 7, 7, 7, 2, 7, 7, 7, 7, 7, 7, 8, 8, 7, 7, 10, 7, 10, 7, 10, 7, 10, 8, 10, 2, 10
                                              }
         });
         // Each text filter is right-trimmed and has % appended, which makes a prefix pattern.
         // Example: 'ann  ' becomes 'ann%', and an empty filter becomes just '%'.
         lV74Wwpbaseobjects_secuserwwds_3_secusername1 = StringUtil.Concat( StringUtil.RTrim( AV74Wwpbaseobjects_secuserwwds_3_secusername1), "%", "");
         lV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1), "%", "");
         lV79Wwpbaseobjects_secuserwwds_8_secusername2 = StringUtil.Concat( StringUtil.RTrim( AV79Wwpbaseobjects_secuserwwds_8_secusername2), "%", "");
         lV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2), "%", "");
         lV84Wwpbaseobjects_secuserwwds_13_secusername3 = StringUtil.Concat( StringUtil.RTrim( AV84Wwpbaseobjects_secuserwwds_13_secusername3), "%", "");
         lV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3), "%", "");
         lV86Wwpbaseobjects_secuserwwds_15_tfsecusername = StringUtil.Concat( StringUtil.RTrim( AV86Wwpbaseobjects_secuserwwds_15_tfsecusername), "%", "");
         lV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = StringUtil.Concat( StringUtil.RTrim( AV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion), "%", "");
         lV91Wwpbaseobjects_secuserwwds_20_tfsecusermail = StringUtil.Concat( StringUtil.RTrim( AV91Wwpbaseobjects_secuserwwds_20_tfsecusermail), "%", "");
         lV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey = StringUtil.Concat( StringUtil.RTrim( AV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey), "%", "");
         lV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken = StringUtil.Concat( StringUtil.RTrim( AV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken), "%", "");
         /* Using cursor P00322 */
         pr_default.execute(0, new Object[] {lV74Wwpbaseobjects_secuserwwds_3_secusername1, lV74Wwpbaseobjects_secuserwwds_3_secusername1, lV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV79Wwpbaseobjects_secuserwwds_8_secusername2, lV79Wwpbaseobjects_secuserwwds_8_secusername2, lV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV84Wwpbaseobjects_secuserwwds_13_secusername3, lV84Wwpbaseobjects_secuserwwds_13_secusername3, lV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV86Wwpbaseobjects_secuserwwds_15_tfsecusername, AV87Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV89Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV91Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV92Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV94Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV96Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV97Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV98Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to});
         // Cursor 0 was opened just above. Each dynamic-filter pattern fills two parameter slots,
         // and each column filter passes its pattern and its exact _Sel value. The loop ends once
         // getStatus reports 101 after a fetch.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch refills element 0 of the P00322 buffers. The values are copied into the
            // record fields because the next readNext overwrites the buffers.
            A219SecUserTokenFecha = P00322_A219SecUserTokenFecha[0];
            n219SecUserTokenFecha = P00322_n219SecUserTokenFecha[0];
            A218SecUserToken = P00322_A218SecUserToken[0];
            n218SecUserToken = P00322_n218SecUserToken[0];
            A217SecUserKey = P00322_A217SecUserKey[0];
            n217SecUserKey = P00322_n217SecUserKey[0];
            A216SecUserMail = P00322_A216SecUserMail[0];
            n216SecUserMail = P00322_n216SecUserMail[0];
            A166SecUserCargaPolizas = P00322_A166SecUserCargaPolizas[0];
            A151SecUserDescripcion = P00322_A151SecUserDescripcion[0];
            A149SecUserName = P00322_A149SecUserName[0];
            A141SecUserId = P00322_A141SecUserId[0];
            // The row advances before writing, so the first record lands on the row right after
            // the titles.
            AV13CellRow = AV13CellRow+1;
            /* Execute user subroutine: 'CHECK NEW LINE' */
            S172 ();
            // If the hook asks to stop, the cursor is closed before returning so that it is not
            // left open.
            if (returnInSub)
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The offset is reset for every row and uses the same packing as the title row, which
            // keeps each value under its own title.
            AV44VisibleColumnCount = 0;
            // Columns are tested by fixed position, 1 to 7, in the order S151 adds them: Name,
            // Descripción, Carga Pólizas, User Mail, User Key, User Token, Token Fecha. The
            // selector in use must hold at least seven columns in that order.
            if ( AV36ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               // Text fields pass through wwp_export_securetext before they are written, the same
               // way the filter values are.
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A149SecUserName, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            if ( AV36ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A151SecUserDescripcion, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            if ( AV36ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
            {
               // The boolean is written as text by StringUtil.BoolToStr, not as a spreadsheet
               // boolean.
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Text = StringUtil.BoolToStr( A166SecUserCargaPolizas);
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            if ( AV36ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A216SecUserMail, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            if ( AV36ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A217SecUserKey, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            if ( AV36ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
            {
               GXt_char2 = "";
               new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A218SecUserToken, out  GXt_char2) ;
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Text = GXt_char2;
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            if ( AV36ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
            {
               // The date format is set before the date is assigned, once per row in which this
               // column is visible.
               AV10ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
               AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV44VisibleColumnCount), 1, 1).Date = A219SecUserTokenFecha;
               AV44VisibleColumnCount = AV44VisibleColumnCount+1;
            }
            /* Execute user subroutine: 'AFTER OUTPUT COLUMNS' */
            S182 ();
            // The after-output hook gets the same stop handling as the before-row hook: the cursor
            // is closed first, then the step returns.
            if (returnInSub)
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Fetches the next record into the buffers. Status 101 on the following test ends the
            // loop.
            pr_default.readNext(0);
         }
         // Normal end. The cursor is closed after the last record, including when no record
         // matched at all.
         pr_default.close(0);
      }

      /// <summary>
      /// Saves the workbook and then checks for errors. Close here runs only on success, because
      /// CHECK ERRORS closes the document itself on failure.
      /// </summary>
      protected void S191( )
      {
         /* 'CLOSE DOCUMENT' Routine */
         AV10ExcelDocument.Save();
         /* Execute user subroutine: 'CHECK ERRORS' */
         S121 ();
         if (returnInSub) return;
         AV10ExcelDocument.Close();
      }

      /// <summary>
      /// Shared error check, called after Open and after Save. On a non-zero ErrCode it clears
      /// Filename, so the caller receives an empty name alongside the message. It then copies
      /// ErrDescription into ErrorMessage, closes the document and sets returnInSub, which makes
      /// both the calling step and executePrivate stop.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECK ERRORS' Routine */
         if ( AV10ExcelDocument.ErrCode != 0 )
         {
            AV11Filename = "";
            AV12ErrorMessage = AV10ExcelDocument.ErrDescription;
            AV10ExcelDocument.Close();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the default selector with seven columns, all visible, in the fixed order that WRITE
      /// DATA relies on. If a saved state exists under the selector key, it is parsed into
      /// AV49ColumnsSelectorAux and merged into the defaults by wwp_columnselector_updatecolumns. A
      /// blank saved state leaves the defaults unchanged.
      /// </summary>
      protected void S151( )
      {
         /* 'LOAD COLUMN SELECTOR INITIAL STATE' Routine */
         AV36ColumnsSelector = new SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV36ColumnsSelector, "Name", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV36ColumnsSelector, "Descripción", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV36ColumnsSelector, "Carga Pólizas", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV36ColumnsSelector, "User Mail", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV36ColumnsSelector, "User Key", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV36ColumnsSelector, "User Token", true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV36ColumnsSelector, "Token Fecha", true) ;
         GXt_char2 = AV39UserCustomValue;
         // The saved state comes back through the temporary GXt_char2 and is copied into
         // AV39UserCustomValue.
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "WWPBaseObjects.SecUserWWColumnsSelector", out  GXt_char2) ;
         AV39UserCustomValue = GXt_char2;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            AV49ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV49ColumnsSelectorAux, ref  AV36ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores the sort order and the column filters. A non-empty session value under the
      /// grid-state key is used; otherwise loadgridstate supplies the XML. The dynamic filters stay
      /// in AV30GridState and are read later by WRITE FILTERS.
      /// </summary>
      protected void S201( )
      {
         /* 'LOAD GRID STATE' Routine */
         if ( StringUtil.StrCmp(AV38Session.Get("WWPBaseObjects.SecUserWWGridState"), "") == 0 )
         {
            AV30GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "WWPBaseObjects.SecUserWWGridState"), null, "WWPGridState", "PortalCorredores");
         }
         else
         {
            AV30GridState.FromXml(AV38Session.Get("WWPBaseObjects.SecUserWWGridState"), null, "WWPGridState", "PortalCorredores");
         }
         // OrderedBy and OrderedDsc reach the data only through dynParam in WRITE DATA.
         AV16OrderedBy = AV30GridState.gxTpr_Orderedby;
         AV17OrderedDsc = AV30GridState.gxTpr_Ordereddsc;
         AV99GXV2 = 1;
         while ( AV99GXV2 <= AV30GridState.gxTpr_Filtervalues.Count )
         {
            // Filter values are matched by exact name, and unknown names are skipped. If a name
            // appears twice, the later entry wins, because each match simply overwrites the field.
            AV48GridStateFilterValue = AV30GridState.gxTpr_Filtervalues.Item(AV99GXV2);
            if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERNAME") == 0 )
            {
               AV34TFSecUserName = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERNAME_SEL") == 0 )
            {
               AV35TFSecUserName_Sel = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERDESCRIPCION") == 0 )
            {
               AV50TFSecUserDescripcion = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERDESCRIPCION_SEL") == 0 )
            {
               AV51TFSecUserDescripcion_Sel = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERCARGAPOLIZAS_SEL") == 0 )
            {
               // The value is parsed as a number with '.' as the decimal separator and cast to
               // short. Example: '1' gives 1, which is shown as Marcado, and '2' gives 2, which is
               // shown as Desmarcado.
               AV57TFSecUserCargaPolizas_Sel = (short)(NumberUtil.Val( AV48GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERMAIL") == 0 )
            {
               AV59TFSecUserMail = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERMAIL_SEL") == 0 )
            {
               AV60TFSecUserMail_Sel = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERKEY") == 0 )
            {
               AV61TFSecUserKey = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERKEY_SEL") == 0 )
            {
               AV62TFSecUserKey_Sel = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKEN") == 0 )
            {
               AV63TFSecUserToken = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKEN_SEL") == 0 )
            {
               AV64TFSecUserToken_Sel = AV48GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV48GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKENFECHA") == 0 )
            {
               // One entry carries both ends of the range: Value is the start and Valueto the end.
               // Each is converted with CToT and stored separately.
               AV65TFSecUserTokenFecha = context.localUtil.CToT( AV48GridStateFilterValue.gxTpr_Value, 2);
               AV66TFSecUserTokenFecha_To = context.localUtil.CToT( AV48GridStateFilterValue.gxTpr_Valueto, 2);
            }
            AV99GXV2 = AV99GXV2+1;
         }
      }

      /// <summary>
      /// Hook called before each data row is written. Its body is empty, so it writes nothing and
      /// leaves returnInSub unchanged.
      /// </summary>
      protected void S172( )
      {
         /* 'CHECK NEW LINE' Routine */
      }

      /// <summary>
      /// Hook called after each data row's cells are written. Its body is empty as well.
      /// </summary>
      protected void S182( )
      {
         /* 'AFTER OUTPUT COLUMNS' Routine */
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance built its own context (IsMain),
      /// and then ends through exitApplication. Each exit path of executePrivate calls it once.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has an empty body; the data cursor is closed inside WRITE DATA instead.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the workbook, grid-state and selector objects. It sets the string fields to empty
      /// and the date fields to DateTime.MinValue, which WRITE FILTERS treats as an unset date. It
      /// must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV69Pgmname = "";
         AV47WWPContext = new SdtWWPContext(context);
         AV10ExcelDocument = new ExcelDocumentI();
         AV30GridState = new SdtWWPGridState(context);
         AV31GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV18DynamicFiltersSelector1 = "";
         AV20SecUserName1 = "";
         AV54SecUserDescripcion1 = "";
         AV22DynamicFiltersSelector2 = "";
         AV24SecUserName2 = "";
         AV55SecUserDescripcion2 = "";
         AV26DynamicFiltersSelector3 = "";
         AV28SecUserName3 = "";
         AV56SecUserDescripcion3 = "";
         AV35TFSecUserName_Sel = "";
         AV34TFSecUserName = "";
         AV51TFSecUserDescripcion_Sel = "";
         AV50TFSecUserDescripcion = "";
         AV60TFSecUserMail_Sel = "";
         AV59TFSecUserMail = "";
         AV62TFSecUserKey_Sel = "";
         AV61TFSecUserKey = "";
         AV64TFSecUserToken_Sel = "";
         AV63TFSecUserToken = "";
         AV65TFSecUserTokenFecha = DateTime.MinValue;
         AV66TFSecUserTokenFecha_To = DateTime.MinValue;
         // The session supplies the stored grid state and column selector that S201 and S141 read.
         AV38Session = context.GetSession();
         AV37ColumnsSelectorXML = "";
         AV36ColumnsSelector = new SdtWWPColumnsSelector(context);
         AV58ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
         AV72Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = "";
         AV74Wwpbaseobjects_secuserwwds_3_secusername1 = "";
         AV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = "";
         AV77Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = "";
         AV79Wwpbaseobjects_secuserwwds_8_secusername2 = "";
         AV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = "";
         AV82Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = "";
         AV84Wwpbaseobjects_secuserwwds_13_secusername3 = "";
         AV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = "";
         AV86Wwpbaseobjects_secuserwwds_15_tfsecusername = "";
         AV87Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = "";
         AV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = "";
         AV89Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = "";
         AV91Wwpbaseobjects_secuserwwds_20_tfsecusermail = "";
         AV92Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = "";
         AV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey = "";
         AV94Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = "";
         AV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken = "";
         AV96Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = "";
         AV97Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = DateTime.MinValue;
         AV98Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = DateTime.MinValue;
         scmdbuf = "";
         lV74Wwpbaseobjects_secuserwwds_3_secusername1 = "";
         lV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = "";
         lV79Wwpbaseobjects_secuserwwds_8_secusername2 = "";
         lV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = "";
         lV84Wwpbaseobjects_secuserwwds_13_secusername3 = "";
         lV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = "";
         lV86Wwpbaseobjects_secuserwwds_15_tfsecusername = "";
         lV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = "";
         lV91Wwpbaseobjects_secuserwwds_20_tfsecusermail = "";
         lV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey = "";
         lV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken = "";
         A149SecUserName = "";
         A151SecUserDescripcion = "";
         A216SecUserMail = "";
         A217SecUserKey = "";
         A218SecUserToken = "";
         A219SecUserTokenFecha = DateTime.MinValue;
         // These one-element buffers are filled by the cursor on each fetch. The n arrays travel
         // with the field arrays in the same positions.
         P00322_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
         P00322_n219SecUserTokenFecha = new bool[] {false} ;
         P00322_A218SecUserToken = new string[] {""} ;
         P00322_n218SecUserToken = new bool[] {false} ;
         P00322_A217SecUserKey = new string[] {""} ;
         P00322_n217SecUserKey = new bool[] {false} ;
         P00322_A216SecUserMail = new string[] {""} ;
         P00322_n216SecUserMail = new bool[] {false} ;
         P00322_A166SecUserCargaPolizas = new bool[] {false} ;
         P00322_A151SecUserDescripcion = new string[] {""} ;
         P00322_A149SecUserName = new string[] {""} ;
         P00322_A141SecUserId = new short[1] ;
         AV39UserCustomValue = "";
         GXt_char2 = "";
         AV49ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
         AV48GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         // Binds statement 0 of secuserwwexport__default to the buffers. The order of the arrays
         // here must match the columns the statement returns, or values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.secuserwwexport__default(),
            new Object[][] {
                new Object[] {
               P00322_A219SecUserTokenFecha, P00322_n219SecUserTokenFecha, P00322_A218SecUserToken, P00322_n218SecUserToken, P00322_A217SecUserKey, P00322_n217SecUserKey, P00322_A216SecUserMail, P00322_n216SecUserMail, P00322_A166SecUserCargaPolizas, P00322_A151SecUserDescripcion,
               P00322_A149SecUserName, P00322_A141SecUserId
               }
            }
         );
         // Program name used in the not-authorized redirect.
         AV69Pgmname = "WWPBaseObjects.SecUserWWExport";
         /* GeneXus formulas. */
         AV69Pgmname = "WWPBaseObjects.SecUserWWExport";
         // Resets the context error code before the export runs.
         context.Gx_err = 0;
      }

      private short AV19DynamicFiltersOperator1 ;
      private short AV23DynamicFiltersOperator2 ;
      private short AV27DynamicFiltersOperator3 ;
      private short AV57TFSecUserCargaPolizas_Sel ;
      /// <summary>
      /// Short temporary used to pass AV13CellRow by ref to wwp_exportwritefilter, which takes a
      /// short.
      /// </summary>
      private short GXt_int3 ;
      private short AV73Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 ;
      private short AV78Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 ;
      private short AV83Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 ;
      private short AV90Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel ;
      private short AV16OrderedBy ;
      private short A141SecUserId ;
      /// <summary>
      /// Current worksheet row, shared by all writing steps. Each step continues from where the
      /// previous one left it.
      /// </summary>
      private int AV13CellRow ;
      private int AV14FirstColumn ;
      private int AV15Random ;
      private int AV70GXV1 ;
      private int AV99GXV2 ;
      /// <summary>
      /// Offset from AV14FirstColumn for the next visible column. It is reset for the title row and
      /// for each data row.
      /// </summary>
      private long AV44VisibleColumnCount ;
      private string AV69Pgmname ;
      private string scmdbuf ;
      /// <summary>
      /// String temporary that receives out results from called procedures and is reused call after
      /// call.
      /// </summary>
      private string GXt_char2 ;
      private DateTime AV65TFSecUserTokenFecha ;
      private DateTime AV66TFSecUserTokenFecha_To ;
      private DateTime AV97Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha ;
      private DateTime AV98Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to ;
      private DateTime A219SecUserTokenFecha ;
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set by CHECK ERRORS to stop the step chain. It is tested after every subroutine call.
      /// </summary>
      private bool returnInSub ;
      private bool AV21DynamicFiltersEnabled2 ;
      private bool AV25DynamicFiltersEnabled3 ;
      private bool AV76Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 ;
      private bool AV81Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 ;
      private bool A166SecUserCargaPolizas ;
      private bool AV17OrderedDsc ;
      private bool n219SecUserTokenFecha ;
      private bool n218SecUserToken ;
      private bool n217SecUserKey ;
      private bool n216SecUserMail ;
      private string AV37ColumnsSelectorXML ;
      private string AV39UserCustomValue ;
      private string AV12ErrorMessage ;
      private string AV11Filename ;
      private string AV18DynamicFiltersSelector1 ;
      private string AV20SecUserName1 ;
      private string AV54SecUserDescripcion1 ;
      private string AV22DynamicFiltersSelector2 ;
      private string AV24SecUserName2 ;
      private string AV55SecUserDescripcion2 ;
      private string AV26DynamicFiltersSelector3 ;
      private string AV28SecUserName3 ;
      private string AV56SecUserDescripcion3 ;
      private string AV35TFSecUserName_Sel ;
      private string AV34TFSecUserName ;
      private string AV51TFSecUserDescripcion_Sel ;
      private string AV50TFSecUserDescripcion ;
      private string AV60TFSecUserMail_Sel ;
      private string AV59TFSecUserMail ;
      private string AV62TFSecUserKey_Sel ;
      private string AV61TFSecUserKey ;
      private string AV64TFSecUserToken_Sel ;
      private string AV63TFSecUserToken ;
      private string AV72Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 ;
      private string AV74Wwpbaseobjects_secuserwwds_3_secusername1 ;
      private string AV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ;
      private string AV77Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 ;
      private string AV79Wwpbaseobjects_secuserwwds_8_secusername2 ;
      private string AV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ;
      private string AV82Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 ;
      private string AV84Wwpbaseobjects_secuserwwds_13_secusername3 ;
      private string AV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ;
      private string AV86Wwpbaseobjects_secuserwwds_15_tfsecusername ;
      private string AV87Wwpbaseobjects_secuserwwds_16_tfsecusername_sel ;
      private string AV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ;
      private string AV89Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel ;
      private string AV91Wwpbaseobjects_secuserwwds_20_tfsecusermail ;
      private string AV92Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel ;
      private string AV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey ;
      private string AV94Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel ;
      private string AV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken ;
      private string AV96Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel ;
      private string lV74Wwpbaseobjects_secuserwwds_3_secusername1 ;
      private string lV75Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ;
      private string lV79Wwpbaseobjects_secuserwwds_8_secusername2 ;
      private string lV80Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ;
      private string lV84Wwpbaseobjects_secuserwwds_13_secusername3 ;
      private string lV85Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ;
      private string lV86Wwpbaseobjects_secuserwwds_15_tfsecusername ;
      private string lV88Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ;
      private string lV91Wwpbaseobjects_secuserwwds_20_tfsecusermail ;
      private string lV93Wwpbaseobjects_secuserwwds_22_tfsecuserkey ;
      private string lV95Wwpbaseobjects_secuserwwds_24_tfsecusertoken ;
      private string A149SecUserName ;
      private string A151SecUserDescripcion ;
      private string A216SecUserMail ;
      private string A217SecUserKey ;
      private string A218SecUserToken ;
      private IGxSession AV38Session ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00322_A219SecUserTokenFecha ;
      private bool[] P00322_n219SecUserTokenFecha ;
      private string[] P00322_A218SecUserToken ;
      private bool[] P00322_n218SecUserToken ;
      private string[] P00322_A217SecUserKey ;
      private bool[] P00322_n217SecUserKey ;
      private string[] P00322_A216SecUserMail ;
      private bool[] P00322_n216SecUserMail ;
      private bool[] P00322_A166SecUserCargaPolizas ;
      private string[] P00322_A151SecUserDescripcion ;
      private string[] P00322_A149SecUserName ;
      private short[] P00322_A141SecUserId ;
      private string aP0_Filename ;
      private string aP1_ErrorMessage ;
      private ExcelDocumentI AV10ExcelDocument ;
      private SdtWWPGridState AV30GridState ;
      private SdtWWPGridState_FilterValue AV48GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV31GridStateDynamicFilter ;
      /// <summary>
      /// Column selector shared by the title and data steps. Positions 1 to 7 must keep the default
      /// order built in S151.
      /// </summary>
      private SdtWWPColumnsSelector AV36ColumnsSelector ;
      private SdtWWPColumnsSelector AV49ColumnsSelectorAux ;
      private SdtWWPColumnsSelector_Column AV58ColumnsSelector_Column ;
      private SdtWWPContext AV47WWPContext ;
   }

}
