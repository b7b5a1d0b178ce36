namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Context = System.Web.HttpContext;
    using Page = System.Web.UI.Page;
    using Control = System.Web.UI.Control;
    using GridView = System.Web.UI.WebControls.GridView;
    using DropDownList = System.Web.UI.WebControls.DropDownList;
    using TextBox = System.Web.UI.WebControls.TextBox;
    using UpdateProgress = System.Web.UI.UpdateProgress;
    using HtmlGenericControl = System.Web.UI.HtmlControls.HtmlGenericControl;
    using XmlDataSource = System.Web.UI.WebControls.XmlDataSource;
    using HttpApplication = System.Web.HttpApplication;
    using HttpSessionState = System.Web.SessionState.HttpSessionState;
    using Style = System.Web.UI.WebControls.Style;
    using HiddenField = System.Web.UI.WebControls.HiddenField;
    using UpdatePanel = System.Web.UI.UpdatePanel;
    using DBNull = System.DBNull;
    using ListItem = System.Web.UI.WebControls.ListItem;
    using Label = System.Web.UI.WebControls.Label;
    using Table = System.Web.UI.WebControls.Table;
    using RadioButton = System.Web.UI.WebControls.RadioButton;
    using Math = System.Math;
    using MasterPage = System.Web.UI.MasterPage;
    using CultureInfo = System.Globalization.CultureInfo;
    using HtmlButton = System.Web.UI.HtmlControls.HtmlButton;
    using RuntimeHelpers = System.Runtime.CompilerServices.RuntimeHelpers;
    using HtmlImage = System.Web.UI.HtmlControls.HtmlImage;
    using HtmlInputButton = System.Web.UI.HtmlControls.HtmlInputButton;
    using Interaction = Microsoft.VisualBasic.Interaction;
    using Information = Microsoft.VisualBasic.Information;
    using Operators = Microsoft.VisualBasic.CompilerServices.Operators;
    using HtmlInputHidden = System.Web.UI.HtmlControls.HtmlInputHidden;
    
    
    public class pharmacy_pendingrequest_aspx : Pharmacy_PendingRequest, System.Web.SessionState.IRequiresSessionState {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public pharmacy_pendingrequest_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Pharmacy/PendingRequest.aspx";
            if ((pharmacy_pendingrequest_aspx.__initialized == false)) {
                pharmacy_pendingrequest_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[8];
                dependencies[0] = "~/Pharmacy/PendingRequest.aspx";
                dependencies[1] = "~/Pharmacy/PharmacyHome.master";
                dependencies[2] = "~/Pharmacy/PharmacyHome.master.vb";
                dependencies[3] = "~/UIComponents/Alerts.ascx";
                dependencies[4] = "~/UIComponents/Alerts.ascx.vb";
                dependencies[5] = "~/UIComponents/ToolBar.ascx";
                dependencies[6] = "~/UIComponents/ToolBar.ascx.vb";
                dependencies[7] = "~/Pharmacy/PendingRequest.aspx.vb";
                pharmacy_pendingrequest_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                pharmacy_pendingrequest_aspx.__initialized = true;
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                bool supportAutoEvents_val;
                supportAutoEvents_val = false;
                return supportAutoEvents_val;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__RenderContent1));
        }
        
        private void __RenderContent1(HtmlTextWriter __w, Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 0, 10753, true);
            __w.Write(Session["HoCode"]);
            this.WriteUTF8ResourceString(__w, 10753, 5992, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Control __ctrl) {
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n            <div class=\"divLoadStatus\">Processing.. Please Wait...</div>\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private UpdateProgress __BuildControldivLoadMessage() {
            UpdateProgress @__ctrl;
            @__ctrl = new UpdateProgress();
            this.divLoadMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "divLoadMessage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlSpan3() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("span");
            this.Span3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Span3";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TextLabel");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: default; font-weight: bold;");
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("From"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltxtFDate() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtFDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFDate";
            @__ctrl.Text = "";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 60px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlSpan4() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("span");
            this.Span4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Span4";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TextLabel");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-right: 6%; cursor: default; font-weight: bold;");
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("To"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltxtTDate() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtTDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTDate";
            @__ctrl.Text = "";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 60px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputRadioButton __BuildControlrbOp() {
            HtmlInputRadioButton @__ctrl;
            @__ctrl = new HtmlInputRadioButton();
            this.rbOp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "radio";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "radio");
            @__ctrl.ID = "rbOp";
            @__ctrl.Value = "OP";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: middle;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputRadioButton __BuildControlrbIp() {
            HtmlInputRadioButton @__ctrl;
            @__ctrl = new HtmlInputRadioButton();
            this.rbIp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "radio";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "radio");
            @__ctrl.ID = "rbIp";
            @__ctrl.Value = "IP";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: middle;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputRadioButton __BuildControlRbAll() {
            HtmlInputRadioButton @__ctrl;
            @__ctrl = new HtmlInputRadioButton();
            this.RbAll = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "radio";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "radio");
            @__ctrl.ID = "RbAll";
            @__ctrl.Value = "All";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: middle;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputRadioButton __BuildControlRbAdv() {
            HtmlInputRadioButton @__ctrl;
            @__ctrl = new HtmlInputRadioButton();
            this.RbAdv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "radio";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "radio");
            @__ctrl.ID = "RbAdv";
            @__ctrl.Value = "Advice";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: middle;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlSpan5() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("span");
            this.Span5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Span5";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%; cursor: default; font-weight: bold;");
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("Search"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control5() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "PatientNo";
            @__ctrl.Text = "Patient ID";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control6() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "PatientName";
            @__ctrl.Text = "Patient Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(ListItemCollection __ctrl) {
            ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DropDownList __BuildControlddlSearch() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltxtSearch() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearch";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control7() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "A";
            @__ctrl.Text = "All";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control8() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "C";
            @__ctrl.Text = "Cash";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control9() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "I";
            @__ctrl.Text = "Inpatient";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlSelect __BuildControlselPayType() {
            HtmlSelect @__ctrl;
            @__ctrl = new HtmlSelect();
            this.selPayType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "selPayType";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 77px;");
            ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputText __BuildControltxtDocNo() {
            HtmlInputText @__ctrl;
            @__ctrl = new HtmlInputText();
            this.txtDocNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtDocNo";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 90%;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputCheckBox __BuildControlchkCreditOnly() {
            HtmlInputCheckBox @__ctrl;
            @__ctrl = new HtmlInputCheckBox();
            this.chkCreditOnly = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "checkbox");
            @__ctrl.ID = "chkCreditOnly";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlButton __BuildControlbtnSearch() {
            HtmlButton @__ctrl;
            @__ctrl = new HtmlButton();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "submit");
            @__ctrl.ID = "btnSearch";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NewButton");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 0px; width: 54px; white-space: initial; margin-left: 5px;");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("accesskey", "R");
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        Search [Alt+R]\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlButton __BuildControlbtnClear() {
            HtmlButton @__ctrl;
            @__ctrl = new HtmlButton();
            this.btnClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnClear";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NewButton");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 0px; width: 54px; white-space: initial;");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("accesskey", "C");
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        Clear [Alt+C]\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlSpan1() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("span");
            this.Span1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Span1";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TextLabel");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-right: 6%; cursor: default; font-weight: bold;");
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("Outlet"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputText __BuildControltxtOutlet() {
            HtmlInputText @__ctrl;
            @__ctrl = new HtmlInputText();
            this.txtOutlet = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.ID = "txtOutlet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Control __ctrl) {
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        <table style=\"\" class=\"AdjustTable\" align=\"center\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlSpan3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtFDate();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControlSpan4();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtTDate();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16745, 271, true));
            HtmlInputRadioButton __ctrl5;
            __ctrl5 = this.__BuildControlrbOp();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17016, 312, true));
            HtmlInputRadioButton __ctrl6;
            __ctrl6 = this.__BuildControlrbIp();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17328, 312, true));
            HtmlInputRadioButton __ctrl7;
            __ctrl7 = this.__BuildControlRbAll();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17640, 314, true));
            HtmlInputRadioButton __ctrl8;
            __ctrl8 = this.__BuildControlRbAdv();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17954, 396, true));
            HtmlGenericControl __ctrl9;
            __ctrl9 = this.__BuildControlSpan5();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            DropDownList __ctrl10;
            __ctrl10 = this.__BuildControlddlSearch();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td style=\"padding-right: 5px;\">\r\n                                    "));
            TextBox __ctrl11;
            __ctrl11 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td style=\"font-weight: bold;\">Pay Type\r\n                                </td>\r\n                                <td style=\"padding-right: 5px;\">\r\n                                    "));
            HtmlSelect __ctrl12;
            __ctrl12 = this.__BuildControlselPayType();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td style=\"font-weight: bold;\">Req#\r\n                                </td>\r\n                                <td style=\"padding-right: 5px;\">\r\n                                    "));
            HtmlInputText __ctrl13;
            __ctrl13 = this.__BuildControltxtDocNo();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    <label for=\"chkCreditOnly\" style=\"cursor: pointer;\">Credit Bill Only</label>\r\n                                    "));
            HtmlInputCheckBox __ctrl14;
            __ctrl14 = this.__BuildControlchkCreditOnly();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            HtmlButton __ctrl15;
            __ctrl15 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            HtmlButton __ctrl16;
            __ctrl16 = this.__BuildControlbtnClear();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                            <td>                                \r\n                                "));
            HtmlGenericControl __ctrl17;
            __ctrl17 = this.__BuildControlSpan1();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"14\">\r\n                                "));
            HtmlInputText __ctrl18;
            __ctrl18 = this.__BuildControltxtOutlet();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private UpdatePanel __BuildControlUpdatePanel1() {
            UpdatePanel @__ctrl;
            @__ctrl = new UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(TableItemStyle __ctrl) {
            __ctrl.CssClass = "pgr";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(PagerSettings __ctrl) {
            __ctrl.Mode = PagerButtons.NumericFirstLast;
            __ctrl.FirstPageText = "First";
            __ctrl.NextPageText = "Next";
            __ctrl.PreviousPageText = "Prev.";
            __ctrl.LastPageText = "Last";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl __BuildControl__control16() {
            DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control16);
            return @__ctrl;
        }
        
        public void __DataBind__control16(object sender, EventArgs e) {
            IDataItemContainer Container;
            DataBoundLiteralControl @__ctrl;
            @__ctrl = ((DataBoundLiteralControl)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((Container.DataItemIndex + 1)), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(Control __ctrl) {
            DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control14() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control15), null);
            @__ctrl.HeaderText = "Sl#";
            this.__BuildControl__control17(@__ctrl.HeaderStyle);
            this.__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoundField __BuildControl__control19() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();
            @__ctrl.DataField = "drc_priority";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control22() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        public void __DataBinding__control22(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DR_SLNO"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DR_SLNO"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control20() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control21), null);
            @__ctrl.HeaderText = "Req #";
            this.__BuildControl__control23(@__ctrl.HeaderStyle);
            this.__BuildControl__control24(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control27() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "max-width: 123px !important;padding-right: 10px;");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }
        
        public void __DataBinding__control27(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DRD_DATE"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DRD_DATE"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control25() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "Date";
            this.__BuildControl__control28(@__ctrl.HeaderStyle);
            this.__BuildControl__control29(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control32() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            return @__ctrl;
        }
        
        public void __DataBinding__control32(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "PT_NO"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "PT_NO"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control30() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control31), null);
            @__ctrl.HeaderText = "Patient ID";
            this.__BuildControl__control33(@__ctrl.HeaderStyle);
            this.__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control37() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            return @__ctrl;
        }
        
        public void __DataBinding__control37(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "PATTIENTTYPE"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "PATTIENTTYPE"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control35() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control36), null);
            @__ctrl.HeaderText = "Type";
            this.__BuildControl__control38(@__ctrl.HeaderStyle);
            this.__BuildControl__control39(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl __BuildControl__control42() {
            DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    <img id=\"imgPatient\" class=\"PLink\" style=\"width: 20px; height: 20px;\" src=\'");
            @__ctrl.SetStaticString(1, "\'\r\n                                        data-ptno=\'");
            @__ctrl.SetStaticString(2, "\' data-docode=\'");
            @__ctrl.SetStaticString(3, "\' alt=\"\" />\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control42);
            return @__ctrl;
        }
        
        public void __DataBind__control42(object sender, EventArgs e) {
            IDataItemContainer Container;
            DataBoundLiteralControl @__ctrl;
            @__ctrl = ((DataBoundLiteralControl)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf((DataBinder.Eval(this.Page.GetDataItem(), "PtPhoto").ToString() == ""), "../Img/nophoto.png", RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(DataBinder.Eval(this.Page.GetDataItem(), "Photo"), DataBinder.Eval(this.Page.GetDataItem(), "PtPhoto"))))), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "PT_NO"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DO_CODE"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control43() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPatientName";
            @__ctrl.CssClass = "spnPatientName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            return @__ctrl;
        }
        
        public void __DataBinding__control43(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject((DataBinder.Eval(this.Page.GetDataItem(), "SAC_ALIAS").ToString().Replace(".", "") + ". "), DataBinder.Eval(this.Page.GetDataItem(), "PTC_PTNAME"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(Control __ctrl) {
            DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control42();
            Label __ctrl2;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "PatientName";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "PInfoTd PatientName";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control40() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control41), null);
            @__ctrl.HeaderText = "Patient Name";
            this.__BuildControl__control44(@__ctrl.HeaderStyle);
            this.__BuildControl__control45(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control48() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            return @__ctrl;
        }
        
        public void __DataBinding__control48(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "SPC_DESC"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "SPC_DESC"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control46() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control47), null);
            @__ctrl.HeaderText = "Speciality";
            this.__BuildControl__control49(@__ctrl.HeaderStyle);
            this.__BuildControl__control50(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control53() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }
        
        public void __DataBinding__control53(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DOC_NAME"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DOC_NAME"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control51() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control52), null);
            @__ctrl.HeaderText = "Doctor";
            this.__BuildControl__control54(@__ctrl.HeaderStyle);
            this.__BuildControl__control55(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control58() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            return @__ctrl;
        }
        
        public void __DataBinding__control58(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "OUC_DESC"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "OUC_DESC"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control56() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control57), null);
            @__ctrl.HeaderText = "Request From";
            this.__BuildControl__control59(@__ctrl.HeaderStyle);
            this.__BuildControl__control60(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControl__control63() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBillPayMode";
            @__ctrl.CssClass = "spnPatientName MaxWidthSpan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);
            return @__ctrl;
        }
        
        public void __DataBinding__control63(object sender, EventArgs e) {
            IDataItemContainer Container;
            Label @__ctrl;
            @__ctrl = ((Label)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DRC_BILLPAYMODE"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DRC_BILLPAYMODE"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(Control __ctrl) {
            Label __ctrl1;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __ctrl1 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control61() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control62), null);
            @__ctrl.HeaderText = "Pay Type";
            this.__BuildControl__control64(@__ctrl.HeaderStyle);
            this.__BuildControl__control65(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl __BuildControl__control68() {
            DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    <img src=\'");
            @__ctrl.SetStaticString(1, "\' alt=\"\" title=\'");
            @__ctrl.SetStaticString(2, "\' class=\"\" style=\'display: ");
            @__ctrl.SetStaticString(3, "\' />\r\n                                    <img src=\'");
            @__ctrl.SetStaticString(4, "\' alt=\"\" title=\"Discharge Advice\" class=\"\" style=\'display: ");
            @__ctrl.SetStaticString(5, "\' />\r\n                                    <img src=\'");
            @__ctrl.SetStaticString(6, "\' alt=\"\" title=\"Insured\" class=\"\" style=\'display: ");
            @__ctrl.SetStaticString(7, "\' />\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control68);
            return @__ctrl;
        }
        
        public void __DataBind__control68(object sender, EventArgs e) {
            IDataItemContainer Container;
            DataBoundLiteralControl @__ctrl;
            @__ctrl = ((DataBoundLiteralControl)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.ConditionalCompareObjectEqual(DataBinder.Eval(this.Page.GetDataItem(), "PATIENTSTATUS"), "VI", false), "../Img/vip.png", RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.ConditionalCompareObjectEqual(DataBinder.Eval(this.Page.GetDataItem(), "PATIENTSTATUS"), "VV", false), "../Img/vvip.png", "")))), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.ConditionalCompareObjectEqual(DataBinder.Eval(this.Page.GetDataItem(), "PATIENTSTATUS"), "VI", false), "VIP", RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.ConditionalCompareObjectEqual(DataBinder.Eval(this.Page.GetDataItem(), "PATIENTSTATUS"), "VV", false), "VVIP", "")))), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.ConditionalCompareObjectEqual(DataBinder.Eval(this.Page.GetDataItem(), "PATIENTSTATUS"), "NO", false), "none", "inline-block")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.ConditionalCompareObjectEqual(DataBinder.Eval(this.Page.GetDataItem(), "DRC_DISCHARGEADVICE"), "Y", false), "../Img/AddDiscMed.png", "")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.ConditionalCompareObjectEqual(DataBinder.Eval(this.Page.GetDataItem(), "DRC_DISCHARGEADVICE"), "Y", false), "inline-block", "none")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataBinder.Eval(this.Page.GetDataItem(), "paytype"))), RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataBinder.Eval(this.Page.GetDataItem(), "crtype"))), "", RuntimeHelpers.GetObjectValue(Interaction.IIf((Operators.CompareString(DataBinder.Eval(this.Page.GetDataItem(), "crtype").ToString().Trim(), "R", false) == 0), "../Img/Insurance.png", "")))), RuntimeHelpers.GetObjectValue(Interaction.IIf((Operators.CompareString(DataBinder.Eval(this.Page.GetDataItem(), "paytype").ToString().Trim(), "R", false) == 0), "../Img/Insurance.png", RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataBinder.Eval(this.Page.GetDataItem(), "crtype"))), "", RuntimeHelpers.GetObjectValue(Interaction.IIf((Operators.CompareString(DataBinder.Eval(this.Page.GetDataItem(), "crtype").ToString().Trim(), "R", false) == 0), "../Img/Insurance.png", "")))))))), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataBinder.Eval(this.Page.GetDataItem(), "paytype"))), RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataBinder.Eval(this.Page.GetDataItem(), "crtype"))), "", RuntimeHelpers.GetObjectValue(Interaction.IIf((Operators.CompareString(DataBinder.Eval(this.Page.GetDataItem(), "crtype").ToString().Trim(), "R", false) == 0), "inline-block", "none")))), RuntimeHelpers.GetObjectValue(Interaction.IIf((Operators.CompareString(DataBinder.Eval(this.Page.GetDataItem(), "paytype").ToString().Trim(), "R", false) == 0), "inline-block", RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataBinder.Eval(this.Page.GetDataItem(), "crtype"))), "none", RuntimeHelpers.GetObjectValue(Interaction.IIf((Operators.CompareString(DataBinder.Eval(this.Page.GetDataItem(), "crtype").ToString().Trim(), "R", false) == 0), "inline-block", "none")))))))), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(Control __ctrl) {
            DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control68();
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "MaxWidthIconstd";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "MaxWidthIconstd";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control66() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control67), null);
            @__ctrl.HeaderText = "Info";
            this.__BuildControl__control69(@__ctrl.HeaderStyle);
            this.__BuildControl__control70(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlImage __BuildControl__control73() {
            HtmlImage @__ctrl;
            @__ctrl = new HtmlImage();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "btnremove";
            @__ctrl.Src = "../Img/Clear.png";
            @__ctrl.Alt = "";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NewButton");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Cancel request");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl __BuildControl__control74() {
            DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    <input id=\"slno\" type=\"hidden\" data-slno=\'");
            @__ctrl.SetStaticString(1, "\' class=\"noclass\" />\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control74);
            return @__ctrl;
        }
        
        public void __DataBind__control74(object sender, EventArgs e) {
            IDataItemContainer Container;
            DataBoundLiteralControl @__ctrl;
            @__ctrl = ((DataBoundLiteralControl)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "DR_SLNO"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HiddenField __BuildControl__control75() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ipno";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return @__ctrl;
        }
        
        public void __DataBinding__control75(object sender, EventArgs e) {
            IDataItemContainer Container;
            HiddenField @__ctrl;
            @__ctrl = ((HiddenField)(sender));
            Container = ((IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "IP_NO"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(Control __ctrl) {
            HtmlImage __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            DataBoundLiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control74();
            HiddenField __ctrl3;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control72(Control __container) {
            HiddenField __ctrl1;
            __ctrl1 = ((HiddenField)(__container.FindControl("ipno")));
            System.Collections.Specialized.OrderedDictionary __dict = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                __dict["IP_NO"] = __ctrl1.Value;
            }
            return __dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Center;
            __ctrl.CssClass = "btnclass CenterItem";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control77(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = HorizontalAlign.Center;
            __ctrl.CssClass = "CenterItem";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control71() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control72), new ExtractTemplateValuesMethod(this.__ExtractValues__control72));
            @__ctrl.HeaderText = "Delete";
            this.__BuildControl__control76(@__ctrl.ItemStyle);
            this.__BuildControl__control77(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoundField __BuildControl__control78() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();
            @__ctrl.DataField = "DRC_DISCHARGEADVICE";
            @__ctrl.HeaderText = "Discharge Advice";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoundField __BuildControl__control79() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();
            @__ctrl.DataField = "paytype";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoundField __BuildControl__control80() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();
            @__ctrl.DataField = "crtype";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(DataControlFieldCollection __ctrl) {
            TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl1);
            BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);
            TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl3);
            TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl4);
            TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl5);
            TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl6);
            TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl7);
            TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl8);
            TemplateField __ctrl9;
            __ctrl9 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl9);
            __ctrl1 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control78();
            __ctrl.Add(__ctrl2);
            __ctrl2 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl2);
            __ctrl2 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(36, 97, 191);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(80, 124, 209);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(80, 124, 209);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(36, 97, 191);
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control85(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(209, 221, 241);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(245, 247, 251);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control87(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(109, 149, 225);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control88(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(233, 235, 239);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(72, 112, 190);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private GridView __BuildControlgrdpharmacy() {
            GridView @__ctrl;
            @__ctrl = new GridView();
            this.grdpharmacy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdpharmacy";
            @__ctrl.CssClass = "CommonTable";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 11;
            @__ctrl.AllowSorting = true;
            @__ctrl.CellPadding = 4;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.ShowHeaderWhenEmpty = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control11(@__ctrl.PagerStyle);
            this.__BuildControl__control12(@__ctrl.PagerSettings);
            this.__BuildControl__control13(@__ctrl.Columns);
            this.__BuildControl__control81(@__ctrl.EditRowStyle);
            this.__BuildControl__control82(@__ctrl.FooterStyle);
            this.__BuildControl__control83(@__ctrl.HeaderStyle);
            this.__BuildControl__control84(@__ctrl.PagerStyle);
            this.__BuildControl__control85(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control86(@__ctrl.SortedAscendingCellStyle);
            this.__BuildControl__control87(@__ctrl.SortedAscendingHeaderStyle);
            this.__BuildControl__control88(@__ctrl.SortedDescendingCellStyle);
            this.__BuildControl__control89(@__ctrl.SortedDescendingHeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputHidden __BuildControlhidHeight() {
            HtmlInputHidden @__ctrl;
            @__ctrl = new HtmlInputHidden();
            this.hidHeight = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidHeight";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlDivRightSummary() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("div");
            this.DivRightSummary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DivRightSummary";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 531px;");
            IParserAccessor __parser = ((IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(Control __ctrl) {
            GridView __ctrl1;
            __ctrl1 = this.__BuildControlgrdpharmacy();
            HtmlInputHidden __ctrl2;
            __ctrl2 = this.__BuildControlhidHeight();
            HtmlGenericControl __ctrl3;
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                <div id=\"DivOutPatListPending\" style=\"box-sizing: border-box; /*width: 100%; */ height: 100%; padding: 0px;\">\r\n                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18350, 308, true));
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                </div>\r\n\r\n                "));
            __ctrl3 = this.__BuildControlDivRightSummary();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AsyncPostBackTrigger __BuildControl__control91() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnSearch";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AsyncPostBackTrigger __BuildControl__control92() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnClear";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control90(UpdatePanelTriggerCollection __ctrl) {
            AsyncPostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private UpdatePanel __BuildControlUpdatePanel2() {
            UpdatePanel @__ctrl;
            @__ctrl = new UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.ID = "UpdatePanel2";
            this.__BuildControl__control90(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlname() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("h1");
            this.name = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "AppStatus");
            @__ctrl.ID = "name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlptno() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("h1");
            this.ptno = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("nowrap", "");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SmallValues");
            @__ctrl.ID = "ptno";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControldname() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("h1");
            this.dname = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SmallValues");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.ID = "dname";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlRfrom() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("h1");
            this.Rfrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SmallValues");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.ID = "Rfrom";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlTextArea __BuildControltxtCancelRemarks() {
            HtmlTextArea @__ctrl;
            @__ctrl = new HtmlTextArea();
            this.txtCancelRemarks = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtCancelRemarks";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "AppSearchText Mandatory");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "");
            @__ctrl.Rows = 7;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("maxlength", "100");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 290px; margin-bottom: 3px; resize: none;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputHidden __BuildControlhdbillno() {
            HtmlInputHidden @__ctrl;
            @__ctrl = new HtmlInputHidden();
            this.hdbillno = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdbillno";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputHidden __BuildControlhidoutCode() {
            HtmlInputHidden @__ctrl;
            @__ctrl = new HtmlInputHidden();
            this.hidoutCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidoutCode";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputHidden __BuildControlhdnCancelRights() {
            HtmlInputHidden @__ctrl;
            @__ctrl = new HtmlInputHidden();
            this.hdnCancelRights = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCancelRights";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlInputHidden __BuildControlhidOutCodeSearch() {
            HtmlInputHidden @__ctrl;
            @__ctrl = new HtmlInputHidden();
            this.hidOutCodeSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidOutCodeSearch";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(Control __ctrl) {
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            UpdateProgress __ctrl1;
            __ctrl1 = this.__BuildControldivLoadMessage();
            UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel1();
            UpdatePanel __ctrl3;
            __ctrl3 = this.__BuildControlUpdatePanel2();
            HtmlInputHidden __ctrl4;
            __ctrl4 = this.__BuildControlhidoutCode();
            HtmlInputHidden __ctrl5;
            __ctrl5 = this.__BuildControlhdnCancelRights();
            HtmlInputHidden __ctrl6;
            __ctrl6 = this.__BuildControlhidOutCodeSearch();
            HtmlGenericControl __ctrl7;
            __ctrl7 = this.__BuildControlname();
            HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControlptno();
            HtmlGenericControl __ctrl9;
            __ctrl9 = this.__BuildControldname();
            HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControlRfrom();
            HtmlTextArea __ctrl11;
            __ctrl11 = this.__BuildControltxtCancelRemarks();
            HtmlInputHidden __ctrl12;
            __ctrl12 = this.__BuildControlhdbillno();
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18658, 403, true));
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n        </div>\r\n        "));
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n\r\n    <div id=\"divMessage\" class=\"divLoadStatus\" style=\"display: none\">\r\n    </div>\r\n\r\n\r\n    <div id=\"DivCancel\" style=\"height: auto; display: none;\">\r\n        "));
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <h1 nowrap class=\"Label\">Patient ID</h1>\r\n                </td>\r\n                <td>\r\n                    "));
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <h1 nowrap class=\"Label\">Doctor Name</h1>\r\n                </td>\r\n                <td>\r\n                    "));
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <h1 nowrap class=\"Label\">Outlet</h1>\r\n                </td>\r\n                <td>\r\n                    "));
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        <h1 nowrap class=\"Label\" style=\"padding-left: 3px;\">Reason of Cancellation</h1>\r\n        "));
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n        "));
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n\r\n    "));
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19061, 1584, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(pharmacy_pendingrequest_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/Pharmacy/PharmacyHome.master";
            this.InitializeCulture();
            this.AddContentTemplate("Masterhead", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("DoctorContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent2)));
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(pharmacy_pendingrequest_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(pharmacy_pendingrequest_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 678910347;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
