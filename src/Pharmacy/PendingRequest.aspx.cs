/*
 * Drives a pharmacy page that lists pending drug requests for the session's hospital and pharmacy
 * outlet. Page_Load checks the session, reads the user's cancel right into a hidden field, fills
 * both date boxes with today and runs SearchPatient. SearchPatient builds SQL condition text from
 * the dates, request number and outlet, and fetches rows through PharmacyBLL. It then narrows them
 * in memory by credit, pay mode and patient number or name before binding the grid and the summary
 * panel. Property setters attach event handlers as controls are assigned, so search, clear and
 * paging all lead back into SearchPatient.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Text;
using System.Reflection;
using Microsoft.VisualBasic;
using Cylaza.Mediware.CAS.Core;
using Cylaza.Mediware.CAS.Domain;


/// <summary>
/// Controls are reached only through the protected properties below. For controls with server
/// events, the setter moves the handler from the old control to the new one, so reassigning a
/// control never leaves a handler on a stale instance.
/// </summary>
public class Pharmacy_PendingRequest : Page
{
	
	private UpdateProgress _divLoadMessage;
	
	private HtmlGenericControl _Span3;
	
	private TextBox _txtFDate;
	
	private HtmlGenericControl _Span4;
	
	private TextBox _txtTDate;
	
	private HtmlInputRadioButton _rbOp;
	
	private HtmlInputRadioButton _rbIp;
	
	private HtmlInputRadioButton _RbAll;
	
	private HtmlInputRadioButton _RbAdv;
	
	private HtmlGenericControl _Span5;
	
	private DropDownList _ddlSearch;
	
	private TextBox _txtSearch;
	
	private HtmlSelect _selPayType;
	
	private HtmlInputText _txtDocNo;
	
	private HtmlInputCheckBox _chkCreditOnly;
	
	private HtmlButton _btnSearch;
	
	private HtmlButton _btnClear;
	
	private HtmlGenericControl _Span1;
	
	private HtmlInputText _txtOutlet;
	
	private UpdatePanel _UpdatePanel1;
	
	private GridView _grdpharmacy;
	
	/// <summary>
	/// Holds a rows-per-page figure posted from the browser; SearchPatient turns it into the grid's
	/// page size.
	/// </summary>
	private HtmlInputHidden _hidHeight;
	
	private HtmlGenericControl _DivRightSummary;
	
	private UpdatePanel _UpdatePanel2;
	
	private HtmlGenericControl _name;
	
	private HtmlGenericControl _ptno;
	
	private HtmlGenericControl _dname;
	
	private HtmlGenericControl _Rfrom;
	
	private HtmlTextArea _txtCancelRemarks;
	
	private HtmlInputHidden _hdbillno;
	
	private HtmlInputHidden _hidoutCode;
	
	/// <summary>
	/// Set to "Y" only by GetUserRights; RowDataBound hides each row's remove image unless it holds
	/// exactly "Y". As a hidden input, its value comes back with every postback.
	/// </summary>
	private HtmlInputHidden _hdnCancelRights;
	
	/// <summary>
	/// Outlet code that goes with the outlet name typed in txtOutlet; SearchPatient filters by it
	/// only when both are filled, and refuses a name that has no code.
	/// </summary>
	private HtmlInputHidden _hidOutCodeSearch;
	
	public Pharmacy_PendingRequest()
	{
		// Attaches Page_Load to the Load event, so every request, first view and postback alike,
		// passes through it.
		this.Load += new System.EventHandler(Page_Load);
	}
	
    protected virtual UpdateProgress divLoadMessage
    {
        get
        {
            return this._divLoadMessage;
        }
        // Synchronized locks on the page instance for the duration of the setter, so two threads
        // cannot swap the reference at once; the getter takes no lock.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._divLoadMessage = value;
        }
    }
    
    protected virtual HtmlGenericControl Span3
    {
        get
        {
            return this._Span3;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._Span3 = value;
        }
    }
    
    protected virtual TextBox txtFDate
    {
        get
        {
            return this._txtFDate;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._txtFDate = value;
        }
    }
    
    protected virtual HtmlGenericControl Span4
    {
        get
        {
            return this._Span4;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._Span4 = value;
        }
    }
    
    protected virtual TextBox txtTDate
    {
        get
        {
            return this._txtTDate;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._txtTDate = value;
        }
    }
    
    protected virtual HtmlInputRadioButton rbOp
    {
        get
        {
            return this._rbOp;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._rbOp = value;
        }
    }
    
    protected virtual HtmlInputRadioButton rbIp
    {
        get
        {
            return this._rbIp;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._rbIp = value;
        }
    }
    
    protected virtual HtmlInputRadioButton RbAll
    {
        get
        {
            return this._RbAll;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._RbAll = value;
        }
    }
    
    protected virtual HtmlInputRadioButton RbAdv
    {
        get
        {
            return this._RbAdv;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._RbAdv = value;
        }
    }
    
    protected virtual HtmlGenericControl Span5
    {
        get
        {
            return this._Span5;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._Span5 = value;
        }
    }
    
    protected virtual DropDownList ddlSearch
    {
        get
        {
            return this._ddlSearch;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // A fresh delegate is built each time, and removal still works because delegates to
            // the same method on the same target compare equal. Reassigning the control therefore
            // moves the handler rather than adding a second one.
            System.EventHandler handler = new System.EventHandler(this.ddlSearch_SelectedIndexChanged);
            if ((this._ddlSearch != null))
            {
                this._ddlSearch.SelectedIndexChanged -= handler;
            }
            this._ddlSearch = value;
            if ((this._ddlSearch != null))
            {
                this._ddlSearch.SelectedIndexChanged += handler;
            }
        }
    }
    
    protected virtual TextBox txtSearch
    {
        get
        {
            return this._txtSearch;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._txtSearch = value;
        }
    }
    
    protected virtual HtmlSelect selPayType
    {
        get
        {
            return this._selPayType;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._selPayType = value;
        }
    }
    
    protected virtual HtmlInputText txtDocNo
    {
        get
        {
            return this._txtDocNo;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._txtDocNo = value;
        }
    }
    
    protected virtual HtmlInputCheckBox chkCreditOnly
    {
        get
        {
            return this._chkCreditOnly;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._chkCreditOnly = value;
        }
    }
    
    protected virtual HtmlButton btnSearch
    {
        get
        {
            return this._btnSearch;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Same handler move as ddlSearch; a click posts back and reaches
            // btnSearch_ServerClick.
            System.EventHandler handler = new System.EventHandler(this.btnSearch_ServerClick);
            if ((this._btnSearch != null))
            {
                this._btnSearch.ServerClick -= handler;
            }
            this._btnSearch = value;
            if ((this._btnSearch != null))
            {
                this._btnSearch.ServerClick += handler;
            }
        }
    }
    
    protected virtual HtmlButton btnClear
    {
        get
        {
            return this._btnClear;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Same handler move; a click posts back and reaches btnClear_ServerClick, which ends
            // by searching.
            System.EventHandler handler = new System.EventHandler(this.btnClear_ServerClick);
            if ((this._btnClear != null))
            {
                this._btnClear.ServerClick -= handler;
            }
            this._btnClear = value;
            if ((this._btnClear != null))
            {
                this._btnClear.ServerClick += handler;
            }
        }
    }
    
    protected virtual HtmlGenericControl Span1
    {
        get
        {
            return this._Span1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._Span1 = value;
        }
    }
    
    protected virtual HtmlInputText txtOutlet
    {
        get
        {
            return this._txtOutlet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._txtOutlet = value;
        }
    }
    
    protected virtual UpdatePanel UpdatePanel1
    {
        get
        {
            return this._UpdatePanel1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._UpdatePanel1 = value;
        }
    }
    
    protected virtual GridView grdpharmacy
    {
        get
        {
            return this._grdpharmacy;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // Both grid handlers move together. RowDataBound restyles each row as it binds, and
            // PageIndexChanging reruns the search for the new page.
            System.Web.UI.WebControls.GridViewRowEventHandler handler1 = new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdpharmacy_RowDataBound);
            System.Web.UI.WebControls.GridViewPageEventHandler handler2 = new System.Web.UI.WebControls.GridViewPageEventHandler(this.grdpharmacy_PageIndexChanging);
            if ((this._grdpharmacy != null))
            {
                this._grdpharmacy.RowDataBound -= handler1;
                this._grdpharmacy.PageIndexChanging -= handler2;
            }
            this._grdpharmacy = value;
            if ((this._grdpharmacy != null))
            {
                this._grdpharmacy.RowDataBound += handler1;
                this._grdpharmacy.PageIndexChanging += handler2;
            }
        }
    }
    
    protected virtual HtmlInputHidden hidHeight
    {
        get
        {
            return this._hidHeight;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._hidHeight = value;
        }
    }
    
    protected virtual HtmlGenericControl DivRightSummary
    {
        get
        {
            return this._DivRightSummary;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._DivRightSummary = value;
        }
    }
    
    protected virtual UpdatePanel UpdatePanel2
    {
        get
        {
            return this._UpdatePanel2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._UpdatePanel2 = value;
        }
    }
    
    protected virtual HtmlGenericControl name
    {
        get
        {
            return this._name;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._name = value;
        }
    }
    
    protected virtual HtmlGenericControl ptno
    {
        get
        {
            return this._ptno;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._ptno = value;
        }
    }
    
    protected virtual HtmlGenericControl dname
    {
        get
        {
            return this._dname;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._dname = value;
        }
    }
    
    protected virtual HtmlGenericControl Rfrom
    {
        get
        {
            return this._Rfrom;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._Rfrom = value;
        }
    }
    
    protected virtual HtmlTextArea txtCancelRemarks
    {
        get
        {
            return this._txtCancelRemarks;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._txtCancelRemarks = value;
        }
    }
    
    protected virtual HtmlInputHidden hdbillno
    {
        get
        {
            return this._hdbillno;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._hdbillno = value;
        }
    }
    
    protected virtual HtmlInputHidden hidoutCode
    {
        get
        {
            return this._hidoutCode;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._hidoutCode = value;
        }
    }
    
    protected virtual HtmlInputHidden hdnCancelRights
    {
        get
        {
            return this._hdnCancelRights;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._hdnCancelRights = value;
        }
    }
    
    protected virtual HtmlInputHidden hidOutCodeSearch
    {
        get
        {
            return this._hidOutCodeSearch;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._hidOutCodeSearch = value;
        }
    }
    
    /// <summary>
    /// Casts the request's profile to DefaultProfile; the cast throws if the configured profile is
    /// of another type.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Returns the current application object typed as ASP.global_asax; the cast throws if the
    /// running application is of another type.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // One GenFunction per call, used here for the session check, date formatting, client
        // scripts and logging.
        GenFunction CommonFunctions = new GenFunction();
        try
        {
            // Runs on every request, postbacks included, before any control is read or set.
            CommonFunctions.CheckSession();
            // First view only, because postbacks bring back the user's own values, which the
            // defaults below would otherwise overwrite.
            if ((this.IsPostBack == false))
            {
                // Must come before SearchPatient: the grid's RowDataBound reads hdnCancelRights
                // while binding to decide whether each remove image shows.
                this.GetUserRights();
                // The true argument wraps the call in a jQuery document-ready function, so it runs
                // only once the page's elements exist.
                this.RunScript("SetFdate();", true);
                // Both bounds default to today, so the first search lists only today's requests.
                this.txtFDate.Text = CommonFunctions.GetDateString(DateTime.Today, "dd/MM/yyyy");
                this.txtTDate.Text = CommonFunctions.GetDateString(DateTime.Today, "dd/MM/yyyy");
                this.RbAll.Checked = true;
                // ViewState "str" records whether the latest search came from loading or from the
                // Search button.
                this.ViewState["str"] = "Load";
                this.SearchPatient();
                if ((Request["ReqType"] == "SearchPatient"))
                {
                    this.SearchPatient();
                }
            }
            // Registered again on every request, so the date script runs after each render.
            // setHeight is not wrapped in the ready function and runs as soon as its script block
            // is reached.
            this.RunScript("SetFdate();", true);
            this.RunScript("setHeight();", false);
        }
        catch (Exception Ex)
        {
            // Failures are only logged, with the method name and raw URL; the page still renders
            // with whatever was set before the exception.
            CommonFunctions.AddToLogFile((("Method : " + MethodBase.GetCurrentMethod().Name) 
                            + (" , Exception: " 
                            + (Ex.Message + ("" 
                            + (" Exception Path : " 
                            + HttpContext.Current.Request.RawUrl))))), Ex, "", "");
        }
    }
    
    /// <summary>
    /// Normalises a request number to the session hospital code, the two-digit current year and six
    /// digits. Trimmed input of exactly ten characters is returned as complete. Otherwise a leading
    /// code-plus-year, or failing that a leading code, is stripped, and the rest is zero-padded to
    /// six and prefixed again. For example, "42" becomes the prefix plus "000042".
    /// </summary>
    private string RequestNoConvert(string _RequestNo)
    {
        GenFunction CommonFunctions = new GenFunction();
        string returnstr;
        try
        {
            string HoCodewithYear;
            // Built once from the session code and DateTime.Now, so the year part always follows
            // the server's current year.
            HoCodewithYear = (Session["HoCode"] + CommonFunctions.GetDateString(System.DateTime.Now, "yy"));
            if ((_RequestNo.Trim().Length > 0))
            {
                if ((_RequestNo.Trim().Length == 10))
                {
                    _RequestNo = _RequestNo.Trim();
                }
                else
                {
                    if ((_RequestNo.StartsWith(HoCodewithYear)))
                    {
                        _RequestNo = _RequestNo.Substring(HoCodewithYear.Length);
                    }
                    else
                    {
                        // Checked only after the longer code-plus-year prefix fails, so a number
                        // typed with its year does not keep the year digits in front of the padded
                        // part.
                        if ((_RequestNo.StartsWith(((string)(Session["HoCode"])))))
                        {
                            _RequestNo = _RequestNo.Substring(((string)(Session["HoCode"])).Length);
                        }
                    }
                    // PadLeft only lengthens, so a remainder of more than six digits is kept whole
                    // and the result runs longer than usual.
                    _RequestNo = _RequestNo.PadLeft(6, '0');
                    _RequestNo = (HoCodewithYear + _RequestNo);
                }
            }
            else
            {
                // Blank input yields the prefix followed by six zeros.
                _RequestNo = (HoCodewithYear + "000000");
            }
            returnstr = _RequestNo;
        }
        catch (Exception Ex)
        {
            // Any exception, such as StartsWith receiving a null hospital code when the session
            // has none, returns the value as far as it had been processed.
            returnstr = _RequestNo;
        }

        return returnstr;
    }
    
    /// <summary>
    /// Rebuilds the grid from scratch. It assembles SQL condition text in qrystr and passes it with
    /// a bill type to GetPendingRequest. The returned table is then narrowed with DataTable.Select
    /// by credit, pay mode and patient, then bound and summarised. Any early return leaves a
    /// warning for the user and the grid empty.
    /// </summary>
    private void SearchPatient()
    {
        System.Data.DataTable dt;
        PharmacyBLL pbLL;
        System.Data.DataTable Outletdt;
        SettingsBLL Settings;
        HospitalSettingsDto HospitalSettings;
        Settings = new SettingsBLL();
        pbLL = new PharmacyBLL();
        dt = new System.Data.DataTable();
        GenFunction CommonFun;
        CommonFun = new GenFunction();
        string qrystr = "";
        DateTime dtFromDate = default(DateTime);
        bool chkStatus;
        string Billpaytype;
        System.DateTime dtToDate;
        dtToDate = default(System.DateTime);
        // The grid is cleared before the try, so a search that stops early or fails does not leave
        // the previous results on screen.
        this.grdpharmacy.DataSource = null;
        this.grdpharmacy.DataBind();
        try
        {
            HospitalSettings = Settings.GetHospitalSettings();
            // Outlet rows for the session's PHCode; a missing PHCode makes ToString throw, which
            // the catch logs and reports as a general error.
            Outletdt = pbLL.GetPharmacyByOuCode(Session["PHCode"].ToString());
            // Every search is limited to the session hospital. The pharmacy condition is added
            // only when the outlet lookup returns a row, and it takes PH_CODE from the first row.
            qrystr = (qrystr + ("PATDRGREQMST.DRC_MHCODE  =\'" + System.Convert.ToString(Session["HoCode"]) + "\'"));
            if ((Outletdt.Rows.Count > 0))
            {
                qrystr = (qrystr + (" and PATDRGREQMST.PH_CODE  =\'" 
                                + (System.Convert.ToString(Outletdt.Rows[0]["PH_CODE"]) + "\' ")));
            }
            // With no dates, no search text and no request number, the search stops with a warning
            // and an empty grid. Quotes are removed before the length test, so input made only of
            // quotes counts as empty.
            if (((((this.txtFDate.Text.Trim().Length == 0) 
                        && (this.txtTDate.Text.Trim().Length == 0)) 
                        && (this.txtSearch.Text.Trim().Replace("\'", "").Trim().Length == 0)) 
                        && (this.txtDocNo.Value.Trim().Replace("\'", "").Trim().Length == 0)))
            {
                this.grdpharmacy.DataSource = new System.Data.DataTable();
                this.grdpharmacy.DataBind();
                CommonFun.RunScript(this, "$(\'#divNoItemFound\').show();", true);
                CommonFun.RunScript(this, "ShowError(\'Warning\',\'Enter any search criteria\');", false);
                this.txtSearch.Focus();
                return;
            }
            // An unparsable from-date is blanked, which drops the lower bound from the query
            // instead of failing the search.
            chkStatus = CommonFun.ConvertToDate(this.txtFDate.Text, ref dtFromDate, "dd/MM/yyyy");
            if ((chkStatus == false))
            {
                this.txtFDate.Text = "";
            }
            chkStatus = CommonFun.ConvertToDate(this.txtTDate.Text, ref dtToDate, "dd/MM/yyyy");
            // A bad or empty to-date becomes today only when neither search text nor a request
            // number is given, so a date-only search always gets an upper bound. Otherwise the
            // to-date is blanked and that side of the range stays open.
            if (((chkStatus == false) 
                        && ((this.txtSearch.Text.Trim().Length == 0) 
                        && (this.txtDocNo.Value.Trim().Length == 0))))
            {
                this.txtTDate.Text = DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                dtToDate = DateTime.Today;
            }
            else if ((chkStatus == false))
            {
                this.txtTDate.Text = "";
            }
            // A from-date later than the to-date is pulled back to it, giving a one-day range:
            // from the 10th to the 3rd becomes the 3rd to the 3rd.
            if ((((this.txtFDate.Text.Trim().Length > 0) 
                        && (this.txtTDate.Text.Trim().Length > 0)) 
                        && (System.DateTime.Compare(dtFromDate, dtToDate) > 0)))
            {
                this.txtFDate.Text = this.txtTDate.Text;
                dtFromDate = dtToDate;
            }
            // With both bounds, each day is covered whole, from 00:00:00 on the first to 23:59:59
            // on the last. The invariant culture keeps the slashes matching the dd/MM/yyyy mask
            // whatever the server culture.
            if (((this.txtFDate.Text.Trim().Length > 0) 
                        && (this.txtTDate.Text.Trim().Length > 0)))
            {
                qrystr = (qrystr + (" and  PATDRGREQMST.DRD_DATE BETWEEN TO_DATE (\'" 
                                + (dtFromDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + (" 00:00:00\',  \'dd/MM/yyyy hh24:mi:ss\')  And TO_DATE (\'" 
                                + (dtToDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " 23:59:59\',  \'dd/MM/yyyy hh24:mi:ss\')  ")))));
            }
            // A from-date alone gives an open-ended range from the start of that day.
            if (((this.txtFDate.Text.Trim().Length > 0) 
                        && (this.txtTDate.Text.Trim().Length == 0)))
            {
                qrystr = (qrystr + (" and  PATDRGREQMST.DRD_DATE >= TO_DATE (\'" 
                                + (dtFromDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " 00:00:00',  \'dd/MM/yyyy hh24:mi:ss\')   ")));
            }
            // A to-date alone gives every request up to the end of that day.
            if (((this.txtFDate.Text.Trim().Length == 0) 
                        && (this.txtTDate.Text.Trim().Length > 0)))
            {
                qrystr = (qrystr + (" and  PATDRGREQMST.DRD_DATE <= TO_DATE (\'" 
                                + (dtToDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " 23:59:59\',  \'dd/MM/yyyy hh24:mi:ss\')   ")));
            }
            // The radio choice becomes the bill type passed with the query: OP, IP, ad, or all.
            // "all" is also the result when no radio is checked.
            if (rbOp.Checked)
            {
                Billpaytype = "OP";
            }
            else
            {
                if (rbIp.Checked)
                {
                    Billpaytype = "IP";
                }
                else
                {
                    if (RbAdv.Checked)
                    {
                        Billpaytype = "ad";
                    }
                    else
                    {
                        Billpaytype = "all";
                    }
                }
            }
            // The request number loses its quotes, is normalised by RequestNoConvert and written
            // back, so the box shows the full number actually searched for.
            if ((this.txtDocNo.Value.Trim().Length > 0))
            {
                string RequestNo;
                RequestNo = this.txtDocNo.Value;
                RequestNo = this.RequestNoConvert(RequestNo.Replace("\'", ""));
                this.txtDocNo.Value = RequestNo;
                qrystr = (qrystr + (" AND PATDRGREQMST.DR_SLNO=\'" 
                                + (RequestNo + "\' ")));
            }
            // The outlet filter needs both the typed name and the hidden code, and uses the code
            // with quotes doubled. A name without a code stops the search with a warning. A code
            // with an empty name is ignored.
            if ((((this.hidOutCodeSearch.Value != "")) 
                        && (this.txtOutlet.Value.Trim() != "")))
            {
                qrystr = (qrystr + (" AND PATDRGREQMST.OU_CODE=\'" 
                                + (this.hidOutCodeSearch.Value.Replace("\'", "\'\'") + "\' ")));
            }
            else
            {
                if (((this.hidOutCodeSearch.Value == "") 
                            && (this.txtOutlet.Value.Trim() != "")))
                {
                    CommonFun.RunScript(this, "$(\'#divNoItemFound\').show();", true);
                    CommonFun.RunScript(this, "ShowError(\'Warning\',\'Select a vaild outlet\');", false);
                    this.txtSearch.Focus();
                    return;
                }
            }
            // Everything after this narrows the fetched table in memory; qrystr is reused below to
            // hold a pay-mode letter.
            dt = pbLL.GetPendingRequest(qrystr, Billpaytype);
            System.Data.DataColumn dc;
            // Adding a column with a default value fills every existing row, so each row gets the
            // same photo folder path, WebImagePath plus \PatientPhoto\.
            dc = new System.Data.DataColumn();
            dc.ColumnName = "Photo";
            dc.DefaultValue = (HospitalSettings.WebImagePath + "\\PatientPhoto\\");
            dt.Columns.Add(dc);
            // Credit only keeps rows where paytype or crtype is R. Select runs first as a test
            // because CopyToDataTable throws on an empty row set. In the empty case the table is
            // cleared instead, which keeps its columns for the grid and summary.
            if ((((dt != null) 
                        && (dt.Rows.Count > 0)) 
                        && (this.chkCreditOnly.Checked == true)))
            {
                if ((dt.Select("paytype=\'R\' or crtype=\'R\'").Length > 0))
                {
                    dt = dt.Select("paytype=\'R\' or crtype=\'R\'").CopyToDataTable();
                }
                else
                {
                    dt.Clear();
                }
            }
            qrystr = "A";
            if (((this.selPayType.Value == "C")))
            {
                qrystr = "C";
            }
            else
            {
                if (((this.selPayType.Value == "I")))
                {
                    qrystr = "I";
                }
            }
            if (((qrystr != "A")))
            {
                if ((dt.Select(("DRC_BILLPAYMODE=\'" 
                                + (qrystr + "\'"))).Length > 0))
                {
                    dt = dt.Select(("DRC_BILLPAYMODE=\'" 
                                    + (qrystr + "\'"))).CopyToDataTable();
                }
                else
                {
                    dt.Clear();
                }
            }
            System.Data.DataTable dt1;
            string ddl;
            // The search text applies only to the PatientNo and PatientName choices, and only when
            // it is not blank.
            ddl = this.ddlSearch.SelectedValue.Trim();
            if ((ddl == "PatientNo"))
            {
                if ((this.txtSearch.Text.Trim().Length > 0))
                {
                    PatientBLL pbl;
                    pbl = new PatientBLL();                    
                    // The typed number is converted to the stored form, hospital code plus six
                    // digits, and written back before matching, so "42" finds the same rows as its
                    // full form.
                    this.txtSearch.Text = pbl.PatientNumberConvert(this.txtSearch.Text.Trim());
                    // The converted number is also sent to the browser's #txtSearch,
                    // JavaScript-string encoded so quotes and backslashes stay inside the string
                    // literal.
                    this.RunScript(("$(\'#txtSearch\').text(\'" 
                                    + (HttpUtility.JavaScriptStringEncode(this.txtSearch.Text.Trim()) + "\')")), true);
                    // Matching rows are copied into a clone with the same columns, which then
                    // replaces dt; three matches out of forty rows leave a three-row table. PT_NO
                    // must equal the converted text exactly.
                    dt1 = dt.Clone();
                    System.Data.DataRow[] drr;
                    drr = dt.Select(("[PT_NO]=\'" 
                                    + (this.txtSearch.Text.Replace("\'", "\'\'") + "\'")));
                    int i;
                    for (i = 0 ; (i 
                                <= (drr.Length - 1)) ; i = (i + 1))
                    {
                        System.Data.DataRow dr;
                        dr = dt1.NewRow();
                        dr.ItemArray = drr[i].ItemArray;
                        dt1.Rows.Add(dr);
                    }
                    dt = dt1.Copy();
                }
            }
            else
            {
                // A name search is a prefix match, LIKE 'text%' on PTC_PTNAME, with single quotes
                // doubled for the Select expression.
                if (((ddl == "PatientName") 
                            && (this.txtSearch.Text.Trim().Length > 0)))
                {
                    string name;
                    name = this.txtSearch.Text.Trim();
                    dt1 = dt.Clone();
                    System.Data.DataRow[] drr;
                    drr = dt.Select(("[PTC_PTNAME] LIKE \'" 
                                    + (name.Trim().Replace("\'", "\'\'") + "%\'")));
                    int i;
                    for (i = 0 ; (i 
                                <= (drr.Length - 1)) ; i = (i + 1))
                    {
                        System.Data.DataRow dr;
                        dr = dt1.NewRow();
                        dr.ItemArray = drr[i].ItemArray;
                        dt1.Rows.Add(dr);
                    }
                    dt = dt1.Copy();
                }
            }
            // Conversion.Val reads the leading number of the posted figure, so "14.6" gives 15
            // rows per page. A blank value, or one of 1 or less, falls back to 11.
            if (((Conversion.Val(hidHeight.Value) > 1)))
            {
                this.grdpharmacy.PageSize = ((System.Int32)(System.Math.Round(Conversion.Val(hidHeight.Value))));
            }
            else
            {
                this.grdpharmacy.PageSize = 11;
            }
            // An empty result binds the empty table and shows the no-items block.
            if ((dt.Rows.Count == 0))
            {
                this.grdpharmacy.DataSource = dt;
                this.grdpharmacy.DataBind();
                CommonFun.RunScript(this, "$(\'#divNoItemFound\').show();", true);
            }
            else
            {
                // Binding null first drops the old rows before the new table is bound. PageIndex
                // survives, so a page picked in grdpharmacy_PageIndexChanging applies to the fresh
                // data.
                this.grdpharmacy.DataSource = null;
                this.grdpharmacy.DataBind();
                this.grdpharmacy.DataSource = dt;
                this.grdpharmacy.DataBind();
                CommonFun.RunScript(this, "$(\'#divNoItemFound\').hide();", true);
            }
            // Summary counts are taken from the fully filtered table, so they cover the rows on
            // every page, not only the current one.
            this.ShowSummaryInfoCount(dt);
            this.txtSearch.Focus();
        }
        catch (System.Exception Ex)
        {
            // Any failure is logged with the URL and shown as a generic error box.
            dt.Dispose();
            CommonFun.AddToLogFile((("Method : " + MethodBase.GetCurrentMethod().Name) 
                            + (" , Exception: " 
                            + (Ex.Message + ("" 
                            + (" Exception Path : " 
                            + HttpContext.Current.Request.RawUrl))))), Ex, "", "");
            CommonFun.RunScript(this, "ShowError(\'Error\',\'Something went wrong\');", false);
        }

    }
    
    /// <summary>
    /// Writes a panel of counts over the given table into DivRightSummary: high priority, VVIP and
    /// VIP status, discharge advice, insured, OP and IP requests, and the total. Each count is the
    /// number of rows its Select expression returns. Insured uses the same paytype-or-crtype R test
    /// as the credit filter. A table with two H-priority rows and five rows in all shows 2 and 5.
    /// </summary>
    private void ShowSummaryInfoCount(System.Data.DataTable _dt)
    {
        GenFunction CommonFun;
        CommonFun = new GenFunction();
        try
        {
            System.Text.StringBuilder SB;
            SB = new System.Text.StringBuilder();
            SB.AppendLine(" <h1 style=\'margin-top: 0px;\'>Summary Information</h1> ");
            SB.AppendLine(" <!-- Summary Values and Notes -->");
            SB.AppendLine(" <div style=\'height:90%;overflow:auto;\'> <div class=\'SummaryMain\'> ");
            // An expression naming a column the table lacks makes Select throw, which drops the
            // whole panel and shows the failure message instead.
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + (System.Linq.Enumerable.Count(_dt.Select("drc_priority=\'H\'")) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>High Priority</div> ");
            SB.AppendLine(" </div>");
            SB.AppendLine(" <div class=\'SummaryMain\'> ");
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + (System.Linq.Enumerable.Count(_dt.Select("PATIENTSTATUS=\'VV\'")) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>V V I P</div> ");
            SB.AppendLine(" </div> ");
            SB.AppendLine(" <div class=\'SummaryMain\' > ");
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + (System.Linq.Enumerable.Count(_dt.Select("PATIENTSTATUS=\'VI\'")) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>V I P</div> ");
            SB.AppendLine(" </div> ");
            SB.AppendLine(" <div class=\'SummaryMain\'> ");
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + (System.Linq.Enumerable.Count(_dt.Select("DRC_DISCHARGEADVICE=\'Y\'")) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>Advice on discharge</div> ");
            SB.AppendLine(" </div> ");
            SB.AppendLine(" <div class=\'SummaryMain\'> ");
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + (System.Linq.Enumerable.Count(_dt.Select("paytype=\'R\' or crtype=\'R\'")) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>Insured</div> ");
            SB.AppendLine(" </div> ");
            SB.AppendLine(" <div class=\'SummaryMain\'> ");
            // OP and IP counts read PATTIENTTYPE, spelled as the column is named, and are
            // unrelated to the radio buttons' bill type.
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + (System.Linq.Enumerable.Count(_dt.Select("PATTIENTTYPE=\'OP\'")) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>OP Requests</div> ");
            SB.AppendLine(" </div> ");
            SB.AppendLine(" <div class=\'SummaryMain\'> ");
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + (System.Linq.Enumerable.Count(_dt.Select("PATTIENTTYPE=\'IP\'")) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>IP Requests</div> ");
            SB.AppendLine(" </div> ");
            SB.AppendLine(" <div class=\'SummaryMain\'> ");
            SB.AppendLine((" <div class=\'SummaryCount\'>" 
                            + ((System.Convert.ToString(_dt.Rows.Count)) + "</div> ")));
            SB.AppendLine(" <div class=\'SummaryNote\'>Total Requests</div> ");
            SB.AppendLine(" </div> ");
            SB.AppendLine(" </div></div> ");
            SB.AppendLine(" </div> ");
            // InnerHtml is set only after every count succeeds, so a failure leaves the previous
            // panel in place.
            DivRightSummary.InnerHtml = SB.ToString();
        }
        catch (System.Exception Ex)
        {
            CommonFun.AddToLogFile((("Method : " + MethodBase.GetCurrentMethod().Name) 
                            + (" , Exception: " 
                            + (Ex.Message + ("" 
                            + (" Exception Path : " 
                            + HttpContext.Current.Request.RawUrl))))), Ex, "", "");
            CommonFun.RunScript(this, "ShowError(\'Error\',\'Failed to load summary information\');", false);

        }

    }
    
    /// <summary>
    /// Writes the message into #divMessage and shows it, or empties and hides the element when the
    /// message is empty. With bAutoHide the message fades out after four seconds.
    /// </summary>
    private void ShowMessage(string sMessage, bool bAutoHide = true)
    {
        string strScript;
        if ((sMessage == ""))
        {
            strScript = "$(\'#divMessage\').html(\'\').hide();";
        }
        else
        {
            strScript = ("$(\'#divMessage\').html(\'" 
                        + (sMessage + "\');$(\'#divMessage\').show();"));
            if (bAutoHide)
            {
                strScript = (strScript + "$(\'#divMessage\').delay(4000).fadeOut(\'slow\');");
            }
        }
        // The key is a timestamp to the second plus a random fraction from VBMath.Rnd. Several
        // blocks registered in one request then get different keys, so none is skipped as a
        // duplicate registration.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), (DateTime.Now.ToString("yyyyMMddHHmmss") + System.Convert.ToString(VBMath.Rnd(500f))), strScript, true);
    }
    
    private void RunScript(string Script, bool addScriptTag = false)
    {
        if (addScriptTag)
        {
            // Despite the parameter name, no script tag is added here; the true argument to
            // RegisterClientScriptBlock adds the tags, and this flag only adds the document-ready
            // wrapper.
            Script = ("$(document).ready(function() {   " + (Script + "});"));
        }
        // Same random-key scheme as ShowMessage, so repeated calls in one request all register.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), (DateTime.Now.ToString("yyyyMMddHHmmss") + System.Convert.ToString(VBMath.Rnd(1500f))), Script, true);
    }
    
    protected void ddlSearch_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }
    
    protected void grdpharmacy_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        // The new page index is set first, then the whole query runs again, because the rows are
        // fetched afresh on each postback.
        this.grdpharmacy.PageIndex = e.NewPageIndex;
        this.SearchPatient();
    }
    
    protected void btnSearch_ServerClick(object sender, System.EventArgs e)
    {
        // Marks the search as user-started, then runs it with the current filters.
        this.ViewState["str"] = "Search";
        this.SearchPatient();
    }
    
    /// <summary>
    /// Resets every filter to its first-load state: patient-number search, all request types, pay
    /// type A, no credit filter, today's dates and no outlet. It then searches through the same
    /// path as the Search button.
    /// </summary>
    protected void btnClear_ServerClick(object sender, System.EventArgs e)
    {
        this.ddlSearch.ClearSelection();
        this.txtSearch.Text = "";
        this.RbAll.Checked = true;
        this.rbIp.Checked = false;
        this.rbOp.Checked = false;
        this.RbAdv.Checked = false;
        this.ddlSearch.SelectedValue = "PatientNo";
        this.selPayType.Value = "A";
        this.txtDocNo.Value = "";
        this.chkCreditOnly.Checked = false;
        this.RunScript("SetFdate();", true);
        this.txtFDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
        this.txtTDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
        this.ViewState["str"] = "Load";
        this.txtOutlet.Value = "";
        // The hidden outlet code is cleared along with the name, so a name typed later without a
        // chosen outlet is refused instead of reusing the old code.
        this.hidOutCodeSearch.Value = "";
        this.grdpharmacy.DataSource = new System.Data.DataTable();
        this.grdpharmacy.DataBind();
        // Reusing the Search handler means a clear ends with today's list for the session outlet,
        // and ViewState "str" ends as "Search" rather than "Load".
        this.btnSearch_ServerClick(sender, e);
        this.txtSearch.Focus();
    }
    
    /// <summary>
    /// Styles each row as the grid binds it. Header and data rows hide the cells at fixed positions
    /// 1, 13, 14 and 15, so those indexes must follow the grid's column layout. Data rows get their
    /// pay-mode letter spelled out, and lose their remove image when the user lacks cancel rights.
    /// </summary>
    protected void grdpharmacy_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        try
        {
            if (((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow) 
                        || (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.Header)))
            {
                // Cell 1 serves only as a marker: text of exactly H turns the whole row red. The
                // cell is then hidden in header and data rows alike, so the columns stay aligned.
                if (((e.Row.Cells[1].Text == "H")))
                {
                    e.Row.ForeColor = System.Drawing.Color.Red;
                }
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[13].Visible = false;
                e.Row.Cells[14].Visible = false;
                e.Row.Cells[15].Visible = false;
            }
            if ((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow))
            {
                global::System.Web.UI.WebControls.Label lbl;
                // The label is found by ID under cell 10; if it is missing, lbl is null and the
                // Trim below throws into the catch.
                lbl = ((global::System.Web.UI.WebControls.Label)(e.Row.Cells[10].FindControl("lblBillPayMode")));
                string paymode;
                paymode = lbl.Text.Trim();
                // Letter to label: R is Credit, C Cash, M Complimentary, I Inpatient and O
                // Op-Credit. N and any other value become All, which is shown as blank.
                if (((paymode == "R")))
                {
                    paymode = "Credit";
                }
                else
                {
                    if (((paymode == "C")))
                    {
                        paymode = "Cash";
                    }
                    else
                    {
                        if (((paymode == "N")))
                        {
                            paymode = "All";
                        }
                        else
                        {
                            if (((paymode == "M")))
                            {
                                paymode = "Complimentary";
                            }
                            else
                            {
                                if (((paymode == "I")))
                                {
                                    paymode = "Inpatient";
                                }
                                else
                                {
                                    if (((paymode == "O")))
                                    {
                                        paymode = "Op-Credit";
                                    }
                                    else
                                    {
                                        paymode = "All";
                                    }
                                }
                            }
                        }
                    }
                }
                if (((paymode == "All")))
                {
                    paymode = "";
                }
                lbl.Text = paymode;
                lbl.ToolTip = paymode;
                // Without the "Y" right, the remove image is set invisible on the server, so it is
                // not rendered for that row. The cast throws if btnremove is absent.
                if (((this.hdnCancelRights.Value != "Y")))
                {
                    ((global::System.Web.UI.HtmlControls.HtmlImage)(e.Row.FindControl("btnremove"))).Visible = false;
                }
            }
        }
        catch (System.Exception Ex)
        {
            GenFunction CommonFun;
            CommonFun = new GenFunction();
            CommonFun.AddToLogFile((("Method : " + MethodBase.GetCurrentMethod().Name) 
                            + (" , Exception: " 
                            + (Ex.Message + ("" 
                            + (" Exception Path : " 
                            + HttpContext.Current.Request.RawUrl))))), Ex, "", "");
            CommonFun.RunScript(this, "ShowError(\'Error\',\'Something went wrong\');", false);
        }

    }
    
    /// <summary>
    /// Looks up the user's menu entries for the session hospital, user code and user name, with the
    /// fixed arguments "PB", "S" and an empty string. It sets hdnCancelRights to "Y" when one entry
    /// has CMENU_UNIQUEID ALLOW_CANCEL_PENDREQUEST. Nothing here resets the field, so without that
    /// entry it keeps whatever value it already had. A failure is only logged.
    /// </summary>
    public void GetUserRights()
    {
        try
        {
            System.Data.DataTable dtRights;
            MenuBLL oMenuBLL;
            oMenuBLL = new MenuBLL();
            dtRights = oMenuBLL.GetUserMenuData(Convert.ToString(Session["HoCode"]), Convert.ToString(Session["UserCode"]), Convert.ToString(Session["UserName"]), "PB", "S", "");
            if (dtRights.Rows.Count > 0)
            {
                if ((dtRights.Select("CMENU_UNIQUEID=\'ALLOW_CANCEL_PENDREQUEST\'", "").Length > 0))
                {
                    this.hdnCancelRights.Value = "Y";
                }
            }
        }
        catch (System.Exception Ex)
        {
            GenFunction CommonFun;
            CommonFun = new GenFunction();
            CommonFun.AddToLogFile((("Method : " + MethodBase.GetCurrentMethod().Name) 
                            + (" , Exception: " 
                            + (Ex.Message + ("" 
                            + (" Exception Path : " 
                            + HttpContext.Current.Request.RawUrl))))), Ex, "", "");
        }

    }
}
