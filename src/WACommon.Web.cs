/*
 * Gives pages the current principal's identity and a static query-string lookup through the
 * current HTTP context.
 */
using System.Security.Principal;
using System.Web;
using System.Web.UI;

namespace WACommon.Web
{
    public class BasePage : Page
    {
        protected IIdentity CurrentUser
        {
            get { return User.Identity; }
        }
    }

    public static class QueryHelper
    {
        public static string QueryString(string name)
        {
            // Yields null for an absent name, and works only while an HTTP request is active.
            return HttpContext.Current.Request.QueryString[name];
        }
    }
}
