/*
 * Declares structured session types and a procedure that reads the session's context back.
 * SdtWWPContext, SdtWWPTransactionContext and SdtDVB_SDTDropDownOptionsTitleSettingsIcons declare
 * no properties of their own. SdtDVB_SDTDropDownOptionsData_Item wraps two strings in gxTpr_
 * properties over protected fields. loadwwpcontext.execute makes a new SdtWWPContext, initialize
 * takes the session, and executePrivate loads the XML text kept under "WWPContext" into that
 * object before execute hands it out.
 */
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

   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( IGxContext context ) : base( context )
      {
      }

   }

   public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context ) : base( context )
      {
      }

   }

   /// <summary>
   /// An option of a drop-down menu: its caption and the key that its click posts.
   /// </summary>
   public class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context ) : base( context )
      {
         // Both fields start as empty strings, so a new item never returns null.
         gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title = "";
         gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey = "";
      }

      public string gxTpr_Title
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title ;
         }
         set {
            gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title = value;
         }
      }

      public string gxTpr_Eventkey
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey ;
         }
         set {
            gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey = value;
         }
      }

      protected string gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title ;
      protected string gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey ;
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
         // initialize must run before executePrivate, which reads the session that initialize
         // stores.
         initialize();
         executePrivate();
         aP0_WWPContext=this.AV8WWPContext;
      }

      void executePrivate( )
      {
         AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "WWPContext", "FenralixAppU8");
         // cleanup runs here, inside executePrivate, before execute copies the loaded object to
         // its out parameter.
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
