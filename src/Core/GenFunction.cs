using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using Microsoft.VisualBasic;

namespace Cylaza.Mediware.CAS.Core
{
    public class GenFunction
    {
        // Sends a browser whose session has no signed-in user to the sign-in page and ends the response.
        public void CheckSession()
        {
            HttpContext context = HttpContext.Current;
            if (Convert.ToString(context.Session["UserCode"]).Trim().Length == 0)
            {
                context.Response.Redirect(ConfigurationManager.AppSettings["LoginUrl"], true);
            }
        }

        public string GetDateString(DateTime date, string format)
        {
            return date.ToString(format, CultureInfo.InvariantCulture);
        }

        // True and the date where the text is exactly in the format; else false and the date untouched.
        public bool ConvertToDate(string text, ref DateTime date, string format)
        {
            DateTime parsed;
            if (DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                date = parsed;
                return true;
            }
            return false;
        }

        // What the page's own RunScript does, for any page.
        public void RunScript(Page page, string Script, bool addScriptTag)
        {
            if (addScriptTag)
            {
                Script = ("$(document).ready(function() {   " + (Script + "});"));
            }
            ScriptManager.RegisterClientScriptBlock(page, page.GetType(), (DateTime.Now.ToString("yyyyMMddHHmmss") + System.Convert.ToString(VBMath.Rnd(1500f))), Script, true);
        }

        // Appends a dated line to the log file that the setting LogFile names.
        public void AddToLogFile(string message, Exception exception, string detail1, string detail2)
        {
            string path = HostingEnvironment.MapPath(ConfigurationManager.AppSettings["LogFile"]);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllText(path, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " " + message + " | "
                + Convert.ToString(exception).Replace(Environment.NewLine, " ") + " | " + detail1 + " | " + detail2 + Environment.NewLine);
        }
    }
}
