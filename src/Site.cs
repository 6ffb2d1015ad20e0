/*
 * Declares a user control and an HttpApplication subclass, neither adding any members.
 */
using System.Web;
using System.Web.UI;

public class Account_UserControls_BackMoney : UserControl
{
}

namespace ASP
{
    public class global_asax : HttpApplication
    {
    }
}
