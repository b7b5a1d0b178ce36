/*
 * Checks the outlet lookup and request-cancelling handlers over HTTP with signed-in Browser
 * sessions, and reads or writes PATDRGREQMST directly through Npgsql to set the state beforehand
 * and check it afterwards. Each cancel test first sets its request back to pending, which lets it
 * run again after it has cancelled that request. The sign-in comes after that reset, so the page
 * it opens already lists the request.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Npgsql;
using Xunit;

namespace Pharmacy.Tests
{
    // The site's two handlers that the page's script calls: the outlet lookup and the cancelling of a request.
    public class HandlerTests
    {
        /// <summary>
        /// PHARMACY_DB overrides the connection string used for direct database checks.
        /// </summary>
        private static readonly string Database = Environment.GetEnvironmentVariable("PHARMACY_DB") ?? "Host=127.0.0.1;Database=pharmacy;Username=pharmacy;Password=pharmacy";

        [Fact]
        public void OutletLookupListsTheHospitalsOutletsWhoseNameStartsWithTheTerm()
        {
            Browser browser = Browser.SignedIn();

            browser.Get("Pharmacy/OutletLookup.ashx?term=ward");
            // The expected JSON is compared as exact text, so field order, spacing and item order
            // all matter. The lower-case term "ward" finding "Ward 1 General" shows the term is
            // matched without regard to case.
            Assert.Equal("[{\"label\":\"Ward 1 General\",\"value\":\"Ward 1 General\",\"code\":\"WARD1\"},"
                + "{\"label\":\"Ward 2 Surgical\",\"value\":\"Ward 2 Surgical\",\"code\":\"WARD2\"}]", browser.Html);
            browser.Get("Pharmacy/OutletLookup.ashx?term=Pharmacy");
            Assert.Equal("[]", browser.Html);
        }

        [Fact]
        public void CancelsAPendingRequestWithTheReasonAndUser()
        {
            string request = "KH" + Browser.Year + "000012";
            Execute("UPDATE PATDRGREQMST SET DRC_STATUS = 'P' WHERE DR_SLNO = '" + request + "'");
            // Signs in at outlet IPPH, whose list includes request 12.
            Browser browser = Browser.SignedIn("ADMIN", "IPPH");
            Assert.Contains("12", browser.Requests());

            Cancel(browser, request, "Prescribed twice");
            Assert.Equal(HttpStatusCode.OK, browser.Response.StatusCode);
            browser.PostBack("btnSearch");
            Assert.DoesNotContain("12", browser.Requests());
            // Status, remarks, user and a boolean are joined into one text, and the boolean reads
            // true only if the cancel date falls within the last minute of database time.
            Assert.Equal("C|Prescribed twice|ADMIN|true", Execute("SELECT DRC_STATUS || '|' || DRC_CANCELREMARKS || '|' || DRC_CANCELUSER || '|' || (DRD_CANCELDATE > LOCALTIMESTAMP - INTERVAL '1 minute') FROM PATDRGREQMST WHERE DR_SLNO = '" + request + "'"));

            // Cancelled already: no longer pending.
            Cancel(browser, request, "Again");
            // A request that is no longer pending gives 404 on a second cancel.
            Assert.Equal(HttpStatusCode.NotFound, browser.Response.StatusCode);
        }

        [Fact]
        public void CancelWithAnEmptyReasonOrNoSessionChangesNothing()
        {
            string request = "KH" + Browser.Year + "000013";
            Execute("UPDATE PATDRGREQMST SET DRC_STATUS = 'P' WHERE DR_SLNO = '" + request + "'");
            Browser browser = Browser.SignedIn("ADMIN", "IPPH");
            var stranger = new Browser();

            // A reason of only blanks counts as empty and gets 400.
            Cancel(browser, request, "  ");
            Assert.Equal(HttpStatusCode.BadRequest, browser.Response.StatusCode);
            Cancel(stranger, request, "No session");
            // A browser without a session is redirected with 302, and the status check below shows
            // the request stayed pending.
            Assert.Equal(HttpStatusCode.Found, stranger.Response.StatusCode);
            Assert.Equal("P", Execute("SELECT DRC_STATUS FROM PATDRGREQMST WHERE DR_SLNO = '" + request + "'"));
        }

        private static void Cancel(Browser browser, string request, string reason)
        {
            browser.Submit("Pharmacy/CancelRequest.ashx", new Dictionary<string, string> { { "slno", request }, { "reason", reason } });
        }

        private static string Execute(string sql)
        {
            using (var connection = new NpgsqlConnection(Database))
            {
                connection.Open();
                // ExecuteScalar gives the first column of the first row; Convert.ToString turns a
                // null or DBNull result into "".
                return Convert.ToString(new NpgsqlCommand(sql, connection).ExecuteScalar());
            }
        }
    }
}
