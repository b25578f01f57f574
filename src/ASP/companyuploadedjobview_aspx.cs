/*
 * Builds the page that lists a company's uploaded jobs. It assembles a head with stylesheets and
 * scripts, then a form holding a script manager, the company header user control, a message label,
 * a hidden logo image, a paging GridView and the footer user control. The first instance fills
 * three static fields (the page's string resource and its file dependency list), and every
 * instance reads them in FrameworkInitialize. FrameworkInitialize points the page at that resource
 * before building the tree, because the larger literal blocks are sliced out of it. Each grid row
 * is produced from one item template whose labels fill themselves from the row's data item during
 * data binding. Row commands and page changes are routed to the GridView2_RowCommand and Paging
 * handlers inherited from CompanyUploadedJobView.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Extends CompanyUploadedJobView, which supplies the control fields assigned below
    /// (ScriptManager1, Header_Company1, Label3, ImgComLogo, GridView2, Footer1, form1) and the two
    /// grid event handlers. Implementing IRequiresSessionState gives requests to this page read and
    /// write access to session state. Implementing IHttpHandler lets the runtime hand requests
    /// straight to the page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class companyuploadedjobview_aspx : CompanyUploadedJobView, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has loaded the shared string resource and dependency
        /// list. Because the field is static, later instances in the same application domain skip
        /// that work and reuse the cached objects.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the page's string resource, read once by the first constructor.
        /// FrameworkInitialize installs it as the resource pointer, and each
        /// CreateResourceBasedLiteralControl call copies a slice of it into a literal.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Holds the wrapped form of the six dependency paths, built once and attached to every
        /// instance in FrameworkInitialize so that the runtime watches those files.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets up per-instance and one-time shared state. A new instance is created for each
        /// request, so the body runs on every request, but the block guarded by __initialized runs
        /// only until the static flag is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public companyuploadedjobview_aspx() {
            string[] dependencies;
            // Records the page's application-relative path. Relative URLs and the ~/ paths used by
            // the image controls are resolved against this location.
            this.AppRelativeVirtualPath = "~/CompanyUploadedJobView.aspx";
            // The shared resource and dependency list only need loading once. After the first
            // instance sets the flag, every later construction skips straight to the script
            // timeout.
            if ((ASP.companyuploadedjobview_aspx.__initialized == false)) {
                // Must be loaded before FrameworkInitialize runs for any instance, because
                // SetStringResourcePointer reads this field and the literal blocks in the head,
                // the row template and the form are cut from it.
                ASP.companyuploadedjobview_aspx.__stringResource = this.ReadStringResource();
                // Lists the markup and code files of this page and of the two user controls it
                // embeds: the company header and the footer. A change to any of them is meant to
                // be noticed by the runtime through the dependency registration in
                // FrameworkInitialize.
                dependencies = new string [] {
                        "~/CompanyUploadedJobView.aspx",
                        "~/CompanyUploadedJobView.aspx.cs",
                        "~/control/Header_Company.ascx",
                        "~/control/Header_Company.ascx.cs",
                        "~/control/Footer.ascx",
                        "~/control/Footer.ascx.cs"};
                ASP.companyuploadedjobview_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both shared fields are assigned. An instance that sees true
                // therefore finds both objects already in place.
                ASP.companyuploadedjobview_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request is timed out. It is set on every construction, not
            // only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the title element of the head. Its text is added as a parsed literal child, so
        /// it renders inside the title tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("||---Uploaded Job By Company---||"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a stylesheet link to style/style.css. The href is set through the Href property,
        /// and type and rel are written as raw attributes through IAttributeAccessor, so they
        /// render exactly as given. The next three builders follow the same pattern for style1.css,
        /// style2.css and heading.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/style.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/style1.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/style2.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/heading.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the shortcut-icon link that points at image/OnlineJob.ico. It carries no type
        /// attribute, unlike the stylesheet links around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "shortcut icon");
            __ctrl.Href = "image/OnlineJob.ico";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a link to "style/Glossy Accordion Menu.css". Control10 through control13 and
        /// control16 through control22 build links with the same href and attributes. Each call
        /// returns a new HtmlLink, so every one is a separate child of the head and renders as its
        /// own link tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link for style/dhtmlwindow.css. It is placed in the head just
        /// before the literal that loads jsclass/dhtmlwindow.js.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            __ctrl.Href = "style/dhtmlwindow.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link for style/modal.css. It is followed in the head by a block
        /// of markup taken from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            __ctrl.Href = "style/modal.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style/Glossy Accordion Menu.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head named "head" and fills it in document order: title, four
        /// stylesheets, icon, the JobUpload.js script tag, more stylesheet links, the
        /// dhtmlwindow.js script tag, modal.css, a resource block, then the remaining links. The
        /// order of AddParsedSubObject calls is the order in which the tags render, so moving a
        /// call changes the order in which the browser loads the stylesheets and scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __control3 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__control3);
            System.Web.UI.HtmlControls.HtmlLink __control4 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__control4);
            System.Web.UI.HtmlControls.HtmlLink __control5 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__control5);
            System.Web.UI.HtmlControls.HtmlLink __control6 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__control6);
            System.Web.UI.HtmlControls.HtmlLink __control7 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__control7);
            System.Web.UI.HtmlControls.HtmlLink __control8 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__control8);
            // Script tags are added as plain literal text, not as server controls. They are
            // emitted verbatim and cannot be reached from code.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" src=\"jsclass/JobUpload.js\" type=\"text/javascript\"></script>      \r\n    "));
            System.Web.UI.HtmlControls.HtmlLink __control9 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__control9);
            System.Web.UI.HtmlControls.HtmlLink __control10 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__control10);
            System.Web.UI.HtmlControls.HtmlLink __control11 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__control11);
            System.Web.UI.HtmlControls.HtmlLink __control12 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__control12);
            System.Web.UI.HtmlControls.HtmlLink __control13 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__control13);
            System.Web.UI.HtmlControls.HtmlLink __control14 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__control14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     <script type=\"text/javascript\" src=\"jsclass/dhtmlwindow.js\"></script>\r\n     "));
            System.Web.UI.HtmlControls.HtmlLink __control15 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__control15);
            // Copies 761 characters starting at offset 0 of the string resource into a literal.
            // The row template continues reading at offset 761, so the resource is consumed in one
            // continuous run across the head, the template and the form.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 761, true));
            System.Web.UI.HtmlControls.HtmlLink __control16 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__control16);
            System.Web.UI.HtmlControls.HtmlLink __control17 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__control17);
            System.Web.UI.HtmlControls.HtmlLink __control18 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__control18);
            System.Web.UI.HtmlControls.HtmlLink __control19 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__control19);
            System.Web.UI.HtmlControls.HtmlLink __control20 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__control20);
            System.Web.UI.HtmlControls.HtmlLink __control21 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__control21);
            System.Web.UI.HtmlControls.HtmlLink __control22 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__control22);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and stores it in the inherited ScriptManager1 field so that
        /// code can reach it. It is the first server control added inside the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Web.UI.ScriptManager __BuildControlScriptManager1() {
            Microsoft.Web.UI.ScriptManager __ctrl;
            __ctrl = new Microsoft.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            // With partial rendering on, update panels that use this manager can refresh only part
            // of the page on a postback instead of reloading the whole page.
            __ctrl.EnablePartialRendering = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the company header user control directly from its class and stores it in
        /// Header_Company1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private control_header_company_ascx __BuildControlHeader_Company1() {
            ASP.control_header_company_ascx __ctrl;
            __ctrl = new ASP.control_header_company_ascx();
            this.Header_Company1 = __ctrl;
            // A user control built from code is tied to this page here, before its ID is set and
            // before it joins the tree, so that it can build its own child controls.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Header_Company1";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the message label Label3: bold, 865 pixels wide, transparent background, CSS
        /// class red_text. Its text is not set here, so it renders empty unless code assigns a
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            // The theme's stylesheet skin is applied before the explicit property settings below.
            // Each property set afterwards therefore overrides whatever the skin provided for it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label3";
            __ctrl.Font.Bold = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(865D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BackColor = System.Drawing.Color.Transparent;
            __ctrl.CssClass = "red_text";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the company logo image: 126 by 73 pixels, aligned to the middle. It has no
        /// ImageUrl here, so code must supply one along with making it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImgComLogo() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.ImgComLogo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ImgComLogo";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(73D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(126D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            // A control with Visible set to false is not rendered at all. The logo appears only if
            // code turns it on.
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the arrow image at the top of each job card. This and the following builders are
        /// called once per grid row by the item template, so every row gets its own copies with the
        /// same IDs. Each GridViewRow is a naming container, which keeps those IDs from clashing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control26() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            // Setting TemplateControl to this page makes the ~/image/arrow1.gif path resolve
            // against this page's location even though the control lives inside a grid row.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Image1";
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            __ctrl.ImageUrl = "~/image/arrow1.gif";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the static "Job Status: " caption. Like the other captions and value labels in
        /// the template, it uses the color (0, 0, 102): no red or green and a medium blue, giving a
        /// dark navy tone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control27() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label5";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Text = "Job Status: ";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblJobStatus value label. It has no fixed text. Its DataBinding handler
        /// fills it when the row is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control28() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblJobStatus";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Font.Bold = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when lblJobStatus is data-bound and writes the row's PaymentForJob field into its
        /// text. The binding happens only when the grid or page calls DataBind. Without that call
        /// the label stays empty.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            // The cast requires the label's binding container to implement IDataItemContainer, as
            // a GridViewRow does. Used outside such a container, the cast would throw
            // InvalidCastException.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Eval reads the named field from the current data item, here the row being bound.
            // Convert.ToString turns a null value into an empty string, and a DBNull value also
            // becomes an empty string, so missing data shows as blank text.
            target.Text = System.Convert.ToString(this.Eval("PaymentForJob"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the second arrow image, with AbsMiddle alignment, placed before the job ID
        /// caption in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control29() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Image3";
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;
            __ctrl.ImageUrl = "~/image/rp_arrow.gif";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the bold "Job ID:" caption at 10 points. The matching value label below uses the
        /// same font and color so the two read as one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control30() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label8";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Text = "Job ID:";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblJobID, which gets its text from the row's JobID field when the row is
        /// data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control31() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblJobID";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the row's JobID into the label. A numeric ID is formatted with the current
        /// culture, so the output follows the culture set for the request.
        /// </summary>
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("JobID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the plain "Profession: " caption. Unlike the job ID and status labels, it is not
        /// bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control32() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label1";
            __ctrl.Text = "Profession: ";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblProf, which shows the row's JobProf field after binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control33() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblProf";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies JobProf from the current row's data item into the label text. Null or DBNull
        /// values give an empty label.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("JobProf"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the "Experience Required: " caption placed before the experience range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control34() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label4";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Text = "Experience Required: ";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblExp, whose text is built from two fields when the row is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control35() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblExp";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control35);
            return __ctrl;
        }
        
        /// <summary>
        /// Combines the minimum and maximum experience fields of the row into one range sentence.
        /// </summary>
        public void __DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // string.Concat turns each part into text and joins the parts. JobExp 2 and JobExpMax
            // 5 give "2 To 5 Year(s)". A null value is treated as empty, so two nulls give " To
            // Year(s)". The result is already a string, so the outer Convert.ToString returns it
            // as it is.
            target.Text = System.Convert.ToString(string.Concat(new object[] {
                        this.Eval("JobExp"),
                        " To ",
                        this.Eval("JobExpMax"),
                        " Year(s)"}), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the "Skill(s) Required: " caption. It is followed directly by the skill value
        /// with no spacing literal between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control36() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label2";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Text = "Skill(s) Required: ";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblSkill, filled from the row's JobSkill field during data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control37() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblSkill";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes JobSkill into the label. The text is used as it comes from the data item.
        /// </summary>
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("JobSkill"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the "Location: " caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control38() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label7";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Text = "Location: ";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblLoc, which takes its text from the JobLoc field of the current row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblLoc";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies JobLoc into the label when the row is bound. An empty or null location leaves
        /// only the caption and the non-breaking space that follows.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("JobLoc"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the "Job Category: " caption, with bold explicitly turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control40() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label6";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Text = "Job Category: ";
            // Bold is set to false after the skin is applied, so any bold value from the theme
            // skin is overridden.
            __ctrl.Font.Bold = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblHotJob, the value shown after the "Job Category: " caption. It is filled from
        /// the HotJob field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control41() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblHotJob";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.Font.Bold = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the row's HotJob field into the label. Whatever value the data item holds, for
        /// example a flag or a word, is shown as its string form.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("HotJob"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the "Activate This Job Now!!" link button. Its text comes from a literal child
        /// rather than the Text property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control42() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkJobActive";
            // A button inside a GridView template bubbles its click up to the grid, which raises
            // RowCommand with this CommandName. GridView2_RowCommand can then tell the three links
            // apart by the names ActivateJob, MakeHotJob and EditJob.
            __ctrl.CommandName = "ActivateJob";
            __ctrl.CssClass = "font";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Underline = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Activate This Job Now!!"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "Make Hot Job" link, which reaches the grid's RowCommand handler with
        /// CommandName MakeHotJob.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control43() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkMakeHotJob";
            __ctrl.CssClass = "font";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Underline = true;
            __ctrl.CommandName = "MakeHotJob";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Make Hot Job"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "Edit" link, which reaches the grid's RowCommand handler with CommandName
        /// EditJob. GridView gives the command name "Edit" a built-in meaning, but "EditJob" is a
        /// different name, so only the custom handler sees it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control44() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkEdit";
            __ctrl.CssClass = "font";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Underline = true;
            __ctrl.CommandName = "EditJob";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Edit"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds one job card inside the container it is given, which is the grid cell of the row
        /// being created. It alternates resource blocks, whitespace literals and the image, label
        /// and link builders above in render order. Every call creates fresh controls, so each row
        /// gets its own set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The resource slices run back to back: 761 + 1799 = 2560, 2560 + 656 = 3216, 3216 +
            // 314 = 3530, 3530 + 1924 = 5454, and the form continues at 5454 and then 5454 + 331 =
            // 5785. Changing one length without shifting the later offsets would cut the markup at
            // the wrong place.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(761, 1799, true));
            System.Web.UI.WebControls.Image __control26 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__control26);
            System.Web.UI.WebControls.Label __control27 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__control27);
            System.Web.UI.WebControls.Label __control28 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__control28);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2560, 656, true));
            System.Web.UI.WebControls.Image __control29 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__control29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            System.Web.UI.WebControls.Label __control30 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__control30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            System.Web.UI.WebControls.Label __control31 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__control31);
            // Line breaks between the job ID line and the profession line. Each label-and-value
            // pair in the card is separated this way.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                                        <br />\r\n                " +
                        "                                            <br />\r\n                                                        "));
            System.Web.UI.WebControls.Label __control32 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__control32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Label __control33 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__control33);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3216, 314, true));
            System.Web.UI.WebControls.Label __control34 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__control34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            System.Web.UI.WebControls.Label __control35 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__control35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                                        <br />\r\n                " +
                        "                                        "));
            System.Web.UI.WebControls.Label __control36 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__control36);
            System.Web.UI.WebControls.Label __control37 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__control37);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;<br />\r\n                                                                        <br />\r\n         " +
                        "                                                   "));
            System.Web.UI.WebControls.Label __control38 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__control38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label __control39 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__control39);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;<br />\r\n                                                                        <br />\r\n        " +
                        "                                                "));
            System.Web.UI.WebControls.Label __control40 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__control40);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label __control41 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__control41);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                                        <br />\r\n           " +
                        "                                 <br />\r\n                                                            "));
            // The three command links are added in this order with bold pipe separators between
            // them, so they render as one row of actions.
            System.Web.UI.WebControls.LinkButton __control42 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__control42);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        <strong>|</str" +
                        "ong>\r\n                                                            "));
            System.Web.UI.WebControls.LinkButton __control43 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__control43);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        <strong>|</str" +
                        "ong>\r\n                                                            "));
            System.Web.UI.WebControls.LinkButton __control44 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__control44);
            // Closes the job card with the last 1924-character block of the resource used by the
            // template, starting at offset 3530.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3530, 1924, true));
        }
        
        /// <summary>
        /// Creates the single grid column. Its item template wraps __BuildControl__control25, so
        /// the grid calls that method once for each data row it creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control24() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The second argument is the method for pulling values back out of the template for
            // two-way binding. Passing null means the template only displays data and returns no
            // values to the grid.
            System.Web.UI.CompiledBindableTemplateBuilder t1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);
            __ctrl.ItemTemplate = t1;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __control24 = this.__BuildControl__control24();
            __ctrl.Add(__control24);
        }
        
        /// <summary>
        /// Shows the pager both above and below the rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.Position = System.Web.UI.WebControls.PagerPosition.TopAndBottom;
        }
        
        /// <summary>
        /// Styles the pager row: bold, right-aligned and vertically centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Creates GridView2, the list of job cards, and stores it in the inherited field. Nothing
        /// here binds it to data. Its rows appear only after code sets a data source and calls
        /// DataBind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GridView2";
            // Turned off so the grid does not add a column for each field of the data source,
            // which would repeat the data outside the card layout.
            __ctrl.AutoGenerateColumns = false;
            // With paging on, the grid shows one page of rows at a time and draws pager links
            // according to the settings applied below.
            __ctrl.AllowPaging = true;
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            __ctrl.BorderColor = System.Drawing.Color.Transparent;
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(437D, System.Web.UI.WebControls.UnitType.Pixel);
            // Columns, pager settings and pager style are filled in place through the collections
            // and style objects the grid already owns, so no new objects are assigned to the grid.
            this.__BuildControl__control23(__ctrl.Columns);
            this.__BuildControl__control45(__ctrl.PagerSettings);
            this.__BuildControl__control46(__ctrl.PagerStyle);
            // Clicks on the three template links arrive here through RowCommand. The handler
            // decides what each command does.
            __ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView2_RowCommand);
            // Pager clicks raise PageIndexChanging. The grid takes the new page only if the Paging
            // handler assigns e.NewPageIndex to PageIndex and binds the data again.
            __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.Paging);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the footer user control, stores it in Footer1 and ties it to the page before its
        /// ID is set, in the same way as the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.control_footer_ascx __BuildControlFooter1() {
            ASP.control_footer_ascx __ctrl;
            __ctrl = new ASP.control_footer_ascx();
            this.Footer1 = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Footer1";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form and nests the rest of the visible page inside it in render order:
        /// a centered div, script manager, header, message label, logo, grid and footer. The link
        /// buttons in the grid post back through this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the centered div that wraps all of the form's content. The last literal in
            // this method closes it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div align=\"center\">\r\n        "));
            Microsoft.Web.UI.ScriptManager __control1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__control1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.control_header_company_ascx __control2 = this.__BuildControlHeader_Company1();
            __parser.AddParsedSubObject(__control2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                    "));
            System.Web.UI.WebControls.Label __control3 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__control3);
            // Takes 331 characters of markup from offset 5454 of the string resource, continuing
            // straight after the template's last block.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5454, 331, true));
            System.Web.UI.WebControls.Image __control4 = this.__BuildControlImgComLogo();
            __parser.AddParsedSubObject(__control4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                            </tr>\r\n                                      " +
                        "      <tr>\r\n                                                <td>\r\n         " +
                        "                               "));
            // The grid is placed inside a table cell whose opening tags come from the preceding
            // literal.
            System.Web.UI.WebControls.GridView __control5 = this.__BuildControlGridView2();
            __parser.AddParsedSubObject(__control5);
            // Takes the final 350 characters of the resource, from offset 5785, between the grid
            // and the footer.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5785, 350, true));
            ASP.control_footer_ascx __control6 = this.__BuildControlFooter1();
            __parser.AddParsedSubObject(__control6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree in order: doctype and opening html tag, the server head, the
        /// body tag, the form, then the closing body and html tags. Only the head and the form are
        /// server controls at this level. Everything else is emitted as literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.companyuploadedjobview_aspx __ctrl) {
            // Culture is set up before any control is built, so the current culture is already in
            // place when the page and its labels later format data.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Emits the XHTML 1.0 Transitional doctype and the opening html tag as fixed text
            // ahead of the head.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"https://www.w" +
                        "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.o" +
                        "rg/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __control2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__control2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body style=\"margin-top:0; margin-bottom:0;\">\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __control3 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__control3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called by the framework on each instance before request processing. The order of the
        /// steps matters: the resource pointer must be in place before the tree is built, because
        /// the tree copies slices from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared resource loaded by the first constructor. The offsets
            // passed to CreateResourceBasedLiteralControl are counted from position 0 of this
            // resource.
            this.SetStringResourcePointer(ASP.companyuploadedjobview_aspx.__stringResource, 0);
            // Builds the full control tree with this page as the root. All of the builder methods
            // above are reached from this call.
            this.__BuildControlTree(this);
            // Registers the shared dependency list so that the runtime watches the six files named
            // in the constructor.
            this.AddWrappedFileDependencies(ASP.companyuploadedjobview_aspx.__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values later
            // throws HttpRequestValidationException if they contain input that validation rejects.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value on every call. The framework uses this type hash when
        /// checking view state, so view state issued under one value fails validation when posted
        /// back to a page returning a different value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1957496238;
        }
        
        /// <summary>
        /// Entry point used when the runtime calls the page as an HTTP handler. It passes the
        /// request context straight to the base page's processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
