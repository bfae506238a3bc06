/*
 * Shows a form that asks for a filter name and saves the grid state held in the session under that
 * name for the current user. On a plain request webExecute takes the user key and the grid-state
 * session key from the URL, in that order, and then renders the form. On an AJAX request it first
 * dispatches the event and then renders again. The event metadata maps the save button's 'DOSAVE'
 * to E110I2, which receives the typed name and checks it. It then passes the session's grid state
 * to savecolumnsselectorstate under a user-and-name key and returns to the calling page.
 */
using System;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Asks a name and keeps the grid state that the session holds under the second parameter as
   /// the user's saved filter of that name, under the first; then returns to the list.
   /// </summary>
   public class savefilteras : GXDataArea , IRequiresSessionState
   {
      public savefilteras( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV7UserKey',fld:'vUSERKEY',pic:''},{av:'AV8GridStateKey',fld:'vGRIDSTATEKEY',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("'DOSAVE'","{handler:'E110I2',iparms:[{av:'AV9FilterName',fld:'vFILTERNAME',pic:''}]");
         setEventMetadata("'DOSAVE'",",oparms:[]}");
      }

      public override void webExecute( )
      {
         if ( ! isAjaxCallMode( ) )
         {
            AV7UserKey = GetNextPar( );
            AV8GridStateKey = GetNextPar( );
         }
         else
         {
            dispatchEvents( ) ;
         }
         WB0I0( ) ;
      }

      public void Refresh( )
      {
      }

      protected void E110I2( )
      {
         /* 'DoSave' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9FilterName)) )
         {
            // A name that is empty or only blanks gets this message, and nothing is saved.
            GX_msglist.addItem("Informe o nome do filtro.");
         }
         else
         {
            // The key joins the user key and the trimmed name with a bar: user key "u1" and name "
            // Ativos " give "u1|Ativos".
            new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  AV7UserKey+"|"+StringUtil.Trim( AV9FilterName),  context.GetSession().Get(AV8GridStateKey)) ;
            context.setWebReturnParms(new Object[] {});
         }
      }

      protected void WB0I0( )
      {
         RenderHtmlOpenForm( "wwpbaseobjects.savefilteras.aspx") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKTITLE", Form.Caption) ;
         GxWebStd.gx_single_line_edit( context, "vFILTERNAME", AV9FilterName) ;
         GxWebStd.gx_button_ctrl( context, "BTNSAVE", "'DOSAVE'", "Salvar") ;
         RenderHtmlCloseForm( ) ;
      }

      public override void cleanup( )
      {
         base.flushBuffer();
         if ( IsMain )
         {
            // Connections are closed only when this page runs as the main program, which its
            // constructor sets.
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = "Salvar filtro como";
         AV7UserKey = "";
         AV8GridStateKey = "";
         AV9FilterName = "";
      }

      private string AV7UserKey ;
      private string AV8GridStateKey ;
      private string AV9FilterName ;
      private IGxDataStore dsDefault ;
   }

}
