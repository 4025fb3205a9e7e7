using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The context a list hands to a transaction it calls.</summary>
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( IGxContext context ) : base( context )
      {
      }
   }
}
