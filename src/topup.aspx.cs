/*
 * Serves the top-up page: on the first, non-postback request it sends unauthenticated visitors to
 * the login page and otherwise binds the issuer repeater to the issuer list from the Allinpay
 * configuration. CurrentTab reads the tab query value and accepts it only if it is one of a fixed
 * set of names.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WACommon.Web;
using QuasaLia.WADAL.Projects;

public class Topup : WACommon.Web.BasePage, System.Web.SessionState.IRequiresSessionState
{
    protected Account_UserControls_BackMoney bm1;
    protected Repeater repIssusers;

    QuasaLia.WADAL.Users.UserTransaction transDAL = new QuasaLia.WADAL.Users.UserTransaction();
    QuasaLia.WADAL.Users.User userDAL = new QuasaLia.WADAL.Users.User();

    public QuasaLia.WADAL.Projects.ProjectCreationCode pccDAL = new QuasaLia.WADAL.Projects.ProjectCreationCode();
    public QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    /// <summary>
    /// Returns the tab query value only when it exactly matches one of the five allowed names; a
    /// missing, unknown or differently cased value falls back to basic.
    /// </summary>
    public string CurrentTab
    {
        get
        {
            string sCurrentTab = QueryHelper.QueryString("tab");
            string[] s_validations = { "basic", "account", "notice", "projectlist", "backlist" };
            foreach (string s in s_validations)
            {
                if (s == sCurrentTab) return sCurrentTab;
            }
            return s_validations[0];
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request, so postbacks do not rebind the repeater.
        if (!IsPostBack)
        {
            Title = "充值>>承诺管理 - ixlenex";
            if (!CurrentUser.IsAuthenticated)
            {
                //未登录的情况
                Response.Redirect("~/account/login.aspx?MainTab=AccountSettings");
                return;
            }
            BindPage();
        }
    }

    private void BindPage()
    {      
        // Each issuer in the configuration becomes one repeater item.
        repIssusers.DataSource = AllinpayConfig.GetConfigs().Issusers;             
        repIssusers.DataBind();
    }

    protected void cvMoney_ServerValidate(object source, ServerValidateEventArgs args)
    {

    }
}
