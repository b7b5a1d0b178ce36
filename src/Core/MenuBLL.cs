using System.Data;
using Npgsql;

namespace Cylaza.Mediware.CAS.Core
{
    public class MenuBLL
    {
        // The menu entries (CMENU_UNIQUEID) that the user holds in that hospital, module and menu type.
        public DataTable GetUserMenuData(string hoCode, string userCode, string userName, string module, string menuType, string parent)
        {
            return DataAccess.GetTable("SELECT CMENU_UNIQUEID AS \"CMENU_UNIQUEID\" FROM USERMENU WHERE HO_CODE = @ho AND USER_CODE = @user AND MODULE = @module AND MENU_TYPE = @type",
                new NpgsqlParameter("ho", hoCode), new NpgsqlParameter("user", userCode), new NpgsqlParameter("module", module), new NpgsqlParameter("type", menuType));
        }
    }
}
