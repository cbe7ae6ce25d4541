/*
 * Drives sobre_bc through insert, load, check and defaults against a fresh database per test,
 * comparing what it reports with what it commits. Each test builds its Sobre with NewSobre and
 * runs the component on a context of its own. It then reads the database through Stored or Scalar
 * on a second context, so only committed rows count. Errors are checked by exact text, id and type
 * through AssertError, and successes through AssertMessage.
 */
using System;
using GeneXus.Application;
using Xunit;

namespace GeneXus.Programs
{
   public class SobreInsertLoadTests : SobreTestBase
   {
      [Fact]
      public void InsertSavesSobreAndLines( )
      {
         GxContext context = NewContext( ) ;
         SdtSobre sobre = NewSobre( context) ;
         sobre_bc bc = NewBc( context, sobre) ;
         bc.Save( ) ;
         // Save leaves its work in the context's transaction, so without this commit Stored,
         // reading on another connection, would not see it.
         context.CommitDataStores( "Tests") ;
         AssertMessage( bc, context, "GXM_sucadded") ;
         Assert.Equal( "UPD", sobre.gxTpr_Mode) ;
         // The fields, in order: key 1 and 100, the date part of SobreFecha, the timestamp, the
         // XML, the receptor, enviado, estado, idunico, and 1 because SobreFechaInvocaWS is NULL
         // after NewSobre set its null flag.
         Assert.Equal( "1|100|2025-03-14|2025-03-14 10:30:00|<CFE/>|219999830019|1|AE|A-100|1", Scalar( "SELECT EmpresaId || '|' || SobreId || '|' || date(SobreFecha) || '|' || datetime(SobreFechaHora) || '|' || SobreXMLGenerado || '|' || SobreIdReceptor || '|' || SobreEnviado || '|' || SobreEstado || '|' || SobreIdUnico || '|' || (SobreFechaInvocaWS IS NULL) FROM Sobre")) ;
         // Estado AE with enviado 1, then both lines sorted by motivo.
         Assert.Equal( "AE|1;E01=Firma invalida,E05=RUT no coincide", Stored( )) ;
      }

      [Fact]
      public void AMainComponentLeavesUncommittedWorkUndoneAtCleanup( )
      {
         // Built without a context, the component makes one of its own, which the test reaches
         // through bc.context.
         sobre_bc bc = new sobre_bc( ) ;
         bc.initialize( ) ;
         bc.SetSDT( NewSobre( bc.context), 0) ;
         bc.Save( ) ;
         Assert.Equal( 0, bc.Errors( )) ;
         bc.cleanup( ) ;
         // The count must be 0L, a long, since SQLite returns integers that way, which shows the
         // saved but uncommitted Sobre is gone after cleanup.
         Assert.Equal( 0L, bc.context.GetDataStore( "Default").Command( "SELECT count(*) FROM Sobre", false).ExecuteScalar( )) ;
      }

      [Fact]
      public void InsertRefusesWhatTheRulesForbidAndWritesNothing( )
      {
         GxContext context = NewContext( ) ;
         SdtSobre sobre = NewSobre( context) ;
         // Only Empresa 1 exists, so 9 fails the foreign key.
         sobre.gxTpr_Empresaid = 9 ;
         sobre_bc bc = NewBc( context, sobre) ;
         bc.Save( ) ;
         AssertError( bc, "No existe 'Empresa'.", "ForeignKeyNotFound") ;

         sobre = NewSobre( context) ;
         sobre.gxTpr_Sobrefecha = new DateTime( 1700, 1, 1) ;
         bc.SetSDT( sobre, 0) ;
         bc.Save( ) ;
         AssertError( bc, "Campo Sobre Fecha fuera de rango", "OutOfRange") ;

         sobre = NewSobre( context) ;
         // A third line repeats the motivo E01, which the component rejects as a duplicate key
         // with the GXM_noupdate text.
         AddLine( sobre, "E01", "Repetido") ;
         bc.SetSDT( sobre, 0) ;
         bc.Save( ) ;
         AssertError( bc, context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey") ;
         // Rolling back ends any transaction the failed saves left open, which SQLite would
         // otherwise hold against the write on InsertSobre's own connection. The ';' then shows
         // that no Sobre or line was kept.
         context.RollbackDataStores( "Tests") ;
         Assert.Equal( ";", Stored( )) ;

         // With (1, 100) committed elsewhere, saving the same key again is a duplicate. The commit
         // after the failure keeps exactly the first row and its two lines.
         InsertSobre( ) ;
         bc.SetSDT( NewSobre( context), 0) ;
         bc.Save( ) ;
         AssertError( bc, context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey") ;
         context.CommitDataStores( "Tests") ;
         Assert.Equal( "AE|1;E01=Firma invalida,E05=RUT no coincide", Stored( )) ;
      }

      [Fact]
      public void LoadKeyReadsSobreAndLines( )
      {
         InsertSobre( ) ;
         GxContext context = NewContext( ) ;
         SdtSobre sobre = new SdtSobre( context) ;
         Assert.Equal( 0, LoadSobre( context, sobre).Errors( )) ;
         Assert.Equal( "UPD", sobre.gxTpr_Mode) ;
         // Sobrefecha comes back at midnight. Sobreidunico_N is 0 because it holds a value, while
         // Sobrefechainvocaws_N is 1 and its value is DateTime.MinValue.
         Assert.Equal( "1 100 2025-03-14 00:00:00 2025-03-14 10:30:00 <CFE/> 219999830019 1 AE A-100 0 1", string.Join( " ", sobre.gxTpr_Empresaid, sobre.gxTpr_Sobreid, sobre.gxTpr_Sobrefecha.ToString( "yyyy-MM-dd HH:mm:ss"), sobre.gxTpr_Sobrefechahora.ToString( "yyyy-MM-dd HH:mm:ss"), sobre.gxTpr_Sobrexmlgenerado, sobre.gxTpr_Sobreidreceptor, sobre.gxTpr_Sobreenviado, sobre.gxTpr_Sobreestado, sobre.gxTpr_Sobreidunico, sobre.gxTpr_Sobreidunico_N, sobre.gxTpr_Sobrefechainvocaws_N)) ;
         Assert.Equal( DateTime.MinValue, sobre.gxTpr_Sobrefechainvocaws) ;
         // After a load, every _Z copy shown must equal its value.
         Assert.Equal( string.Join( " ", sobre.gxTpr_Empresaid, sobre.gxTpr_Sobreid, sobre.gxTpr_Sobrefecha, sobre.gxTpr_Sobrefechahora, sobre.gxTpr_Sobreidreceptor, sobre.gxTpr_Sobreenviado, sobre.gxTpr_Sobreestado, sobre.gxTpr_Sobreidunico), string.Join( " ", sobre.gxTpr_Empresaid_Z, sobre.gxTpr_Sobreid_Z, sobre.gxTpr_Sobrefecha_Z, sobre.gxTpr_Sobrefechahora_Z, sobre.gxTpr_Sobreidreceptor_Z, sobre.gxTpr_Sobreenviado_Z, sobre.gxTpr_Sobreestado_Z, sobre.gxTpr_Sobreidunico_Z)) ;
         Assert.Equal( 2, sobre.gxTpr_Rechazo.Count) ;
         // The lines come back in the order E01, E05, each in mode UPD.
         Assert.Equal( "E01 Firma invalida UPD", string.Join( " ", sobre.gxTpr_Rechazo.Item( 1).gxTpr_Sobremotivo, sobre.gxTpr_Rechazo.Item( 1).gxTpr_Sobreglosa, sobre.gxTpr_Rechazo.Item( 1).gxTpr_Mode)) ;
         Assert.Equal( "E05 RUT no coincide UPD", string.Join( " ", sobre.gxTpr_Rechazo.Item( 2).gxTpr_Sobremotivo, sobre.gxTpr_Rechazo.Item( 2).gxTpr_Sobreglosa, sobre.gxTpr_Rechazo.Item( 2).gxTpr_Mode)) ;
      }

      [Fact]
      public void LoadKeyOfAMissingSobreFindsNothing( )
      {
         InsertSobre( ) ;
         GxContext context = NewContext( ) ;
         SdtSobre sobre = new SdtSobre( context) ;
         sobre_bc bc = NewBc( context, sobre) ;
         // The key is given as longs, Empresaid then Sobreid, and 999 does not exist.
         bc.LoadKey( new Object[] {1L, 999L}) ;
         AssertError( bc, context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound") ;
         // A failed load leaves the Sobre in mode INS and without lines.
         Assert.Equal( "INS", sobre.gxTpr_Mode) ;
         Assert.Equal( 0, sobre.gxTpr_Rechazo.Count) ;
      }

      [Fact]
      public void CheckValidatesAndWritesNothing( )
      {
         GxContext context = NewContext( ) ;
         SdtSobre sobre = NewSobre( context) ;
         // Key 200 with a single line must pass Check, while the commit below still finds both
         // tables empty.
         sobre.gxTpr_Sobreid = 200 ;
         sobre.gxTpr_Rechazo.RemoveElement( 2) ;
         sobre_bc bc = NewBc( context, sobre) ;
         bc.Check( ) ;
         Assert.Equal( 0, bc.Errors( )) ;
         context.CommitDataStores( "Tests") ;
         Assert.Equal( ";", Stored( )) ;

         // The same component checks again after the Sobre changes, this time reporting the
         // missing Empresa.
         sobre.gxTpr_Empresaid = 9 ;
         bc.Check( ) ;
         AssertError( bc, "No existe 'Empresa'.", "ForeignKeyNotFound") ;
      }

      [Fact]
      public void GetInsDefaultKeepsTheKeyAndEmptiesTheRest( )
      {
         GxContext context = NewContext( ) ;
         SdtSobre sobre = NewSobre( context) ;
         sobre_bc bc = NewBc( context, sobre) ;
         // Of NewSobre's values, only the key 1 and 100 survive. Sobrefechahora becomes
         // DateTime.MinValue, and '  0 0 ' reads as estado and XML empty, receptor and enviado 0,
         // and idunico empty.
         bc.GetInsDefault( ) ;
         Assert.Equal( "1 100", string.Join( " ", sobre.gxTpr_Empresaid, sobre.gxTpr_Sobreid)) ;
         Assert.Equal( DateTime.MinValue, sobre.gxTpr_Sobrefechahora) ;
         Assert.Equal( "  0 0 ", string.Join( " ", sobre.gxTpr_Sobreestado, sobre.gxTpr_Sobrexmlgenerado, sobre.gxTpr_Sobreidreceptor, sobre.gxTpr_Sobreenviado, sobre.gxTpr_Sobreidunico)) ;
      }

   }

}
