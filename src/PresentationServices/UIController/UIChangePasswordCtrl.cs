/*
 * Changes the password of the current user. The username is read from TVAMSContext at the moment
 * of the call rather than taken from the caller, and the result of ChangePassword is returned
 * unchanged.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.Context;

namespace TVAMS.PresentationServices.UIController
{
	class UIChangePasswordCtrl
	{
		private UCChangePasswordCtrl _uCCtrl = new UCChangePasswordCtrl();

		#region Methods
		internal bool ChangePass(string currentPass, string p)
		{
			string username = TVAMSContext.GetCurrentUsername();
			return _uCCtrl.ChangePassword(currentPass, p, username);
		}
		#endregion
	}
}
