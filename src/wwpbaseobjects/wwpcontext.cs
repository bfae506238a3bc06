using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( IGxContext context ) : base( context )
      {
      }

   }

   /// <summary>
   /// Gives the context that the session keeps under "WWPContext".
   /// </summary>
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         this.AV8WWPContext = new SdtWWPContext(context) ;
         initialize();
         executePrivate();
         aP0_WWPContext=this.AV8WWPContext;
      }

      void executePrivate( )
      {
         AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "WWPContext", "FenralixAppU8");
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         AV9Session = context.GetSession();
      }

      private IGxSession AV9Session ;
      private SdtWWPContext AV8WWPContext ;
   }

}
