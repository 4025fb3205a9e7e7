/*
 * Sets up and tears down a web page class whose queries read functionalities and roles and
 * role-functionality pairs. Two helper classes for the SC3 and SOF data stores are also here, and
 * neither defines any cursor. initialize gives the page's fields their starting values. It then
 * creates three DataStoreProvider objects, and only the default one gets buffers for its queries.
 * cleanup flushes the page output, runs an empty cursor-closing hook and closes the context's
 * connections only when this page is the main program.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Print;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects
{
   public partial class secrolefunroleactionassociationww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Flushing runs before any connection is closed, so buffered output is written while the
      /// context is still open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // When the page is not the main program, its connections are left open for the caller
         // that shares the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Empty because none of the three providers has an open cursor that this page must release
      /// here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Strings start as empty text and objects as new instances, so later code can read any field
      /// without a null check.
      /// </summary>
      public override void initialize( )
      {
         Gridpaginationbar_Selectedpage = "";
         AV37DynamicFiltersSelector1 = "";
         AV39SecFunctionalityDescription1 = "";
         AV53SecParentFunctionalityDescription1 = "";
         AV40SecFunctionalityKey1 = "";
         AV42DynamicFiltersSelector2 = "";
         AV44SecFunctionalityDescription2 = "";
         AV54SecParentFunctionalityDescription2 = "";
         AV45SecFunctionalityKey2 = "";
         AV47DynamicFiltersSelector3 = "";
         AV49SecFunctionalityDescription3 = "";
         AV55SecParentFunctionalityDescription3 = "";
         AV50SecFunctionalityKey3 = "";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         // The XML strings and the two id collections start empty, so a fresh page has no added or
         // removed functionality ids recorded.
         AV13SecFunctionalityIdRemovedXml = "";
         AV12SecFunctionalityIdAddedXml = "";
         AV11SecFunctionalityIdRemoved = new GxSimpleCollection<long>();
         AV10SecFunctionalityIdAdded = new GxSimpleCollection<long>();
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV71DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV16SecFunctionalityRole = new SdtSecFunctionalityRole(context);
         AV32GridState = new SdtWWPGridState(context);
         Ddo_grid_Caption = "";
         Ddo_grid_Sortedstatus = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblAssociationtitle_Jsonclick = "";
         TempTags = "";
         AV8SecRoleName = "";
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         subGrid_Linesclass = "";
         GridColumn = new GXWebColumn();
         A138SecFunctionalityKey = "";
         A143SecFunctionalityDescription = "";
         A146SecParentFunctionalityDescription = "";
         ucGridpaginationbar = new GXUserControl();
         bttBtnconfirm_Jsonclick = "";
         bttBtncancel_Jsonclick = "";
         lblJsdynamicfilters_Jsonclick = "";
         ucDdo_grid = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         // These lV copies of the three sets of filter values start empty, apart from the AV
         // values shown in the filter controls.
         lV39SecFunctionalityDescription1 = "";
         lV53SecParentFunctionalityDescription1 = "";
         lV40SecFunctionalityKey1 = "";
         lV44SecFunctionalityDescription2 = "";
         lV54SecParentFunctionalityDescription2 = "";
         lV45SecFunctionalityKey2 = "";
         lV49SecFunctionalityDescription3 = "";
         lV55SecParentFunctionalityDescription3 = "";
         lV50SecFunctionalityKey3 = "";
         // Each buffer is a one-element array that the provider refills for every fetched row, so
         // only the current row's value is ever held.
         H002W2_A136SecFunctionalityId = new long[1] ;
         H002W2_A146SecParentFunctionalityDescription = new string[] {""} ;
         H002W2_A142SecFunctionalityActive = new bool[] {false} ;
         H002W2_A137SecParentFunctionalityId = new long[1] ;
         H002W2_n137SecParentFunctionalityId = new bool[] {false} ;
         H002W2_A144SecFunctionalityType = new short[1] ;
         H002W2_A143SecFunctionalityDescription = new string[] {""} ;
         H002W2_A138SecFunctionalityKey = new string[] {""} ;
         // A single value that receives the grid's total record count from the second query.
         H002W3_AGRID_nRecordCount = new long[1] ;
         imgAdddynamicfilters1_Jsonclick = "";
         imgRemovedynamicfilters1_Jsonclick = "";
         imgAdddynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters3_Jsonclick = "";
         H002W4_A139SecRoleId = new short[1] ;
         H002W4_A148SecRoleName = new string[] {""} ;
         A148SecRoleName = "";
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         H002W5_A139SecRoleId = new short[1] ;
         H002W5_A147SecRoleDescription = new string[] {""} ;
         A147SecRoleDescription = "";
         AV74WWPContext = new SdtWWPContext(context);
         H002W6_A136SecFunctionalityId = new long[1] ;
         H002W6_A139SecRoleId = new short[1] ;
         GridRow = new GXWebRow();
         AV34GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV89GXV5 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV20Message = new SdtMessages_Message(context);
         lblDynamicfiltersprefix1_Jsonclick = "";
         lblDynamicfiltersmiddle1_Jsonclick = "";
         lblDynamicfiltersprefix2_Jsonclick = "";
         lblDynamicfiltersmiddle2_Jsonclick = "";
         lblDynamicfiltersprefix3_Jsonclick = "";
         lblDynamicfiltersmiddle3_Jsonclick = "";
         sImgUrl = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXCCtl = "";
         ROClassString = "";
         // SC3 and SOF get empty buffer lists because their helpers define no cursors.
         pr_sc3 = new DataStoreProvider(context, new secrolefunroleactionassociationww__sc3(),
         	new Object[][] {
         }
         );
         pr_sof = new DataStoreProvider(context, new secrolefunroleactionassociationww__sof(),
         	new Object[][] {
         }
         );
         // Each inner array lists the result buffers for one query, in query order. The first
         // holds eight functionality columns, the second the record count, the third role id and
         // name, the fourth role id and description, and the last a functionality id and role id
         // pair.
         pr_default = new DataStoreProvider(context, new secrolefunroleactionassociationww__default(),
            new Object[][] {
                new Object[] {
               H002W2_A136SecFunctionalityId, H002W2_A146SecParentFunctionalityDescription, H002W2_A142SecFunctionalityActive, H002W2_A137SecParentFunctionalityId, H002W2_n137SecParentFunctionalityId, H002W2_A144SecFunctionalityType, H002W2_A143SecFunctionalityDescription, H002W2_A138SecFunctionalityKey
               }
               , new Object[] {
               H002W3_AGRID_nRecordCount
               }
               , new Object[] {
               H002W4_A139SecRoleId, H002W4_A148SecRoleName
               }
               , new Object[] {
               H002W5_A139SecRoleId, H002W5_A147SecRoleDescription
               }
               , new Object[] {
               H002W6_A136SecFunctionalityId, H002W6_A139SecRoleId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // This runs last in initialize, so the checkbox starts out disabled and cannot be edited.
         chkavIsassociatedold.Enabled = 0;
      }

   }

   /// <summary>
   /// Gives the SC3 data store an empty set of cursors, so no statement is ever run through the SC3
   /// provider.
   /// </summary>
   public class secrolefunroleactionassociationww__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definitions before returning; with none defined, the returned array
         // is empty.
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so the definitions are shared by all instances and built once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The first call builds an empty array, and later calls reuse that same array.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// This does nothing because no cursor exists whose rows would need reading into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This does nothing because there are no statements to bind parameters to.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// The provider uses this name to tell which data store the helper serves.
      /// </summary>
      public string getDataStoreName( )
      {
         return "SC3";
      }

   }

   /// <summary>
   /// Gives the SOF data store an empty set of cursors, in the same way as the SC3 helper.
   /// </summary>
   public class secrolefunroleactionassociationww__sof : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static and built only once, on the first call to getCursors; it stays an empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Reads no results, since no cursor is defined for this store.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds no parameters, since no statement is defined for this store.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Returns the fixed name SOF, which marks this store apart from SC3 and the default store.
      /// </summary>
      public string getDataStoreName( )
      {
         return "SOF";
      }

   }

}
