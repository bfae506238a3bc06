/*
 * Prepares and releases the per-request state of the contatosww page class. initialize sets every
 * string field to empty and creates fresh collections, SDT objects, user controls and grid
 * objects, so the page's other code finds them set rather than null. It also builds the
 * DataStoreProvider around the query result buffers it has just allocated, so those arrays must
 * exist before pr_default is built. cleanup runs when the request ends: it flushes output, calls
 * CloseOpenCursors, and closes the connections only when this instance is the main program.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class contatosww : GXDataArea, System.Web.SessionState.IRequiresSessionState{
		/// <summary>
		/// Buffered output is flushed before cursors and connections close. When IsMain is false,
		/// this instance leaves its context's connections open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Holds no statements, so the call to it from cleanup has no effect by itself.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Values read back from the pagination bar, the grid dropdown and the filter controls
			// start empty, so a request that does not post them sees no selected page, event key
			// or column.
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV16FilterFullText = "";
			AV122ShownFilterFullText = "";
			AV94contatosCodusu = "";
			AV31ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each grid column has a pair of filter fields, a text value and a _Sel value, and
			// both are reset to empty here.
			AV46TFContatosCod = "";
			AV47TFContatosCod_Sel = "";
			AV50TFContatosLoja = "";
			AV51TFContatosLoja_Sel = "";
			AV54TFContatosNome = "";
			AV55TFContatosNome_Sel = "";
			AV58TFContatosTelefone1 = "";
			AV59TFContatosTelefone1_Sel = "";
			AV62TFContatosTelefone2 = "";
			AV63TFContatosTelefone2_Sel = "";
			AV66TFContatosEmail = "";
			AV67TFContatosEmail_Sel = "";
			AV70TFContatosCEP = "";
			AV71TFContatosCEP_Sel = "";
			AV74TFContatosCidade = "";
			AV75TFContatosCidade_Sel = "";
			AV78TFContatosUf = "";
			AV79TFContatosUf_Sel = "";
			AV82TFContatosTipo = "";
			AV83TFContatosTipo_Sel = "";
			AV98Pgmname = "";
			// Gets a placeholder value here and is replaced with today's date in the formulas at
			// the end of this method.
			Gx_date = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV43ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV85DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV11GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			Ddo_grid_Caption = "";
			Ddo_grid_Filteredtext_set = "";
			Ddo_grid_Selectedvalue_set = "";
			Ddo_grid_Sortedstatus = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			ucDvpanel_tableheader = new GeneXus.WebControls.GXUserControl();
			lblTextblocktitle_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnexport_Jsonclick = "";
			bttBtnexportreport_Jsonclick = "";
			bttBtneditcolumns_Jsonclick = "";
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			AV89Display = "";
			AV91Abordagem = "";
			// Fields for the current row's columns, matching the columns held in the H000M2
			// buffers below, start empty.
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
			ucGridpaginationbar = new GeneXus.WebControls.GXUserControl();
			ucDdo_grid = new GeneXus.WebControls.GXUserControl();
			ucInnewwindow1 = new GeneXus.WebControls.GXUserControl();
			ucDdo_gridcolumnsselector = new GeneXus.WebControls.GXUserControl();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV120Abordagem_GXI = "";
			scmdbuf = "";
			lV99Contatoswwds_1_filterfulltext = "";
			lV100Contatoswwds_2_tfcontatoscod = "";
			lV102Contatoswwds_4_tfcontatosloja = "";
			lV104Contatoswwds_6_tfcontatosnome = "";
			lV106Contatoswwds_8_tfcontatostelefone1 = "";
			lV108Contatoswwds_10_tfcontatostelefone2 = "";
			lV110Contatoswwds_12_tfcontatosemail = "";
			lV112Contatoswwds_14_tfcontatoscep = "";
			lV114Contatoswwds_16_tfcontatoscidade = "";
			lV116Contatoswwds_18_tfcontatosuf = "";
			lV118Contatoswwds_20_tfcontatostipo = "";
			AV99Contatoswwds_1_filterfulltext = "";
			AV101Contatoswwds_3_tfcontatoscod_sel = "";
			AV100Contatoswwds_2_tfcontatoscod = "";
			AV103Contatoswwds_5_tfcontatosloja_sel = "";
			AV102Contatoswwds_4_tfcontatosloja = "";
			AV105Contatoswwds_7_tfcontatosnome_sel = "";
			AV104Contatoswwds_6_tfcontatosnome = "";
			AV107Contatoswwds_9_tfcontatostelefone1_sel = "";
			AV106Contatoswwds_8_tfcontatostelefone1 = "";
			AV109Contatoswwds_11_tfcontatostelefone2_sel = "";
			AV108Contatoswwds_10_tfcontatostelefone2 = "";
			AV111Contatoswwds_13_tfcontatosemail_sel = "";
			AV110Contatoswwds_12_tfcontatosemail = "";
			AV113Contatoswwds_15_tfcontatoscep_sel = "";
			AV112Contatoswwds_14_tfcontatoscep = "";
			AV115Contatoswwds_17_tfcontatoscidade_sel = "";
			AV114Contatoswwds_16_tfcontatoscidade = "";
			AV117Contatoswwds_19_tfcontatosuf_sel = "";
			AV116Contatoswwds_18_tfcontatosuf = "";
			AV119Contatoswwds_21_tfcontatostipo_sel = "";
			AV118Contatoswwds_20_tfcontatostipo = "";
			A32ContatosCodUsu = "";
			// Each H000M2 array holds one empty element. They are the row buffers for the
			// provider's first query, and the provider below lists them in this same order, from
			// ContatosCodUsu to ContatosCod.
			H000M2_A32ContatosCodUsu = new String[] {""} ;
			H000M2_A75ContatosTipo = new String[] {""} ;
			H000M2_A71ContatosUf = new String[] {""} ;
			H000M2_A70ContatosCidade = new String[] {""} ;
			H000M2_A69ContatosCEP = new String[] {""} ;
			H000M2_A81ContatosEmail = new String[] {""} ;
			H000M2_A82ContatosTelefone2 = new String[] {""} ;
			H000M2_A64ContatosTelefone1 = new String[] {""} ;
			H000M2_A59ContatosNome = new String[] {""} ;
			H000M2_A63ContatosLoja = new String[] {""} ;
			H000M2_A4ContatosCod = new String[] {""} ;
			// Single-element buffer that receives the grid record count from the provider's second
			// query.
			H000M3_AGRID_nRecordCount = new long[1] ;
			AV93sdtSessao = new SdtsdtSessao(context);
			AV8HTTPRequest = new GxHttpRequest( context);
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			// Refers to the context's session instead of creating a new object, so values stored
			// through it belong to that session.
			AV38Session = context.GetSession();
			AV19ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV40ManageFiltersXml = "";
			AV17ExcelFilename = "";
			AV18ErrorMessage = "";
			AV26UserCustomValue = "";
			AV32ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV12GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			ucDdo_managefilters = new GeneXus.WebControls.GXUserControl();
			Ddo_managefilters_Caption = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "";
			sImgUrl = "";
			// The provider takes its query definitions from contatosww__default and one buffer set
			// per query by position: index 0 holds the row columns and index 1 the record count.
			// If the arrays are reordered, query results go into the wrong fields.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.contatosww__default(),
				new Object[][] {
					new Object[] {
					H000M2_A32ContatosCodUsu, H000M2_A75ContatosTipo, H000M2_A71ContatosUf, H000M2_A70ContatosCidade, H000M2_A69ContatosCEP, H000M2_A81ContatosEmail, H000M2_A82ContatosTelefone2, H000M2_A64ContatosTelefone1, H000M2_A59ContatosNome, H000M2_A63ContatosLoja,
					H000M2_A4ContatosCod
					}
					, new Object[] {
					H000M3_AGRID_nRecordCount
					}
				}
			);
			/* GeneXus formulas */
			Gx_date = DateTimeUtil.Today( context) ;
			// Gx_date is set to today's date through the context, and the program name is fixed to
			// ContatosWW.
			AV98Pgmname = "ContatosWW";
			Gx_date = DateTimeUtil.Today( context) ;
			AV98Pgmname = "ContatosWW";
			// Clears the error code before the page runs. Setting edtavDisplay_Enabled to 0 marks
			// the Display edit field as not enabled.
			context.Gx_err = 0;
			edtavDisplay_Enabled = 0;
		}

	}

}
