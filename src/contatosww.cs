using System;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class contatosww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Counts the contacts that pass the current full-text and column filters for the user in
      /// AV94contatosCodusu. Paging uses this count; it does not fetch the rows themselves.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // Copy the on-screen filters into the Contatoswwds_* variables first, because the dynamic
         // condition and the query parameters below read only these copies.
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
         // The value list and the int array line up by position, and both hold 35 entries. Adding,
         // removing or moving a filter means changing both lists at the same index.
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
                                              7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 2, 10, 7, 7
                                              }
         });
         // The full-text value gets its trailing blanks trimmed and a single "%" appended, so it
         // matches by prefix; "ana " becomes "ana%". The same pattern is passed to ten
         // placeholders in the execute call below.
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
         // Column filters are right-padded with "%" to the column width, which still gives a
         // prefix match. For example, "AB" on the 10-wide code becomes "AB%%%%%%%%". The widths
         // 10, 5, 60, 30, 30, 9, 50, 2 and 2 must track the column sizes.
         lV100Contatoswwds_2_tfcontatoscod = StringUtil.PadR( StringUtil.RTrim( AV100Contatoswwds_2_tfcontatoscod), 10, "%");
         lV102Contatoswwds_4_tfcontatosloja = StringUtil.PadR( StringUtil.RTrim( AV102Contatoswwds_4_tfcontatosloja), 5, "%");
         lV104Contatoswwds_6_tfcontatosnome = StringUtil.PadR( StringUtil.RTrim( AV104Contatoswwds_6_tfcontatosnome), 60, "%");
         lV106Contatoswwds_8_tfcontatostelefone1 = StringUtil.PadR( StringUtil.RTrim( AV106Contatoswwds_8_tfcontatostelefone1), 30, "%");
         lV108Contatoswwds_10_tfcontatostelefone2 = StringUtil.PadR( StringUtil.RTrim( AV108Contatoswwds_10_tfcontatostelefone2), 30, "%");
         // E-mail is not padded to a width; it only gets one "%" appended, like the full-text
         // value.
         lV110Contatoswwds_12_tfcontatosemail = StringUtil.Concat( StringUtil.RTrim( AV110Contatoswwds_12_tfcontatosemail), "%", "");
         lV112Contatoswwds_14_tfcontatoscep = StringUtil.PadR( StringUtil.RTrim( AV112Contatoswwds_14_tfcontatoscep), 9, "%");
         lV114Contatoswwds_16_tfcontatoscidade = StringUtil.PadR( StringUtil.RTrim( AV114Contatoswwds_16_tfcontatoscidade), 50, "%");
         lV116Contatoswwds_18_tfcontatosuf = StringUtil.PadR( StringUtil.RTrim( AV116Contatoswwds_18_tfcontatosuf), 2, "%");
         lV118Contatoswwds_20_tfcontatostipo = StringUtil.PadR( StringUtil.RTrim( AV118Contatoswwds_20_tfcontatostipo), 2, "%");
         /* Using cursor H000M3 */
         pr_default.execute(1, new Object[] {AV94contatosCodusu, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV99Contatoswwds_1_filterfulltext, lV100Contatoswwds_2_tfcontatoscod, AV101Contatoswwds_3_tfcontatoscod_sel, lV102Contatoswwds_4_tfcontatosloja, AV103Contatoswwds_5_tfcontatosloja_sel, lV104Contatoswwds_6_tfcontatosnome, AV105Contatoswwds_7_tfcontatosnome_sel, lV106Contatoswwds_8_tfcontatostelefone1, AV107Contatoswwds_9_tfcontatostelefone1_sel, lV108Contatoswwds_10_tfcontatostelefone2, AV109Contatoswwds_11_tfcontatostelefone2_sel, lV110Contatoswwds_12_tfcontatosemail, AV111Contatoswwds_13_tfcontatosemail_sel, lV112Contatoswwds_14_tfcontatoscep, AV113Contatoswwds_15_tfcontatoscep_sel, lV114Contatoswwds_16_tfcontatoscidade, AV115Contatoswwds_17_tfcontatoscidade_sel, lV116Contatoswwds_18_tfcontatosuf, AV117Contatoswwds_19_tfcontatosuf_sel, lV118Contatoswwds_20_tfcontatostipo, AV119Contatoswwds_21_tfcontatostipo_sel});
         // Cursor 1 returns a single row holding the count. It is read from index 0 before
         // close(1) releases the cursor.
         GRID_nRecordCount = H000M3_AGRID_nRecordCount[0] ;
         pr_default.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Page size for the grid. Returns -1 whenever subGrid_Rows is zero or negative, and every
      /// paging method below uses that value directly in its comparisons and arithmetic.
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
         decimal ret;
         // Turns the zero-based first-record offset into a one-based page number. With offset 20
         // and 10 rows per page, Int(2)+1 gives page 3; with offset 25, Int(2.5)+1 also gives page
         // 3.
         ret = NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1 ;
         return (int)(ret) ;
      }

      /// <summary>
      /// Moves to the first page by resetting the offset to 0. Always returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Keeps the Contatoswwds_* copies in step with the current filters before the refresh.
         // Every paging method repeats this block.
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
         GRID_nFirstRecordOnPage = 0;
         // The offset goes to the client as a hidden field so that the next request resumes from
         // the same position. It is written as a plain integer with no decimals, so 20 becomes
         // "20".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed in the same request only in full AJAX mode; otherwise only the
         // hidden offset changes here.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         // The integrity hashes are sent after the hidden field is written, so they cover the new
         // offset.
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances one page. Returns 2 when it cannot advance, and also when GRID_nEOF is nonzero
      /// after advancing; otherwise it returns 0.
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
         // This runs a fresh count query on every call, so the decision uses the data as it is
         // now, not the count from the last render.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The test compares the total count with the page size, not with the offset, and also
         // requires GRID_nEOF to be 0. With 25 records and 10 per page, 25 >= 10 holds, so the
         // offset moves up by 10 unless EOF is set.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // On refusal the offset and the hidden field stay untouched and no integrity hashes
            // are sent.
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only this method also copies the new offset onto the grid container's properties.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)((GRID_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back one page without running a count query.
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
         // The method steps back only when a full page lies behind the offset. With offset 5 and
         // 10 per page it returns 2 and leaves the offset at 5; with offset 20 it moves to 10.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Jumps to the page holding the last records, using a fresh count. Always returns 0.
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
         // When everything fits on one page, the offset is simply 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // When the count divides evenly, the last page is a full one. With 30 records and 10
            // per page, the offset is 30-10 = 20.
            if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the last page holds only the remainder. With 25 records and 10 per
               // page, 25 % 10 = 5 and the offset is 25-5 = 20.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset for a one-based page number. nPageNo is not compared against the record
      /// count here, and the method always returns 0.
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
         // Page n starts at (n-1) times the page size, so page 3 at 10 rows gives offset 20. Zero
         // or negative page numbers fall back to the first page.
         if ( nPageNo > 0 )
         {
           GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
           GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV94contatosCodusu, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFContatosCod, AV47TFContatosCod_Sel, AV50TFContatosLoja, AV51TFContatosLoja_Sel, AV54TFContatosNome, AV55TFContatosNome_Sel, AV58TFContatosTelefone1, AV59TFContatosTelefone1_Sel, AV62TFContatosTelefone2, AV63TFContatosTelefone2_Sel, AV66TFContatosEmail, AV67TFContatosEmail_Sel, AV70TFContatosCEP, AV71TFContatosCEP_Sel, AV74TFContatosCidade, AV75TFContatosCidade_Sel, AV78TFContatosUf, AV79TFContatosUf_Sel, AV82TFContatosTipo, AV83TFContatosTipo_Sel, AV98Pgmname, AV13OrderedBy, AV14OrderedDsc, Gx_date) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Sets the values the page's formulas rely on before processing starts: today's date, the
      /// program name, a cleared error code and the Display field's state.
      /// </summary>
      protected void before_start_formulas( )
      {
         // The date is taken once here and then passed to every grid refresh as Gx_date, so a
         // request works with a single date.
         Gx_date = DateTimeUtil.Today( context) ;
         AV98Pgmname = "ContatosWW";
         context.Gx_err = 0;
         // The Display field is made read-only, and the new Enabled value is pushed to the client
         // through AssignProp.
         edtavDisplay_Enabled = 0;
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_43_Refreshing);
      }

   }

}
