/*
 * Normalises a typed patient number to the session's hospital code followed by six zero-padded
 * digits, reading that code from the current web session.
 */
using System;
using System.Web;

namespace Cylaza.Mediware.CAS.Core
{
    public class PatientBLL
    {
        // The stored patient number for what was typed: the hospital code and 6 digits, as RequestNoConvert does without the year.
        public string PatientNumberConvert(string _PatientNo)
        {
            string HoCode = Convert.ToString(HttpContext.Current.Session["HoCode"]);
            _PatientNo = _PatientNo.Trim();
            // Any input already code length plus six is returned unchanged, whatever its prefix.
            if (_PatientNo.Length == HoCode.Length + 6)
            {
                return _PatientNo;
            }
            if (HoCode.Length > 0 && _PatientNo.StartsWith(HoCode))
            {
                _PatientNo = _PatientNo.Substring(HoCode.Length);
            }
            // With code "H1", "H142" loses "H1" and becomes "H1000042".
            return HoCode + _PatientNo.PadLeft(6, '0');
        }
    }
}
