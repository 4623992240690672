/*
 * Login wraps the username and password in a Credential and checks it with SecurityManager. Only
 * on success does it store the credential as the current user in TVAMSContext, returning that
 * call's result. Logout passes the username to SecurityManager.
 */
using TVAMS.Security;
using TVAMS.Context;
using System.Windows.Forms;

namespace TVAMS.BusinessServices.UCControllers
{
    public class UCLoginController
    {
        public static bool Login(string username, string password)
        {
            Credential credential = new Credential(username, password);
            if (SecurityManager.Authenticate(credential))
            {
                return TVAMSContext.SetCurrentUser(credential);
            }
            return false;
        }

        internal static bool Logout(string username)
        {
            return SecurityManager.Logout(username);
        }
    }

}
