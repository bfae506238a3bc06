// Stand-in for the runtime library's application context (GeneXus.Application): the context that
// a procedure or page runs in, with its data stores and its session.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      IGxDataStore GetDataStore( string id );
      IGxSession GetSession( );
      string GetMessage( string id, string language );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext caller );
      void CloseConnections( );
      void PopUp( string url, Object[] parms );
      void setWebReturnParms( Object[] parms );
   }

   public class GxContext : IGxContext
   {
      Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>( );
      IGxSession session;
      string theme;
      internal GXDataArea Page;

      public short Gx_err { get; set; }

      public IGxDataStore GetDataStore( string id )
      {
         IGxDataStore ds;
         if ( ! dataStores.TryGetValue( id, out ds ) )
         {
            ds = new GxDataStore( id );
            dataStores[id] = ds;
         }
         return ds;
      }

      /// <summary>
      /// The web session of the request when there is one; a program with no request shares one
      /// session for the whole process.
      /// </summary>
      public IGxSession GetSession( )
      {
         if ( session == null )
         {
            session = ( HttpContext.Current != null && HttpContext.Current.Session != null ) ? new GxWebSession( HttpContext.Current.Session ) : GxWebSession.ProcessSession;
         }
         return session;
      }

      public string GetMessage( string id, string language )
      {
         return id;
      }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      /// <summary>
      /// A submitted program runs on a worker thread with no request: it keeps its caller's session.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext caller )
      {
         session = caller.GetSession( );
         theme = ((GxContext)caller).theme;
      }

      /// <summary>
      /// The page shows a link that opens the URL in a new window.
      /// </summary>
      public void PopUp( string url, Object[] parms )
      {
         Page.popup = url;
      }

      /// <summary>
      /// The page returns to the page that opened it.
      /// </summary>
      public void setWebReturnParms( Object[] parms )
      {
         Page.ReturnToCaller( );
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores.Values )
         {
            ds.Close( );
         }
      }
   }
}
