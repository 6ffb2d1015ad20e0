/*
 * Declares user, transaction, project and creation-code classes in two namespaces, none with
 * members.
 */
namespace QuasaLia.WADAL.Users
{
    public class User
    {
    }

    public class UserTransaction
    {
    }
}

namespace QuasaLia.WADAL.Projects
{
    public class Project
    {
    }

    public class ProjectCreationCode
    {
    }
}
