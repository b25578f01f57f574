/*
 * Drives the running job page over HTTP through Browser, which keeps cookies so a sign-in carries
 * over to later requests and returns redirects instead of following them. Each test signs in a
 * fresh browser, fetches the page and picks the returned HTML apart with regular expressions. Rows
 * cuts the grid into one string per job keyed by job ID, Text and Style read a labelled span, and
 * Target reads a link's postback target. A click is replayed as a postback carrying the hidden
 * fields of the page it was clicked on, so each click needs the page opened first.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace SiteTests;

/// <summary>
/// The job page's jobs, through the started site (test.sh) and its sample data: company C1001
/// with twelve jobs and a logo, company C1002 with neither.
/// </summary>
public class CompanyUploadedJobViewTests
{
    const string Page = "CompanyUploadedJobView.aspx";

    [Fact]
    public async Task PageSendsVisitorsToSignInUntilACompanyHasSignedIn()
    {
        var browser = new Browser();
        var visitor = await browser.Get(Page);
        Assert.Equal(HttpStatusCode.Found, visitor.StatusCode);
        // Browser does not follow redirects, so an unsigned visitor shows up as a 302 whose
        // Location is checked.
        Assert.EndsWith("/Home.aspx", Browser.Location(visitor));

        // The sign-in answer itself redirects to the job page, and the cookies Browser kept from
        // it let the next Get through with 200.
        var signIn = await browser.SignIn("C1001");
        Assert.EndsWith("/" + Page, Browser.Location(signIn));
        var page = await browser.Get(Page);
        Assert.Equal(HttpStatusCode.OK, page.StatusCode);
        Assert.Contains("||---Uploaded Job By Company---||", await page.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task EmptyCompanyIdStaysOnTheSignInForm()
    {
        var browser = new Browser();
        var signIn = await browser.SignIn("");
        // An empty ID gets the form back with 200 rather than a redirect, and the same browser is
        // still turned away from the page afterwards.
        Assert.Equal(HttpStatusCode.OK, signIn.StatusCode);
        Assert.Contains("id=\"txtComUid\"", await signIn.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.Found, (await browser.Get(Page)).StatusCode);
    }

    [Fact]
    public async Task CompanySeesItsFirstTenJobsWithStatusCategoryAndLogo()
    {
        string html = await Open(await SignedIn("C1001"));
        var rows = Rows(html);
        // There are twelve sample jobs but only J1001 to J1010 appear, in that order, because the
        // grid shows ten per page.
        Assert.Equal(Enumerable.Range(1001, 10).Select(n => "J" + n), rows.Keys);

        string activeHot = rows["J1001"];
        Assert.Equal("Software Engineer", Text(activeHot, "lblProf"));
        Assert.Equal("2 To 5 Year(s)", Text(activeHot, "lblExp"));
        Assert.Equal("C#, ASP.NET, SQL Server", Text(activeHot, "lblSkill"));
        Assert.Equal("Pune", Text(activeHot, "lblLoc"));
        Assert.Equal("Active", Text(activeHot, "lblJobStatus"));
        Assert.Contains("color:Green", Style(activeHot, "lblJobStatus"));
        // A null target means the link renders without a postback: an active job cannot be
        // activated again, and a hot job cannot be made hot again.
        Assert.Null(Target(activeHot, "lnkJobActive"));
        Assert.Equal("Hot Job", Text(activeHot, "lblHotJob"));
        Assert.Contains("color:Green", Style(activeHot, "lblHotJob"));
        Assert.Null(Target(activeHot, "lnkMakeHotJob"));

        string inactiveGeneral = rows["J1003"];
        Assert.Equal("Inactive", Text(inactiveGeneral, "lblJobStatus"));
        Assert.Contains("color:Red", Style(inactiveGeneral, "lblJobStatus"));
        Assert.NotNull(Target(inactiveGeneral, "lnkJobActive"));
        Assert.Equal("General Job", Text(inactiveGeneral, "lblHotJob"));
        Assert.Contains("color:Red", Style(inactiveGeneral, "lblHotJob"));
        Assert.NotNull(Target(inactiveGeneral, "lnkMakeHotJob"));

        Assert.Contains("<img id=\"ImgComLogo\" src=\"image/companylogo.gif\"", html);
    }

    [Fact]
    public async Task CompanyWithoutJobsSeesTheMessageAndNoLogo()
    {
        string html = await Open(await SignedIn("C1002"));
        Assert.Equal("You Have Not Upload Any Job.", Text(html, "Label3"));
        Assert.Empty(Rows(html));
        Assert.DoesNotContain("ImgComLogo", html);
    }

    [Fact]
    public async Task PagerShowsTheJobsAfterTheTenth()
    {
        var browser = await SignedIn("C1001");
        string html = await Open(browser);
        Assert.Equal(2, Regex.Matches(html, Regex.Escape("Page$2")).Count);   // above and below the grid

        // This replays the pager click with the first page's hidden fields. The second page holds
        // only the two remaining jobs.
        var next = await browser.PostBack(html, "GridView2", "Page$2");
        Assert.Equal(new[] { "J1011", "J1012" }, Rows(await next.Content.ReadAsStringAsync()).Keys);
    }

    [Fact]
    public async Task ActivateGoesToPaymentForThatJob()
    {
        var response = await ClickRowLink(await SignedIn("C1001"), "J1003", "lnkJobActive");
        Assert.EndsWith("/PaymentMode.aspx?id=C1001&mode=ju&jid=J1003", Browser.Location(response));
    }

    [Fact]
    public async Task MakeHotJobGoesToHotJobPayment()
    {
        var response = await ClickRowLink(await SignedIn("C1001"), "J1002", "lnkMakeHotJob");
        Assert.EndsWith("/PaymentMode.aspx?id=C1001&mode=ju&jid=J1002&pre=1&jobtype=1", Browser.Location(response));
    }

    [Fact]
    public async Task EditOfAnActiveJobOpensTheUpdatePage()
    {
        var response = await ClickRowLink(await SignedIn("C1001"), "J1001", "lnkEdit");
        // The Location is read without header validation, so the job's label arrives raw in jtype,
        // space included.
        Assert.EndsWith("/CompanyUpdateJob.aspx?JobID=J1001&jtype=Hot Job", Browser.Location(response));
    }

    [Fact]
    public async Task EditOfAnInactiveOrExpiredJobAsksForPayment()
    {
        var browser = await SignedIn("C1001");
        foreach (string job in new[] { "J1003", "J1005" })   // inactive; active past its expiry date
        {
            var response = await ClickRowLink(browser, job, "lnkEdit");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(job + " is inactive.Pay for Activating this job.", Text(await response.Content.ReadAsStringAsync(), "Label3"));
        }
        // When the page is reopened, the job that was active past its expiry date is listed as
        // Inactive.
        Assert.Equal("Inactive", Text(Rows(await Open(browser))["J1005"], "lblJobStatus"));
    }

    /// <summary>
    /// Run last and alone by test.sh, which hands it the SQL Server stand-in's PID: the database
    /// stops between opening the page and clicking Edit.
    /// </summary>
    [Fact, Trait("Category", "DatabaseDown")]
    public async Task PageAndEditShowTheErrorWhenTheDatabaseIsDown()
    {
        var browser = await SignedIn("C1001");
        string html = await Open(browser);
        // If SQLSERVER_PID is unset, int.Parse throws and the test fails before anything is
        // killed.
        var database = Process.GetProcessById(int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PID")));
        database.Kill();
        database.WaitForExit();

        // Open asserts 200, so the page must still render with the database gone. The html fetched
        // before the kill supplies the hidden fields for the Edit postback.
        await Open(browser);
        var edit = await browser.PostBack(html, Target(Rows(html)["J1001"], "lnkEdit"));
        Assert.Equal(HttpStatusCode.OK, edit.StatusCode);
        // Only that Label3 holds some text is checked, not its wording.
        Assert.NotEmpty(Text(await edit.Content.ReadAsStringAsync(), "Label3"));
    }

    /// <summary>
    /// Every call makes a new Browser with empty cookies, so tests share no session.
    /// </summary>
    static async Task<Browser> SignedIn(string comuid)
    {
        var browser = new Browser();
        await browser.SignIn(comuid);
        return browser;
    }

    static async Task<string> Open(Browser browser)
    {
        var page = await browser.Get(Page);
        Assert.Equal(HttpStatusCode.OK, page.StatusCode);
        return await page.Content.ReadAsStringAsync();
    }

    /// <summary>Opens the page and clicks the link of that job's row.</summary>
    static async Task<HttpResponseMessage> ClickRowLink(Browser browser, string job, string link)
    {
        string html = await Open(browser);
        return await browser.PostBack(html, Target(Rows(html)[job], link));
    }

    /// <summary>The grid's rows by job ID: each from its status label up to the next row's.</summary>
    static Dictionary<string, string> Rows(string html) =>
        Regex.Split(html, "(?=<span id=\"[^\"]*lblJobStatus)").Skip(1).ToDictionary(row => Text(row, "lblJobID"));

    /// <summary>
    /// The id is matched as a substring, so the prefixes ASP.NET adds to ids inside the grid don't
    /// matter. A span without a style attribute does not match, and Text and Style then give empty
    /// strings.
    /// </summary>
    static Match Span(string html, string id) => Regex.Match(html, $"<span id=\"[^\"]*{id}[^\"]*\"[^>]*style=\"([^\"]*)\">([^<]*)</span>");

    static string Text(string html, string id) => Span(html, id).Groups[2].Value;

    static string Style(string html, string id) => Span(html, id).Groups[1].Value;

    /// <summary>The postback target of a row's link, or null when the link is disabled.</summary>
    static string Target(string row, string id)
    {
        // A missing link fails here with its id as the message, so it is never taken for a
        // disabled one, which yields null.
        var link = Regex.Match(row, $"<a id=\"[^\"]*{id}[^\"]*\"[^>]*>");
        Assert.True(link.Success, id);
        // The match ends at the first ampersand, which starts the encoded quote closing the first
        // __doPostBack argument.
        var target = Regex.Match(link.Value, "__doPostBack\\(&#39;([^&]*)&#39;");
        return target.Success ? target.Groups[1].Value : null;
    }
}
