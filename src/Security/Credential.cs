namespace TVAMS.Security
{
	/// <summary>
	/// Thông tin tài khoản
	/// </summary>
	public class Credential
	{
		/// <summary>
		/// Holds the login name and password exactly as given. The constructor replaces the empty
		/// defaults even with null.
		/// </summary>
		string _username = ""; 
		string _password = ""; 
		/// <summary>
		/// Khởi tạo
		/// </summary>
		/// <param name="username">Tên dăng nhập</param>
		/// <param name="password">Mật khẩu</param>
		public Credential(string username, string password)
		{
			this._username = username; 
			this._password = password; 
		}
		/// <summary>
		/// Tên đăng nhập
		/// </summary>
		public string Username
		{
			get
			{
				return this._username; 
			}
		}
		/// <summary>
		/// Mật khẩu
		/// </summary>
		public string Password
		{
			get
			{
				return this._password; 
			}
		}

	}
}
