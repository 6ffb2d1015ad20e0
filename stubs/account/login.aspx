<%-- Stand-in for the site's sign-in page, which is not part of this project: signs in the user named by ?user= and goes back to ?ReturnUrl=. --%>
<%@ Page Language="C#" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    FormsAuthentication.RedirectFromLoginPage(Request.QueryString["user"], false);
}
</script>
