/*
 * Keeps the order, page and filter settings of a grid as one user type, with an XML element name
 * on each property. The scalar settings are plain fields: an order code, a descending flag, the
 * current page and the page size. The two collections hold FilterValue and DynamicFilter items and
 * are created along with the object, sharing its context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The state of a grid kept in the session: order, page, column filters and dynamic filters.</summary>
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( ) : this( null )
      {
      }

      /// <summary>
      /// Both collections are created here, so code can add items to FilterValues and
      /// DynamicFilters at once; they become null only if a caller sets them so. OrderedBy,
      /// CurrentPage and PageSize start at 0, and OrderedDsc starts at false.
      /// </summary>
      public SdtWWPGridState( IGxContext context ) : base( context )
      {
         gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "", "PortalCorredores");
         gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( context, "", "PortalCorredores");
      }

      [XmlElement( "OrderedBy" )]
      public short gxTpr_Orderedby
      {
         get { return gxTv_SdtWWPGridState_Orderedby ; }
         set { gxTv_SdtWWPGridState_Orderedby = value; }
      }

      [XmlElement( "OrderedDsc" )]
      public bool gxTpr_Ordereddsc
      {
         get { return gxTv_SdtWWPGridState_Ordereddsc ; }
         set { gxTv_SdtWWPGridState_Ordereddsc = value; }
      }

      [XmlElement( "CurrentPage" )]
      public short gxTpr_Currentpage
      {
         get { return gxTv_SdtWWPGridState_Currentpage ; }
         set { gxTv_SdtWWPGridState_Currentpage = value; }
      }

      [XmlElement( "PageSize" )]
      public int gxTpr_Pagesize
      {
         get { return gxTv_SdtWWPGridState_Pagesize ; }
         set { gxTv_SdtWWPGridState_Pagesize = value; }
      }

      [XmlElement( "FilterValue" )]
      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get { return gxTv_SdtWWPGridState_Filtervalues ; }
         set { gxTv_SdtWWPGridState_Filtervalues = value; }
      }

      [XmlElement( "DynamicFilter" )]
      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters
      {
         get { return gxTv_SdtWWPGridState_Dynamicfilters ; }
         set { gxTv_SdtWWPGridState_Dynamicfilters = value; }
      }

      /// <summary>
      /// The numbers are kept as given: nothing here checks that the page or the page size is
      /// positive.
      /// </summary>
      protected short gxTv_SdtWWPGridState_Orderedby ;
      protected bool gxTv_SdtWWPGridState_Ordereddsc ;
      protected short gxTv_SdtWWPGridState_Currentpage ;
      protected int gxTv_SdtWWPGridState_Pagesize ;
      protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
      protected GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters ;
   }
}
