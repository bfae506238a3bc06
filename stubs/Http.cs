// Stand-in for the runtime library's web session (GeneXus.Http): string values by key, kept in the
// ASP.NET session of the request, or in one process-wide store when no request is running.
using System.Collections.Generic;
using System.Web.SessionState;

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
      void Remove( string key );
   }

   public class GxWebSession : IGxSession
   {
      internal static readonly GxWebSession ProcessSession = new GxWebSession( null );
      HttpSessionState web;
      Dictionary<string, string> local = new Dictionary<string, string>( );

      public GxWebSession( HttpSessionState web )
      {
         this.web = web;
      }

      public string Get( string key )
      {
         lock ( local )
         {
            string value;
            if ( web != null )
            {
               return (web[key] as string) ?? "";
            }
            return local.TryGetValue( key, out value ) ? value : "";
         }
      }

      public void Set( string key, string value )
      {
         lock ( local )
         {
            if ( web != null )
            {
               web[key] = value;
            }
            else
            {
               local[key] = value;
            }
         }
      }

      public void Remove( string key )
      {
         lock ( local )
         {
            if ( web != null )
            {
               web.Remove( key );
            }
            else
            {
               local.Remove( key );
            }
         }
      }
   }
}
