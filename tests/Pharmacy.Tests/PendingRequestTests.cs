/*
 * Tests the Pending Requests screen. Each test signs in a fresh Browser and drives the page
 * through postbacks of btnSearch, btnClear or the grid's pager, then checks the request numbers
 * listed (by their last two digits), the field values the server echoes back, and script snippets
 * it writes. Every postback re-sends the fields of the previous page, so a filter set earlier in a
 * test stays in force until it is changed. For example, dates cleared in one search stay empty in
 * the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xunit;

namespace Pharmacy.Tests
{
    // The jobs of the Pending Requests screen, on the demo data of db/demo.sql (requests 01-06 pending today in
    // pharmacy P1, 07 served, 08 cancelled, 09-11 on earlier days, 12-13 in pharmacy P2).
    public class PendingRequestTests
    {
        /// <summary>
        /// Uses the same dd/MM/yyyy format as Browser.Today, so it can be posted into the date
        /// fields and compared with their echoed values.
        /// </summary>
        private static readonly string Yesterday = DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy");
        /// <summary>
        /// Lists today's pending requests in the order the grid shows them when no filter narrows
        /// the list.
        /// </summary>
        private static readonly List<string> TodaysRequests = new List<string> { "01", "02", "03", "04", "05", "06" };

        [Fact]
        public void OpensWithTodaysPendingRequestsOfThePharmacyAndTheirSummary()
        {
            Browser browser = Browser.SignedIn();

            Assert.Equal(HttpStatusCode.OK, browser.Response.StatusCode);
            // On opening, both dates default to today and the type defaults to All.
            Assert.Equal(Browser.Today, browser.Value("txtFDate"));
            Assert.Equal(Browser.Today, browser.Value("txtTDate"));
            Assert.True(browser.IsChecked("RbAll"));
            Assert.Equal(TodaysRequests, browser.Requests());
            Assert.Equal(new Dictionary<string, int>
            {
                { "High Priority", 2 }, { "V V I P", 1 }, { "V I P", 1 }, { "Advice on discharge", 1 }, { "Insured", 2 },
                { "OP Requests", 3 }, { "IP Requests", 3 }, { "Total Requests", 6 },
            }, browser.Summary());
            // The page writes the hospital code into a script variable for its client-side calls.
            Assert.Contains("var HoCode = ('", browser.Html);
        }

        [Fact]
        public void WithoutASessionSendsTheBrowserToSignIn()
        {
            var browser = new Browser();
            browser.Get(Browser.Page);

            // Without a session, the page answers with a redirect to SignIn.aspx instead of the
            // page, and lists no rows.
            Assert.Equal(HttpStatusCode.Found, browser.Response.StatusCode);
            Assert.EndsWith("/SignIn.aspx", browser.Response.Headers.Location.ToString());
            Assert.DoesNotContain("data-slno", browser.Html);
        }

        [Fact]
        public void SearchesByDateRange()
        {
            Browser browser = Browser.SignedIn();

            // A From after To becomes To.
            browser.PostBack("btnSearch", "", "txtFDate", Browser.Today, "txtTDate", Yesterday);
            Assert.Equal(Yesterday, browser.Value("txtFDate"));
            Assert.Equal(new List<string> { "09" }, browser.Requests());

            // A From that does not parse is cleared: everything up to To.
            browser.PostBack("btnSearch", "", "txtFDate", "31/02/2026", "txtTDate", Browser.Today);
            Assert.Equal("", browser.Value("txtFDate"));
            Assert.Equal(new List<string> { "01", "02", "03", "04", "05", "06", "09", "10", "11" }, browser.Requests());

            // No dates, no text, no Req#: a warning and an empty list.
            browser.PostBack("btnSearch", "", "txtFDate", "", "txtTDate", "");
            Assert.Contains("ShowError('Warning','Enter any search criteria');", browser.Html);
            Assert.Empty(browser.Requests());
            Assert.Contains("$('#divNoItemFound').show();", browser.Html);
        }

        [Fact]
        public void SearchesByType()
        {
            Browser browser = Browser.SignedIn();

            // "radio" matches the type group's name ending in "$radio", so each call replaces the
            // previous type.
            browser.PostBack("btnSearch", "", "radio", "OP");
            Assert.Equal(new List<string> { "01", "02", "05" }, browser.Requests());
            browser.PostBack("btnSearch", "", "radio", "IP");
            Assert.Equal(new List<string> { "03", "04", "06" }, browser.Requests());
            browser.PostBack("btnSearch", "", "radio", "Advice");
            Assert.Equal(new List<string> { "03" }, browser.Requests());
            browser.PostBack("btnSearch", "", "radio", "All");
            Assert.Equal(TodaysRequests, browser.Requests());
        }

        [Fact]
        public void SearchesByRequestNumberCompletedToItsFullForm()
        {
            Browser browser = Browser.SignedIn();

            // The dates are cleared because request 10 is from an earlier day. The bare "10" is
            // completed to the hospital code, the year and six digits padded with zeros.
            browser.PostBack("btnSearch", "", "txtFDate", "", "txtTDate", "", "txtDocNo", "10");
            Assert.Equal("KH" + Browser.Year + "000010", browser.Value("txtDocNo"));
            Assert.Equal(new List<string> { "10" }, browser.Requests());

            // With the hospital code typed, and at full length.
            browser.PostBack("btnSearch", "", "txtDocNo", "KH3");
            Assert.Equal(new List<string> { "03" }, browser.Requests());
            browser.PostBack("btnSearch", "", "txtDocNo", "KH" + Browser.Year + "000004");
            Assert.Equal(new List<string> { "04" }, browser.Requests());

            // A numeric hospital code inside the digits stays.
            browser = Browser.SignedIn(hospitalCode: "12");
            // With hospital code "12", "5120" is not treated as holding the code: it becomes "12",
            // the year and "005120".
            browser.PostBack("btnSearch", "", "txtDocNo", "5120");
            Assert.Equal("12" + Browser.Year + "005120", browser.Value("txtDocNo"));
        }

        [Fact]
        public void SearchesByPatientIdAndByTheStartOfTheName()
        {
            Browser browser = Browser.SignedIn();

            browser.PostBack("btnSearch", "", "txtSearch", "101");
            // A patient id is completed to the hospital code plus six digits, so "101" becomes
            // "KH000101".
            Assert.Equal("KH000101", browser.Value("txtSearch"));
            Assert.Equal(new List<string> { "01" }, browser.Requests());
            browser.PostBack("btnSearch", "", "txtSearch", "KH105");
            Assert.Equal(new List<string> { "05" }, browser.Requests());
            browser.PostBack("btnSearch", "", "txtSearch", "KH000103");
            Assert.Equal(new List<string> { "03" }, browser.Requests());

            // A quote reaches the page's script as text.
            browser.PostBack("btnSearch", "", "txtSearch", "1'2");
            Assert.Contains("$('#txtSearch').text('KH0001\\u00272')", browser.Html);

            // Switching ddlSearch to PatientName matches "Ra" against the start of the name, and
            // only request 03 qualifies.
            browser.PostBack("btnSearch", "", "ddlSearch", "PatientName", "txtSearch", "Ra");
            Assert.Equal(new List<string> { "03" }, browser.Requests());

            // A search that fails says so.
            browser.PostBack("btnSearch", "", "txtSearch", "R*a");
            Assert.Contains("ShowError('Error','Something went wrong');", browser.Html);

            // A numeric hospital code inside the digits stays.
            browser = Browser.SignedIn(hospitalCode: "12");
            browser.PostBack("btnSearch", "", "txtSearch", "5120");
            // In a new session the search type is back to patient id, and "5120" becomes "12" plus
            // "005120".
            Assert.Equal("12005120", browser.Value("txtSearch"));
        }

        [Fact]
        public void PayTypeAndCreditBillOnlyNarrowTheList()
        {
            Browser browser = Browser.SignedIn();

            browser.PostBack("btnSearch", "", "selPayType", "C");
            Assert.Equal(new List<string> { "01" }, browser.Requests());
            browser.PostBack("btnSearch", "", "selPayType", "I");
            Assert.Equal(new List<string> { "03" }, browser.Requests());
            // Pay type A together with credit-only gives 02 and 04. The list is sorted before
            // comparing because only the set is asserted, not the grid's order.
            browser.PostBack("btnSearch", "", "selPayType", "A", "chkCreditOnly", "on");
            Assert.Equal(new List<string> { "02", "04" }, browser.Requests().OrderBy(request => request));
            // Cash together with credit-only leaves nothing, so the two filters combine rather
            // than either one replacing the other.
            browser.PostBack("btnSearch", "", "selPayType", "C", "chkCreditOnly", "on");
            Assert.Empty(browser.Requests());
        }

        [Fact]
        public void OutletNarrowsTheListOnlyWithItsCode()
        {
            Browser browser = Browser.SignedIn();

            // Choosing an outlet posts both its name and the hidden code, and the code narrows the
            // list to 03 and 06.
            browser.PostBack("btnSearch", "", "txtOutlet", "Ward 1 General", "hidOutCodeSearch", "WARD1");
            Assert.Equal(new List<string> { "03", "06" }, browser.Requests());

            // A typed name without a code gets a warning instead of a search, and the test matches
            // the page's warning text exactly.
            browser.PostBack("btnSearch", "", "txtOutlet", "Ward", "hidOutCodeSearch", "");
            Assert.Contains("ShowError('Warning','Select a vaild outlet');", browser.Html);
        }

        [Fact]
        public void ClearResetsEveryFilterAndListsTodayAgain()
        {
            Browser browser = Browser.SignedIn();
            // Sets every filter at once, so that the following Clear posts them all back and must
            // reset each one.
            browser.PostBack("btnSearch", "", "txtFDate", Yesterday, "radio", "OP", "txtSearch", "101", "selPayType", "C", "txtDocNo", "9",
                "chkCreditOnly", "on", "txtOutlet", "OPD Clinic", "hidOutCodeSearch", "OPD");

            browser.PostBack("btnClear");

            Assert.Equal(Browser.Today, browser.Value("txtFDate"));
            Assert.Equal(Browser.Today, browser.Value("txtTDate"));
            Assert.True(browser.IsChecked("RbAll"));
            Assert.False(browser.IsChecked("rbOp"));
            Assert.False(browser.IsChecked("chkCreditOnly"));
            Assert.Equal("", browser.Value("txtSearch") + browser.Value("txtDocNo") + browser.Value("txtOutlet") + browser.Value("hidOutCodeSearch"));
            // The pay type is a select rather than an input, so it is read from Fields; "A" is the
            // option marked selected after Clear.
            Assert.Equal("A", browser.Fields()["ctl00$DoctorContentPlaceHolder$selPayType"]);
            Assert.Equal(TodaysRequests, browser.Requests());
        }

        [Fact]
        public void PagesRowsThatDoNotFitTheWindow()
        {
            Browser browser = Browser.SignedIn();

            // With hidHeight at 4, the grid shows four rows and writes a pager link for Page$2.
            browser.PostBack("btnSearch", "", "hidHeight", "4");
            Assert.Equal(new List<string> { "01", "02", "03", "04" }, browser.Requests());
            Assert.Contains("Page$2", browser.Html);

            // The grid postback carries the pager argument, and hidHeight is re-sent from the
            // form, so page two holds the remaining 05 and 06.
            browser.PostBack("grdpharmacy", "Page$2");
            Assert.Equal(new List<string> { "05", "06" }, browser.Requests());
        }

        [Fact]
        public void RowsShowPayModePriorityIconsAndPhoto()
        {
            Browser browser = Browser.SignedIn();

            var payModes = new Dictionary<string, string> { { "01", "Cash" }, { "02", "Credit" }, { "03", "Inpatient" }, { "04", "Complimentary" }, { "05", "Op-Credit" } };
            foreach (KeyValuePair<string, string> payMode in payModes)
            {
                // The pay-mode label carries its text both as its title and as its content; row 06
                // has an empty label with no title.
                Assert.Contains("id=\"lblBillPayMode\" title=\"" + payMode.Value + "\" class=\"spnPatientName MaxWidthSpan\">" + payMode.Value + "</span>", browser.Row(payMode.Key));
            }
            Assert.Contains("id=\"lblBillPayMode\" class=\"spnPatientName MaxWidthSpan\"></span>", browser.Row("06"));
            Assert.Contains("color:Red", browser.Row("02"));
            Assert.DoesNotContain("color:Red", browser.Row("01"));
            // Icons appear only on the rows the demo data marks, and each is shown with display:
            // inline-block.
            Assert.Contains("src='../Img/vip.png' alt=\"\" title='VIP' class=\"\" style='display: inline-block'", browser.Row("02"));
            Assert.Contains("src='../Img/vvip.png' alt=\"\" title='VVIP'", browser.Row("03"));
            Assert.Contains("src='../Img/AddDiscMed.png' alt=\"\" title=\"Discharge Advice\" class=\"\" style='display: inline-block'", browser.Row("03"));
            Assert.Contains("src='../Img/Insurance.png' alt=\"\" title=\"Insured\" class=\"\" style='display: inline-block'", browser.Row("02"));
            Assert.Contains("src='../Img/Insurance.png'", browser.Row("04"));
            Assert.DoesNotContain("Insurance.png", browser.Row("01"));
            // A row with a photo file points into Img\PatientPhoto using backslashes and the
            // patient id; other rows use nophoto.png.
            Assert.Contains("src='../Img\\PatientPhoto\\KH000101.png'", browser.Row("01"));
            Assert.Contains("src='../Img/nophoto.png'", browser.Row("02"));
        }

        [Fact]
        public void CancelButtonShowsOnlyWithTheCancelRight()
        {
            // The same row shows the cancel button to ADMIN but not to CLERK, according to the
            // signed-in user's right.
            Assert.Contains("title=\"Cancel request\"", Browser.SignedIn("ADMIN").Row("01"));
            Assert.DoesNotContain("title=\"Cancel request\"", Browser.SignedIn("CLERK").Row("01"));
        }
    }
}
