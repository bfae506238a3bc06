/*
 * Builds the SQL for the contacts export cursor from the grid's filters and sort order.
 * getDynamicStatement unpacks the caller's constraint array and hands it to conditional_P005H2.
 * That method always restricts rows to one user code, adds one condition per non-blank filter and
 * appends an ORDER BY. It returns the text together with a flag array telling which '?' parameters
 * of the caller's fixed parameter list to skip. The list and the report both reuse this builder,
 * so its parameter order is shared with them.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Holds no state; the other data store helpers create a new instance each time they need a
   /// statement.
   /// </summary>
   public class contatoswwexport__default : DataStoreHelperBase
   {
      /// <summary>
      /// Builds the statement of the contacts cursor for the given filters and order. A parameter
      /// whose condition is left out gets a 1 in the returned flags.
      /// </summary>
      public static Object[] conditional_P005H2( string AV91Contatoswwds_1_filterfulltext ,
                                                string AV93Contatoswwds_3_tfcontatoscod_sel ,
                                                string AV92Contatoswwds_2_tfcontatoscod ,
                                                string AV95Contatoswwds_5_tfcontatosloja_sel ,
                                                string AV94Contatoswwds_4_tfcontatosloja ,
                                                string AV97Contatoswwds_7_tfcontatosnome_sel ,
                                                string AV96Contatoswwds_6_tfcontatosnome ,
                                                string AV99Contatoswwds_9_tfcontatostelefone1_sel ,
                                                string AV98Contatoswwds_8_tfcontatostelefone1 ,
                                                string AV101Contatoswwds_11_tfcontatostelefone2_sel ,
                                                string AV100Contatoswwds_10_tfcontatostelefone2 ,
                                                string AV103Contatoswwds_13_tfcontatosemail_sel ,
                                                string AV102Contatoswwds_12_tfcontatosemail ,
                                                string AV105Contatoswwds_15_tfcontatoscep_sel ,
                                                string AV104Contatoswwds_14_tfcontatoscep ,
                                                string AV107Contatoswwds_17_tfcontatoscidade_sel ,
                                                string AV106Contatoswwds_16_tfcontatoscidade ,
                                                string AV109Contatoswwds_19_tfcontatosuf_sel ,
                                                string AV108Contatoswwds_18_tfcontatosuf ,
                                                string AV111Contatoswwds_21_tfcontatostipo_sel ,
                                                string AV110Contatoswwds_20_tfcontatostipo ,
                                                short AV17OrderedBy ,
                                                bool AV18OrderedDsc )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per '?' in the fixed parameter order: 0 is the user code and 1 to 10 are the
         // full-text patterns. After those comes a pair per column, the LIKE pattern first and the
         // exact value second, from 11/12 for Cod up to 29/30 for Tipo. A 1 marks a parameter
         // whose condition is not in the statement.
         short[] GXv_int1 = new short[31];
         Object[] GXv_Object2 = new Object[2];
         // The column order here is the order of the output buffers the report registers for this
         // cursor, so both must change together.
         scmdbuf = "SELECT ContatosCodUsu, ContatosTipo, ContatosUf, ContatosCidade, ContatosCEP, ContatosEmail, ContatosTelefone2, ContatosTelefone1, ContatosNome, ContatosLoja, ContatosCod FROM Contatos";
         // Added unconditionally, so position 0 is never flagged and every row returned belongs to
         // the given user code.
         AddWhere(sWhereString, "(ContatosCodUsu = ?)");
         // RTrim makes a filter of only blanks count as empty, so such a filter adds no condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext)) )
         {
            // The ten '?' take positions 1 to 10; the caller binds the same pattern to each of
            // them.
            AddWhere(sWhereString, "(( ContatosCod like ?) or ( ContatosLoja like ?) or ( ContatosNome like ?) or ( ContatosTelefone1 like ?) or ( ContatosTelefone2 like ?) or ( ContatosEmail like ?) or ( ContatosCEP like ?) or ( ContatosCidade like ?) or ( ContatosUf like ?) or ( ContatosTipo like ?))");
         }
         else
         {
            // No full-text filter: all ten pattern positions are flagged and skipped.
            GXv_int1[1] = 1; GXv_int1[2] = 1; GXv_int1[3] = 1; GXv_int1[4] = 1; GXv_int1[5] = 1;
            GXv_int1[6] = 1; GXv_int1[7] = 1; GXv_int1[8] = 1; GXv_int1[9] = 1; GXv_int1[10] = 1;
         }
         // A chosen exact value wins over typed text: the equality condition is added and LIKE
         // position 11 is flagged, so only one of the pair is bound. Example: Cod_sel "7" with Cod
         // "12" gives (ContatosCod = ?) bound to "7".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Contatoswwds_3_tfcontatoscod_sel)) )
         {
            AddWhere(sWhereString, "(ContatosCod = ?)");
            GXv_int1[11] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92Contatoswwds_2_tfcontatoscod)) )
         {
            // Only typed text: a LIKE condition is added, and exact-value position 12 is flagged.
            AddWhere(sWhereString, "(ContatosCod like ?)");
            GXv_int1[12] = 1;
         }
         else
         {
            // Neither value given: both positions are flagged and the column is not filtered.
            GXv_int1[11] = 1;
            GXv_int1[12] = 1;
         }
         // The same exact-over-LIKE rule repeats for each remaining column, each with its own pair
         // of positions, here 13 and 14.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Contatoswwds_5_tfcontatosloja_sel)) )
         {
            AddWhere(sWhereString, "(ContatosLoja = ?)");
            GXv_int1[13] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Contatoswwds_4_tfcontatosloja)) )
         {
            AddWhere(sWhereString, "(ContatosLoja like ?)");
            GXv_int1[14] = 1;
         }
         else
         {
            GXv_int1[13] = 1;
            GXv_int1[14] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV97Contatoswwds_7_tfcontatosnome_sel)) )
         {
            AddWhere(sWhereString, "(ContatosNome = ?)");
            GXv_int1[15] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Contatoswwds_6_tfcontatosnome)) )
         {
            AddWhere(sWhereString, "(ContatosNome like ?)");
            GXv_int1[16] = 1;
         }
         else
         {
            GXv_int1[15] = 1;
            GXv_int1[16] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Contatoswwds_9_tfcontatostelefone1_sel)) )
         {
            AddWhere(sWhereString, "(ContatosTelefone1 = ?)");
            GXv_int1[17] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Contatoswwds_8_tfcontatostelefone1)) )
         {
            AddWhere(sWhereString, "(ContatosTelefone1 like ?)");
            GXv_int1[18] = 1;
         }
         else
         {
            GXv_int1[17] = 1;
            GXv_int1[18] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101Contatoswwds_11_tfcontatostelefone2_sel)) )
         {
            AddWhere(sWhereString, "(ContatosTelefone2 = ?)");
            GXv_int1[19] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Contatoswwds_10_tfcontatostelefone2)) )
         {
            AddWhere(sWhereString, "(ContatosTelefone2 like ?)");
            GXv_int1[20] = 1;
         }
         else
         {
            GXv_int1[19] = 1;
            GXv_int1[20] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Contatoswwds_13_tfcontatosemail_sel)) )
         {
            AddWhere(sWhereString, "(ContatosEmail = ?)");
            GXv_int1[21] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102Contatoswwds_12_tfcontatosemail)) )
         {
            AddWhere(sWhereString, "(ContatosEmail like ?)");
            GXv_int1[22] = 1;
         }
         else
         {
            GXv_int1[21] = 1;
            GXv_int1[22] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Contatoswwds_15_tfcontatoscep_sel)) )
         {
            AddWhere(sWhereString, "(ContatosCEP = ?)");
            GXv_int1[23] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Contatoswwds_14_tfcontatoscep)) )
         {
            AddWhere(sWhereString, "(ContatosCEP like ?)");
            GXv_int1[24] = 1;
         }
         else
         {
            GXv_int1[23] = 1;
            GXv_int1[24] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Contatoswwds_17_tfcontatoscidade_sel)) )
         {
            AddWhere(sWhereString, "(ContatosCidade = ?)");
            GXv_int1[25] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Contatoswwds_16_tfcontatoscidade)) )
         {
            AddWhere(sWhereString, "(ContatosCidade like ?)");
            GXv_int1[26] = 1;
         }
         else
         {
            GXv_int1[25] = 1;
            GXv_int1[26] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV109Contatoswwds_19_tfcontatosuf_sel)) )
         {
            AddWhere(sWhereString, "(ContatosUf = ?)");
            GXv_int1[27] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Contatoswwds_18_tfcontatosuf)) )
         {
            AddWhere(sWhereString, "(ContatosUf like ?)");
            GXv_int1[28] = 1;
         }
         else
         {
            GXv_int1[27] = 1;
            GXv_int1[28] = 1;
         }
         // Tipo, the last pair, uses positions 29 and 30, which the array's length of 31 covers
         // exactly.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Contatoswwds_21_tfcontatostipo_sel)) )
         {
            AddWhere(sWhereString, "(ContatosTipo = ?)");
            GXv_int1[29] = 1;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110Contatoswwds_20_tfcontatostipo)) )
         {
            AddWhere(sWhereString, "(ContatosTipo like ?)");
            GXv_int1[30] = 1;
         }
         else
         {
            GXv_int1[29] = 1;
            GXv_int1[30] = 1;
         }
         // The user condition is always present, so the appended conditions are never empty.
         scmdbuf += sWhereString;
         // Order codes 0 and 1 both sort by ContatosCod. Codes 2 to 10 sort by one column, with
         // ContatosCod ascending as the tie-breaker, and the descending flag affects only the
         // chosen column. Any other code adds no ORDER BY. Example: 3 with descending gives ORDER
         // BY ContatosNome DESC, ContatosCod.
         if ( ( AV17OrderedBy == 1 ) || ( AV17OrderedBy == 0 ) )
         {
            scmdbuf += " ORDER BY ContatosCod" + (AV18OrderedDsc ? " DESC" : "");
         }
         else if ( AV17OrderedBy == 2 )
         {
            scmdbuf += " ORDER BY ContatosLoja" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 3 )
         {
            scmdbuf += " ORDER BY ContatosNome" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 4 )
         {
            scmdbuf += " ORDER BY ContatosTelefone1" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 5 )
         {
            scmdbuf += " ORDER BY ContatosTelefone2" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 6 )
         {
            scmdbuf += " ORDER BY ContatosEmail" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 7 )
         {
            scmdbuf += " ORDER BY ContatosCEP" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 8 )
         {
            scmdbuf += " ORDER BY ContatosCidade" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 9 )
         {
            scmdbuf += " ORDER BY ContatosUf" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         else if ( AV17OrderedBy == 10 )
         {
            scmdbuf += " ORDER BY ContatosTipo" + (AV18OrderedDsc ? " DESC" : "") + ", ContatosCod";
         }
         // Slot 0 is the statement and slot 1 the flag array; the list's helper edits slot 0 in
         // place.
         GXv_Object2[0] = scmdbuf;
         // Example: with only the full-text filter "ana" given, flags 11 to 30 are all 1, so 11 of
         // the 31 parameters are bound.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Unpacks the report's dynamic-parameter array by position: slots 0 to 20 are the filter
      /// strings, 31 is the order code and 32 the descending flag. Slots 21 to 30 and 33 to 34 are
      /// not read. The casts need exactly those types at those slots: strings, a short and a bool.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Each pair is passed exact value first, then typed text, matching the
                     // builder's parameter list.
                     return conditional_P005H2((string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7], (string)dynConstraints[8], (string)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13], (string)dynConstraints[14], (string)dynConstraints[15], (string)dynConstraints[16], (string)dynConstraints[17], (string)dynConstraints[18], (string)dynConstraints[19], (string)dynConstraints[20], (short)dynConstraints[31], (bool)dynConstraints[32]) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The one cursor, number 0, which is the case getDynamicStatement builds.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         return new Cursor[] {
          new ForEachCursor(new CursorDef("P005H2", "scmdbuf"))
       };
      }

   }

}
