/*
 * An ASP.NET application class whose handlers for application start and end, session start and
 * end, request begin, authentication and end, and errors are all empty, so it adds no behaviour of
 * its own. Its static constructor runs the class constructor of Global.Units.Global before TGlobal
 * is first used. The nested metaclass holds TGlobal's type handle in a shared Prototype and can
 * create new instances.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Global
{
  [Borland.Delphi.TUnitName(@"Global")]
  public class TGlobal : System.Web.HttpApplication
  {
    private void InitializeComponent()
    {
    }

    protected void Application_Start(object sender, EventArgs e)
    {
    }

    protected void Session_Start(object sender, EventArgs e)
    {
    }

    protected void Application_BeginRequest(object sender, EventArgs e)
    {
    }

    protected void Application_EndRequest(object sender, EventArgs e)
    {
    }

    protected void Application_AuthenticateRequest(object sender, EventArgs e)
    {
    }

    protected void Application_Error(object sender, EventArgs e)
    {
    }

    protected void Session_End(object sender, EventArgs e)
    {
    }

    protected void Application_End(object sender, EventArgs e)
    {
    }

    public TGlobal()
    {
      InitializeComponent();
    }

    static TGlobal()
    {
      // Runs that unit's class constructor first, so its setup is complete before any TGlobal
      // member is used.
      RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class GlobalMetaclass : Borland.Delphi.ClassRef
    {
      public static GlobalMetaclass Prototype;

      public GlobalMetaclass()
      {
        FInstanceTypeHandle = typeof(TGlobal).TypeHandle;
      }

      static GlobalMetaclass()
      {
        Prototype = new GlobalMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TGlobal).TypeHandle);
      }

      public virtual object CreateInstance()
      {
        return new TGlobal();
      }
    }
  }
}
