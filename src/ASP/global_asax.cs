namespace ASP {
    using System;
    using System.Web;
    
    
    // The site's application class (Global.asax), the type of the page's ApplicationInstance.
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : System.Web.HttpApplication {
    }
}
