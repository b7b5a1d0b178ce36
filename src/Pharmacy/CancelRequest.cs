/*
 * Handles a posted cancellation. The session check comes first, then the reason is validated, then
 * PharmacyBLL updates the request. Success gets an empty default response, and each failure gets
 * its own status code and message.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using Cylaza.Mediware.CAS.Core;

// ~/Pharmacy/CancelRequest.ashx, posted slno and reason: marks that pending request cancelled by the signed-in user.
public class Pharmacy_CancelRequest : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return false; }
    }

    public void ProcessRequest(HttpContext context)
    {
        GenFunction CommonFun = new GenFunction();
        // CheckSession sits outside the try, so its redirect for a browser with no signed-in user
        // is not caught and logged as a failure.
        CommonFun.CheckSession();
        try
        {
            string reason = Convert.ToString(context.Request.Form["reason"]).Trim();
            if (reason.Length == 0)
            {
                context.Response.StatusCode = 400;
                context.Response.Write("Enter the reason of cancellation");
            }
            else if (!new PharmacyBLL().CancelPendingRequest(Convert.ToString(context.Request.Form["slno"]), reason, Convert.ToString(context.Session["UserCode"])))
            {
                // Returns 404 both for an unknown number and for a request already served or
                // cancelled, because the update only touches rows still at status P.
                context.Response.StatusCode = 404;
                context.Response.Write("The request is no longer pending");
            }
        }
        catch (Exception Ex)
        {
            CommonFun.AddToLogFile(("Method : " + MethodBase.GetCurrentMethod().Name + " , Exception: " + Ex.Message + " Exception Path : " + context.Request.RawUrl), Ex, "", "");
            // Any exception, including a database error, is logged and answered with 500.
            context.Response.StatusCode = 500;
            context.Response.Write("Failed to cancel the request");
        }
    }
}
