/* Stand-in for the GeneXus .NET runtime's context (GeneXus.Application): the caller's messages, dates and data stores. */
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Application
{
   public interface IGxContext
   {
      msglist GX_msglist { get; set; }

      LocalUtil localUtil { get; }

      string wjLoc { get; set; }

      int nUserReturn { get; set; }

      List<GxDataStore> DataStores { get; }

      GxDataStore GetDataStore( string name ) ;

      string GetMessage( string id ,
                         string language ) ;

      string GetMessage( string id ,
                         object[] args ) ;

      void RollbackDataStores( string name ) ;

      void CloseConnections( ) ;

      void SetDefaultTheme( string name ) ;

   }

   public class GxContext : IGxContext
   {
      static Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_noupdate", "El registro ya existe"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
         {"GXM_getbeforeupd", "Debe leer el registro antes de modificarlo o eliminarlo"},
         {"GXM_keynfound", "No se encontró el registro"},
         {"GXM_lock", "El registro de {0} está bloqueado por otro usuario"},
         {"GXM_waschg", "El registro de {0} fue modificado por otro usuario"},
         {"GXM_del", "No se puede eliminar: hay registros de {0} que lo referencian"},
         {"GXM_sucadded", "Los datos fueron agregados"},
         {"GXM_sucupdated", "Los datos fueron modificados"},
         {"GXM_sucdeleted", "Los datos fueron eliminados"},
         {"GXM_unexp", "Error inesperado"}
      };
      public msglist GX_msglist { get; set; } = new msglist();

      public LocalUtil localUtil { get; } = new LocalUtil();

      public string wjLoc { get; set; } = "";

      public int nUserReturn { get; set; }

      public List<GxDataStore> DataStores { get; } = new List<GxDataStore>();

      public GxDataStore GetDataStore( string name )
      {
         return DataStores.Find( ds => ds.Name == name) ;
      }

      /// <summary>
      /// The language is ignored here, so every id resolves to the fixed Spanish text above,
      /// whereas the GeneXus runtime picks the text for the given language.
      /// </summary>
      public string GetMessage( string id ,
                                string language )
      {
         return GetMessage( id, new object[] {}) ;
      }

      public string GetMessage( string id ,
                                object[] args )
      {
         return messages.TryGetValue( id, out string text) ? string.Format( text, args) : id ;
      }

      public void CommitDataStores( string name )
      {
         DataStores.ForEach( ds => ds.Commit( )) ;
      }

      public void RollbackDataStores( string name )
      {
         DataStores.ForEach( ds => ds.Rollback( )) ;
      }

      public void CloseConnections( )
      {
         DataStores.ForEach( ds => ds.Close( )) ;
      }

      /* A business component shows nothing, so no theme applies. */
      public void SetDefaultTheme( string name )
      {
      }

   }

   public class LocalUtil
   {
      public DateTime YMDToD( int year ,
                              int month ,
                              int day )
      {
         return new DateTime( year, month, day) ;
      }

      public DateTime YMDHMSToT( int year ,
                                 int month ,
                                 int day ,
                                 int hour ,
                                 int minute ,
                                 int second )
      {
         return new DateTime( year, month, day, hour, minute, second) ;
      }

   }

}
