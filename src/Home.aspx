<%@ Page Language="C#" %>
<%-- Stand-in for the site's sign-in page, which is not part of this project: the company ID typed in
     is put into Session["comuid"] and the visitor goes on to CompanyUploadedJobView.aspx. --%>
<script runat="server">
    protected void SignIn(object sender, EventArgs e)
    {
        if (txtComUid.Text != "")
        {
            Session["comuid"] = txtComUid.Text;
            Response.Redirect("CompanyUploadedJobView.aspx");
        }
    }
</script>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "https://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Sign in</title>
</head>
<body>
    <form id="form1" runat="server">
        Company ID: <asp:TextBox ID="txtComUid" runat="server" />
        <asp:Button ID="btnSignIn" runat="server" Text="Sign in" OnClick="SignIn" />
    </form>
</body>
</html>
