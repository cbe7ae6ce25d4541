/* Stand-in for the GeneXus .NET runtime's utilities (GeneXus.Utils): strings, the message list, and the business component's SDT base and level collection. */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Utils
{
   public class StringUtil
   {
      /* Compares as GeneXus does: trailing blanks do not count. */
      public static int StrCmp( string s1 ,
                                string s2 )
      {
         return string.CompareOrdinal( RTrim( s1), RTrim( s2)) ;
      }

      public static string RTrim( string s )
      {
         return (s == null) ? "" : s.TrimEnd( ' ') ;
      }

   }

   public class msglistItem
   {
      public string gxTpr_Description ;
      public string gxTpr_Id ;
      /* 0 message, 1 error */
      public int gxTpr_Type ;
   }

   public class msglist : List<msglistItem>
   {
      public void addItem( string text ,
                           string id ,
                           int type ,
                           string att )
      {
         Add( new msglistItem {gxTpr_Description = text, gxTpr_Id = id, gxTpr_Type = type}) ;
      }

      public void addItem( string text ,
                           int type ,
                           string att )
      {
         addItem( text, "", type, att) ;
      }

      public void addItem( string text ,
                           int type )
      {
         addItem( text, "", type, "") ;
      }

      public void removeAllItems( )
      {
         Clear( ) ;
      }

   }

   /* What a business component is to its caller; the caller calls it through its own class. */
   public interface IGxSilentTrn
   {
   }

   public class GxSilentTrnSdt
   {
      public IGxContext context ;

      public GxSilentTrnSdt( IGxContext context )
      {
         this.context = context ;
      }

   }

   public class GxContentInfo
   {
   }

   /* The lines of a business component's level; Item, Add and RemoveElement count from 1. */
   public class GXBCLevelCollection<T> : ArrayList
   {
      public T Item( int index )
      {
         return (T)(this[index - 1]) ;
      }

      /* An index of 0 appends. */
      public void Add( T item ,
                       int index )
      {
         Insert( (index == 0) ? Count : index - 1, item) ;
      }

      public void RemoveElement( int index )
      {
         RemoveAt( index - 1) ;
      }

      public void ClearCollection( )
      {
         Clear( ) ;
      }

   }

}
