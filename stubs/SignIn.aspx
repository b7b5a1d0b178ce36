<%@ Page Language="C#" %>
<%-- Sign-in stand-in: the application's own sign-in is not part of this program. This page only puts what is typed
     into the session, as the real sign-in does, and opens Pending Requests. It checks no password. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
        {
            Session["HoCode"] = HoCode.Text.Trim();
            Session["PHCode"] = PHCode.Text.Trim();
            Session["UserCode"] = UserCode.Text.Trim();
            Session["UserName"] = UserName.Text.Trim();
            Response.Redirect("~/Pharmacy/PendingRequest.aspx");
        }
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Sign in (stand-in)</title></head>
<body>
    <form id="form1" runat="server">
        <h1>Sign in (stand-in)</h1>
        <p>Hospital code <asp:TextBox ID="HoCode" runat="server" Text="KH" /></p>
        <p>Pharmacy outlet code <asp:TextBox ID="PHCode" runat="server" Text="OPPH" /></p>
        <p>User code <asp:TextBox ID="UserCode" runat="server" Text="ADMIN" /></p>
        <p>User name <asp:TextBox ID="UserName" runat="server" Text="Administrator" /></p>
        <asp:Button ID="SignIn" runat="server" Text="Sign in" />
    </form>
</body>
</html>
