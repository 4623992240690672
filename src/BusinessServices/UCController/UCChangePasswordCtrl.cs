/*
 * Changes a user's password after confirming the current one. It looks up the user by name and
 * compares the hash of currentPass with the stored Password; on a match it saves newPassword
 * through AppUser.Update. An unknown user, a wrong password or a failed update each return false.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.Security;
using TVAMS.BusinessServices.BusinessObjects;
namespace TVAMS.BusinessServices.UCController
{
    class UCChangePasswordCtrl
    {
        public bool ChangePassword(string currentPass, string newPassword, string userName)
        {

            AppUserDTO t = AppUser.GetUserByUserName(userName) as AppUserDTO;

            if (t == null)
                return false;

            if (Encrypter.Hash(currentPass)!= t.Password)
            {
                return false;
            }

            // AppUser.Update hashes a password that differs from the stored hash.
            t.Password = newPassword;
           
            AppUser m_AppUser = new AppUser(t);
            if (m_AppUser.Update())
            {
                return true;
            }
            return false;

        }
    }
}
