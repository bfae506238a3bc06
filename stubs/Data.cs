// Stand-in for the runtime library's data access (GeneXus.Data, GeneXus.Data.NTier,
// GeneXus.Data.NTier.ADO): cursors whose SQL a generated __default class gives, run on PostgreSQL
// through Npgsql; each fetched row is copied by position into the caller's one-element buffers.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Npgsql;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      NpgsqlConnection Connection { get; }
      void Close( );
   }
}

namespace GeneXus.Data.NTier.ADO
{
   /// <summary>
   /// A named data store; its connection string is the setting "Connection-" plus its name.
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      string id;
      NpgsqlConnection connection;

      public GxDataStore( string id )
      {
         this.id = id;
      }

      public NpgsqlConnection Connection
      {
         get {
            if ( connection == null )
            {
               string cs = ConfigurationManager.AppSettings["Connection-" + id];
               if ( string.IsNullOrEmpty( cs ) )
               {
                  throw new ConfigurationErrorsException( "Setting Connection-" + id + " is missing" );
               }
               connection = new NpgsqlConnection( cs );
               connection.Open( );
            }
            return connection;
         }
      }

      public void Close( )
      {
         if ( connection != null )
         {
            connection.Dispose( );
            connection = null;
         }
      }
   }
}

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         context.GetDataStore( "Default" );
      }
   }

   public class CursorDef
   {
      public string Name;
      public string Stmt;

      public CursorDef( string name, string stmt )
      {
         Name = name;
         Stmt = stmt;
      }
   }

   public interface ICursor
   {
      CursorDef Def { get; }
   }

   public class Cursor : ICursor
   {
      public CursorDef Def { get; private set; }

      public Cursor( CursorDef def )
      {
         Def = def;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def )
      {
      }
   }

   public abstract class DataStoreHelperBase
   {
      public abstract ICursor[] getCursors( );

      /// <summary>
      /// Returns the SQL text and, per parameter, 1 where the text leaves that parameter out.
      /// </summary>
      public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
      {
         return null;
      }

      protected static void AddWhere( StringBuilder whereString, string condition )
      {
         whereString.Append( whereString.Length == 0 ? " WHERE " : " and " ).Append( condition );
      }
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor, Object[] dynConstraints );
      void execute( int cursor, Object[] parms );
      short getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context;
      DataStoreHelperBase helper;
      ICursor[] cursors;
      Object[][] buffers;
      Object[][] dynValues;
      List<Object[]>[] rows;
      int[] position;

      public DataStoreProvider( IGxContext context, DataStoreHelperBase helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( );
         dynValues = new Object[cursors.Length][];
         rows = new List<Object[]>[cursors.Length];
         position = new int[cursors.Length];
      }

      public void dynParam( int cursor, Object[] dynConstraints )
      {
         dynValues[cursor] = (Object[])dynConstraints[0];
      }

      /// <summary>
      /// Runs the cursor: each ? of its statement takes the next value that the statement does not
      /// leave out. All its rows are read; the first one goes into the buffers.
      /// </summary>
      public void execute( int cursor, Object[] parms )
      {
         CursorDef def = cursors[cursor].Def;
         string sql = def.Stmt;
         short[] skip = null;
         if ( dynValues[cursor] != null )
         {
            Object[] stmt = helper.getDynamicStatement( cursor, context, dynValues[cursor] );
            sql = (string)stmt[0];
            skip = (short[])stmt[1];
         }
         List<Object[]> result = new List<Object[]>( );
         using ( NpgsqlCommand cmd = new NpgsqlCommand( ) )
         {
            StringBuilder text = new StringBuilder( );
            int next = 0;
            foreach ( char c in sql )
            {
               if ( c != '?' )
               {
                  text.Append( c );
                  continue;
               }
               while ( skip != null && next < skip.Length && skip[next] != 0 )
               {
                  next++;
               }
               text.Append( "@p" + next );
               cmd.Parameters.AddWithValue( "p" + next, parms[next] ?? DBNull.Value );
               next++;
            }
            cmd.CommandText = text.ToString( );
            cmd.Connection = context.GetDataStore( "Default" ).Connection;
            using ( NpgsqlDataReader reader = cmd.ExecuteReader( ) )
            {
               while ( reader.Read( ) )
               {
                  Object[] row = new Object[reader.FieldCount];
                  reader.GetValues( row );
                  result.Add( row );
               }
            }
         }
         rows[cursor] = result;
         position[cursor] = -1;
         readNext( cursor );
      }

      public short getStatus( int cursor )
      {
         return (short)(( rows[cursor] == null || position[cursor] >= rows[cursor].Count ) ? 101 : 0);
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         if ( getStatus( cursor ) == 0 )
         {
            Object[] row = rows[cursor][position[cursor]];
            for ( int i = 0 ; i < buffers[cursor].Length ; i++ )
            {
               Array buffer = (Array)buffers[cursor][i];
               Type type = buffer.GetType( ).GetElementType( );
               if ( row[i] is DBNull )
               {
                  buffer.SetValue( type == typeof( string ) ? "" : Activator.CreateInstance( type ), 0 );
               }
               else if ( row[i] is string )
               {
                  buffer.SetValue( ((string)row[i]).TrimEnd( ), 0 );
               }
               else
               {
                  buffer.SetValue( Convert.ChangeType( row[i], type ), 0 );
               }
            }
         }
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }
   }
}
