/*
 * Gives each test its own SQLite file, built from schema.sql plus Empresa 1, and deletes it
 * afterwards; xUnit creates one instance, and so one file, per test. The file reaches the code
 * only through GX_DEFAULT_DB, which each NewContext reads, so contexts made after the constructor
 * open the current test's file. The helpers build contexts and components and the Sobre (1, 100)
 * with lines E01 and E05, and they read committed data back on short-lived contexts.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Microsoft.Data.Sqlite;
using Xunit;

/* The database file is a process-wide setting, so the tests run one at a time. */
[assembly: CollectionBehavior( DisableTestParallelization = true)]

namespace GeneXus.Programs
{
   /* Each test gets a fresh database file made from the project's schema, with Empresa 1, as its Default data store. */
   public class SobreTestBase : IDisposable
   {
      /// <summary>
      /// A random Guid name keeps the files of different tests, and of earlier runs, apart.
      /// </summary>
      string file = Path.Combine( Path.GetTempPath( ), Guid.NewGuid( ) + ".db") ;

      public SobreTestBase( )
      {
         // Set before the schema runs, because Execute opens its context through this setting.
         Environment.SetEnvironmentVariable( "GX_DEFAULT_DB", file) ;
         // The schema and the Empresa row run as one command text and are committed together.
         Execute( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "schema.sql")) + "INSERT INTO Empresa (EmpresaId) VALUES (1);") ;
      }

      public void Dispose( )
      {
         // Pooled SQLite connections can keep the file open, and clearing the pools lets
         // File.Delete remove it.
         SqliteConnection.ClearAllPools( ) ;
         File.Delete( file) ;
      }

      protected static GxContext NewContext( )
      {
         GxContext context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         return context ;
      }

      protected static sobre_bc NewBc( GxContext context ,
                                       SdtSobre sobre )
      {
         // The component shares the given context, so its writes stay in that context's
         // transaction until the test commits or rolls back.
         sobre_bc bc = new sobre_bc( context) ;
         bc.initialize( ) ;
         bc.SetSDT( sobre, 0) ;
         return bc ;
      }

      /* Loads the Sobre (1, 100) into sobre. */
      protected static sobre_bc LoadSobre( GxContext context ,
                                           SdtSobre sobre )
      {
         sobre_bc bc = NewBc( context, sobre) ;
         // The key parts are given as longs, Empresaid first.
         bc.LoadKey( new Object[] {1L, 100L}) ;
         return bc ;
      }

      /* Reads one value on a context of its own, so that only what was committed is seen. */
      protected static object Scalar( string sql )
      {
         GxContext context = NewContext( ) ;
         // A command that makes no change opens no transaction, and the context is closed at once
         // so no connection lingers.
         object value = context.GetDataStore( "Default").Command( sql, false).ExecuteScalar( ) ;
         context.CloseConnections( ) ;
         return value ;
      }

      protected static void Execute( string sql )
      {
         GxContext context = NewContext( ) ;
         // The command opens a transaction, so the commit is needed, since CloseConnections alone
         // would roll the schema back.
         context.GetDataStore( "Default").Command( sql, true).ExecuteNonQuery( ) ;
         context.CommitDataStores( "Tests") ;
         context.CloseConnections( ) ;
      }

      /* Every Sobre as estado|enviado, then every line as motivo=glosa. */
      protected static string Stored( )
      {
         // group_concat gives NULL on an empty table and ifnull turns that into '', so an empty
         // database reads ';'. The lines are sorted by motivo first, so the result does not depend
         // on insert order.
         return Scalar( "SELECT ifnull((SELECT group_concat(SobreEstado || '|' || SobreEnviado, ',') FROM Sobre), '') || ';' || ifnull((SELECT group_concat(SobreMotivo || '=' || SobreGlosa, ',') FROM (SELECT * FROM SobreRechazoDGI ORDER BY SobreMotivo)), '')") as string ;
      }

      protected static void AddLine( SdtSobre sobre ,
                                     string motivo ,
                                     string glosa )
      {
         SdtSobre_Rechazo line = new SdtSobre_Rechazo( sobre.context) ;
         line.gxTpr_Sobremotivo = motivo ;
         line.gxTpr_Sobreglosa = glosa ;
         // An index of 0 appends the line after the existing ones.
         sobre.gxTpr_Rechazo.Add( line, 0) ;
      }

      /* The Sobre (1, 100) with the lines E01 and E05, not yet saved. */
      protected static SdtSobre NewSobre( IGxContext context )
      {
         SdtSobre sobre = new SdtSobre( context) ;
         sobre.gxTpr_Empresaid = 1 ;
         sobre.gxTpr_Sobreid = 100 ;
         sobre.gxTpr_Sobrefecha = new DateTime( 2025, 3, 14) ;
         sobre.gxTpr_Sobrefechahora = new DateTime( 2025, 3, 14, 10, 30, 0) ;
         sobre.gxTpr_Sobrexmlgenerado = "<CFE/>" ;
         sobre.gxTpr_Sobreidreceptor = 219999830019 ;
         sobre.gxTpr_Sobreenviado = 1 ;
         sobre.gxTpr_Sobreestado = "AE" ;
         sobre.gxTpr_Sobreidunico = "A-100" ;
         // Only the flag is set, leaving the date at DateTime.MinValue, so the saved row holds
         // NULL.
         sobre.gxTpr_Sobrefechainvocaws_N = 1 ;
         AddLine( sobre, "E01", "Firma invalida") ;
         AddLine( sobre, "E05", "RUT no coincide") ;
         return sobre ;
      }

      protected static void InsertSobre( )
      {
         GxContext context = NewContext( ) ;
         sobre_bc bc = NewBc( context, NewSobre( context)) ;
         bc.Save( ) ;
         // Checked here so that a failed setup stops the test at the insert rather than later.
         Assert.Equal( 0, bc.Errors( )) ;
         context.CommitDataStores( "Tests") ;
         context.CloseConnections( ) ;
      }

      protected static void AssertError( sobre_bc bc ,
                                         string text ,
                                         string id )
      {
         // Requires exactly one error, plus a type 1 message with that text and id.
         Assert.Equal( 1, bc.Errors( )) ;
         Assert.Contains( bc.GetMessages( ), m => ( m.gxTpr_Description == text ) && ( m.gxTpr_Id == id ) && ( m.gxTpr_Type == 1 )) ;
      }

      protected static void AssertMessage( sobre_bc bc ,
                                           GxContext context ,
                                           string code )
      {
         // Requires no errors, plus a type 0 message whose text is the given code's message.
         Assert.Equal( 0, bc.Errors( )) ;
         Assert.Contains( bc.GetMessages( ), m => ( m.gxTpr_Description == context.GetMessage( code, "") ) && ( m.gxTpr_Type == 0 )) ;
      }

   }

}
