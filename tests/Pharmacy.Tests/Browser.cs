/*
 * Provides one test browser on the running site, using a single HttpClient with its own cookie jar
 * and with redirects turned off, so the session cookie lasts between requests and 302 answers stay
 * visible. Get, Submit and PostBack each store the last response and its HTML. Submit rebuilds the
 * form from that stored HTML through Fields, lays the changes over it and posts it, so anything
 * the page echoed back is sent again unless it is changed. Value, IsChecked, Requests, Row and
 * Summary only read the stored HTML with regular expressions, so they describe whichever page came
 * last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;

namespace Pharmacy.Tests
{
    // One browser on the running site: its cookies, the last page it got, and the page's form posted back as a browser does.
    public class Browser
    {
        /// <summary>
        /// The base address needs its trailing slash, because relative paths such as
        /// "Pharmacy/PendingRequest.aspx" are resolved against it, and without the slash the last
        /// segment would be dropped.
        /// </summary>
        public static readonly string Site = Environment.GetEnvironmentVariable("PHARMACY_URL") ?? "http://127.0.0.1:8085/";
        public const string Page = "Pharmacy/PendingRequest.aspx";
        /// <summary>
        /// Today is formatted as dd/MM/yyyy like the page's date fields, and Year as two digits
        /// like the year inside request numbers; both are computed once, when the class is first
        /// used.
        /// </summary>
        public static readonly string Today = DateTime.Today.ToString("dd/MM/yyyy");
        public static readonly string Year = DateTime.Today.ToString("yy");

        /// <summary>
        /// Each Browser owns its own cookie container and is therefore a separate session. Turning
        /// redirects off lets tests assert Found and read the Location header.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = new Uri(Site) };

        public HttpResponseMessage Response { get; private set; }
        public string Html { get; private set; } = "";

        // Signed in through the sign-in stand-in, on the Pending Requests page it opens.
        public static Browser SignedIn(string userCode = "ADMIN", string outletCode = "OPPH", string hospitalCode = "KH")
        {
            var browser = new Browser();
            // The sign-in page is fetched first so that its hidden fields are posted back with the
            // credentials.
            browser.Get("SignIn.aspx");
            browser.Submit("SignIn.aspx", new Dictionary<string, string> { { "HoCode", hospitalCode }, { "PHCode", outletCode }, { "UserCode", userCode }, { "UserName", userCode }, { "SignIn", "Sign in" } });
            // The redirect is followed by hand because auto-redirect is off; if sign-in answers
            // without a Location header, this throws a NullReferenceException.
            browser.Get(browser.Response.Headers.Location.ToString());
            return browser;
        }

        public void Get(string url)
        {
            Response = client.GetAsync(url).Result;
            Html = Response.Content.ReadAsStringAsync().Result;
        }

        public void Submit(string url, IDictionary<string, string> changes)
        {
            // Starts from what the last page would post, so earlier filters carry over to the next
            // postback.
            Dictionary<string, string> fields = Fields();
            foreach (KeyValuePair<string, string> change in changes)
            {
                // A key matches a field with exactly that name or one ending in "$" plus the key,
                // and the first match wins: "txtFDate" sets
                // "ctl00$DoctorContentPlaceHolder$txtFDate". A key that matches nothing, such as
                // "slno", is added under its own name.
                fields[fields.Keys.FirstOrDefault(name => name == change.Key || name.EndsWith("$" + change.Key)) ?? change.Key] = change.Value;
            }
            // Fields that hold null are left out of the post, the same way a browser omits an
            // unchecked box or radio.
            Response = client.PostAsync(url, new FormUrlEncodedContent(fields.Where(field => field.Value != null))).Result;
            Html = Response.Content.ReadAsStringAsync().Result;
        }

        // A postback of the Pending Requests page by the control whose id is given (btnSearch, btnClear, grdpharmacy),
        // with the fields named changed first (by id, or "radio" for the type); null leaves a field out, as an unchecked box.
        public void PostBack(string target, string argument = "", params string[] changes)
        {
            var changed = new Dictionary<string, string>();
            // Changes come in pairs of id and value; an odd count throws IndexOutOfRangeException
            // when the last pair is read.
            for (int i = 0; i < changes.Length; i += 2)
            {
                changed[changes[i]] = changes[i + 1];
            }
            changed["__EVENTTARGET"] = "ctl00$DoctorContentPlaceHolder$" + target;
            changed["__EVENTARGUMENT"] = argument;
            Submit(Page, changed);
        }

        // The form's fields as the browser would post them.
        public Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
            {
                // Submit inputs are skipped because a browser posts only the button that was
                // clicked, and that button is not modelled here.
                string name = Attribute(input.Value, "name"), type = Attribute(input.Value, "type");
                if (name == null || type == "submit")
                {
                    continue;
                }
                // A checked radio or checkbox, or any other input, takes its value. A checkbox
                // without a value posts "on". A later checked radio overwrites the null that an
                // unchecked one left earlier.
                if ((type != "radio" && type != "checkbox") || input.Value.Contains("checked=\"checked\""))
                {
                    fields[name] = HttpUtility.HtmlDecode(Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : ""));
                }
                else if (!fields.ContainsKey(name))
                {
                    // The null placeholder keeps an unchecked field's full name known, so that
                    // Submit can find "chkCreditOnly" by its id, while the field is still left out
                    // of the post.
                    fields[name] = null;
                }
            }
            foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]*)\"[\\s\\S]*?</select>"))
            {
                // The pattern needs selected="selected" to come right before value. If no option
                // matches, the failed match yields "", so "" is posted for that select.
                fields[select.Groups[1].Value] = Regex.Match(select.Value, "selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
            }
            foreach (Match area in Regex.Matches(Html, "<textarea name=\"([^\"]*)\"[^>]*>([^<]*)</textarea>"))
            {
                fields[area.Groups[1].Value] = HttpUtility.HtmlDecode(area.Groups[2].Value);
            }
            return fields;
        }

        // The value of the page's field with that id ("" where it has none).
        public string Value(string id)
        {
            // The id goes into the pattern unescaped, and the first input with that id is used.
            // When nothing matches, Value is "" and Attribute returns null, so the method gives
            // "".
            Match input = Regex.Match(Html, "<input[^>]*id=\"" + id + "\"[^>]*>");
            return HttpUtility.HtmlDecode(Attribute(input.Value, "value") ?? "");
        }

        public bool IsChecked(string id)
        {
            return Regex.Match(Html, "<input[^>]*id=\"" + id + "\"[^>]*>").Value.Contains("checked=\"checked\"");
        }

        // The request numbers listed in the grid, in order, each as its last 2 digits ("01" for KH..000001).
        public List<string> Requests()
        {
            // Only numbers made of KH, this year, "0000" and two digits are listed, so requests of
            // another hospital code (such as "12") never appear here.
            return Regex.Matches(Html, "data-slno='KH" + Year + "0000(\\d\\d)'").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        // The grid row of a request (from its <tr> to the next).
        public string Row(string request)
        {
            // The match is lazy and allows no "<tr" inside it, so it starts at the nearest row
            // opening before the request's data-slno.
            return Regex.Match(Html, "<tr[^>]*>(?:(?!<tr)[\\s\\S])*?data-slno='KH" + Year + "0000" + request + "'").Value;
        }

        // The summary panel's counts by their notes.
        public Dictionary<string, int> Summary()
        {
            // Notes become the keys, so a note that appears twice makes ToDictionary throw.
            return Regex.Matches(Html, "<div class='SummaryCount'>(\\d+)</div>\\s*<div class='SummaryNote'>([^<]*)</div>").Cast<Match>()
                .ToDictionary(m => m.Groups[2].Value, m => int.Parse(m.Groups[1].Value));
        }

        private static string Attribute(string tag, string name)
        {
            // The whitespace before the name stops "name" from matching inside "data-name". Either
            // quote style is accepted, and only one of groups 2 and 3 is non-empty.
            Match match = Regex.Match(tag, "\\s" + name + "=(\"([^\"]*)\"|'([^']*)')");
            return match.Success ? match.Groups[2].Value + match.Groups[3].Value : null;
        }
    }
}
