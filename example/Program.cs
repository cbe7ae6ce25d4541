/* A caller of the business component Sobre: inserts an envelope with two DGI rejection lines, loads it back, changes
   it and deletes it, printing each step's result. */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;

class Program
{
   static void Main( )
   {
      GxContext context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context) ;
      // Runs the schema script and then adds company 1 in the same command. The envelope below
      // uses EmpresaId 1, and cursors BC00096 and BC000920 read Empresa by EmpresaId. INSERT OR
      // IGNORE skips the row when it would break a constraint of Empresa.
      context.GetDataStore( "Default").Command( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "schema.sql")) + "INSERT OR IGNORE INTO Empresa (EmpresaId) VALUES (1);", true).ExecuteNonQuery( ) ;
      // Commits the schema and the company row before the business component starts working on the
      // same context.
      context.CommitDataStores( "Example") ;
      sobre_bc bc = new sobre_bc( context) ;
      bc.initialize( ) ;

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
      // Sets the _N flag of Sobrefechainvocaws to 1. The Load step prints it back after
      // "fechaInvocaWS nula".
      sobre.gxTpr_Sobrefechainvocaws_N = 1 ;
      AddLine( sobre, "E01", "Firma invalida") ;
      AddLine( sobre, "E05", "RUT no coincide") ;
      // Binds the filled envelope to the business component, so Save works on this object.
      bc.SetSDT( sobre, 0) ;
      bc.Save( ) ;
      Print( "Insert", bc, context) ;

      // Binds a new, empty SdtSobre so that LoadKey fills it. The later reads and changes go
      // through this same object.
      sobre = new SdtSobre( context) ;
      bc.SetSDT( sobre, 0) ;
      // The key values are EmpresaId then SobreId, passed as longs (1L, 100L) to match the values
      // inserted above.
      bc.LoadKey( new Object[] {1L, 100L}) ;
      Print( "Load", bc, context) ;
      Console.WriteLine( "  Sobre {0}/{1} fecha {2:yyyy-MM-dd} hora {3:yyyy-MM-dd HH:mm:ss} receptor {4} enviado {5} estado {6} idUnico {7} fechaInvocaWS nula {8} xml {9}", sobre.gxTpr_Empresaid, sobre.gxTpr_Sobreid, sobre.gxTpr_Sobrefecha, sobre.gxTpr_Sobrefechahora, sobre.gxTpr_Sobreidreceptor, sobre.gxTpr_Sobreenviado, sobre.gxTpr_Sobreestado, sobre.gxTpr_Sobreidunico, sobre.gxTpr_Sobrefechainvocaws_N, sobre.gxTpr_Sobrexmlgenerado) ;
      foreach ( SdtSobre_Rechazo line in sobre.gxTpr_Rechazo )
      {
         Console.WriteLine( "  Rechazo {0} {1} ({2})", line.gxTpr_Sobremotivo, line.gxTpr_Sobreglosa, line.gxTpr_Mode) ;
      }

      sobre.gxTpr_Sobreestado = "BE" ;
      sobre.gxTpr_Sobreenviado = 0 ;
      // Item counts from 1 here: with two loaded lines, Item(1) and Item(2) are the first and
      // second.
      sobre.gxTpr_Rechazo.Item( 1).gxTpr_Sobreglosa = "Firma vencida" ;
      // Marking a line DLT asks the next Save to delete that line while it updates the envelope.
      sobre.gxTpr_Rechazo.Item( 2).gxTpr_Mode = "DLT" ;
      bc.Save( ) ;
      Print( "Update", bc, context) ;
      Console.WriteLine( "  estado {0} enviado {1}, {2} rechazo(s): {3} {4}", sobre.gxTpr_Sobreestado, sobre.gxTpr_Sobreenviado, sobre.gxTpr_Rechazo.Count, sobre.gxTpr_Rechazo.Item( 1).gxTpr_Sobremotivo, sobre.gxTpr_Rechazo.Item( 1).gxTpr_Sobreglosa) ;

      // Switches the whole envelope to delete mode, so this Save removes the loaded Sobre.
      bc.SetMode( "DLT") ;
      bc.Save( ) ;
      Print( "Delete", bc, context) ;
      bc.cleanup( ) ;
   }

   /// <summary>
   /// A new SdtSobre_Rechazo starts in mode INS, and setting its motivo and glosa sets Modified to
   /// 1, so the next Save inserts the line.
   /// </summary>
   static void AddLine( SdtSobre sobre ,
                        string motivo ,
                        string glosa )
   {
      SdtSobre_Rechazo line = new SdtSobre_Rechazo( sobre.context) ;
      line.gxTpr_Sobremotivo = motivo ;
      line.gxTpr_Sobreglosa = glosa ;
      sobre.gxTpr_Rechazo.Add( line, 0) ;
   }

   /* Prints a step's result and its messages, and commits what it did; a step that fails makes the exit code 1. */
   static void Print( string step ,
                      sobre_bc bc ,
                      GxContext context )
   {
      Console.WriteLine( "{0}: Errors() = {1}, mode {2}", step, bc.Errors( ), bc.GetMode( )) ;
      foreach ( msglistItem message in bc.GetMessages( ) )
      {
         // Only messages of type 1 are labelled "error"; every other type prints as "mensaje".
         Console.WriteLine( "  [{0}] {1} {2}", (message.gxTpr_Type == 1) ? "error" : "mensaje", message.gxTpr_Id, message.gxTpr_Description) ;
      }
      context.CommitDataStores( "Example") ;
      // OR keeps a failure once seen: for Errors() results 0, 1 and 0 across the steps, the exit
      // code ends as 1.
      Environment.ExitCode |= bc.Errors( ) ;
   }

}
