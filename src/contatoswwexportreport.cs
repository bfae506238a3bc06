/*
 * Produces a PDF of the signed-in user's contacts. executePrivate fixes the page geometry and
 * calls the routines in a set order. S201 reads the saved grid state into the filter and order
 * fields, S131 prints those filters, S141 loads the column selector and prints the titles, and
 * S161 runs the query and prints a line per row. Each routine's fields feed the next, and every
 * drawing step shares Gx_line so that H5H0 can break pages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Prints the signed-in user's contacts as a PDF: the active filters at the top, then the titles
	/// of the visible columns, then one line per contact, in the grid's order, page after page.
	/// </summary>
	public class contatoswwexportreport : GXWebReport
	{
		/// <summary>
		/// Setting IsMain here makes cleanup close the data store connections when the report ends.
		/// </summary>
		public contatoswwexportreport( )
		{
			context = new GxContext( );
			// Data stores are loaded before the Default one is fetched from the context.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// initialize must come first, because it creates the session, the selector objects and the
		/// data store provider that executePrivate uses.
		/// </summary>
		public override void webExecute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// The user code comes from the session object returned by getsessaoweb and becomes the
			// first query parameter, the one condition always applied.
			new GeneXus.Programs.getsessaoweb(context ).execute( out  AV85sdtSessao) ;
			// AV84contatosCodusu is read only once, here, and stays fixed for the whole report.
			AV84contatosCodusu = AV85sdtSessao.gxTpr_Usuariocod;
			// Top margin 30 and page bottom 565, with 15-point lines: lines start at 30, 45 and so
			// on up to 540, so a page holds 35 lines before H5H0 starts the next.
			M_top = 30;
			P_lines = 565;
			Gx_line = M_top;
			// The first page is started here; later pages are started only by H5H0.
			getPrinter().GxStartPage();
			/* Execute user subroutine: 'LOADGRIDSTATE' */
			S201 ();
			/* Execute user subroutine: 'PRINTFILTERS' */
			S131 ();
			/* Execute user subroutine: 'PRINTCOLUMNTITLES' */
			S141 ();
			/* Execute user subroutine: 'PRINTDATA' */
			S161 ();
			// The document is closed after all data is printed; cleanup then closes connections
			// and exits.
			getPrinter().GxEndDocument();
			this.cleanup();
		}

		/// <summary>
		/// Starts a new page when the next line of the given height does not fit on this one.
		/// </summary>
		protected void H5H0( int Inc )
		{
			// The check uses the line's bottom edge. Example: Gx_line 540 with Inc 15 gives 555,
			// which fits; at 555 the sum is 570, above 565, so a new page begins at 30. This
			// method never advances Gx_line; each caller does that after drawing.
			if ( Gx_line + Inc > P_lines )
			{
				getPrinter().GxStartPage();
				Gx_line = M_top;
			}
		}

		/// <summary>
		/// Prints one label-and-value line per non-blank filter, in a fixed column order, passing
		/// them to S171 through AV28FilterLabel and AV29FilterValue. The filters come from the
		/// fields S201 filled, so this must run after S201. A filter holding only blanks is skipped
		/// because of RTrim.
		/// </summary>
		protected void S131( )
		{
			/* 'PRINTFILTERS' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV19FilterFullText), "") != 0 )
			{
				AV28FilterLabel = "Filter";
				// The value is set directly because the full-text filter has no chosen-value
				// counterpart.
				AV29FilterValue = AV19FilterFullText;
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			// The chosen value wins over the typed text, as in the spreadsheet.
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV35TFContatosCod_Sel), "") != 0) ? AV35TFContatosCod_Sel : AV34TFContatosCod);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "Cod";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV37TFContatosLoja_Sel), "") != 0) ? AV37TFContatosLoja_Sel : AV36TFContatosLoja);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "Loja";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV39TFContatosNome_Sel), "") != 0) ? AV39TFContatosNome_Sel : AV38TFContatosNome);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "Nome";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV43TFContatosTelefone1_Sel), "") != 0) ? AV43TFContatosTelefone1_Sel : AV42TFContatosTelefone1);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "Telefone";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV45TFContatosTelefone2_Sel), "") != 0) ? AV45TFContatosTelefone2_Sel : AV44TFContatosTelefone2);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				// Telefone2 is printed under the label Celular, the same name its column gets in
				// S151.
				AV28FilterLabel = "Celular";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV59TFContatosEmail_Sel), "") != 0) ? AV59TFContatosEmail_Sel : AV58TFContatosEmail);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "E-mail";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV63TFContatosCEP_Sel), "") != 0) ? AV63TFContatosCEP_Sel : AV62TFContatosCEP);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "CEP";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV65TFContatosCidade_Sel), "") != 0) ? AV65TFContatosCidade_Sel : AV64TFContatosCidade);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "Cidade";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV67TFContatosUf_Sel), "") != 0) ? AV67TFContatosUf_Sel : AV66TFContatosUf);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "Uf";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			AV29FilterValue = ((StringUtil.StrCmp(StringUtil.RTrim( AV69TFContatosTipo_Sel), "") != 0) ? AV69TFContatosTipo_Sel : AV68TFContatosTipo);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29FilterValue), "") != 0 )
			{
				AV28FilterLabel = "Tipo";
				/* Execute user subroutine: 'PRINTFILTER' */
				S171 ();
			}
			// One blank line between the filters and the titles.
			Gx_line = Gx_line+15;
		}

		/// <summary>
		/// Reserves one 15-point line, then draws the label in the 30–130 band and the value in the
		/// 140–800 band of that line.
		/// </summary>
		protected void S171( )
		{
			/* 'PRINTFILTER' Routine */
			H5H0( 15) ;
			getPrinter().GxDrawText(AV28FilterLabel, 30, Gx_line, 130, Gx_line+15, 1);
			getPrinter().GxDrawText(AV29FilterValue, 140, Gx_line, 800, Gx_line+15, 0);
			// Advancing after drawing keeps the next H5H0 check against the new position.
			Gx_line = Gx_line+15;
		}

		/// <summary>
		/// One bold title per visible column; each column is 77 points wide, from the left margin.
		/// </summary>
		protected void S141( )
		{
			/* 'PRINTCOLUMNTITLES' Routine */
			if ( StringUtil.StrCmp(AV20Session.Get("ContatosWWColumnsSelector"), "") != 0 )
			{
				// A selector kept in the session wins; only when there is none is the default
				// built and the user's saved layout applied.
				AV24ColumnsSelector.FromXml(AV20Session.Get("ContatosWWColumnsSelector"), null, "WWPColumnsSelector", "FenralixAppU8");
			}
			else
			{
				/* Execute user subroutine: 'FILLCOLUMNSSELECTOR' */
				S151 ();
			}
			// The titles take one line, so the page is checked once, before the loop.
			H5H0( 15) ;
			// Columns start at the left margin of 30, and each visible one moves the next 77 to
			// the right: 75 of text width plus a 2-point gap. Example: the third visible title
			// spans 184 to 259.
			AV30Left = 30;
			/* Start For Each Line */
			AV89GXV1 = 1;
			// Items are 1-based, so the loop runs from 1 to Count; Count is read on each pass and
			// the loop never changes the collection.
			while ( AV89GXV1 <= AV24ColumnsSelector.gxTpr_Columns.Count )
			{
				AV86ColumnsSelector_Column = AV24ColumnsSelector.gxTpr_Columns.Item(AV89GXV1);
				// Hidden columns take no space, so the titles of the visible ones stay side by
				// side.
				if ( AV86ColumnsSelector_Column.gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(((StringUtil.StrCmp(AV86ColumnsSelector_Column.gxTpr_Displayname, "")==0) ? AV86ColumnsSelector_Column.gxTpr_Columnname : AV86ColumnsSelector_Column.gxTpr_Displayname), AV30Left, Gx_line, AV30Left+75, Gx_line+15, 1);
					AV30Left = AV30Left+77;
				}
				AV89GXV1 = AV89GXV1+1;
			}
			/* End For Each Line */
			Gx_line = Gx_line+15;
		}

		/// <summary>
		/// Builds the default selector with all ten columns visible, in the order S161 reads them
		/// by position. A saved user value that is not blank is then merged into it through
		/// wwp_columnselector_updatecolumns.
		/// </summary>
		protected void S151( )
		{
			/* 'FILLCOLUMNSSELECTOR' Routine */
			AV24ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// The order of these ten calls fixes the positions 1 to 10 that S161 tests; reordering
			// them would print values under the wrong titles.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Cod",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Loja",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Nome",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Telefone",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Celular",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "E-mail",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "CEP",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Cidade",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Uf",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Tipo",  true) ;
			// The stored value is looked up under the same key as the session entry S141 checks.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "ContatosWWColumnsSelector", out  AV27UserCustomValue) ;
			// A blank saved value leaves the all-visible default as is.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV27UserCustomValue), "") != 0 )
			{
				AV25ColumnsSelectorAux.FromXml(AV27UserCustomValue, null, "WWPColumnsSelector", "FenralixAppU8");
				// AV24ColumnsSelector, the selector S141 and S161 read, is passed by reference so
				// that this call can change it.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV25ColumnsSelectorAux, ref  AV24ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Copies the grid's filters into the Contatoswwds variables, binds them to the statement
		/// builder, derives the LIKE patterns and prints one line per returned row. It reads
		/// AV24ColumnsSelector items 1 to 10 by position. S141 must therefore have run, and the
		/// selector must hold those ten columns in the S151 order.
		/// </summary>
		protected void S161( )
		{
			/* 'PRINTDATA' Routine */
			AV91Contatoswwds_1_filterfulltext = AV19FilterFullText;
			AV92Contatoswwds_2_tfcontatoscod = AV34TFContatosCod;
			AV93Contatoswwds_3_tfcontatoscod_sel = AV35TFContatosCod_Sel;
			AV94Contatoswwds_4_tfcontatosloja = AV36TFContatosLoja;
			AV95Contatoswwds_5_tfcontatosloja_sel = AV37TFContatosLoja_Sel;
			AV96Contatoswwds_6_tfcontatosnome = AV38TFContatosNome;
			AV97Contatoswwds_7_tfcontatosnome_sel = AV39TFContatosNome_Sel;
			AV98Contatoswwds_8_tfcontatostelefone1 = AV42TFContatosTelefone1;
			AV99Contatoswwds_9_tfcontatostelefone1_sel = AV43TFContatosTelefone1_Sel;
			AV100Contatoswwds_10_tfcontatostelefone2 = AV44TFContatosTelefone2;
			AV101Contatoswwds_11_tfcontatostelefone2_sel = AV45TFContatosTelefone2_Sel;
			AV102Contatoswwds_12_tfcontatosemail = AV58TFContatosEmail;
			AV103Contatoswwds_13_tfcontatosemail_sel = AV59TFContatosEmail_Sel;
			AV104Contatoswwds_14_tfcontatoscep = AV62TFContatosCEP;
			AV105Contatoswwds_15_tfcontatoscep_sel = AV63TFContatosCEP_Sel;
			AV106Contatoswwds_16_tfcontatoscidade = AV64TFContatosCidade;
			AV107Contatoswwds_17_tfcontatoscidade_sel = AV65TFContatosCidade_Sel;
			AV108Contatoswwds_18_tfcontatosuf = AV66TFContatosUf;
			AV109Contatoswwds_19_tfcontatosuf_sel = AV67TFContatosUf_Sel;
			AV110Contatoswwds_20_tfcontatostipo = AV68TFContatosTipo;
			AV111Contatoswwds_21_tfcontatostipo_sel = AV69TFContatosTipo_Sel;
			// Sets the constraints that the export's getDynamicStatement reads for cursor 0. Slots
			// 0 to 20 hold the filters, exact value before typed text for each column, slot 31 the
			// order code and slot 32 the descending flag. The type list has one entry per slot, 35
			// in all.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV91Contatoswwds_1_filterfulltext ,
												 AV93Contatoswwds_3_tfcontatoscod_sel ,
												 AV92Contatoswwds_2_tfcontatoscod ,
												 AV95Contatoswwds_5_tfcontatosloja_sel ,
												 AV94Contatoswwds_4_tfcontatosloja ,
												 AV97Contatoswwds_7_tfcontatosnome_sel ,
												 AV96Contatoswwds_6_tfcontatosnome ,
												 AV99Contatoswwds_9_tfcontatostelefone1_sel ,
												 AV98Contatoswwds_8_tfcontatostelefone1 ,
												 AV101Contatoswwds_11_tfcontatostelefone2_sel ,
												 AV100Contatoswwds_10_tfcontatostelefone2 ,
												 AV103Contatoswwds_13_tfcontatosemail_sel ,
												 AV102Contatoswwds_12_tfcontatosemail ,
												 AV105Contatoswwds_15_tfcontatoscep_sel ,
												 AV104Contatoswwds_14_tfcontatoscep ,
												 AV107Contatoswwds_17_tfcontatoscidade_sel ,
												 AV106Contatoswwds_16_tfcontatoscidade ,
												 AV109Contatoswwds_19_tfcontatosuf_sel ,
												 AV108Contatoswwds_18_tfcontatosuf ,
												 AV111Contatoswwds_21_tfcontatostipo_sel ,
												 AV110Contatoswwds_20_tfcontatostipo ,
												 A4ContatosCod ,
												 A63ContatosLoja ,
												 A59ContatosNome ,
												 A64ContatosTelefone1 ,
												 A82ContatosTelefone2 ,
												 A81ContatosEmail ,
												 A69ContatosCEP ,
												 A70ContatosCidade ,
												 A71ContatosUf ,
												 A75ContatosTipo ,
												 AV17OrderedBy ,
												 AV18OrderedDsc ,
												 A32ContatosCodUsu ,
												 AV84contatosCodusu } ,
												 new int[]{
												 TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
												 TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
												 TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
												 TypeConstants.STRING, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.STRING
												 }
			});
			// Each of the ten lines yields the same value: the full-text filter with trailing
			// blanks trimmed and a % appended. So "ana  " becomes "ana%" and matches values
			// starting with ana. The same pattern is bound to all ten full-text positions.
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			// Typed text is right-padded with % up to the given length: "12" with length 10
			// becomes "12" followed by eight %, still a prefix match.
			lV92Contatoswwds_2_tfcontatoscod = StringUtil.PadR( StringUtil.RTrim( AV92Contatoswwds_2_tfcontatoscod), 10, "%");
			lV94Contatoswwds_4_tfcontatosloja = StringUtil.PadR( StringUtil.RTrim( AV94Contatoswwds_4_tfcontatosloja), 5, "%");
			lV96Contatoswwds_6_tfcontatosnome = StringUtil.PadR( StringUtil.RTrim( AV96Contatoswwds_6_tfcontatosnome), 60, "%");
			lV98Contatoswwds_8_tfcontatostelefone1 = StringUtil.PadR( StringUtil.RTrim( AV98Contatoswwds_8_tfcontatostelefone1), 30, "%");
			lV100Contatoswwds_10_tfcontatostelefone2 = StringUtil.PadR( StringUtil.RTrim( AV100Contatoswwds_10_tfcontatostelefone2), 30, "%");
			// E-mail gets a single % appended instead of padding.
			lV102Contatoswwds_12_tfcontatosemail = StringUtil.Concat( StringUtil.RTrim( AV102Contatoswwds_12_tfcontatosemail), "%", "");
			lV104Contatoswwds_14_tfcontatoscep = StringUtil.PadR( StringUtil.RTrim( AV104Contatoswwds_14_tfcontatoscep), 9, "%");
			lV106Contatoswwds_16_tfcontatoscidade = StringUtil.PadR( StringUtil.RTrim( AV106Contatoswwds_16_tfcontatoscidade), 50, "%");
			lV108Contatoswwds_18_tfcontatosuf = StringUtil.PadR( StringUtil.RTrim( AV108Contatoswwds_18_tfcontatosuf), 2, "%");
			// Uf and Tipo are padded to length 2, so a one-letter filter "S" becomes "S%".
			lV110Contatoswwds_20_tfcontatostipo = StringUtil.PadR( StringUtil.RTrim( AV110Contatoswwds_20_tfcontatostipo), 2, "%");
			/* Using cursor P005I2 */
			pr_default.execute(0, new Object[] {AV84contatosCodusu, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV92Contatoswwds_2_tfcontatoscod, AV93Contatoswwds_3_tfcontatoscod_sel, lV94Contatoswwds_4_tfcontatosloja, AV95Contatoswwds_5_tfcontatosloja_sel, lV96Contatoswwds_6_tfcontatosnome, AV97Contatoswwds_7_tfcontatosnome_sel, lV98Contatoswwds_8_tfcontatostelefone1, AV99Contatoswwds_9_tfcontatostelefone1_sel, lV100Contatoswwds_10_tfcontatostelefone2, AV101Contatoswwds_11_tfcontatostelefone2_sel, lV102Contatoswwds_12_tfcontatosemail, AV103Contatoswwds_13_tfcontatosemail_sel, lV104Contatoswwds_14_tfcontatoscep, AV105Contatoswwds_15_tfcontatoscep_sel, lV106Contatoswwds_16_tfcontatoscidade, AV107Contatoswwds_17_tfcontatoscidade_sel, lV108Contatoswwds_18_tfcontatosuf, AV109Contatoswwds_19_tfcontatosuf_sel, lV110Contatoswwds_20_tfcontatostipo, AV111Contatoswwds_21_tfcontatostipo_sel});
			// Reads rows until the cursor status is 101 after the last one. With no matching rows
			// the body never runs, and only the filters and titles are printed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column of the current row arrives in element 0 of the buffer registered for
				// it in initialize.
				A32ContatosCodUsu = P005I2_A32ContatosCodUsu[0];
				A75ContatosTipo = P005I2_A75ContatosTipo[0];
				A71ContatosUf = P005I2_A71ContatosUf[0];
				A70ContatosCidade = P005I2_A70ContatosCidade[0];
				A69ContatosCEP = P005I2_A69ContatosCEP[0];
				A81ContatosEmail = P005I2_A81ContatosEmail[0];
				A82ContatosTelefone2 = P005I2_A82ContatosTelefone2[0];
				A64ContatosTelefone1 = P005I2_A64ContatosTelefone1[0];
				A59ContatosNome = P005I2_A59ContatosNome[0];
				A63ContatosLoja = P005I2_A63ContatosLoja[0];
				A4ContatosCod = P005I2_A4ContatosCod[0];
				// Each row reserves one 15-point line and breaks the page when that line would
				// pass 565.
				H5H0( 15) ;
				AV30Left = 30;
				// The same 77-point steps as the titles keep each value under its title, and
				// hidden columns take no space.
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A4ContatosCod, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A63ContatosLoja, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A59ContatosNome, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A64ContatosTelefone1, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A82ContatosTelefone2, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A81ContatosEmail, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A69ContatosCEP, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A70ContatosCidade, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible )
				{
					getPrinter().GxDrawText(A71ContatosUf, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible )
				{
					// Tipo, item 10, is the last column; with all ten visible the line reaches 30
					// + 9·77 + 75 = 798.
					getPrinter().GxDrawText(A75ContatosTipo, AV30Left, Gx_line, AV30Left+75, Gx_line+15, 0);
					AV30Left = AV30Left+77;
				}
				// Moves down before reading the next row, so H5H0 checks the next line's position.
				Gx_line = Gx_line+15;
				// readNext refills the buffers with the next row, or leaves status 101 when none
				// is left.
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Reads the grid state XML from the session key ContatosWWGridState, or from the stored
		/// state when the session entry is empty. It then copies the order and each known filter
		/// value into its field. Names are matched exactly, unknown names are ignored, and a
		/// repeated name keeps its last value. Filters that are absent keep the empty strings set
		/// by initialize.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV20Session.Get("ContatosWWGridState"), "") == 0 )
			{
				// loadgridstate supplies the stored state under the same key when the session has
				// none.
				AV22GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "ContatosWWGridState"), null, "WWPGridState", "FenralixAppU8");
			}
			else
			{
				AV22GridState.FromXml(AV20Session.Get("ContatosWWGridState"), null, "WWPGridState", "FenralixAppU8");
			}
			// The order code feeds the export's ORDER BY choice: 0 and 1 sort by code, and 2 to 10
			// by one column.
			AV17OrderedBy = AV22GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV22GridState.gxTpr_Ordereddsc;
			/* Start For Each Line */
			AV112GXV2 = 1;
			// Filter values are 1-based items read from 1 to Count; an empty list leaves every
			// filter blank.
			while ( AV112GXV2 <= AV22GridState.gxTpr_Filtervalues.Count )
			{
				AV23GridStateFilterValue = AV22GridState.gxTpr_Filtervalues.Item(AV112GXV2);
				// Typed-text and chosen-value entries have separate names, so both halves of a
				// column's pair can be set.
				if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
				{
					AV19FilterFullText = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCOD") == 0 )
				{
					AV34TFContatosCod = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCOD_SEL") == 0 )
				{
					AV35TFContatosCod_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSLOJA") == 0 )
				{
					AV36TFContatosLoja = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSLOJA_SEL") == 0 )
				{
					AV37TFContatosLoja_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSNOME") == 0 )
				{
					AV38TFContatosNome = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSNOME_SEL") == 0 )
				{
					AV39TFContatosNome_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE1") == 0 )
				{
					AV42TFContatosTelefone1 = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE1_SEL") == 0 )
				{
					AV43TFContatosTelefone1_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE2") == 0 )
				{
					AV44TFContatosTelefone2 = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE2_SEL") == 0 )
				{
					AV45TFContatosTelefone2_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSEMAIL") == 0 )
				{
					AV58TFContatosEmail = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSEMAIL_SEL") == 0 )
				{
					AV59TFContatosEmail_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCEP") == 0 )
				{
					AV62TFContatosCEP = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCEP_SEL") == 0 )
				{
					AV63TFContatosCEP_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCIDADE") == 0 )
				{
					AV64TFContatosCidade = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCIDADE_SEL") == 0 )
				{
					AV65TFContatosCidade_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSUF") == 0 )
				{
					AV66TFContatosUf = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSUF_SEL") == 0 )
				{
					AV67TFContatosUf_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTIPO") == 0 )
				{
					AV68TFContatosTipo = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTIPO_SEL") == 0 )
				{
					AV69TFContatosTipo_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				AV112GXV2 = AV112GXV2+1;
			}
			/* End For Each Line */
		}

		/// <summary>
		/// Connections are closed only when this report is the main program; exitApplication runs
		/// in both cases.
		/// </summary>
		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Every string starts empty so that filters missing from the grid state compare as blank
		/// in S131 and in the builder.
		/// </summary>
		public override void initialize( )
		{
			AV85sdtSessao = new SdtsdtSessao(context);
			// The user code also starts empty; executePrivate replaces it from the session before
			// any query.
			AV84contatosCodusu = "";
			AV19FilterFullText = "";
			AV35TFContatosCod_Sel = "";
			AV34TFContatosCod = "";
			AV37TFContatosLoja_Sel = "";
			AV36TFContatosLoja = "";
			AV39TFContatosNome_Sel = "";
			AV38TFContatosNome = "";
			AV43TFContatosTelefone1_Sel = "";
			AV42TFContatosTelefone1 = "";
			AV45TFContatosTelefone2_Sel = "";
			AV44TFContatosTelefone2 = "";
			AV59TFContatosEmail_Sel = "";
			AV58TFContatosEmail = "";
			AV63TFContatosCEP_Sel = "";
			AV62TFContatosCEP = "";
			AV65TFContatosCidade_Sel = "";
			AV64TFContatosCidade = "";
			AV67TFContatosUf_Sel = "";
			AV66TFContatosUf = "";
			AV69TFContatosTipo_Sel = "";
			AV68TFContatosTipo = "";
			// The session that S141 and S201 read for the selector and the grid state.
			AV20Session = context.GetSession();
			AV24ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV86ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV91Contatoswwds_1_filterfulltext = "";
			AV92Contatoswwds_2_tfcontatoscod = "";
			AV93Contatoswwds_3_tfcontatoscod_sel = "";
			AV94Contatoswwds_4_tfcontatosloja = "";
			AV95Contatoswwds_5_tfcontatosloja_sel = "";
			AV96Contatoswwds_6_tfcontatosnome = "";
			AV97Contatoswwds_7_tfcontatosnome_sel = "";
			AV98Contatoswwds_8_tfcontatostelefone1 = "";
			AV99Contatoswwds_9_tfcontatostelefone1_sel = "";
			AV100Contatoswwds_10_tfcontatostelefone2 = "";
			AV101Contatoswwds_11_tfcontatostelefone2_sel = "";
			AV102Contatoswwds_12_tfcontatosemail = "";
			AV103Contatoswwds_13_tfcontatosemail_sel = "";
			AV104Contatoswwds_14_tfcontatoscep = "";
			AV105Contatoswwds_15_tfcontatoscep_sel = "";
			AV106Contatoswwds_16_tfcontatoscidade = "";
			AV107Contatoswwds_17_tfcontatoscidade_sel = "";
			AV108Contatoswwds_18_tfcontatosuf = "";
			AV109Contatoswwds_19_tfcontatosuf_sel = "";
			AV110Contatoswwds_20_tfcontatostipo = "";
			AV111Contatoswwds_21_tfcontatostipo_sel = "";
			lV91Contatoswwds_1_filterfulltext = "";
			lV92Contatoswwds_2_tfcontatoscod = "";
			lV94Contatoswwds_4_tfcontatosloja = "";
			lV96Contatoswwds_6_tfcontatosnome = "";
			lV98Contatoswwds_8_tfcontatostelefone1 = "";
			lV100Contatoswwds_10_tfcontatostelefone2 = "";
			lV102Contatoswwds_12_tfcontatosemail = "";
			lV104Contatoswwds_14_tfcontatoscep = "";
			lV106Contatoswwds_16_tfcontatoscidade = "";
			lV108Contatoswwds_18_tfcontatosuf = "";
			lV110Contatoswwds_20_tfcontatostipo = "";
			// These hold the current row's values, filled from the buffers in S161's loop.
			A4ContatosCod = "";
			A63ContatosLoja = "";
			A59ContatosNome = "";
			A64ContatosTelefone1 = "";
			A82ContatosTelefone2 = "";
			A81ContatosEmail = "";
			A69ContatosCEP = "";
			A70ContatosCidade = "";
			A71ContatosUf = "";
			A75ContatosTipo = "";
			A32ContatosCodUsu = "";
			// One-element arrays: the provider writes each column of the row just read into
			// element 0.
			P005I2_A32ContatosCodUsu = new string[] {""} ;
			P005I2_A75ContatosTipo = new string[] {""} ;
			P005I2_A71ContatosUf = new string[] {""} ;
			P005I2_A70ContatosCidade = new string[] {""} ;
			P005I2_A69ContatosCEP = new string[] {""} ;
			P005I2_A81ContatosEmail = new string[] {""} ;
			P005I2_A82ContatosTelefone2 = new string[] {""} ;
			P005I2_A64ContatosTelefone1 = new string[] {""} ;
			P005I2_A59ContatosNome = new string[] {""} ;
			P005I2_A63ContatosLoja = new string[] {""} ;
			P005I2_A4ContatosCod = new string[] {""} ;
			AV27UserCustomValue = "";
			AV25ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV22GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV23GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The buffers are listed in the SELECT's column order, CodUsu first and Cod last,
			// which is how each column reaches its own array.
			pr_default = new DataStoreProvider(context, new contatoswwexportreport__default(),
				new Object[][] {
					new Object[] {
					P005I2_A32ContatosCodUsu, P005I2_A75ContatosTipo, P005I2_A71ContatosUf, P005I2_A70ContatosCidade, P005I2_A69ContatosCEP, P005I2_A81ContatosEmail, P005I2_A82ContatosTelefone2, P005I2_A64ContatosTelefone1, P005I2_A59ContatosNome, P005I2_A63ContatosLoja,
					P005I2_A4ContatosCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Sort code from the grid state, 0 to 10, as the export's ORDER BY reads it.
		/// </summary>
		private short AV17OrderedBy ;
		/// <summary>
		/// 1-based loop index over the selector's columns in S141.
		/// </summary>
		private int AV89GXV1 ;
		/// <summary>
		/// 1-based loop index over the grid state's filter values in S201.
		/// </summary>
		private int AV112GXV2 ;
		/// <summary>
		/// User code that limits the query to one user's contacts.
		/// </summary>
		private string AV84contatosCodusu ;
		private string AV35TFContatosCod_Sel ;
		private string AV34TFContatosCod ;
		private string AV37TFContatosLoja_Sel ;
		private string AV36TFContatosLoja ;
		private string AV39TFContatosNome_Sel ;
		private string AV38TFContatosNome ;
		private string AV43TFContatosTelefone1_Sel ;
		private string AV42TFContatosTelefone1 ;
		private string AV45TFContatosTelefone2_Sel ;
		private string AV44TFContatosTelefone2 ;
		private string AV63TFContatosCEP_Sel ;
		private string AV62TFContatosCEP ;
		private string AV65TFContatosCidade_Sel ;
		private string AV64TFContatosCidade ;
		private string AV67TFContatosUf_Sel ;
		private string AV66TFContatosUf ;
		private string AV69TFContatosTipo_Sel ;
		private string AV68TFContatosTipo ;
		private string AV92Contatoswwds_2_tfcontatoscod ;
		private string AV93Contatoswwds_3_tfcontatoscod_sel ;
		private string AV94Contatoswwds_4_tfcontatosloja ;
		private string AV95Contatoswwds_5_tfcontatosloja_sel ;
		private string AV96Contatoswwds_6_tfcontatosnome ;
		private string AV97Contatoswwds_7_tfcontatosnome_sel ;
		private string AV98Contatoswwds_8_tfcontatostelefone1 ;
		private string AV99Contatoswwds_9_tfcontatostelefone1_sel ;
		private string AV100Contatoswwds_10_tfcontatostelefone2 ;
		private string AV101Contatoswwds_11_tfcontatostelefone2_sel ;
		private string AV104Contatoswwds_14_tfcontatoscep ;
		private string AV105Contatoswwds_15_tfcontatoscep_sel ;
		private string AV106Contatoswwds_16_tfcontatoscidade ;
		private string AV107Contatoswwds_17_tfcontatoscidade_sel ;
		private string AV108Contatoswwds_18_tfcontatosuf ;
		private string AV109Contatoswwds_19_tfcontatosuf_sel ;
		private string AV110Contatoswwds_20_tfcontatostipo ;
		private string AV111Contatoswwds_21_tfcontatostipo_sel ;
		/// <summary>
		/// LIKE patterns derived in S161 from the typed filters.
		/// </summary>
		private string lV92Contatoswwds_2_tfcontatoscod ;
		private string lV94Contatoswwds_4_tfcontatosloja ;
		private string lV96Contatoswwds_6_tfcontatosnome ;
		private string lV98Contatoswwds_8_tfcontatostelefone1 ;
		private string lV100Contatoswwds_10_tfcontatostelefone2 ;
		private string lV104Contatoswwds_14_tfcontatoscep ;
		private string lV106Contatoswwds_16_tfcontatoscidade ;
		private string lV108Contatoswwds_18_tfcontatosuf ;
		private string lV110Contatoswwds_20_tfcontatostipo ;
		private string A4ContatosCod ;
		private string A63ContatosLoja ;
		private string A59ContatosNome ;
		private string A64ContatosTelefone1 ;
		private string A82ContatosTelefone2 ;
		private string A69ContatosCEP ;
		private string A70ContatosCidade ;
		private string A71ContatosUf ;
		private string A75ContatosTipo ;
		private string A32ContatosCodUsu ;
		/// <summary>
		/// Vertical print position, shared by every drawing routine and reset to M_top on each new
		/// page.
		/// </summary>
		private int Gx_line ;
		/// <summary>
		/// Top margin: the first line of every page starts here.
		/// </summary>
		private int M_top ;
		/// <summary>
		/// Bottom limit: a line whose bottom would pass it goes to the next page.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Left edge of the next column, reset to 30 for each line.
		/// </summary>
		private int AV30Left ;
		/// <summary>
		/// AV28FilterLabel and AV29FilterValue are S171's inputs, set by S131 before each call.
		/// </summary>
		private string AV28FilterLabel ;
		private string AV29FilterValue ;
		private bool AV18OrderedDsc ;
		private string AV27UserCustomValue ;
		private string AV19FilterFullText ;
		private string AV59TFContatosEmail_Sel ;
		private string AV58TFContatosEmail ;
		private string AV91Contatoswwds_1_filterfulltext ;
		private string AV102Contatoswwds_12_tfcontatosemail ;
		private string AV103Contatoswwds_13_tfcontatosemail_sel ;
		private string lV91Contatoswwds_1_filterfulltext ;
		private string lV102Contatoswwds_12_tfcontatosemail ;
		private string A81ContatosEmail ;
		private IGxSession AV20Session ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for cursor 0, P005I2, created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor P005I2, filled by the provider for each row read.
		/// </summary>
		private string[] P005I2_A32ContatosCodUsu ;
		private string[] P005I2_A75ContatosTipo ;
		private string[] P005I2_A71ContatosUf ;
		private string[] P005I2_A70ContatosCidade ;
		private string[] P005I2_A69ContatosCEP ;
		private string[] P005I2_A81ContatosEmail ;
		private string[] P005I2_A82ContatosTelefone2 ;
		private string[] P005I2_A64ContatosTelefone1 ;
		private string[] P005I2_A59ContatosNome ;
		private string[] P005I2_A63ContatosLoja ;
		private string[] P005I2_A4ContatosCod ;
		/// <summary>
		/// Grid state read in S201; its order and filters drive both the printed filters and the
		/// query.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV22GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV23GridStateFilterValue ;
		/// <summary>
		/// Column layout used for both titles and rows; S161 reads its items by position.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV24ColumnsSelector ;
		/// <summary>
		/// Saved user layout, parsed in S151 and merged into AV24ColumnsSelector.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV25ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV86ColumnsSelector_Column ;
		/// <summary>
		/// Session object from getsessaoweb, the source of the user code.
		/// </summary>
		private SdtsdtSessao AV85sdtSessao ;
	}

	/// <summary>
	/// The report's cursor P005I2: the contacts that the export's cursor selects, in its order.
	/// </summary>
	public class contatoswwexportreport__default : DataStoreHelperBase
	{
		/// <summary>
		/// Passes the cursor number through unchanged, so the report's cursor 0 gets the export's
		/// statement and flags.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			return new GeneXus.Programs.contatoswwexport__default().getDynamicStatement(cursor, context, dynConstraints);
		}

		public override ICursor[] getCursors( )
		{
			// The one cursor, P005I2, is number 0, the number that execute and readNext use in
			// S161.
			return new Cursor[] {
			 new ForEachCursor(new CursorDef("P005I2", "scmdbuf"))
		 };
		}

	}

}
