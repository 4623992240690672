/*
 * Declares the abstract database provider. Derived classes supply connection handling, nested
 * transactions and query execution. The base keeps the connection string and the provider name,
 * which a subclass sets in its constructor.
 */
using System.Data;

namespace DataAccessServices
{
	/// <summary>
	/// Thuoc tinh dai dien cho doi tuong chua cac thong tin cau hinh Database
	/// </summary>
	public abstract class DBProvider
	{
        protected string _connectionString;
        protected string _providerName;

		#region prototype

        /// <summary>
        /// Returns a fresh provider of the same kind; ADOProvider returns a new ADOProvider.
        /// </summary>
        public abstract DBProvider CreateInstance();
        public abstract void OpenConnection();
        public abstract void ReOpenConnection();
		public abstract void CloseConnection();
		public abstract bool DARetrieve(string strQuery, out string[][] table);
        public abstract bool DAQuery(string strQuery);
        public abstract void BeginTrans();
        public abstract void CommitTrans();
        public abstract void RollbackTrans();
        public abstract void ExcuteQuery(string strSQL, out DataSet Result);
		#endregion

		public string ProviderName { get { return _providerName; } }

		public DBProvider()
		{
		}
        /// <summary>
        /// Derived classes may override this to keep their own copy as well; ADOProvider also
        /// stores it where its OpenConnection reads it.
        /// </summary>
        public virtual void SetConnectionString(string connectionstring)
        {
            _connectionString = connectionstring;
        }
    }
}
