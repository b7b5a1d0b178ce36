using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.SessionState;
using Cylaza.Mediware.CAS.Core;

// ~/Pharmacy/OutletLookup.ashx?term=...: the outlets of the signed-in user's hospital whose name starts with the term,
// as jQuery UI autocomplete reads them (label and value the name, code the outlet code).
public class Pharmacy_OutletLookup : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return false; }
    }

    public void ProcessRequest(HttpContext context)
    {
        GenFunction CommonFun = new GenFunction();
        CommonFun.CheckSession();
        try
        {
            DataTable dtOutlets = new PharmacyBLL().GetOutletsByName(Convert.ToString(context.Session["HoCode"]), Convert.ToString(context.Request["term"]));
            var outlets = new List<object>();
            foreach (DataRow dr in dtOutlets.Rows)
            {
                outlets.Add(new { label = dr["OUC_DESC"], value = dr["OUC_DESC"], code = dr["OU_CODE"] });
            }
            context.Response.ContentType = "application/json";
            context.Response.Write(new JavaScriptSerializer().Serialize(outlets));
        }
        catch (Exception Ex)
        {
            CommonFun.AddToLogFile(("Method : " + MethodBase.GetCurrentMethod().Name + " , Exception: " + Ex.Message + " Exception Path : " + context.Request.RawUrl), Ex, "", "");
            context.Response.StatusCode = 500;
        }
    }
}
