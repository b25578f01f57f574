/*
 * Renders the site footer as one fixed block of markup. When the framework initializes the
 * control, it adds a single literal child holding a centered one-cell table, with no server
 * controls, data or events.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    
    
    // The site's footer (~/control/Footer.ascx) in the form ASP.NET generates for a user control:
    // FrameworkInitialize builds its tree of plain markup.
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class control_footer_ascx : System.Web.UI.UserControl {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public control_footer_ascx() {
            this.AppRelativeVirtualPath = "~/control/Footer.ascx";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(control_footer_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The markup goes out exactly as written, leading and trailing line breaks included.
            // Its 865-pixel width matches the company header's table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"865\" cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td align=\"center\">\r\n            Job Site &middot; Company Area\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
