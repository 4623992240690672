/*
 * Runs SQL Server commands over one SqlConnection and counts nested transactions, so only the
 * outermost begin, commit or rollback touches the real SqlTransaction. Every command is attached
 * to the current transaction. DARetrieve, DAQuery, ExcuteQuery and ExecuteNonQuery use the
 * connection as it is and show SQL errors in a message box. ExecuteQueryPaging, ExecuteReader and
 * ExecuteScalar open the connection themselves, rethrow errors, and close it again when no
 * transaction is active. A connection string must be set before OpenConnection, and BeginTrans
 * needs the connection open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DataAccessServices.ADODataProvider
{
    public class ADOProvider : DBProvider
    {
        /// <summary>
        /// The connection every command runs on. OpenConnection creates it when null,
        /// ReOpenConnection replaces it, and CloseConnection disposes it and sets it back to null.
        /// </summary>
        private SqlConnection m_cn;
        /// <summary>
        /// The string that OpenConnection reads, set through SetConnectionString or StrConnectStr.
        /// ReOpenConnection rewrites only the base _connectionString, so this copy keeps its
        /// earlier value.
        /// </summary>
        private string m_strConnectStr = "";
        /// <summary>
        /// Nesting depth of BeginTrans calls. While it is above zero, OpenConnection and the
        /// self-closing methods leave the connection open.
        /// </summary>
        private int m_TransactionCounter;
        private SqlTransaction m_Transaction;
        /// <summary>
        /// Set when an inner RollbackTrans runs while outer levels remain, so that the outermost
        /// CommitTrans rolls back instead of committing.
        /// </summary>
        private bool m_RollbackOnly;

        static Guid OwnCompID = new Guid("52819D44-BEA8-4019-A184-6A5363AB2B7A");

        public string StrConnectStr
        {
            get { return m_strConnectStr; }
            set { m_strConnectStr = value; }
        }

        public ADOProvider()
        {
            _providerName = "ADOProvider";
        }

        public override DBProvider CreateInstance()
        {
            return new ADOProvider();
        }
        public override void SetConnectionString(string connectionstring)
        {
            _connectionString = connectionstring;
            m_strConnectStr = connectionstring;
        }

        /// <summary>
        /// Adds a company filter to a query. Example: for "select * from Customer c where x=1", the
        /// first word after "from" is Customer, so "( " goes right after "where". A clause
        /// comparing Customer.SASOwnCompID with OwnCompID is then appended after " ) and ". The
        /// word taken is the one directly after "from", not an alias written after it.
        /// </summary>
        private string ApplySASQry(string str)
        {
            // Nếu là câu lệnh insert (không áp dụng filter cho câu insert)
            int iStartPos1 = FindStartString(str, "insert");
            // Any query containing "insert" anywhere, matched case-insensitively, is returned
            // unchanged.
            if (iStartPos1 >= 0)
            {
                return str;
            }

            int iStartPos = FindStartString(str, "from");
            string sTableAlias = "";
            int iStartAlias = iStartPos;
            int i;
            // The scan starts one character past the end of "from", skips spaces, and stops at the
            // first space after the next word. If that word runs to the end of the string, it ends
            // at str.Length.
            for (i = iStartPos + 1; i < str.Length; i++)
            {
                if (str[i] != ' ' && iStartAlias == iStartPos)
                {
                    iStartAlias = i;
                }
                else if (str[i] == ' ' && iStartAlias != iStartPos)
                {
                    break;
                }
            }
            sTableAlias = str.Substring(iStartAlias, i - iStartAlias);

            // check Pos of where clause
            int iPosWhere;
            iPosWhere = FindStartString(str, "where");
            if (iPosWhere >= 0)
            {
                //insert behind where
                str = str.Insert(iPosWhere, " ( ");
            }
            else
            {
                // this statement don't have where clause
                str += " WHERE (1 = 1 ";
            }
            str += string.Format(" ) and ( {0}.SASOwnCompID = '{1}' ) ", sTableAlias, OwnCompID);

            return str;
        }

        /// <summary>
        /// Returns the index just past the first case-insensitive match, or -1. For example,
        /// "select a FROM t" searched for "from" matches at 9 and returns 13.
        /// </summary>
        private static int FindStartString(string str, string toFind)
        {
            int iPos = str.IndexOf(toFind, StringComparison.OrdinalIgnoreCase);
            if (iPos < 0)
            {
                return -1;
            }
            return iPos + toFind.Length;
        }

        public override bool DARetrieve(string strQuery, out string[][] table)
        {
            // If the connection is not open, this call reopens it but still returns false without
            // running the query, so the caller must call again. This happens after any method that
            // closed the connection outside a transaction.
            if (m_cn == null || m_cn.State != ConnectionState.Open)
            {
                this.OpenConnection();
                table = null;
                XtraMessageBox.Show("Không thể kết nối đến máy chủ cơ sở dữ liệu", "Lỗi khi thực hiện câu truy vấn sql", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataSet dataset = new DataSet();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(strQuery, this.m_cn);
            try
            {
                dataAdapter.SelectCommand.Transaction = m_Transaction;
                dataAdapter.SelectCommand.CommandTimeout = 300;
                dataAdapter.Fill(dataset);
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(string.Format("Message: {0}\r\nStack trace: {1}", ex.Message, ex.StackTrace), "Lỗi khi thực hiện câu truy vấn sql", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                dataAdapter.Dispose();
            }

            // Only the first result table is read. False comes back both for an error and for a
            // query with no rows, so callers cannot tell them apart.
            if (dataset.Tables.Count > 0)
            {
                if (dataset.Tables[0].Rows.Count > 0)
                {
                    int rowCount = dataset.Tables[0].Rows.Count;
                    int colCount = dataset.Tables[0].Columns.Count;
                    table = new string[rowCount][];
                    for (int i = 0; i < rowCount; i++)
                    {
                        Array.Resize(ref table[i], colCount);
                        for (int ii = 0; ii < colCount; ii++)
                        {
                            // Every value becomes its ToString text, so DBNull turns into "" and
                            // numbers and dates use the current culture's format.
                            table[i][ii] = dataset.Tables[0].Rows[i][ii].ToString();
                        }
                    }
                    return true;
                }
            }
            table = null;
            return false;
        }

        public override bool DAQuery(string strQuery)
        {
            // ExecuteNonQuery gives -1 on error. SqlCommand also returns -1 for statements that
            // report no row count, such as SELECT or any statement run with NOCOUNT on, so those
            // return false too.
            int row = ExecuteNonQuery(strQuery);
            if (row < 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }	

        public SqlConnection cn
        {
            get
            {
                return m_cn;
            }
        }
        private string GetConnectionString()
        {
            return m_strConnectStr;
        }

        public override void OpenConnection()
        {
            string strCon = "";
            try
            {
                if (m_cn == null)
                {
                    m_cn = new SqlConnection();
                }
                // Inside a transaction an open connection is kept, because the SqlTransaction
                // belongs to it. Outside one, an open connection is closed and reopened with the
                // current string.
                if (m_cn.State == ConnectionState.Open && m_TransactionCounter > 0)
                    return;
                if (m_cn.State == ConnectionState.Open)
                    m_cn.Close();

                strCon = GetConnectionString();
                m_cn.ConnectionString = strCon;
                // Every pooled connection in the process is cleared before opening.
                SqlConnection.ClearAllPools();
                m_cn.Open();
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns the text between the first and second "=". For example, "Initial Catalog=Db"
        /// gives "Db", while a value that itself contains "=" is cut at that sign.
        /// </summary>
        private static string GetValue(string word)
        {
            if (string.IsNullOrEmpty(word))
                return "";
            return word.Split('=')[1];
        }
        /// <summary>
        /// Tạo lại kết nối đến server từ chuỗi kết nối hiện tại, có khai báo máy chủ dự phòng (Failover Partner)
        /// </summary>
        public override void ReOpenConnection()
        {
            try
            {
                // Reads the parts by fixed position: 0 becomes the failover partner, 1 the
                // catalog, 3 and 4 the user and password, 5 the data source, and 2 is skipped. For
                // example, "Data Source=M;Initial Catalog=C;Persist Security Info=True;User
                // ID=U;Password=P;Failover Partner=S" is rebuilt with Data Source=S and Failover
                // Partner=M. Fewer than six parts throws IndexOutOfRangeException.
                string[] connectString = _connectionString.Split(';');
                string MirrorDataSource = GetValue(connectString[0]);
                string InitialCatalog = GetValue(connectString[1]);
                string UserID = GetValue(connectString[3]);
                string Password = GetValue(connectString[4]);
                string DataSource = GetValue(connectString[5]);
                this._connectionString = string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3};Failover Partner={4}", DataSource, InitialCatalog, UserID, Password, MirrorDataSource);
                m_cn = new SqlConnection(_connectionString);
                m_cn.Open();
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Close the connection to database
        /// </summary>
        public override void CloseConnection()
        {
            try
            {
                if (m_cn != null)
                {
                    m_cn.Close();
                    m_cn.Dispose();
                    m_cn = null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Lay Transaction
        /// </summary>
        public SqlTransaction Transaction
        {
            get { return m_Transaction; }
        }
        /// <summary>
        /// Start Transaction
        /// </summary>
        public override void BeginTrans()
        {
            try
            {
                // Only the outermost call starts a real transaction on m_cn, which must already be
                // open. Inner calls just raise the counter.
                if (m_TransactionCounter == 0)
                    m_Transaction = m_cn.BeginTransaction();
                m_TransactionCounter++;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Commit Transaction
        /// </summary>
        public override void CommitTrans()
        {
            try
            {
                // Each commit lowers the depth, and only the call that reaches zero acts. Example:
                // Begin, Begin, Rollback (depth 1, rollback-only set), then Commit (depth 0) rolls
                // back the whole transaction and clears the flag.
                if (m_TransactionCounter > 0)
                    m_TransactionCounter--;
                if (m_TransactionCounter == 0)
                {
                    if (m_RollbackOnly)
                    {
                        m_RollbackOnly = false;
                        m_Transaction.Rollback();
                    }
                    else
                        m_Transaction.Commit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Rollback Transaction
        /// </summary>
        public override void RollbackTrans()
        {
            try
            {
                // An inner rollback cannot undo part of the shared transaction, so it only marks
                // it rollback-only. The outermost rollback undoes it at once.
                if (m_TransactionCounter > 0)
                    m_TransactionCounter--;
                if (m_TransactionCounter == 0)
                {
                    m_RollbackOnly = false;
                    m_Transaction.Rollback();
                }
                else
                    m_RollbackOnly = true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Thực hiện câu truy vấn hoặc thủ tục lưu trả kết quả về cho Result
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="Result"></param>
        public override void ExcuteQuery(string strSQL, out DataSet Result)
        {
            // Uses m_cn as it stands, without opening it. Errors go to a message box, and Result
            // keeps whatever was filled, possibly nothing.
            Result = new DataSet();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(strSQL, m_cn);
            try
            {
                dataAdapter.SelectCommand.Transaction = m_Transaction;
                dataAdapter.SelectCommand.CommandTimeout = 5000;
                dataAdapter.Fill(Result);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Message: {0}\r\nStack trace: {1}", ex.Message, ex.StackTrace), "Lỗi khi thực hiện câu truy vấn sql");
            }
            finally
            {
                dataAdapter.Dispose();
            }
        }
        /// <summary>
        /// Thực hiện truy vấn/procedure trả kết quả về cho DataSet theo trang
        /// </summary>
        /// <param name="strSQL">Câu truy vấn </param>
        /// <param name="DataSet">DataSet sẽ chứa kết quả trả về </param>
        /// <param name="Index">Dòng index</param>
        /// <param name="PageSize">Kích thước trang</param>
        /// <returns></returns>
        public DataSet ExecuteQueryPaging(string strSQL, ref DataSet DataSet, int Index, int PageSize)
        {
            DataSet dataSet = null;
            OpenConnection();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(strSQL, m_cn);
            try
            {
                if (DataSet == null)
                {
                    dataSet = new DataSet();
                }
                else
                {
                    dataSet = DataSet;
                }
                dataAdapter.SelectCommand.Transaction = m_Transaction;
                // Fills the table "NewTable" with at most PageSize rows, starting at zero-based
                // record Index. For example, Index 20 with PageSize 10 takes records 20 to 29.
                dataAdapter.Fill(dataSet, Index, PageSize, "NewTable");
            }
            catch (System.Data.SqlClient.SqlException exception)
            {
                throw new SqlException(exception, dataAdapter.SelectCommand);
            }
            finally
            {
                dataAdapter.Dispose();
                // Outside a transaction the connection is closed after each page, so the next
                // DARetrieve or ExecuteNonQuery finds it closed.
                if (m_TransactionCounter == 0)
                    CloseConnection();
            }
            DataSet = dataSet;
            return dataSet;
        }
        /// <summary>
        /// Thực hiện truy vấn/procedure 
        /// </summary>
        /// <param name="strSQL">Câu truy vấn</param>
        /// <returns></returns>
        public int ExecuteNonQuery(string strSQL)
        {
            // Runs without opening m_cn, so the connection must already be open. A failure is
            // shown to the user and reported as -1.
            SqlCommand cmd = new SqlCommand(strSQL, m_cn);
            try
            {
                cmd.Transaction = m_Transaction;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Message: {0}\r\nStack trace: {1}", ex.Message, ex.StackTrace), "Lỗi khi thực hiện câu truy vấn sql");
                return -1;
            }
            finally
            {
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Thực hiện truy vấn/procedure trả kết quả về cho IDataReader
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="Parameters"></param>
        /// <returns></returns>
        public IDataReader ExecuteReader(string strSQL, params object[] Parameters)
        {
            OpenConnection();
            SqlCommand cmd = new SqlCommand(strSQL, m_cn);
            try
            {
                cmd.Transaction = m_Transaction;
                // Outside a transaction, closing the reader also closes the connection, so the
                // caller must close the reader. Inside a transaction the connection stays open for
                // later commands.
                return cmd.ExecuteReader(m_TransactionCounter > 0 ? CommandBehavior.Default : CommandBehavior.CloseConnection);
            }
            catch (System.Data.SqlClient.SqlException exception)
            {
                if (m_TransactionCounter == 0)
                    CloseConnection();
                throw new SqlException(exception, cmd);
            }
            finally
            {
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Thực hiện truy vấn/procedure trả kết quả về cho Object
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public object ExecuteScalar(string strSQL)
        {
            OpenConnection();
            SqlCommand cmd = new SqlCommand(strSQL, m_cn);
            try
            {
                cmd.Transaction = m_Transaction;
                return cmd.ExecuteScalar();
            }
            catch (System.Data.SqlClient.SqlException exception)
            {
                throw new SqlException(exception, cmd);
            }
            finally
            {
                cmd.Dispose();
                if (m_TransactionCounter == 0)
                    CloseConnection();
            }
        }
    }
}
