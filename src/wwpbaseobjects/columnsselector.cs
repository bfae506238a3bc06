/*
 * Keeps per-user values in the UserCustomizations table, and builds the column selector and the
 * saved-filters menu on top of them. Each storage procedure first asks getsessaoweb for the
 * signed-in user's code. It then runs one of the cursors of usercustomizations__default with that
 * code as UserCustomizationsId, so it reads or writes only rows under that code.
 * loadcolumnsselectorstate reads one value by key, and savecolumnsselectorstate inserts or
 * replaces one. wwp_managefiltersloadsavedfilters lists the keys that begin with a given key and a
 * bar. wwp_columnsselector_add and wwp_columnselector_updatecolumns work only on the selector
 * object in memory.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// A grid's columns in their order, each visible or hidden.
   /// </summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( IGxContext context ) : base( context )
      {
         // The collection is created here and the property has no setter, so callers always add to
         // and read this same collection.
         gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Column", "");
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Columns ;
         }
      }

      protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns ;
   }

   /// <summary>
   /// One column of the selector: the name it is matched on, a label, and whether it is shown. Both
   /// texts start empty and visibility starts false.
   /// </summary>
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( IGxContext context ) : base( context )
      {
         gxTv_SdtWWPColumnsSelector_Column_Columnname = "";
         gxTv_SdtWWPColumnsSelector_Column_Displayname = "";
      }

      public string gxTpr_Columnname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Columnname ;
         }
         set {
            gxTv_SdtWWPColumnsSelector_Column_Columnname = value;
         }
      }

      public string gxTpr_Displayname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Displayname ;
         }
         set {
            gxTv_SdtWWPColumnsSelector_Column_Displayname = value;
         }
      }

      public bool gxTpr_Isvisible
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
         }
         set {
            gxTv_SdtWWPColumnsSelector_Column_Isvisible = value;
         }
      }

      protected string gxTv_SdtWWPColumnsSelector_Column_Columnname ;
      protected string gxTv_SdtWWPColumnsSelector_Column_Displayname ;
      protected bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
   }

   /// <summary>
   /// Adds a column at the end of the selector.
   /// </summary>
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           bool aP2_IsVisible )
      {
         // Only the name and the visibility are set, so the display name stays empty. Nothing
         // checks for an existing column of the same name, so adding a name twice gives two
         // entries after the existing ones.
         AV9ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
         AV9ColumnsSelector_Column.gxTpr_Columnname = aP1_ColumnName;
         AV9ColumnsSelector_Column.gxTpr_Isvisible = aP2_IsVisible;
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV9ColumnsSelector_Column);
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private SdtWWPColumnsSelector_Column AV9ColumnsSelector_Column ;
   }

   /// <summary>
   /// Takes the visibility of each column that the stored selector also has; the columns and their
   /// order stay those of the program.
   /// </summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelectorStored ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         // For each program column, every stored column is scanned. Example: program columns A
         // visible, B visible and C hidden, with stored columns A hidden, C visible and D hidden,
         // give A hidden, B visible and C visible. D is ignored, and no column is added, removed
         // or moved.
         foreach ( SdtWWPColumnsSelector_Column AV10Column in aP1_ColumnsSelector.gxTpr_Columns )
         {
            foreach ( SdtWWPColumnsSelector_Column AV11StoredColumn in aP0_ColumnsSelectorStored.gxTpr_Columns )
            {
               if ( StringUtil.StrCmp(AV11StoredColumn.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
               {
                  // No break follows a match, so when the stored selector holds the same name
                  // twice, the last one decides.
                  AV10Column.gxTpr_Isvisible = AV11StoredColumn.gxTpr_Isvisible;
               }
            }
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

   /// <summary>
   /// Gives the value that the signed-in user stored under the key; empty when there is none.
   /// </summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UserCustomizationsKey ,
                           out string aP1_UserCustomizationsValue )
      {
         this.AV8UserCustomizationsKey = aP0_UserCustomizationsKey;
         // The output starts empty and is overwritten only when the cursor finds a row, so an
         // unknown user or key gives an empty string.
         this.AV9UserCustomizationsValue = "" ;
         // initialize must come before executePrivate, because it builds pr_default and the buffer
         // that the cursor fills.
         initialize();
         executePrivate();
         aP1_UserCustomizationsValue=this.AV9UserCustomizationsValue;
      }

      void executePrivate( )
      {
         new GeneXus.Programs.getsessaoweb(context ).execute( out  AV10sdtSessao) ;
         /* Using cursor P00002 */
         pr_default.execute(0, new Object[] {AV10sdtSessao.gxTpr_Usuariocod, AV8UserCustomizationsKey});
         // Any status other than 101 is taken as a row found. Its single column has already been
         // copied into element 0 of the buffer handed to the provider in initialize.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9UserCustomizationsValue = P00002_A3UserCustomizationsValue[0];
         }
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         P00002_A3UserCustomizationsValue = new string[] {""} ;
         // There is one buffer slot per cursor, in the order getCursors returns them. Only cursor
         // 0 returns a column here, so only the first slot holds an array, and the value read
         // lands in P00002_A3UserCustomizationsValue[0].
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.usercustomizations__default(),
            new Object[][] {
                new Object[] {
               P00002_A3UserCustomizationsValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private string AV8UserCustomizationsKey ;
      private string AV9UserCustomizationsValue ;
      private SdtsdtSessao AV10sdtSessao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00002_A3UserCustomizationsValue ;
   }

   /// <summary>
   /// Keeps the value as the signed-in user's stored value under the key.
   /// </summary>
   public class savecolumnsselectorstate : GXProcedure
   {
      public savecolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UserCustomizationsKey ,
                           string aP1_UserCustomizationsValue )
      {
         initialize();
         new GeneXus.Programs.getsessaoweb(context ).execute( out  AV10sdtSessao) ;
         /* Using cursor P00003 */
         pr_default.execute(1, new Object[] {AV10sdtSessao.gxTpr_Usuariocod, aP0_UserCustomizationsKey, aP1_UserCustomizationsValue});
         pr_default.close(1);
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.usercustomizations__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private SdtsdtSessao AV10sdtSessao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The options of the saved-filters menu: clean, save as, and one per filter that the user saved
   /// under the key, by name.
   /// </summary>
   public class wwp_managefiltersloadsavedfilters : GXProcedure
   {
      public wwp_managefiltersloadsavedfilters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UserKey ,
                           out GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> aP1_DropDownOptionsData )
      {
         initialize();
         // The two fixed options always come first, clean and then save as, ahead of any saved
         // filter.
         AV9DropDownOptionsData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV10Item.gxTpr_Title = "Limpar filtros";
         // Event keys wrapped in <# #> mark the fixed actions. Each saved filter uses its own name
         // as its event key.
         AV10Item.gxTpr_Eventkey = "<#Clean#>";
         AV9DropDownOptionsData.Add(AV10Item);
         AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV10Item.gxTpr_Title = "Salvar filtro como...";
         AV10Item.gxTpr_Eventkey = "<#Save#>";
         AV9DropDownOptionsData.Add(AV10Item);
         new GeneXus.Programs.getsessaoweb(context ).execute( out  AV11sdtSessao) ;
         /* Using cursor P00004 */
         pr_default.execute(2, new Object[] {AV11sdtSessao.gxTpr_Usuariocod, aP0_UserKey+"|%"});
         // Each pass reads the current row from the buffer, and readNext moves on; status 101 ends
         // the loop. With no matching rows, the menu holds just the two fixed options.
         while ( (pr_default.getStatus(2) != 101) )
         {
            AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
            // The title is the rest of the key after the prefix and its bar. For UserKey "Orders"
            // (length 6) the start is 8, which in "Orders|Late" is the first letter after the bar
            // when positions count from one, giving "Late".
            AV10Item.gxTpr_Title = StringUtil.Substring( P00004_A2UserCustomizationsKey[0], StringUtil.Len( aP0_UserKey)+2, -1);
            AV10Item.gxTpr_Eventkey = AV10Item.gxTpr_Title;
            AV9DropDownOptionsData.Add(AV10Item);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         aP1_DropDownOptionsData=this.AV9DropDownOptionsData;
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         P00004_A2UserCustomizationsKey = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wwpbaseobjects.usercustomizations__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00004_A2UserCustomizationsKey
               }
            }
         );
      }

      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV9DropDownOptionsData ;
      private SdtDVB_SDTDropDownOptionsData_Item AV10Item ;
      private SdtsdtSessao AV11sdtSessao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00004_A2UserCustomizationsKey ;
   }

   /// <summary>
   /// The user's stored values: cursor 0 reads the value of a user and key, cursor 1 stores it,
   /// cursor 2 lists the keys of a user that start with a text.
   /// </summary>
   public class usercustomizations__default : DataStoreHelperBase
   {
      /// <summary>
      /// Procedures address these cursors by index: 0 reads, 1 upserts, 2 lists keys. Their buffer
      /// arrays must follow the same order.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         return new Cursor[] {
          new ForEachCursor(new CursorDef("P00002", "SELECT UserCustomizationsValue FROM UserCustomizations WHERE UserCustomizationsId = ? and UserCustomizationsKey = ?"))
         ,new ForEachCursor(new CursorDef("P00003", "INSERT INTO UserCustomizations(UserCustomizationsId, UserCustomizationsKey, UserCustomizationsValue) VALUES(?, ?, ?) ON CONFLICT (UserCustomizationsId, UserCustomizationsKey) DO UPDATE SET UserCustomizationsValue = EXCLUDED.UserCustomizationsValue"))
         ,new ForEachCursor(new CursorDef("P00004", "SELECT UserCustomizationsKey FROM UserCustomizations WHERE UserCustomizationsId = ? and UserCustomizationsKey like ? ORDER BY UserCustomizationsKey"))
       };
      }

   }

}
