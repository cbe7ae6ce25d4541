/*
 * Exercises update and delete of a Sobre with its Rechazo lines through the sobre_bc business
 * component against a store seeded by the constructor. Each fact loads the record into an
 * SdtSobre, changes it, saves or checks, commits, then asserts the returned message and the stored
 * state read back by Stored(). The expected strings show the initial record as state AE, sent 1,
 * with lines E01 and E05, and show that Stored() returns ";" when nothing is left.
 */
using System;
using GeneXus.Application;
using Xunit;

namespace GeneXus.Programs
{
   public class SobreUpdateDeleteTests : SobreTestBase
   {
      /// <summary>
      /// xUnit builds a new instance for every fact, so InsertSobre runs once per test.
      /// </summary>
      public SobreUpdateDeleteTests( )
      {
         InsertSobre( ) ;
      }

      [Fact]
      public void UpdateSavesChangesAndLines( )
      {
         GxContext context = NewContext( ) ;
         SdtSobre sobre = new SdtSobre( context) ;
         sobre_bc bc = LoadSobre( context, sobre) ;
         sobre.gxTpr_Sobreestado = "BE" ;
         sobre.gxTpr_Sobreenviado = 0 ;
         sobre.gxTpr_Sobreconsultarealizada = 1 ;
         sobre.gxTpr_Sobreconsultafechahora = new DateTime( 2025, 3, 15, 8, 0, 0) ;
         sobre.gxTpr_Sobrefechainvocaws = new DateTime( 2025, 3, 15, 7, 0, 0) ;
         // One line is edited, one is marked for deletion and one is added, so a single save
         // covers all three line operations.
         sobre.gxTpr_Rechazo.Item( 1).gxTpr_Sobreglosa = "Firma vencida" ;
         sobre.gxTpr_Rechazo.Item( 2).gxTpr_Mode = "DLT" ;
         AddLine( sobre, "E07", "Fecha fuera de plazo") ;
         bc.Save( ) ;
         context.CommitDataStores( "Tests") ;
         AssertMessage( bc, context, "GXM_sucupdated") ;
         // After the save the deleted E05 line is gone, leaving E01 and the new E07.
         Assert.Equal( "E01 E07", string.Join( " ", sobre.gxTpr_Rechazo.Item( 1).gxTpr_Sobremotivo, sobre.gxTpr_Rechazo.Item( 2).gxTpr_Sobremotivo)) ;
         Assert.Equal( 2, sobre.gxTpr_Rechazo.Count) ;

         sobre = new SdtSobre( context) ;
         // Reloading through a fresh context makes the checks read committed data rather than the
         // in-memory object.
         LoadSobre( NewContext( ), sobre) ;
         Assert.Equal( "BE 0 1 2025-03-15 08:00:00 2025-03-15 07:00:00 0", string.Join( " ", sobre.gxTpr_Sobreestado, sobre.gxTpr_Sobreenviado, sobre.gxTpr_Sobreconsultarealizada, sobre.gxTpr_Sobreconsultafechahora.ToString( "yyyy-MM-dd HH:mm:ss"), sobre.gxTpr_Sobrefechainvocaws.ToString( "yyyy-MM-dd HH:mm:ss"), sobre.gxTpr_Sobrefechainvocaws_N)) ;
         Assert.Equal( "BE|0;E01=Firma vencida,E07=Fecha fuera de plazo", Stored( )) ;
      }

      [Fact]
      public void UpdateRefusesAChangedRowAndAChangedKey( )
      {
         GxContext context = NewContext( ) ;
         SdtSobre sobre = new SdtSobre( context) ;
         sobre_bc bc = LoadSobre( context, sobre) ;

         // The second context commits first, so the row no longer matches what the first context
         // loaded and its save fails with GXM_waschg.
         GxContext other = NewContext( ) ;
         SdtSobre otherSobre = new SdtSobre( other) ;
         sobre_bc otherBc = LoadSobre( other, otherSobre) ;
         otherSobre.gxTpr_Sobreestado = "XX" ;
         otherBc.Save( ) ;
         other.CommitDataStores( "Tests") ;

         sobre.gxTpr_Sobreestado = "BE" ;
         bc.Save( ) ;
         AssertError( bc, context.GetMessage( "GXM_waschg", new object[] {"Sobre"}), "RecordWasChanged") ;
         context.CommitDataStores( "Tests") ;
         Assert.Equal( "XX|1;E01=Firma invalida,E05=RUT no coincide", Stored( )) ;

         bc = LoadSobre( context, sobre = new SdtSobre( context)) ;
         // Changing the key after loading makes the save fail with exactly one GXM_getbeforeupd
         // error.
         sobre.gxTpr_Sobreid = 999 ;
         bc.Save( ) ;
         Assert.Equal( 1, bc.Errors( )) ;
         Assert.Contains( bc.GetMessages( ), m => m.gxTpr_Description == context.GetMessage( "GXM_getbeforeupd", "")) ;
      }

      [Fact]
      public void DeleteRemovesSobreAndLines( )
      {
         GxContext context = NewContext( ) ;
         sobre_bc bc = LoadSobre( context, new SdtSobre( context)) ;
         bc.SetMode( "DLT") ;
         bc.Save( ) ;
         context.CommitDataStores( "Tests") ;
         AssertMessage( bc, context, "GXM_sucdeleted") ;
         Assert.Equal( ";", Stored( )) ;
      }

      [Fact]
      public void DeleteAndCheckRefuseASobreThatAnInvoiceReferences( )
      {
         // The invoice row points at SobreId 100, which blocks deletion of the loaded sobre.
         Execute( "INSERT INTO FECab (EmpresaId, FEFechaAlta, FECabId, SobreId) VALUES (1, '2025-03-14', 1, 100)") ;
         GxContext context = NewContext( ) ;
         sobre_bc bc = LoadSobre( context, new SdtSobre( context)) ;
         string referenced = context.GetMessage( "GXM_del", new object[] {"Factura Electronica_ BC"}) ;
         bc.SetMode( "DLT") ;
         bc.Save( ) ;
         AssertError( bc, referenced, "CannotDeleteReferencedRecord") ;
         context.CommitDataStores( "Tests") ;
         Assert.Equal( "AE|1;E01=Firma invalida,E05=RUT no coincide", Stored( )) ;

         bc.SetMode( "DLT") ;
         // Check runs the same reference test without writing, so the stored record stays
         // unchanged.
         bc.Check( ) ;
         AssertError( bc, referenced, "CannotDeleteReferencedRecord") ;
         Assert.Equal( "AE|1;E01=Firma invalida,E05=RUT no coincide", Stored( )) ;
      }

   }

}
