using System.Net;
using System.Text.RegularExpressions;

namespace SiteTests;

/// <summary>Talks to the started site as a browser does: cookies, forms and postbacks.</summary>
public class Browser
{
    static readonly Uri Site = new(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");
    readonly HttpClient http = new(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = Site };

    public Task<HttpResponseMessage> Get(string path) => http.GetAsync(path);

    /// <summary>Posts the page's form back with its hidden fields and the given fields.</summary>
    public Task<HttpResponseMessage> Post(string path, string html, params (string Name, string Value)[] fields)
    {
        var form = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        foreach (var (name, value) in fields)
            form[name] = value;
        return http.PostAsync(path, new FormUrlEncodedContent(form));
    }

    /// <summary>Signs in through Home.aspx with the company ID.</summary>
    public async Task<HttpResponseMessage> SignIn(string comuid)
    {
        string home = await (await Get("Home.aspx")).Content.ReadAsStringAsync();
        return await Post("Home.aspx", home, ("txtComUid", comuid), ("btnSignIn", "Sign in"));
    }

    /// <summary>A postback of the job page, as __doPostBack(target, argument) sends it.</summary>
    public Task<HttpResponseMessage> PostBack(string html, string target, string argument = "") =>
        Post("CompanyUploadedJobView.aspx", html, ("__EVENTTARGET", target), ("__EVENTARGUMENT", argument));

    public static string Location(HttpResponseMessage response) =>
        response.Headers.NonValidated.TryGetValues("Location", out var values) ? values.ToString() : null;
}
