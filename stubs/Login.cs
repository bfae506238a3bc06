// Sign-in stand-in for the larger program's sign-in page: login.aspx?usuario=CODE starts a new
// session for that user, kept where getsessaoweb reads it, and sends the browser to the list.
// Without a code the session is left with nobody signed in.
using System.Web;
using System.Web.SessionState;
using System.Xml.Linq;

namespace GeneXus.Programs
{
   public class login : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable
      {
         get {
            return false;
         }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         string user = httpContext.Request.QueryString["usuario"] ?? "";
         httpContext.Session.Clear( );
         if ( user != "" )
         {
            httpContext.Session["sdtSessao"] = new XElement( "sdtSessao", new XElement( "Usuariocod", user ) ).ToString( );
         }
         httpContext.Response.Redirect( "contatosww.aspx", false );
      }
   }
}
