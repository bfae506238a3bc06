/*
 * Serves a paged, sortable and filterable web list of contact records, limited to the user code
 * read from the session. The first request runs E180M2, which loads the user, the saved grid state
 * (S112) and the columns selector (S122). Later requests dispatch the pagination, header, columns,
 * manage-filters and export events. Whichever path runs, webExecute then calls Refresh, which runs
 * RF0M2: the refresh routine E190M2 counts the matching records, and that count sets the filter
 * parameter copies and the "%" patterns the page cursor then reuses. Each fetched row passes
 * through E200M2 and sendrow_432, and WB0M0 renders the page. The events share the filter fields,
 * the order (AV13OrderedBy, AV14OrderedDsc), the zero-based offset GRID_nFirstRecordOnPage and the
 * page size subGrid_Rows.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class contatosww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Counts the records that match the present filters for the session's user. It copies each
      /// filter field into its parameter copy, builds the "%" patterns and runs cursor 1, whose
      /// single row holds the count. E190M2 reaches this through subGrid_fnc_Pagecount before RF0M2
      /// runs cursor 0. The patterns set here are the ones cursor 0 reads, so a count must run
      /// before each page load.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // The copies are taken fresh on each call, so the count and the page load that follows
         // both work from the filter values present at this moment.
         AV99Contatoswwds_1_filterfulltext = AV16FilterFullText ;
         AV100Contatoswwds_2_tfcontatoscod = AV46TFContatosCod ;
         AV101Contatoswwds_3_tfcontatoscod_sel = AV47TFContatosCod_Sel ;
         AV102Contatoswwds_4_tfcontatosloja = AV50TFContatosLoja ;
         AV103Contatoswwds_5_tfcontatosloja_sel = AV51TFContatosLoja_Sel ;
         AV104Contatoswwds_6_tfcontatosnome = AV54TFContatosNome ;
         AV105Contatoswwds_7_tfcontatosnome_sel = AV55TFContatosNome_Sel ;
         AV106Contatoswwds_8_tfcontatostelefone1 = AV58TFContatosTelefone1 ;
         AV107Contatoswwds_9_tfcontatostelefone1_sel = AV59TFContatosTelefone1_Sel ;
         AV108Contatoswwds_10_tfcontatostelefone2 = AV62TFContatosTelefone2 ;
         AV109Contatoswwds_11_tfcontatostelefone2_sel = AV63TFContatosTelefone2_Sel ;
         AV110Contatoswwds_12_tfcontatosemail = AV66TFContatosEmail ;
         AV111Contatoswwds_13_tfcontatosemail_sel = AV67TFContatosEmail_Sel ;
         AV112Contatoswwds_14_tfcontatoscep = AV70TFContatosCEP ;
         AV113Contatoswwds_15_tfcontatoscep_sel = AV71TFContatosCEP_Sel ;
         AV114Contatoswwds_16_tfcontatoscidade = AV74TFContatosCidade ;
         AV115Contatoswwds_17_tfcontatoscidade_sel = AV75TFContatosCidade_Sel ;
         AV116Contatoswwds_18_tfcontatosuf = AV78TFContatosUf ;
         AV117Contatoswwds_19_tfcontatosuf_sel = AV79TFContatosUf_Sel ;
         AV118Contatoswwds_20_tfcontatostipo = AV82TFContatosTipo ;
         AV119Contatoswwds_21_tfcontatostipo_sel = AV83TFContatosTipo_Sel ;
         // Hands the cursor the filter copies, the row attribute holders, the order, the direction
         // and the user code: 35 values lined up with 35 type codes, 31 strings, then a short, a
         // boolean and two strings.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV99Contatoswwds_1_filterfulltext ,
                                              AV101Contatoswwds_3_tfcontatoscod_sel ,
                                              AV100Contatoswwds_2_tfcontatoscod ,
                                              AV103Contatoswwds_5_tfcontatosloja_sel ,
                                              AV102Contatoswwds_4_tfcontatosloja ,
                                              AV105Contatoswwds_7_tfcontatosnome_sel ,
                                              AV104Contatoswwds_6_tfcontatosnome ,
                                              AV107Contatoswwds_9_tfcontatostelefone1_sel ,
                                              AV106Contatoswwds_8_tfcontatostelefone1 ,
                                              AV109Contatoswwds_11_tfcontatostelefone2_sel ,
                                              AV108Contatoswwds_10_tfcontatostelefone2 ,
                                              AV111Contatoswwds_13_tfcontatosemail_sel ,
                                              AV110Contatoswwds_12_tfcontatosemail ,
                                              AV113Contatoswwds_15_tfcontatoscep_sel ,
                                              AV112Contatoswwds_14_tfcontatoscep ,
                                              AV115Contatoswwds_17_tfcontatoscidade_sel ,
                                              AV114Contatoswwds_16_tfcontatoscidade ,
                                              AV117Contatoswwds_19_tfcontatosuf_sel ,
                                              AV116Contatoswwds_18_tfcontatosuf ,
                                              AV119Contatoswwds_21_tfcontatostipo_sel ,
                                              AV118Contatoswwds_20_tfcontatostipo ,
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
                                              AV13OrderedBy ,
                                              AV14OrderedDsc ,
                                              A32ContatosCodUsu ,
                                              AV94contatosCodusu } ,
                                              new int[]{
                                              TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
                                              TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
                                              TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
                                              TypeConstants.STRING, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.STRING
                                              }
         });
         // The full-text value becomes a prefix pattern: right-trimmed with "%" appended, so "abc
         // " gives "abc%". The same pattern fills ten parameter slots of the cursor below.
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         lV99Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV99Contatoswwds_1_filterfulltext), "%", "");
         // Column patterns are right-trimmed and padded with "%" to the column's width. For
         // example, code "12" padded to 10 gives "12" followed by eight "%". The widths are 10, 5,
         // 60, 30, 30, 9, 50, 2 and 2; e-mail instead takes a single "%" appended.
         lV100Contatoswwds_2_tfcontatoscod = StringUtil.PadR( StringUtil.RTrim( AV100Contatoswwds_2_tfcontatoscod), 10, "%");
         lV102Contatoswwds_4_tfcontatosloja = StringUtil.PadR( StringUtil.RTrim( AV102Contatoswwds_4_tfcontatosloja), 5, "%");
         lV104Contatoswwds_6_tfcontatosnome = StringUtil.PadR( StringUtil.RTrim( AV104Contatoswwds_6_tfcontatosnome), 60, "%");
         lV106Contatoswwds_8_tfcontatostelefone1 = StringUtil.PadR( StringUtil.RTrim( AV106Contatoswwds_8_tfcontatostelefone1), 30, "%");
         lV108Contatoswwds_10_tfcontatostelefone2 = StringUtil.PadR( StringUtil.RTrim( AV108Contatoswwds_10_tfcontatostelefone2), 30, "%");
         lV110Contatoswwds_12_tfcontatosemail = StringUtil.Concat( StringUtil.RTrim( AV110Contatoswwds_12_tfcontatosemail), "%", "");
         lV112Contatoswwds_14_tfcontatoscep = StringUtil.PadR( StringUtil.RTrim( AV112Contatoswwds_14_tfcontatoscep), 9, "%");
         lV114Contatoswwds_16_tfcontatoscidade = StringUtil.PadR( StringUtil.RTrim( AV114Contatoswwds_16_tfcontatoscidade), 50, "%");
         lV116Contatoswwds_18_tfcontatosuf = StringUtil.PadR( StringUtil.RTrim( AV116Contatoswwds_18_tfcontatosuf), 2, "%");
         lV118Contatoswwds_20_tfcontatostipo = StringUtil.PadR( StringUtil.RTrim( AV118Contatoswwds_20_tfcontatostipo), 2, "%");
         /* Using cursor H000M3 */
         pr_default.execute(1, new Object[] {AV94contatosCodusu, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV100Contatoswwds_2_tfcontatoscod, AV101Contatoswwds_3_tfcontatoscod_sel, lV102Contatoswwds_4_tfcontatosloja, AV103Contatoswwds_5_tfcontatosloja_sel, lV104Contatoswwds_6_tfcontatosnome, AV105Contatoswwds_7_tfcontatosnome_sel, lV106Contatoswwds_8_tfcontatostelefone1, AV107Contatoswwds_9_tfcontatostelefone1_sel, lV108Contatoswwds_10_tfcontatostelefone2, AV109Contatoswwds_11_tfcontatostelefone2_sel, lV110Contatoswwds_12_tfcontatosemail, AV111Contatoswwds_13_tfcontatosemail_sel, lV112Contatoswwds_14_tfcontatoscep, AV113Contatoswwds_15_tfcontatoscep_sel, lV114Contatoswwds_16_tfcontatoscidade, AV115Contatoswwds_17_tfcontatoscidade_sel, lV116Contatoswwds_18_tfcontatosuf, AV117Contatoswwds_19_tfcontatosuf_sel, lV118Contatoswwds_20_tfcontatostipo, AV119Contatoswwds_21_tfcontatostipo_sel});
         // The count is read from slot 0 of the count buffer, and the cursor is closed before
         // returning, so each call opens it anew.
         GRID_nRecordCount = H000M3_AGRID_nRecordCount[0] ;
         pr_default.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Page size for the paging arithmetic. A positive subGrid_Rows is returned as it is, so 10
      /// rows gives 10; zero or a negative value gives -1.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected int subGrid_fnc_Currentpage( )
      {
         // One-based page number from the offset: offset 20 with 10 rows gives Int(2) + 1 = 3, and
         // offset 0 gives 1.
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves to offset 0 and returns 0. Sorting, filtering, cleaning or loading filters and
      /// changing the rows per page all come through here, so a new query starts from its first
      /// page rather than the old offset.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         AV99Contatoswwds_1_filterfulltext = AV16FilterFullText ;
         AV100Contatoswwds_2_tfcontatoscod = AV46TFContatosCod ;
         AV101Contatoswwds_3_tfcontatoscod_sel = AV47TFContatosCod_Sel ;
         AV102Contatoswwds_4_tfcontatosloja = AV50TFContatosLoja ;
         AV103Contatoswwds_5_tfcontatosloja_sel = AV51TFContatosLoja_Sel ;
         AV104Contatoswwds_6_tfcontatosnome = AV54TFContatosNome ;
         AV105Contatoswwds_7_tfcontatosnome_sel = AV55TFContatosNome_Sel ;
         AV106Contatoswwds_8_tfcontatostelefone1 = AV58TFContatosTelefone1 ;
         AV107Contatoswwds_9_tfcontatostelefone1_sel = AV59TFContatosTelefone1_Sel ;
         AV108Contatoswwds_10_tfcontatostelefone2 = AV62TFContatosTelefone2 ;
         AV109Contatoswwds_11_tfcontatostelefone2_sel = AV63TFContatosTelefone2_Sel ;
         AV110Contatoswwds_12_tfcontatosemail = AV66TFContatosEmail ;
         AV111Contatoswwds_13_tfcontatosemail_sel = AV67TFContatosEmail_Sel ;
         AV112Contatoswwds_14_tfcontatoscep = AV70TFContatosCEP ;
         AV113Contatoswwds_15_tfcontatoscep_sel = AV71TFContatosCEP_Sel ;
         AV114Contatoswwds_16_tfcontatoscidade = AV74TFContatosCidade ;
         AV115Contatoswwds_17_tfcontatoscidade_sel = AV75TFContatosCidade_Sel ;
         AV116Contatoswwds_18_tfcontatosuf = AV78TFContatosUf ;
         AV117Contatoswwds_19_tfcontatosuf_sel = AV79TFContatosUf_Sel ;
         AV118Contatoswwds_20_tfcontatostipo = AV82TFContatosTipo ;
         AV119Contatoswwds_21_tfcontatostipo_sel = AV83TFContatosTipo_Sel ;
         // The new offset is written to a hidden field, so the page holds the position it shows.
         GRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // Only in full Ajax mode does a paging method reload the grid itself; otherwise the
         // Refresh that webExecute runs after the events loads it.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         // Resends the program name and date as hidden fields with this reply.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances one page when the count reaches at least a page and the last load did not reach
      /// the end; otherwise it returns 2 and leaves the offset as it was. Example: 25 records, 10
      /// rows, offset 10 and GRID_nEOF 0 give offset 20.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         AV99Contatoswwds_1_filterfulltext = AV16FilterFullText ;
         AV100Contatoswwds_2_tfcontatoscod = AV46TFContatosCod ;
         AV101Contatoswwds_3_tfcontatoscod_sel = AV47TFContatosCod_Sel ;
         AV102Contatoswwds_4_tfcontatosloja = AV50TFContatosLoja ;
         AV103Contatoswwds_5_tfcontatosloja_sel = AV51TFContatosLoja_Sel ;
         AV104Contatoswwds_6_tfcontatosnome = AV54TFContatosNome ;
         AV105Contatoswwds_7_tfcontatosnome_sel = AV55TFContatosNome_Sel ;
         AV106Contatoswwds_8_tfcontatostelefone1 = AV58TFContatosTelefone1 ;
         AV107Contatoswwds_9_tfcontatostelefone1_sel = AV59TFContatosTelefone1_Sel ;
         AV108Contatoswwds_10_tfcontatostelefone2 = AV62TFContatosTelefone2 ;
         AV109Contatoswwds_11_tfcontatostelefone2_sel = AV63TFContatosTelefone2_Sel ;
         AV110Contatoswwds_12_tfcontatosemail = AV66TFContatosEmail ;
         AV111Contatoswwds_13_tfcontatosemail_sel = AV67TFContatosEmail_Sel ;
         AV112Contatoswwds_14_tfcontatoscep = AV70TFContatosCEP ;
         AV113Contatoswwds_15_tfcontatoscep_sel = AV71TFContatosCEP_Sel ;
         AV114Contatoswwds_16_tfcontatoscidade = AV74TFContatosCidade ;
         AV115Contatoswwds_17_tfcontatoscidade_sel = AV75TFContatosCidade_Sel ;
         AV116Contatoswwds_18_tfcontatosuf = AV78TFContatosUf ;
         AV117Contatoswwds_19_tfcontatosuf_sel = AV79TFContatosUf_Sel ;
         AV118Contatoswwds_20_tfcontatostipo = AV82TFContatosTipo ;
         AV119Contatoswwds_21_tfcontatostipo_sel = AV83TFContatosTipo_Sel ;
         // The count is taken after fresh filter copies, so the test below uses the present
         // filters.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // Of the paging methods, only this one also sets the offset on the grid container.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         // The result comes from GRID_nEOF as the previous load left it: 2 if that load reached
         // the end, else 0.
         return (short)((GRID_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back one page when the offset is at least a page, so offset 20 with 10 rows goes to
      /// 10. At an offset below one page, such as 0, it returns 2 and changes nothing. It needs no
      /// record count.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         AV99Contatoswwds_1_filterfulltext = AV16FilterFullText ;
         AV100Contatoswwds_2_tfcontatoscod = AV46TFContatosCod ;
         AV101Contatoswwds_3_tfcontatoscod_sel = AV47TFContatosCod_Sel ;
         AV102Contatoswwds_4_tfcontatosloja = AV50TFContatosLoja ;
         AV103Contatoswwds_5_tfcontatosloja_sel = AV51TFContatosLoja_Sel ;
         AV104Contatoswwds_6_tfcontatosnome = AV54TFContatosNome ;
         AV105Contatoswwds_7_tfcontatosnome_sel = AV55TFContatosNome_Sel ;
         AV106Contatoswwds_8_tfcontatostelefone1 = AV58TFContatosTelefone1 ;
         AV107Contatoswwds_9_tfcontatostelefone1_sel = AV59TFContatosTelefone1_Sel ;
         AV108Contatoswwds_10_tfcontatostelefone2 = AV62TFContatosTelefone2 ;
         AV109Contatoswwds_11_tfcontatostelefone2_sel = AV63TFContatosTelefone2_Sel ;
         AV110Contatoswwds_12_tfcontatosemail = AV66TFContatosEmail ;
         AV111Contatoswwds_13_tfcontatosemail_sel = AV67TFContatosEmail_Sel ;
         AV112Contatoswwds_14_tfcontatoscep = AV70TFContatosCEP ;
         AV113Contatoswwds_15_tfcontatoscep_sel = AV71TFContatosCEP_Sel ;
         AV114Contatoswwds_16_tfcontatoscidade = AV74TFContatosCidade ;
         AV115Contatoswwds_17_tfcontatoscidade_sel = AV75TFContatosCidade_Sel ;
         AV116Contatoswwds_18_tfcontatosuf = AV78TFContatosUf ;
         AV117Contatoswwds_19_tfcontatosuf_sel = AV79TFContatosUf_Sel ;
         AV118Contatoswwds_20_tfcontatostipo = AV82TFContatosTipo ;
         AV119Contatoswwds_21_tfcontatostipo_sel = AV83TFContatosTipo_Sel ;
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page, using a fresh record count.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         AV99Contatoswwds_1_filterfulltext = AV16FilterFullText ;
         AV100Contatoswwds_2_tfcontatoscod = AV46TFContatosCod ;
         AV101Contatoswwds_3_tfcontatoscod_sel = AV47TFContatosCod_Sel ;
         AV102Contatoswwds_4_tfcontatosloja = AV50TFContatosLoja ;
         AV103Contatoswwds_5_tfcontatosloja_sel = AV51TFContatosLoja_Sel ;
         AV104Contatoswwds_6_tfcontatosnome = AV54TFContatosNome ;
         AV105Contatoswwds_7_tfcontatosnome_sel = AV55TFContatosNome_Sel ;
         AV106Contatoswwds_8_tfcontatostelefone1 = AV58TFContatosTelefone1 ;
         AV107Contatoswwds_9_tfcontatostelefone1_sel = AV59TFContatosTelefone1_Sel ;
         AV108Contatoswwds_10_tfcontatostelefone2 = AV62TFContatosTelefone2 ;
         AV109Contatoswwds_11_tfcontatostelefone2_sel = AV63TFContatosTelefone2_Sel ;
         AV110Contatoswwds_12_tfcontatosemail = AV66TFContatosEmail ;
         AV111Contatoswwds_13_tfcontatosemail_sel = AV67TFContatosEmail_Sel ;
         AV112Contatoswwds_14_tfcontatoscep = AV70TFContatosCEP ;
         AV113Contatoswwds_15_tfcontatoscep_sel = AV71TFContatosCEP_Sel ;
         AV114Contatoswwds_16_tfcontatoscidade = AV74TFContatosCidade ;
         AV115Contatoswwds_17_tfcontatoscidade_sel = AV75TFContatosCidade_Sel ;
         AV116Contatoswwds_18_tfcontatosuf = AV78TFContatosUf ;
         AV117Contatoswwds_19_tfcontatosuf_sel = AV79TFContatosUf_Sel ;
         AV118Contatoswwds_20_tfcontatostipo = AV82TFContatosTipo ;
         AV119Contatoswwds_21_tfcontatostipo_sel = AV83TFContatosTipo_Sel ;
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // With an exact multiple the remainder is zero, so the last full page starts one page
            // before the count: 30 records and 10 rows give 20.
            if ( ((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               // A partial last page starts where the remainder begins: 25 records and 10 rows
               // give 25 − 5 = 20, a page of 5 rows.
               GRID_nFirstRecordOnPage = GRID_nRecordCount-((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )));
            }
         }
         else
         {
            // A result of one page or fewer starts at 0; this includes an empty result.
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Turns a one-based page number into the offset of that page's first record: page 3 with 10
      /// rows gives 20, and zero or a negative number gives 0. It returns 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         AV99Contatoswwds_1_filterfulltext = AV16FilterFullText ;
         AV100Contatoswwds_2_tfcontatoscod = AV46TFContatosCod ;
         AV101Contatoswwds_3_tfcontatoscod_sel = AV47TFContatosCod_Sel ;
         AV102Contatoswwds_4_tfcontatosloja = AV50TFContatosLoja ;
         AV103Contatoswwds_5_tfcontatosloja_sel = AV51TFContatosLoja_Sel ;
         AV104Contatoswwds_6_tfcontatosnome = AV54TFContatosNome ;
         AV105Contatoswwds_7_tfcontatosnome_sel = AV55TFContatosNome_Sel ;
         AV106Contatoswwds_8_tfcontatostelefone1 = AV58TFContatosTelefone1 ;
         AV107Contatoswwds_9_tfcontatostelefone1_sel = AV59TFContatosTelefone1_Sel ;
         AV108Contatoswwds_10_tfcontatostelefone2 = AV62TFContatosTelefone2 ;
         AV109Contatoswwds_11_tfcontatostelefone2_sel = AV63TFContatosTelefone2_Sel ;
         AV110Contatoswwds_12_tfcontatosemail = AV66TFContatosEmail ;
         AV111Contatoswwds_13_tfcontatosemail_sel = AV67TFContatosEmail_Sel ;
         AV112Contatoswwds_14_tfcontatoscep = AV70TFContatosCEP ;
         AV113Contatoswwds_15_tfcontatoscep_sel = AV71TFContatosCEP_Sel ;
         AV114Contatoswwds_16_tfcontatoscidade = AV74TFContatosCidade ;
         AV115Contatoswwds_17_tfcontatoscidade_sel = AV75TFContatosCidade_Sel ;
         AV116Contatoswwds_18_tfcontatosuf = AV78TFContatosUf ;
         AV117Contatoswwds_19_tfcontatosuf_sel = AV79TFContatosUf_Sel ;
         AV118Contatoswwds_20_tfcontatostipo = AV82TFContatosTipo ;
         AV119Contatoswwds_21_tfcontatostipo_sel = AV83TFContatosTipo_Sel ;
         if ( nPageNo > 0 )
         {
           GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
         }
         else
         {
           GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets today's date and the program name before the start event. The name prefixes the grid
      /// state key in S112 and S132, and both values go to hidden fields in
      /// send_integrity_footer_hashes. The display column is made read-only.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context) ;
         AV98Pgmname = "ContatosWW";
         context.Gx_err = 0;
         edtavDisplay_Enabled = 0;
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( edtavDisplay_Enabled, 5, 0), !bGXsfl_43_Refreshing);
      }

      /// <summary>
      /// Builds a standalone page. It creates a new context, loads its data stores, takes the
      /// default store, marks itself as the main object and sets its theme.
      /// </summary>
      public contatosww( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Runs inside a caller's context and default store, is not marked main, and sets no theme.
      /// </summary>
      public contatosww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// A GET starts the page; a post takes the user from the session and runs its event. Either way
      /// the grid refreshes and the page renders.
      /// </summary>
      public override void webExecute( )
      {
         // A non-Ajax request evaluates the start formulas and the start event, which read the
         // user and load the saved grid and column state.
         if ( ! isAjaxCallMode( ) )
         {
            before_start_formulas( ) ;
            /* Execute Start event */
            E180M2 ();
         }
         else
         {
            // Each Ajax call reads the user code from the session again before any event runs, so
            // the cursors filter by the user the session names.
            new GeneXus.Programs.getsessaoweb(context ).execute( out  AV93sdtSessao) ;
            AV94contatosCodusu = AV93sdtSessao.gxTpr_Usuariocod;
            dispatchEvents( ) ;
         }
         // Whatever the path, the grid reloads after the events, so event handlers don't need to
         // load it themselves; rendering follows, so it sees the values the refresh set.
         Refresh( ) ;
         WB0M0( ) ;
      }

      /// <summary>
      /// Public entry that reloads the grid through RF0M2.
      /// </summary>
      public void Refresh( )
      {
         RF0M2( ) ;
      }

      /// <summary>
      /// Reloads the grid through RF0M2, which works from the page's fields. The paging methods
      /// call this in full Ajax mode.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       string AV16FilterFullText ,
                                       string AV94contatosCodusu ,
                                       short AV39ManageFiltersExecutionStep ,
                                       GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV31ColumnsSelector ,
                                       string AV46TFContatosCod ,
                                       string AV47TFContatosCod_Sel ,
                                       string AV50TFContatosLoja ,
                                       string AV51TFContatosLoja_Sel ,
                                       string AV54TFContatosNome ,
                                       string AV55TFContatosNome_Sel ,
                                       string AV58TFContatosTelefone1 ,
                                       string AV59TFContatosTelefone1_Sel ,
                                       string AV62TFContatosTelefone2 ,
                                       string AV63TFContatosTelefone2_Sel ,
                                       string AV66TFContatosEmail ,
                                       string AV67TFContatosEmail_Sel ,
                                       string AV70TFContatosCEP ,
                                       string AV71TFContatosCEP_Sel ,
                                       string AV74TFContatosCidade ,
                                       string AV75TFContatosCidade_Sel ,
                                       string AV78TFContatosUf ,
                                       string AV79TFContatosUf_Sel ,
                                       string AV82TFContatosTipo ,
                                       string AV83TFContatosTipo_Sel ,
                                       string AV98Pgmname ,
                                       short AV13OrderedBy ,
                                       bool AV14OrderedDsc ,
                                       DateTime Gx_date )
      {
         RF0M2( ) ;
      }

      /// <summary>
      /// The values protected by a hash are the server's own: they go to the page as they are.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The name is right-trimmed, and the date goes out in the parameter date format.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV98Pgmname));
         GxWebStd.gx_hidden_field( context, "vTODAY", DateTimeUtil.FormatDateParm( Gx_date));
      }


      /// <summary>
      /// Start event: reads the user code and the WWP context, titles the page and sets ten rows
      /// per page, then loads the grid state and the columns selector. It returns early if either
      /// subroutine sets returnInSub, which skips the captions below. S112 needs AV98Pgmname, which
      /// before_start_formulas has already set.
      /// </summary>
      protected void E180M2( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.getsessaoweb(context ).execute( out  AV93sdtSessao) ;
         AV94contatosCodusu = AV93sdtSessao.gxTpr_Usuariocod;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         Form.Caption = "Contatos";
         // Ten rows is the starting page size; E130M2 replaces it when the user picks another.
         subGrid_Rows = 10;
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         Ddo_grid_Caption = "Opções";
         Ddo_managefilters_Caption = "Filtros";
      }

      /// <summary>
      /// The grid state comes from the session when present, otherwise from the user's stored value.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV38Session.Get(AV98Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  AV98Pgmname+"GridState"), null, "WWPGridState", "FenralixAppU8");
         }
         else
         {
            AV11GridState.FromXml(AV38Session.Get(AV98Pgmname+"GridState"), null, "WWPGridState", "FenralixAppU8");
         }
         AV13OrderedBy = AV11GridState.gxTpr_Orderedby;
         AV14OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         /* Start For Each Line */
         AV121GXV1 = 1;
         while ( AV121GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            AV12GridStateFilterValue = AV11GridState.gxTpr_Filtervalues.Item(AV121GXV1);
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
            {
               AV16FilterFullText = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSCOD") == 0 )
            {
               AV46TFContatosCod = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSCOD_SEL") == 0 )
            {
               AV47TFContatosCod_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSLOJA") == 0 )
            {
               AV50TFContatosLoja = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSLOJA_SEL") == 0 )
            {
               AV51TFContatosLoja_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSNOME") == 0 )
            {
               AV54TFContatosNome = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSNOME_SEL") == 0 )
            {
               AV55TFContatosNome_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE1") == 0 )
            {
               AV58TFContatosTelefone1 = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE1_SEL") == 0 )
            {
               AV59TFContatosTelefone1_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE2") == 0 )
            {
               AV62TFContatosTelefone2 = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE2_SEL") == 0 )
            {
               AV63TFContatosTelefone2_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSEMAIL") == 0 )
            {
               AV66TFContatosEmail = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSEMAIL_SEL") == 0 )
            {
               AV67TFContatosEmail_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSCEP") == 0 )
            {
               AV70TFContatosCEP = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSCEP_SEL") == 0 )
            {
               AV71TFContatosCEP_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSCIDADE") == 0 )
            {
               AV74TFContatosCidade = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSCIDADE_SEL") == 0 )
            {
               AV75TFContatosCidade_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSUF") == 0 )
            {
               AV78TFContatosUf = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSUF_SEL") == 0 )
            {
               AV79TFContatosUf_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSTIPO") == 0 )
            {
               AV82TFContatosTipo = AV12GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCONTATOSTIPO_SEL") == 0 )
            {
               AV83TFContatosTipo_Sel = AV12GridStateFilterValue.gxTpr_Value;
            }
            AV121GXV1 = AV121GXV1+1;
         }
         /* End For Each Line */
      }

      /// <summary>
      /// A selector kept in the session wins; otherwise the ten columns, with the user's stored
      /// visibility merged in.
      /// </summary>
      protected void S122( )
      {
         /* 'INITIALIZECOLUMNSSELECTOR' Routine */
         if ( StringUtil.StrCmp(AV38Session.Get("ContatosWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV38Session.Get("ContatosWWColumnsSelector");
            AV31ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "WWPColumnsSelector", "FenralixAppU8");
         }
         else
         {
            // The ten columns are added in this order because E190M2 reads visibility by position:
            // Item(1) for code through Item(10) for type.
            AV31ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Cod",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Loja",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Nome",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Telefone",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Celular",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "E-mail",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "CEP",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Cidade",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Uf",  true) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV31ColumnsSelector,  "Tipo",  true) ;
            // An empty or blank stored value leaves all ten columns visible, as added above.
            new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "ContatosWWColumnsSelector", out  AV26UserCustomValue) ;
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV26UserCustomValue)) ) )
            {
               AV32ColumnsSelectorAux.FromXml(AV26UserCustomValue, null, "WWPColumnsSelector", "FenralixAppU8");
               new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV32ColumnsSelectorAux, ref  AV31ColumnsSelector) ;
            }
         }
      }

      /// <summary>
      /// A search other than the one the grid shows starts on the first page. Column visibility
      /// follows the columns selector; the paging figures and the grid state, which the
      /// exports read from the session, follow the present filters.
      /// </summary>
      protected void E190M2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         // Example: a shown text "abc" and a posted "abd" differ, so the offset resets to 0 and
         // "abd" becomes the shown text. Posting the same text keeps the page.
         if ( StringUtil.StrCmp(AV122ShownFilterFullText, AV16FilterFullText) != 0 )
         {
            GRID_nFirstRecordOnPage = 0;
            AV122ShownFilterFullText = AV16FilterFullText;
         }
         // The manage-filters step counts down once per refresh: 1 becomes 2, and 2 becomes 0.
         // E110M2 sets 2 after a save, so the refresh following that save returns it to 0.
         if ( AV39ManageFiltersExecutionStep == 1 )
         {
            AV39ManageFiltersExecutionStep = 2;
         }
         else if ( AV39ManageFiltersExecutionStep == 2 )
         {
            AV39ManageFiltersExecutionStep = 0;
         }
         /* Execute user subroutine: 'LOADSAVEDFILTERS' */
         S172 ();
         // Visibility is read by position, so it relies on the ten-column order S122 builds; 1
         // shows a column and 0 hides it. These values reach the grid columns in WB0M0.
         edtContatosCod_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         edtContatosLoja_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         edtContatosNome_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         edtContatosTelefone1_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         edtContatosTelefone2_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0);
         edtContatosEmail_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0);
         edtContatosCEP_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0);
         edtContatosCidade_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible ? 1 : 0);
         edtContatosUf_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible ? 1 : 0);
         edtContatosTipo_Visible = (AV31ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible ? 1 : 0);
         // The page number uses the offset as possibly reset above.
         AV87GridCurrentPage = subGrid_fnc_Currentpage( );
         // The page count runs subGrid_fnc_Pagecount. Its record count also sets the filter copies
         // and patterns that RF0M2's page cursor uses right after this routine.
         AV88GridPageCount = subGrid_fnc_Pagecount( );
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'SETDDOVALUES' */
         S142 ();
      }

      /// <summary>
      /// Rebuilds the grid state from scratch. It sets the order and direction, empties the filter
      /// list and refills it in a fixed order from the current fields. The XML then goes to
      /// savegridstate under the program name plus "GridState", the key S112 reads.
      /// </summary>
      protected void S132( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         AV11GridState.gxTpr_Orderedby = AV13OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV14OrderedDsc;
         AV11GridState.gxTpr_Filtervalues.Clear();
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "FILTERFULLTEXT",  AV16FilterFullText) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSCOD",  AV46TFContatosCod) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSCOD_SEL",  AV47TFContatosCod_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSLOJA",  AV50TFContatosLoja) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSLOJA_SEL",  AV51TFContatosLoja_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSNOME",  AV54TFContatosNome) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSNOME_SEL",  AV55TFContatosNome_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSTELEFONE1",  AV58TFContatosTelefone1) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSTELEFONE1_SEL",  AV59TFContatosTelefone1_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSTELEFONE2",  AV62TFContatosTelefone2) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSTELEFONE2_SEL",  AV63TFContatosTelefone2_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSEMAIL",  AV66TFContatosEmail) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSEMAIL_SEL",  AV67TFContatosEmail_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSCEP",  AV70TFContatosCEP) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSCEP_SEL",  AV71TFContatosCEP_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSCIDADE",  AV74TFContatosCidade) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSCIDADE_SEL",  AV75TFContatosCidade_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSUF",  AV78TFContatosUf) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSUF_SEL",  AV79TFContatosUf_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSTIPO",  AV82TFContatosTipo) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCONTATOSTIPO_SEL",  AV83TFContatosTipo_Sel) ;
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV98Pgmname+"GridState",  AV11GridState.ToXml(false, true, "WWPGridState", "FenralixAppU8")) ;
      }

      /// <summary>
      /// Page count from a fresh record count, rounded up: 30 records with 10 rows give 3, 25 give
      /// Int(2.5) + 1 = 3, and 0 records give 0.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs the Refresh event, then loads the present page: one record more than the page holds is
      /// asked for, so GRID_nEOF tells whether a next page exists.
      /// </summary>
      protected void RF0M2( )
      {
         /* Execute user event: Refresh */
         E190M2 ();
         // Counts the rows sent in this load; the loop stops once a page has gone out.
         GRID_nCurrentRecord = 0;
         // Uses the parameter copies that E190M2 refreshed through the record count, in the same
         // 35-value layout as the count cursor.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV99Contatoswwds_1_filterfulltext ,
                                              AV101Contatoswwds_3_tfcontatoscod_sel ,
                                              AV100Contatoswwds_2_tfcontatoscod ,
                                              AV103Contatoswwds_5_tfcontatosloja_sel ,
                                              AV102Contatoswwds_4_tfcontatosloja ,
                                              AV105Contatoswwds_7_tfcontatosnome_sel ,
                                              AV104Contatoswwds_6_tfcontatosnome ,
                                              AV107Contatoswwds_9_tfcontatostelefone1_sel ,
                                              AV106Contatoswwds_8_tfcontatostelefone1 ,
                                              AV109Contatoswwds_11_tfcontatostelefone2_sel ,
                                              AV108Contatoswwds_10_tfcontatostelefone2 ,
                                              AV111Contatoswwds_13_tfcontatosemail_sel ,
                                              AV110Contatoswwds_12_tfcontatosemail ,
                                              AV113Contatoswwds_15_tfcontatoscep_sel ,
                                              AV112Contatoswwds_14_tfcontatoscep ,
                                              AV115Contatoswwds_17_tfcontatoscidade_sel ,
                                              AV114Contatoswwds_16_tfcontatoscidade ,
                                              AV117Contatoswwds_19_tfcontatosuf_sel ,
                                              AV116Contatoswwds_18_tfcontatosuf ,
                                              AV119Contatoswwds_21_tfcontatostipo_sel ,
                                              AV118Contatoswwds_20_tfcontatostipo ,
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
                                              AV13OrderedBy ,
                                              AV14OrderedDsc ,
                                              A32ContatosCodUsu ,
                                              AV94contatosCodusu } ,
                                              new int[]{
                                              TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
                                              TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
                                              TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
                                              TypeConstants.STRING, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.STRING
                                              }
         });
         // Paging window: start at the offset and ask for one record more than a page. For
         // example, offset 20 with 10 rows asks for 11 records from record 20. With no positive
         // page size the size passed is 0.
         GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
         GXPagingTo2 = ((subGrid_fnc_Recordsperpage( )>0) ? subGrid_fnc_Recordsperpage( )+1 : 0);
         /* Using cursor H000M2 */
         pr_default.execute(0, new Object[] {AV94contatosCodusu, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV100Contatoswwds_2_tfcontatoscod, AV101Contatoswwds_3_tfcontatoscod_sel, lV102Contatoswwds_4_tfcontatosloja, AV103Contatoswwds_5_tfcontatosloja_sel, lV104Contatoswwds_6_tfcontatosnome, AV105Contatoswwds_7_tfcontatosnome_sel, lV106Contatoswwds_8_tfcontatostelefone1, AV107Contatoswwds_9_tfcontatostelefone1_sel, lV108Contatoswwds_10_tfcontatostelefone2, AV109Contatoswwds_11_tfcontatostelefone2_sel, lV110Contatoswwds_12_tfcontatosemail, AV111Contatoswwds_13_tfcontatosemail_sel, lV112Contatoswwds_14_tfcontatoscep, AV113Contatoswwds_15_tfcontatoscep_sel, lV114Contatoswwds_16_tfcontatoscidade, AV115Contatoswwds_17_tfcontatoscidade_sel, lV116Contatoswwds_18_tfcontatosuf, AV117Contatoswwds_19_tfcontatosuf_sel, lV118Contatoswwds_20_tfcontatostipo, AV119Contatoswwds_21_tfcontatostipo_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // The loop ends at status 101, which here marks no further row, or once a page of rows
         // has been sent. With subGrid_Rows at 0, only the status ends it.
         while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
         {
            // Each fetched column is taken from slot 0 of its buffer into the row fields that
            // E200M2 and sendrow_432 read.
            A32ContatosCodUsu = H000M2_A32ContatosCodUsu[0];
            A75ContatosTipo = H000M2_A75ContatosTipo[0];
            A71ContatosUf = H000M2_A71ContatosUf[0];
            A70ContatosCidade = H000M2_A70ContatosCidade[0];
            A69ContatosCEP = H000M2_A69ContatosCEP[0];
            A81ContatosEmail = H000M2_A81ContatosEmail[0];
            A82ContatosTelefone2 = H000M2_A82ContatosTelefone2[0];
            A64ContatosTelefone1 = H000M2_A64ContatosTelefone1[0];
            A59ContatosNome = H000M2_A59ContatosNome[0];
            A63ContatosLoja = H000M2_A63ContatosLoja[0];
            A4ContatosCod = H000M2_A4ContatosCod[0];
            /* Execute user event: Grid.Load */
            E200M2 ();
            sendrow_432( ) ;
            GRID_nCurrentRecord = GRID_nCurrentRecord+1;
            pr_default.readNext(0);
         }
         // If the extra record arrived, the status is not 101 and GRID_nEOF is 0, so a next page
         // exists. Example: with 10 rows, 11 available records give 0, while 7 or exactly 10 left
         // give 1.
         GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         pr_default.close(0);
      }

      /// <summary>
      /// Adds one grid row: the display text and link, the approach icon with its link and tooltip,
      /// then the ten record values right-trimmed, with the store value carrying its link. This is
      /// the order of the columns WB0M0 declares.
      /// </summary>
      protected void sendrow_432( )
      {
         GridRow = GXWebRow.GetNew(context,GridContainer);
         GridRow.AddColumnProperties("edit", new Object[] {edtavDisplay_Internalname, AV89Display, edtavDisplay_Link});
         GridRow.AddColumnProperties("bitmap", new Object[] {"vABORDAGEM", AV120Abordagem_GXI, edtavAbordagem_Link, edtavAbordagem_Tooltiptext});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSCOD", StringUtil.RTrim( A4ContatosCod), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSLOJA", StringUtil.RTrim( A63ContatosLoja), edtContatosLoja_Link});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSNOME", StringUtil.RTrim( A59ContatosNome), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSTELEFONE1", StringUtil.RTrim( A64ContatosTelefone1), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSTELEFONE2", StringUtil.RTrim( A82ContatosTelefone2), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSEMAIL", StringUtil.RTrim( A81ContatosEmail), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSCEP", StringUtil.RTrim( A69ContatosCEP), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSCIDADE", StringUtil.RTrim( A70ContatosCidade), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSUF", StringUtil.RTrim( A71ContatosUf), ""});
         GridRow.AddColumnProperties("edit", new Object[] {"CONTATOSTIPO", StringUtil.RTrim( A75ContatosTipo), ""});
         GridContainer.AddRow(GridRow);
      }

      /// <summary>
      /// Per-row values. The display link opens contatos.aspx in "DSP" mode for this contact code.
      /// The approach icon links to abordagem.aspx with the code and today's date. The store column
      /// links to loja.aspx in "DSP" mode for the row's store.
      /// </summary>
      private void E200M2( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         AV89Display = "Mostrar";
         edtavDisplay_Link = formatLink("contatos.aspx", new object[] {"DSP", A4ContatosCod});
         AV91Abordagem = "Resources/abordagem.png";
         AV120Abordagem_GXI = "Resources/abordagem.png";
         edtavAbordagem_Tooltiptext = "Nova abordagem";
         edtavAbordagem_Link = formatLink("abordagem.aspx", new object[] {A4ContatosCod, Gx_date});
         edtContatosLoja_Link = formatLink("loja.aspx", new object[] {"DSP", A63ContatosLoja});
      }

      /// <summary>
      /// Routes the pagination bar's choice. "First", "Previous", "Next" and "Last" pick their page
      /// moves, and any other value is read as a page number: "3" with 10 rows goes to offset 20. A
      /// value that reads as zero or below lands on the first page.
      /// </summary>
      protected void E120M2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "First") == 0 )
         {
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Last") == 0 )
         {
            subgrid_lastpage( ) ;
         }
         else
         {
            AV15PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV15PageToGo) ;
         }
      }

      /// <summary>
      /// Takes the rows per page the bar posts and returns to the first page, since the old offset
      /// was counted in the old page size.
      /// </summary>
      protected void E130M2( )
      {
         /* Gridpaginationbar_Changerowsperpage Routine */
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// A sort option orders by the column that the control names; a filter option sets that column's
      /// typed text and chosen value. Either way the grid goes back to its first page.
      /// </summary>
      protected void E140M2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            // Either key sets the direction, but only "<#OrderDSC#>" makes it descending.
            AV14OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
            // Column numbers 1 to 10 follow the ColumnIds order given in WB0M0. A column not named
            // here keeps the old number but still takes the new direction.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosCod") == 0 )
            {
               AV13OrderedBy = 1;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosLoja") == 0 )
            {
               AV13OrderedBy = 2;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosNome") == 0 )
            {
               AV13OrderedBy = 3;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosTelefone1") == 0 )
            {
               AV13OrderedBy = 4;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosTelefone2") == 0 )
            {
               AV13OrderedBy = 5;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosEmail") == 0 )
            {
               AV13OrderedBy = 6;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosCEP") == 0 )
            {
               AV13OrderedBy = 7;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosCidade") == 0 )
            {
               AV13OrderedBy = 8;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosUf") == 0 )
            {
               AV13OrderedBy = 9;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosTipo") == 0 )
            {
               AV13OrderedBy = 10;
            }
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // A filter on an unnamed column changes no field, yet the grid still goes to its first
            // page.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosCod") == 0 )
            {
               AV46TFContatosCod = Ddo_grid_Filteredtext_get;
               AV47TFContatosCod_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosLoja") == 0 )
            {
               AV50TFContatosLoja = Ddo_grid_Filteredtext_get;
               AV51TFContatosLoja_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosNome") == 0 )
            {
               AV54TFContatosNome = Ddo_grid_Filteredtext_get;
               AV55TFContatosNome_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosTelefone1") == 0 )
            {
               AV58TFContatosTelefone1 = Ddo_grid_Filteredtext_get;
               AV59TFContatosTelefone1_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosTelefone2") == 0 )
            {
               AV62TFContatosTelefone2 = Ddo_grid_Filteredtext_get;
               AV63TFContatosTelefone2_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosEmail") == 0 )
            {
               AV66TFContatosEmail = Ddo_grid_Filteredtext_get;
               AV67TFContatosEmail_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosCEP") == 0 )
            {
               AV70TFContatosCEP = Ddo_grid_Filteredtext_get;
               AV71TFContatosCEP_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosCidade") == 0 )
            {
               AV74TFContatosCidade = Ddo_grid_Filteredtext_get;
               AV75TFContatosCidade_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosUf") == 0 )
            {
               AV78TFContatosUf = Ddo_grid_Filteredtext_get;
               AV79TFContatosUf_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ContatosTipo") == 0 )
            {
               AV82TFContatosTipo = Ddo_grid_Filteredtext_get;
               AV83TFContatosTipo_Sel = Ddo_grid_Selectedvalue_get;
            }
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// The header shows the order as "column:ASC" or "column:DSC", and each column's typed text and
      /// chosen value, in the columns' order, separated by "|".
      /// </summary>
      protected void S142( )
      {
         /* 'SETDDOVALUES' Routine */
         Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( AV13OrderedBy, 4, 0))+":"+(AV14OrderedDsc ? "DSC" : "ASC");
         // Sorting by the third column descending gives "3:DSC". Empty filters still keep their
         // slots: only the name filter "abc" gives "||abc|||||||", ten values with nine
         // separators.
         Ddo_grid_Filteredtext_set = AV46TFContatosCod+"|"+AV50TFContatosLoja+"|"+AV54TFContatosNome+"|"+AV58TFContatosTelefone1+"|"+AV62TFContatosTelefone2+"|"+AV66TFContatosEmail+"|"+AV70TFContatosCEP+"|"+AV74TFContatosCidade+"|"+AV78TFContatosUf+"|"+AV82TFContatosTipo;
         Ddo_grid_Selectedvalue_set = AV47TFContatosCod_Sel+"|"+AV51TFContatosLoja_Sel+"|"+AV55TFContatosNome_Sel+"|"+AV59TFContatosTelefone1_Sel+"|"+AV63TFContatosTelefone2_Sel+"|"+AV67TFContatosEmail_Sel+"|"+AV71TFContatosCEP_Sel+"|"+AV75TFContatosCidade_Sel+"|"+AV79TFContatosUf_Sel+"|"+AV83TFContatosTipo_Sel;
         // The columns selector goes out as XML, the same form E150M2 reads back when the user
         // changes columns.
         Ddo_gridcolumnsselector_Columnsselectorvalues = AV31ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "FenralixAppU8");
      }

      /// <summary>
      /// Takes the visibility of the posted columns by name, and keeps it in the session and as the
      /// user's stored value.
      /// </summary>
      protected void E150M2( )
      {
         /* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
         AV19ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         // A fresh auxiliary selector receives only the posted XML, so nothing from an earlier
         // merge mixes in before updatecolumns applies it to AV31ColumnsSelector.
         AV32ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV32ColumnsSelectorAux.FromXml(AV19ColumnsSelectorXML, null, "WWPColumnsSelector", "FenralixAppU8");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV32ColumnsSelectorAux, ref  AV31ColumnsSelector) ;
         AV26UserCustomValue = AV31ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "FenralixAppU8");
         // S122 reads this session copy first, so later loads in this session use these columns.
         AV38Session.Set("ContatosWWColumnsSelector", AV26UserCustomValue);
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "ContatosWWColumnsSelector",  AV26UserCustomValue) ;
      }

      /// <summary>
      /// Cleans the filters, opens the page that saves them under a name, or loads the saved filters
      /// that the key names.
      /// </summary>
      protected void E110M2( )
      {
         /* Ddo_managefilters_Onoptionclicked Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
         {
            /* Execute user subroutine: 'CLEANFILTERS' */
            S162 ();
            // Cleaning clears filters only; order and direction stay. The grid returns to its
            // first page.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
         {
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S132 ();
            // The state is saved first, so the pop-up, given the saved-filters list name and the
            // grid state key, works from the current filters.
            context.PopUp(formatLink("wwpbaseobjects.savefilteras.aspx", new object[] {"ContatosWWFilters", AV98Pgmname+"GridState"}), new Object[] {});
            // Step 2 lets the next refresh count down to 0.
            AV39ManageFiltersExecutionStep = 2;
         }
         else
         {
            // Any other key is a saved filter name, and its XML is loaded under
            // "ContatosWWFilters|" plus that name.
            AV40ManageFiltersXml = new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  "ContatosWWFilters|"+Ddo_managefilters_Activeeventkey);
            // An empty or blank result means the saved filter no longer exists; the message is
            // shown and the filters stay as they were.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40ManageFiltersXml)) )
            {
               GX_msglist.addItem("O filtro selecionado não existe mais.");
            }
            else
            {
               /* Execute user subroutine: 'CLEANFILTERS' */
               S162 ();
               // Filters were cleaned just before because S112 sets only the filters named in the
               // XML. The loaded XML is saved as the grid state, and S112 then loads the grid
               // state into the fields, including order and direction.
               new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV98Pgmname+"GridState",  AV40ManageFiltersXml) ;
               /* Execute user subroutine: 'LOADGRIDSTATE' */
               S112 ();
               subgrid_firstpage( ) ;
            }
         }
      }

      /// <summary>
      /// Clears the full text and every column's typed text and chosen value. Order, direction and
      /// offset are not touched here.
      /// </summary>
      protected void S162( )
      {
         /* 'CLEANFILTERS' Routine */
         AV16FilterFullText = "";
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
      }

      /// <summary>
      /// Loads the saved filters under "ContatosWWFilters" into AV43ManageFiltersData, which WB0M0
      /// hands to the manage-filters control as its options.
      /// </summary>
      protected void S172( )
      {
         /* 'LOADSAVEDFILTERS' Routine */
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "ContatosWWFilters", out  AV43ManageFiltersData) ;
      }

      /// <summary>
      /// Runs the spreadsheet export in the page's context and sends the browser to the file it
      /// writes; without a file, its error shows on the page.
      /// </summary>
      protected void E160M2( )
      {
         /* 'DoExport' Routine */
         new GeneXus.Programs.contatoswwexport(context ).execute( out  AV17ExcelFilename, out  AV18ErrorMessage) ;
         // Only the file name decides. A non-empty name redirects even if a message came back, and
         // an empty one shows the message.
         if ( StringUtil.StrCmp(AV17ExcelFilename, "") != 0 )
         {
            CallWebObject(formatLink(AV17ExcelFilename) );
         }
         else
         {
            GX_msglist.addItem(AV18ErrorMessage);
         }
      }

      /// <summary>
      /// Points the new-window control at the report page with a size of 800 by 600. WB0M0 hands
      /// these values to ucInnewwindow1 when it renders the reply.
      /// </summary>
      protected void E170M2( )
      {
         /* 'DoExportReport' Routine */
         Innewwindow1_Target = formatLink("contatoswwexportreport.aspx") ;
         Innewwindow1_Height = "600";
         Innewwindow1_Width = "800";
      }

      public void Valid_Contatostipo( )
      {
      }

      /// <summary>
      /// Renders the page: title, buttons, search, the controls, the grid and the paging figures.
      /// </summary>
      protected void WB0M0( )
      {
         RenderHtmlOpenForm( "contatosww.aspx") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKTITLE", Form.Caption) ;
         GxWebStd.gx_button_ctrl( context, "BTNEXPORT", "'DOEXPORT'", "Exportar") ;
         GxWebStd.gx_button_ctrl( context, "BTNEXPORTREPORT", "'DOEXPORTREPORT'", "Relatório") ;
         GxWebStd.gx_single_line_edit( context, "vFILTERFULLTEXT", AV16FilterFullText) ;
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "REFRESH", "Pesquisar") ;
         ucDdo_managefilters.SetProperty("Caption", Ddo_managefilters_Caption);
         ucDdo_managefilters.SetProperty("DropDownOptionsData", AV43ManageFiltersData);
         ucDdo_managefilters.Render(context, "dvelop.gxbootstrap.ddoregular", "DDO_MANAGEFILTERS", "DDO_MANAGEFILTERSContainer");
         ucDdo_grid.SetProperty("Caption", Ddo_grid_Caption);
         // This column order fixes the meaning of the "|"-separated strings S142 builds and of the
         // sort numbers E140M2 sets.
         ucDdo_grid.SetProperty("ColumnIds", "ContatosCod|ContatosLoja|ContatosNome|ContatosTelefone1|ContatosTelefone2|ContatosEmail|ContatosCEP|ContatosCidade|ContatosUf|ContatosTipo");
         ucDdo_grid.SetProperty("SortedStatus", Ddo_grid_Sortedstatus);
         ucDdo_grid.SetProperty("FilteredText_set", Ddo_grid_Filteredtext_set);
         ucDdo_grid.SetProperty("SelectedValue_set", Ddo_grid_Selectedvalue_set);
         ucDdo_grid.Render(context, "dvelop.gxbootstrap.ddogridtitlesettingsm", "DDO_GRID", "DDO_GRIDContainer");
         ucDdo_gridcolumnsselector.Render(context, "dvelop.gxbootstrap.ddogridcolumnsselector", "DDO_GRIDCOLUMNSSELECTOR", "DDO_GRIDCOLUMNSSELECTORContainer");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Abordagem");
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Cod");
         // Visibility values come from E190M2, so rendering must follow the refresh, as webExecute
         // orders it.
         GridColumn.AddObjectProperty("Visible", edtContatosCod_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Loja");
         GridColumn.AddObjectProperty("Visible", edtContatosLoja_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Nome");
         GridColumn.AddObjectProperty("Visible", edtContatosNome_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Telefone");
         GridColumn.AddObjectProperty("Visible", edtContatosTelefone1_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Celular");
         GridColumn.AddObjectProperty("Visible", edtContatosTelefone2_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "E-mail");
         GridColumn.AddObjectProperty("Visible", edtContatosEmail_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "CEP");
         GridColumn.AddObjectProperty("Visible", edtContatosCEP_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Cidade");
         GridColumn.AddObjectProperty("Visible", edtContatosCidade_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Uf");
         GridColumn.AddObjectProperty("Visible", edtContatosUf_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GridColumn.AddObjectProperty("Title", "Tipo");
         GridColumn.AddObjectProperty("Visible", edtContatosTipo_Visible);
         GridContainer.AddColumnProperties(GridColumn);
         GridContainer.Render(context, "GRID") ;
         // Example: page 3 of 5 shows "Página 3 de 5". The figures come from E190M2 in this
         // request.
         GxWebStd.gx_label_ctrl( context, "vGRIDCURRENTPAGE", "Página "+StringUtil.LTrimStr( AV87GridCurrentPage, 10, 0)+" de "+StringUtil.LTrimStr( AV88GridPageCount, 10, 0)) ;
         // Keeps the bar's selected size equal to the page size in force.
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SetProperty("CurrentPage", AV87GridCurrentPage);
         ucGridpaginationbar.SetProperty("PageCount", AV88GridPageCount);
         ucGridpaginationbar.Render(context, "dvelop.dvpaginationbar", "GRIDPAGINATIONBAR", "GRIDPAGINATIONBARContainer");
         ucInnewwindow1.SetProperty("Target", Innewwindow1_Target);
         ucInnewwindow1.SetProperty("Height", Innewwindow1_Height);
         ucInnewwindow1.SetProperty("Width", Innewwindow1_Width);
         ucInnewwindow1.Render(context, "innewwindow", "INNEWWINDOW1", "INNEWWINDOW1Container");
         // The hidden program name and date go out once more before the form closes.
         send_integrity_footer_hashes( ) ;
         RenderHtmlCloseForm( ) ;
      }

      /// <summary>
      /// 1 when the last page load ran out of rows, 0 when a record beyond the page exists;
      /// subgrid_nextpage reads it.
      /// </summary>
      private short GRID_nEOF ;
      /// <summary>
      /// Sort column 1 to 10 in ColumnIds order. E140M2 sets it, and S112 restores it from the grid
      /// state.
      /// </summary>
      private short AV13OrderedBy ;
      /// <summary>
      /// Manage-filters step: 2 after a save, then 0 on the next refresh. E190M2 also turns 1 into
      /// 2.
      /// </summary>
      private short AV39ManageFiltersExecutionStep ;
      /// <summary>
      /// Rows per page. The start event sets 10, and E130M2 sets the user's choice. At 0, the load
      /// loop runs until the rows end.
      /// </summary>
      private int subGrid_Rows ;
      private int edtavDisplay_Enabled ;
      private int edtContatosCod_Visible ;
      private int edtContatosLoja_Visible ;
      private int edtContatosNome_Visible ;
      private int edtContatosTelefone1_Visible ;
      private int edtContatosTelefone2_Visible ;
      private int edtContatosEmail_Visible ;
      private int edtContatosCEP_Visible ;
      private int edtContatosCidade_Visible ;
      private int edtContatosUf_Visible ;
      private int edtContatosTipo_Visible ;
      private int Gridpaginationbar_Rowsperpageselectedvalue ;
      private int AV15PageToGo ;
      private int AV121GXV1 ;
      /// <summary>
      /// Offset and requested size passed to the page cursor; the size is one more than a page.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      /// <summary>
      /// Zero-based offset of the page's first record, e.g. 20 on page 3 with 10 rows.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      /// <summary>
      /// Count from the latest run of subGrid_fnc_Recordcount.
      /// </summary>
      private long GRID_nRecordCount ;
      private long GRID_nCurrentRecord ;
      private long AV87GridCurrentPage ;
      private long AV88GridPageCount ;
      private string Gridpaginationbar_Selectedpage ;
      private string Ddo_grid_Activeeventkey ;
      private string Ddo_grid_Selectedvalue_get ;
      private string Ddo_grid_Filteredtext_get ;
      private string Ddo_grid_Selectedcolumn ;
      private string Ddo_gridcolumnsselector_Columnsselectorvalues ;
      private string Ddo_managefilters_Activeeventkey ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV16FilterFullText ;
      /// <summary>
      /// Full text the grid last showed; a different posted text resets the offset.
      /// </summary>
      private string AV122ShownFilterFullText ;
      /// <summary>
      /// User code read from the session; both cursors take it as their first parameter.
      /// </summary>
      private string AV94contatosCodusu ;
      private string AV46TFContatosCod ;
      private string AV47TFContatosCod_Sel ;
      private string AV50TFContatosLoja ;
      private string AV51TFContatosLoja_Sel ;
      private string AV54TFContatosNome ;
      private string AV55TFContatosNome_Sel ;
      private string AV58TFContatosTelefone1 ;
      private string AV59TFContatosTelefone1_Sel ;
      private string AV62TFContatosTelefone2 ;
      private string AV63TFContatosTelefone2_Sel ;
      private string AV66TFContatosEmail ;
      private string AV67TFContatosEmail_Sel ;
      private string AV70TFContatosCEP ;
      private string AV71TFContatosCEP_Sel ;
      private string AV74TFContatosCidade ;
      private string AV75TFContatosCidade_Sel ;
      private string AV78TFContatosUf ;
      private string AV79TFContatosUf_Sel ;
      private string AV82TFContatosTipo ;
      private string AV83TFContatosTipo_Sel ;
      /// <summary>
      /// Program name "ContatosWW", the prefix of the grid state key.
      /// </summary>
      private string AV98Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Ddo_grid_Caption ;
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Sortedstatus ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTextblocktitle_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnexport_Jsonclick ;
      private string bttBtnexportreport_Jsonclick ;
      private string bttBtneditcolumns_Jsonclick ;
      private string sStyleString ;
      private string subGrid_Linesclass ;
      private string AV89Display ;
      private string AV91Abordagem ;
      /// <summary>
      /// Current row's values, filled from the page cursor's buffers before E200M2 and sendrow_432.
      /// </summary>
      private string A4ContatosCod ;
      private string A63ContatosLoja ;
      private string A59ContatosNome ;
      private string A64ContatosTelefone1 ;
      private string A82ContatosTelefone2 ;
      private string A81ContatosEmail ;
      private string A69ContatosCEP ;
      private string A70ContatosCidade ;
      private string A71ContatosUf ;
      private string A75ContatosTipo ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV120Abordagem_GXI ;
      private string scmdbuf ;
      /// <summary>
      /// Patterns with the "%" wildcard, built in subGrid_fnc_Recordcount and reused by RF0M2.
      /// </summary>
      private string lV99Contatoswwds_1_filterfulltext ;
      private string lV100Contatoswwds_2_tfcontatoscod ;
      private string lV102Contatoswwds_4_tfcontatosloja ;
      private string lV104Contatoswwds_6_tfcontatosnome ;
      private string lV106Contatoswwds_8_tfcontatostelefone1 ;
      private string lV108Contatoswwds_10_tfcontatostelefone2 ;
      private string lV110Contatoswwds_12_tfcontatosemail ;
      private string lV112Contatoswwds_14_tfcontatoscep ;
      private string lV114Contatoswwds_16_tfcontatoscidade ;
      private string lV116Contatoswwds_18_tfcontatosuf ;
      private string lV118Contatoswwds_20_tfcontatostipo ;
      /// <summary>
      /// Filter copies taken on each count and page move, fed to dynParam for both cursors.
      /// </summary>
      private string AV99Contatoswwds_1_filterfulltext ;
      private string AV101Contatoswwds_3_tfcontatoscod_sel ;
      private string AV100Contatoswwds_2_tfcontatoscod ;
      private string AV103Contatoswwds_5_tfcontatosloja_sel ;
      private string AV102Contatoswwds_4_tfcontatosloja ;
      private string AV105Contatoswwds_7_tfcontatosnome_sel ;
      private string AV104Contatoswwds_6_tfcontatosnome ;
      private string AV107Contatoswwds_9_tfcontatostelefone1_sel ;
      private string AV106Contatoswwds_8_tfcontatostelefone1 ;
      private string AV109Contatoswwds_11_tfcontatostelefone2_sel ;
      private string AV108Contatoswwds_10_tfcontatostelefone2 ;
      private string AV111Contatoswwds_13_tfcontatosemail_sel ;
      private string AV110Contatoswwds_12_tfcontatosemail ;
      private string AV113Contatoswwds_15_tfcontatoscep_sel ;
      private string AV112Contatoswwds_14_tfcontatoscep ;
      private string AV115Contatoswwds_17_tfcontatoscidade_sel ;
      private string AV114Contatoswwds_16_tfcontatoscidade ;
      private string AV117Contatoswwds_19_tfcontatosuf_sel ;
      private string AV116Contatoswwds_18_tfcontatosuf ;
      private string AV119Contatoswwds_21_tfcontatostipo_sel ;
      private string AV118Contatoswwds_20_tfcontatostipo ;
      private string A32ContatosCodUsu ;
      private string AV19ColumnsSelectorXML ;
      private string AV40ManageFiltersXml ;
      private string AV17ExcelFilename ;
      private string AV18ErrorMessage ;
      private string AV26UserCustomValue ;
      private string Ddo_managefilters_Caption ;
      private string ROClassString ;
      private string sImgUrl ;
      private string edtavDisplay_Internalname ;
      private string edtavDisplay_Link ;
      private string edtavAbordagem_Tooltiptext ;
      private string edtavAbordagem_Link ;
      private string edtContatosLoja_Link ;
      private string Innewwindow1_Target ;
      private string Innewwindow1_Height ;
      private string Innewwindow1_Width ;
      /// <summary>
      /// Set when a subroutine asks its caller to stop; checked after S112, S122 and S132.
      /// </summary>
      private bool returnInSub ;
      private bool AV14OrderedDsc ;
      private bool bGXsfl_43_Refreshing ;
      private DateTime Gx_date ;
      private IGxSession AV38Session ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Page cursor's fetch buffers; slot 0 holds the current row.
      /// </summary>
      private string[] H000M2_A32ContatosCodUsu ;
      private string[] H000M2_A75ContatosTipo ;
      private string[] H000M2_A71ContatosUf ;
      private string[] H000M2_A70ContatosCidade ;
      private string[] H000M2_A69ContatosCEP ;
      private string[] H000M2_A81ContatosEmail ;
      private string[] H000M2_A82ContatosTelefone2 ;
      private string[] H000M2_A64ContatosTelefone1 ;
      private string[] H000M2_A59ContatosNome ;
      private string[] H000M2_A63ContatosLoja ;
      private string[] H000M2_A4ContatosCod ;
      /// <summary>
      /// Count cursor's buffer; slot 0 holds the count.
      /// </summary>
      private long[] H000M3_AGRID_nRecordCount ;
      private GXWebGrid GridContainer ;
      private GXWebColumn GridColumn ;
      private GXWebRow GridRow ;
      private GXUserControl ucDvpanel_tableheader ;
      private GXUserControl ucGridpaginationbar ;
      private GXUserControl ucDdo_grid ;
      private GXUserControl ucInnewwindow1 ;
      private GXUserControl ucDdo_gridcolumnsselector ;
      private GXUserControl ucDdo_managefilters ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV8HTTPRequest ;
      private SdtsdtSessao AV93sdtSessao ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV43ManageFiltersData ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV85DDO_TitleSettingsIcons ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV9TrnContext ;
      /// <summary>
      /// Grid state being loaded or saved: order, direction and named filter values.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV12GridStateFilterValue ;
      /// <summary>
      /// Columns selector in force; the visibility of its items drives the grid columns by
      /// position.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV31ColumnsSelector ;
      /// <summary>
      /// Holds a posted or stored selector while it is merged into AV31ColumnsSelector.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV32ColumnsSelectorAux ;

   }

}
