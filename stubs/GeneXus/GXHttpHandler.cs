/* Stand-in for the GeneXus .NET runtime's handler base (GeneXus.Http): the members that a business component uses. */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Http
{
   public abstract class GXHttpHandler
   {
      public IGxContext context ;
      public bool IsMain ;

      public msglist GX_msglist
      {
         get {
            return context.GX_msglist ;
         }

      }

      /* A business component writes no response, so there is nothing to flush. */
      public void flushBuffer( )
      {
      }

      public Object getParm( Object[] parms ,
                             int index )
      {
         return parms[index] ;
      }

      public abstract void webExecute( ) ;

      protected abstract void createObjects( ) ;

      public abstract void initialize( ) ;

   }

}
