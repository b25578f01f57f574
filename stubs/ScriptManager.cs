// Stand-in for the early ASP.NET AJAX library's Microsoft.Web.UI.ScriptManager, which no package
// registry serves. It is the framework's System.Web.UI.ScriptManager (System.Web.Extensions) under
// the old name, so that class does the real work, EnablePartialRendering included.
namespace Microsoft.Web.UI
{
    public class ScriptManager : System.Web.UI.ScriptManager
    {
    }
}
