/* Stand-in for the GeneXus .NET runtime's data layer (GeneXus.Data, GeneXus.Data.NTier). The data store is a SQLite
   database file, through Microsoft.Data.Sqlite, in place of the SQL Server database that the generated code targets. */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Microsoft.Data.Sqlite;
namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      GxSmartCacheProvider SmartCacheProvider { get; }

   }

   /* Nothing caches query results here, so a changed table leaves nothing to drop. */
   public class GxSmartCacheProvider
   {
      public void SetUpdated( string table )
      {
      }

   }

   /* One connection a caller; a transaction begins with the first change and ends with Commit or Rollback. */
   public class GxDataStore : IGxDataStore
   {
      public string Name ;
      SqliteConnection connection ;
      SqliteTransaction transaction ;

      public GxSmartCacheProvider SmartCacheProvider { get; } = new GxSmartCacheProvider();

      public GxDataStore( string name ,
                          string file )
      {
         Name = name ;
         connection = new SqliteConnection( "Data Source=" + file) ;
      }

      public SqliteCommand Command( string sql ,
                                    bool change )
      {
         if ( connection.State != System.Data.ConnectionState.Open )
         {
            connection.Open( ) ;
         }
         if ( change && ( transaction == null ) )
         {
            transaction = connection.BeginTransaction( ) ;
         }
         SqliteCommand cmd = connection.CreateCommand( ) ;
         cmd.CommandText = sql ;
         cmd.Transaction = transaction ;
         return cmd ;
      }

      public void Commit( )
      {
         transaction?.Commit( ) ;
         transaction = null ;
      }

      public void Rollback( )
      {
         transaction?.Rollback( ) ;
         transaction = null ;
      }

      public void Close( )
      {
         Rollback( ) ;
         connection.Close( ) ;
      }

   }

}

namespace GeneXus.Data.NTier
{
   /* A program's cursors: the SQL of each, by number. Parameters are named @Name, in the order of the values given to execute. */
   public interface IDataStoreHelper
   {
      string[] getCursors( ) ;

   }

   public interface IDataStoreProvider
   {
      void execute( int cursor ,
                    Object[] parms ) ;

      int getStatus( int cursor ) ;

      void readNext( int cursor ) ;

      void close( int cursor ) ;

   }

   public class DataStoreUtil
   {
      /* The Default data store's database file: the setting GX_DEFAULT_DB, else Default.db in the working directory. */
      public static void LoadDataStores( IGxContext context )
      {
         context.DataStores.Add( new GxDataStore( "Default", Environment.GetEnvironmentVariable( "GX_DEFAULT_DB") ?? "Default.db")) ;
      }

   }

   /* Runs a helper's cursors on the context's Default data store. A bool in the parameters is the null flag of the value
      after it. A select puts its current row into element 0 of each buffer of the cursor; a bool[] buffer after a value
      gets that column's null flag. Status: 101 no row or end of scan, 1 duplicate key on insert, 0 otherwise (SQLite
      locks the file, never a row, so 103 never comes). */
   public class DataStoreProvider : IDataStoreProvider
   {
      GxDataStore dataStore ;
      string[] cursors ;
      string[][] names ;
      Object[][] buffers ;
      List<Object[]>[] rows ;
      int[] position ;
      int[] status ;

      public DataStoreProvider( IGxContext context ,
                                IDataStoreHelper helper ,
                                Object[][] buffers )
      {
         dataStore = context.GetDataStore( "Default") ;
         cursors = helper.getCursors( ) ;
         names = cursors.Select( sql => Regex.Matches( sql, @"@\w+").Select( m => m.Value).Distinct( ).ToArray( )).ToArray( ) ;
         this.buffers = buffers ;
         rows = new List<Object[]>[cursors.Length] ;
         position = new int[cursors.Length] ;
         status = new int[cursors.Length] ;
      }

      public void execute( int cursor ,
                           Object[] parms )
      {
         string sql = cursors[cursor] ;
         bool select = sql.StartsWith( "SELECT", StringComparison.Ordinal) ;
         SqliteCommand cmd = dataStore.Command( sql, ! select) ;
         int n = 0 ;
         bool isNull = false ;
         foreach ( Object parm in parms )
         {
            if ( parm is bool )
            {
               isNull = (bool)parm ;
               continue;
            }
            cmd.Parameters.AddWithValue( names[cursor][n++], isNull ? DBNull.Value : parm) ;
            isNull = false ;
         }
         if ( select )
         {
            rows[cursor] = new List<Object[]>() ;
            using ( SqliteDataReader reader = cmd.ExecuteReader( ) )
            {
               while ( reader.Read( ) )
               {
                  Object[] row = new Object[reader.FieldCount] ;
                  reader.GetValues( row) ;
                  rows[cursor].Add( row) ;
               }
            }
            position[cursor] = -1 ;
            readNext( cursor) ;
         }
         else
         {
            try
            {
               cmd.ExecuteNonQuery( ) ;
               status[cursor] = 0 ;
            }
            catch ( SqliteException e ) when ( e.SqliteExtendedErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT_PRIMARYKEY )
            {
               status[cursor] = 1 ;
            }
         }
      }

      public int getStatus( int cursor )
      {
         return status[cursor] ;
      }

      public void readNext( int cursor )
      {
         position[cursor]++ ;
         if ( position[cursor] >= rows[cursor].Count )
         {
            status[cursor] = 101 ;
            return;
         }
         status[cursor] = 0 ;
         Object[] row = rows[cursor][position[cursor]] ;
         int column = 0 ;
         foreach ( Array buffer in buffers[cursor] )
         {
            if ( buffer is bool[] )
            {
               buffer.SetValue( row[column - 1] is DBNull, 0) ;
            }
            else
            {
               Type type = buffer.GetType( ).GetElementType( ) ;
               Object value = row[column++] ;
               if ( value is DBNull )
               {
                  value = (type == typeof(string)) ? "" : Activator.CreateInstance( type) ;
               }
               buffer.SetValue( Convert.ChangeType( value, type, CultureInfo.InvariantCulture), 0) ;
            }
         }
      }

      public void close( int cursor )
      {
         rows[cursor] = null ;
      }

   }

}
