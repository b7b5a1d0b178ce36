/*
 * Reads the hospital's web image path into a settings object.
 */
using System;
using System.Data;
using Cylaza.Mediware.CAS.Domain;

namespace Cylaza.Mediware.CAS.Core
{
    public class SettingsBLL
    {
        public HospitalSettingsDto GetHospitalSettings()
        {
            DataTable table = DataAccess.GetTable("SELECT WEB_IMAGE_PATH FROM HOSPITALSETTINGS LIMIT 1");
            var settings = new HospitalSettingsDto();
            if (table.Rows.Count > 0)
            {
                // The column has no quoted alias, so PostgreSQL returns it in lowercase. This
                // lookup still finds it because DataTable matches column names regardless of case.
                settings.WebImagePath = Convert.ToString(table.Rows[0]["WEB_IMAGE_PATH"]);
            }
            return settings;
        }
    }
}
