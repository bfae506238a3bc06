/*
 * Holds a grid's sort column, sort direction and named filter values, and loads and saves that
 * state as XML text. loadgridstate passes the key to loadcolumnsselectorstate, so grid states
 * share the signed-in user's stored values with the column selector and are told apart only by
 * key. savegridstate writes to the session and to storage only when the new text differs from what
 * the session holds under that key. wwp_gridstateaddfiltervalue builds up the filter list one
 * value at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// A grid's order and filters, as the list keeps them between requests and the exports read them.
   /// </summary>
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( IGxContext context ) : base( context )
      {
         // The filter list is created here and the property has no setter, so callers always add
         // to this same collection.
         gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "FilterValue", "");
      }

      public short gxTpr_Orderedby
      {
         get {
            return gxTv_SdtWWPGridState_Orderedby ;
         }
         set {
            gxTv_SdtWWPGridState_Orderedby = value;
         }
      }

      public bool gxTpr_Ordereddsc
      {
         get {
            return gxTv_SdtWWPGridState_Ordereddsc ;
         }
         set {
            gxTv_SdtWWPGridState_Ordereddsc = value;
         }
      }

      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get {
            return gxTv_SdtWWPGridState_Filtervalues ;
         }
      }

      protected short gxTv_SdtWWPGridState_Orderedby ;
      protected bool gxTv_SdtWWPGridState_Ordereddsc ;
      protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
   }

   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( IGxContext context ) : base( context )
      {
         gxTv_SdtWWPGridState_FilterValue_Name = "";
         gxTv_SdtWWPGridState_FilterValue_Value = "";
      }

      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Name ;
         }
         set {
            gxTv_SdtWWPGridState_FilterValue_Name = value;
         }
      }

      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Value ;
         }
         set {
            gxTv_SdtWWPGridState_FilterValue_Value = value;
         }
      }

      protected string gxTv_SdtWWPGridState_FilterValue_Name ;
      protected string gxTv_SdtWWPGridState_FilterValue_Value ;
   }

   /// <summary>
   /// Gives the grid state that the user stored under the key; empty when there is none.
   /// </summary>
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public string executeUdp( string aP0_GridStateKey )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         // The result starts empty, and loadcolumnsselectorstate also gives empty when no row
         // matches, so a key never saved returns an empty string.
         this.AV9GridStateXML = "" ;
         initialize();
         executePrivate();
         return AV9GridStateXML ;
      }

      void executePrivate( )
      {
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  AV8GridStateKey, out  AV9GridStateXML) ;
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private string AV8GridStateKey ;
      private string AV9GridStateXML ;
   }

   /// <summary>
   /// Adds a filter to the grid state when it has a value.
   /// </summary>
   public class wwp_gridstateaddfiltervalue : GXProcedure
   {
      public wwp_gridstateaddfiltervalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPGridState aP0_GridState ,
                           string aP1_FilterName ,
                           string aP2_FilterValue )
      {
         // A value made only of blanks counts as empty and is skipped, but a value that is kept is
         // stored untrimmed. Filter names are not checked for repeats, so adding a name twice
         // gives two entries.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( aP2_FilterValue)) )
         {
            AV10GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
            AV10GridStateFilterValue.gxTpr_Name = aP1_FilterName;
            AV10GridStateFilterValue.gxTpr_Value = aP2_FilterValue;
            aP0_GridState.gxTpr_Filtervalues.Add(AV10GridStateFilterValue);
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private SdtWWPGridState_FilterValue AV10GridStateFilterValue ;
   }

   /// <summary>
   /// Keeps the grid state in the session and as the signed-in user's stored value, under the key,
   /// when it differs from the one the session holds.
   /// </summary>
   public class savegridstate : GXProcedure
   {
      public savegridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GridStateKey ,
                           string aP1_GridStateXML )
      {
         // The session copy serves as the last saved text. If it equals the new XML, neither the
         // session nor the database is touched. Example: saving the same state twice in a row
         // writes to storage once.
         if ( StringUtil.StrCmp(context.GetSession().Get(aP0_GridStateKey), aP1_GridStateXML) != 0 )
         {
            // The session is updated first. The same text is then stored under the same key
            // through the per-user upsert.
            context.GetSession().Set(aP0_GridStateKey, aP1_GridStateXML);
            new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  aP0_GridStateKey,  aP1_GridStateXML) ;
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
      }

   }

}
