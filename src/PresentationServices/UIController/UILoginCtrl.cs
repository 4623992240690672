/*
 * Forwards login and logout to UCLoginController. Logout ignores its username argument and logs
 * out the user that TVAMSContext reports as current.
 */
using TVAMS.BusinessServices.UCControllers;
using TVAMS.Context;

namespace TVAMS.PresentationServices.UIController
{
    using TVAMS.BusinessServices.UCControllers;
    using TVAMS.Context;

    internal class UILoginCtrl
    {
        public bool Login(string username, string password)
        {
            return UCLoginController.Login(username, password);
        }

        public bool Logout(string username)
        {
            return UCLoginController.Logout(TVAMSContext.GetCurrentUsername());
        }
    }
}
