using System.Data;
using Npgsql;

namespace Cylaza.Mediware.CAS.Core
{
    public class PharmacyBLL
    {
        // PH_CODE of the pharmacy that the outlet belongs to; no rows where none.
        public DataTable GetPharmacyByOuCode(string ouCode)
        {
            return DataAccess.GetTable("SELECT PH_CODE AS \"PH_CODE\" FROM PHARMACY WHERE OU_CODE = @ou", new NpgsqlParameter("ou", ouCode));
        }

        // Requests neither served nor cancelled that match the page's condition on PATDRGREQMST and the type:
        // OP outpatients, IP inpatients, ad those with discharge advice, all every one.
        public DataTable GetPendingRequest(string condition, string billPayType)
        {
            string type = "";
            if (billPayType == "OP")
            {
                type = " AND PATDRGREQMST.IP_NO IS NULL";
            }
            else if (billPayType == "IP")
            {
                type = " AND PATDRGREQMST.IP_NO IS NOT NULL";
            }
            else if (billPayType == "ad")
            {
                type = " AND PATDRGREQMST.DRC_DISCHARGEADVICE = 'Y'";
            }
            return DataAccess.GetTable(
                "SELECT PATDRGREQMST.DR_SLNO AS \"DR_SLNO\", TO_CHAR(PATDRGREQMST.DRD_DATE, 'DD/MM/YYYY') AS \"DRD_DATE\", PATDRGREQMST.PT_NO AS \"PT_NO\","
                + " PATDRGREQMST.IP_NO AS \"IP_NO\", CASE WHEN PATDRGREQMST.IP_NO IS NULL THEN 'OP' ELSE 'IP' END AS \"PATTIENTTYPE\","
                + " PATIENT.SAC_ALIAS AS \"SAC_ALIAS\", PATIENT.PTC_PTNAME AS \"PTC_PTNAME\", COALESCE(PATIENT.PTC_PHOTO, '') AS \"PtPhoto\","
                + " PATIENT.PTC_STATUS AS \"PATIENTSTATUS\", PATDRGREQMST.DO_CODE AS \"DO_CODE\", DOCTOR.DOC_NAME AS \"DOC_NAME\", DOCTOR.SPC_DESC AS \"SPC_DESC\","
                + " OUTLET.OUC_DESC AS \"OUC_DESC\", PATDRGREQMST.DRC_BILLPAYMODE AS \"DRC_BILLPAYMODE\", PATDRGREQMST.DRC_DISCHARGEADVICE AS \"DRC_DISCHARGEADVICE\","
                + " PATDRGREQMST.DRC_PRIORITY AS \"drc_priority\", PATIENT.PTC_PAYTYPE AS \"paytype\", PATDRGREQMST.DRC_CRTYPE AS \"crtype\""
                + " FROM PATDRGREQMST JOIN PATIENT ON PATIENT.PT_NO = PATDRGREQMST.PT_NO JOIN DOCTOR ON DOCTOR.DO_CODE = PATDRGREQMST.DO_CODE"
                + " JOIN OUTLET ON OUTLET.OU_CODE = PATDRGREQMST.OU_CODE"
                + " WHERE PATDRGREQMST.DRC_STATUS = 'P' AND (" + condition + ")" + type
                + " ORDER BY PATDRGREQMST.DRD_DATE DESC, PATDRGREQMST.DR_SLNO");
        }

        // Outlets of the hospital whose name starts with the text, for the Outlet lookup.
        public DataTable GetOutletsByName(string hoCode, string name)
        {
            return DataAccess.GetTable("SELECT OU_CODE AS \"OU_CODE\", OUC_DESC AS \"OUC_DESC\" FROM OUTLET WHERE HO_CODE = @ho AND OUC_DESC ILIKE @name || '%' ORDER BY OUC_DESC",
                new NpgsqlParameter("ho", hoCode), new NpgsqlParameter("name", name));
        }

        // Marks a pending request cancelled with the reason, the user and the time; false where no pending request has that number.
        public bool CancelPendingRequest(string requestNo, string reason, string userCode)
        {
            return DataAccess.Execute("UPDATE PATDRGREQMST SET DRC_STATUS = 'C', DRC_CANCELREMARKS = @reason, DRC_CANCELUSER = @user, DRD_CANCELDATE = LOCALTIMESTAMP"
                + " WHERE DR_SLNO = @slno AND DRC_STATUS = 'P'",
                new NpgsqlParameter("reason", reason), new NpgsqlParameter("user", userCode), new NpgsqlParameter("slno", requestNo)) > 0;
        }
    }
}
