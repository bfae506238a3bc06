/*
 * Reads the signed-in user's session data back out of the web session. getsessaoweb takes the text
 * held under the session key "sdtSessao" and loads it into a fresh SdtsdtSessao, whose only field
 * is a user code. The storage procedures use that user code as the owner of every value they read
 * or write.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The signed-in user's session data.
   /// </summary>
   public class SdtsdtSessao : GxUserType
   {
      public SdtsdtSessao( IGxContext context ) : base( context )
      {
         gxTv_SdtsdtSessao_Usuariocod = "";
      }

      public string gxTpr_Usuariocod
      {
         get {
            return gxTv_SdtsdtSessao_Usuariocod ;
         }
         set {
            gxTv_SdtsdtSessao_Usuariocod = value;
         }
      }

      protected string gxTv_SdtsdtSessao_Usuariocod ;
   }

   /// <summary>
   /// Gives the session data that the sign-in keeps in the web session; empty when nobody signed in.
   /// </summary>
   public class getsessaoweb : GXProcedure
   {
      public getsessaoweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtsdtSessao aP0_sdtSessao )
      {
         // The result starts with an empty user code before the session text is loaded into it.
         this.AV8sdtSessao = new SdtsdtSessao(context) ;
         initialize();
         executePrivate();
         aP0_sdtSessao=this.AV8sdtSessao;
      }

      void executePrivate( )
      {
         // The session key and the element name are both "sdtSessao". initialize must have run
         // first so that AV9Session is set.
         AV8sdtSessao.FromXml(AV9Session.Get("sdtSessao"), null, "sdtSessao", "FenralixAppU8");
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
      private SdtsdtSessao AV8sdtSessao ;
   }

}
