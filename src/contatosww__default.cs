/*
 * Adapts the export's contacts statement for the list: cursor 0 adds paging after the export's
 * ORDER BY, and cursor 1 counts the rows of that same filtered statement.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// The list's cursors: H000M2 the present page of the contacts that the export's cursor selects,
   /// in its order; H000M3 their count.
   /// </summary>
   public class contatosww__default : DataStoreHelperBase
   {
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Always builds export cursor 0, so dynConstraints must follow the export's layout, and
         // both list cursors also return its parameter flags.
         Object[] GXv_Object2 = new GeneXus.Programs.contatoswwexport__default().getDynamicStatement(0, context, dynConstraints);
         switch ( cursor )
         {
               case 0 :
                     // The CASE has no ELSE, so when its tested parameter is 0 or less it yields
                     // NULL for the LIMIT.
                     GXv_Object2[0] = (string)GXv_Object2[0] + " OFFSET ? LIMIT CASE WHEN ? > 0 THEN ? END";
                     return GXv_Object2 ;
               case 1 :
                     GXv_Object2[0] = "SELECT COUNT(*) FROM (" + (string)GXv_Object2[0] + ") H000M3";
                     return GXv_Object2 ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public override ICursor[] getCursors( )
      {
         return new Cursor[] {
          new ForEachCursor(new CursorDef("H000M2", "scmdbuf"))
         ,new ForEachCursor(new CursorDef("H000M3", "scmdbuf"))
       };
      }

   }

}
