// Stand-in for the runtime library's procedure base class (GeneXus.Procedure).
using System.Globalization;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public abstract void initialize( );

      public abstract void cleanup( );

      protected void exitApplication( )
      {
      }

      /// <summary>
      /// Wraps a worker-thread callback so that it runs with the caller's cultures.
      /// </summary>
      protected WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
         return state => {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            callback( state );
         };
      }
   }
}
