/*
 * Holds one process-wide database connection and runs SQL through it with retry handling. StartDB
 * reads the config path from Global.Config and loads the decrypted connection string and provider
 * name from its database element. It then picks the matching provider template and opens the
 * connection; every other call uses that static provider, so StartDB must run first. DARetrieve
 * and DAQuery loop on SqlException: two error numbers cause an immediate reconnect and a single
 * retry. Other errors go to ParseSQLError, which shows a message box and, if the user picks Retry,
 * reconnects and asks for another attempt.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using F1MessageParser;
using TVAMS.PresentationServices.Forms.OtherFrms;

namespace DataAccessServices
{
    public class DBAccess
    {
        /// <summary>
        /// Guards StartDB and StopDB so that repeated calls neither reopen nor reclose the
        /// connection.
        /// </summary>
        private static bool _flgStarted = false;
        private static DBAccess _dbAccess;
        private static DBProvider _dataProvider;
        /// <summary>
        /// Each GetInstanceOfDataProvider call appends another ADOProvider template, so the list
        /// grows with every StartDB that follows a StopDB.
        /// </summary>
        private static IList<DBProvider> _lstDataProviderTemplate = new List<DBProvider>();
        private static string _dbConfigFile;
        private static string _connectionString;
        private static string _dataProviderName;
        private static string _server;
        private static string mirror;

        public static string DataProviderName
        {
            get { return _dataProviderName; }
        }

        private static string _serverPath;
        /// <summary>
        /// Builds a UNC-style root from the connection string on first read and caches it. The
        /// string is split on '=', ';' and '\' and the second piece is used, so "Data
        /// Source=HOST\INST;..." gives \\HOST. Returns null until the connection string is loaded,
        /// and the cached value is kept even after ReStartDB replaces the connection string.
        /// </summary>
        public static string ServerPath
        {
            get
            {
                if (_serverPath == null && _connectionString != null)
                {
                    string[] lstString = _connectionString.Split('=',';','\\');
                    if (lstString.Length > 1)
                    {
                        _serverPath = @"\\" + lstString[1];
                    }
                }
                return _serverPath;
            }
        }

        protected DBAccess()
        {
        }

        /// <summary>
        /// The order matters: the config must be loaded before the provider is chosen by name, and
        /// the connection string must be set before the connection is opened.
        /// </summary>
        public static void StartDB()
        {
            if (!_flgStarted)
            {
                _dbConfigFile = TVAMS.Global.Global.Config;
                LoadConfigInfoDB();
                //Tạo provider mặc định cho việc truy xuất dữ liệu xuống database
                GetInstanceOfDataProvider();

                string tempConnectionString = string.Format("{0}", _connectionString);
                _dataProvider.SetConnectionString(tempConnectionString);
                _dataProvider.OpenConnection();
                _flgStarted = true;
            }
        }

        /// <summary>
        /// Counts reconnect attempts made by ReStartDB and ReConnectToServer. Once the count is
        /// above MAX_TRY, ReConnectToServer rethrows instead of reconnecting.
        /// </summary>
        private static int _numTryToConnect = 0;
        /// <summary>
        /// Escalates in three steps: OpenConnection, then ReOpenConnection, then rebuilding the
        /// connection string and reopening. The last step reads values by position from at least
        /// six ';'-separated segments: the sixth segment's value becomes Data Source and the first
        /// becomes Failover Partner. If that final reopen throws, the exception reaches the caller
        /// and the counter is not incremented.
        /// </summary>
        public static void ReStartDB()
        {
            try
            {
                _dataProvider.OpenConnection();
            }
            catch
            {
                try
                {
                    _dataProvider.ReOpenConnection();
                }
                catch
                {
                    string str = _connectionString;
                    string[] connects = str.Split(';');
                    _server = GetValue(connects[0]);
                    string pass = GetValue(connects[1]);
                    string userName = GetValue(connects[3]);
                    string dbName = GetValue(connects[4]);
                    mirror = GetValue(connects[5]);
                    _connectionString = string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3};Failover Partner={4}", new object[] { mirror, pass, userName, dbName, _server });

                    _dataProvider.SetConnectionString(_connectionString);
                    _dataProvider.ReOpenConnection();
                }
            }
            _numTryToConnect++;
        }
        
        /// <summary>
        /// Requires LoadConfigInfoDB to have set _dataProviderName, otherwise Equals throws. If no
        /// template's ProviderName matches, _dataProvider keeps its previous value.
        /// </summary>
        private static void GetInstanceOfDataProvider()
        {
            _lstDataProviderTemplate.Add( new ADODataProvider.ADOProvider());
            foreach (DBProvider item in _lstDataProviderTemplate)
            {
                if (_dataProviderName.Equals(item.ProviderName))
                {
                    _dataProvider = item.CreateInstance();
                }
            }
        }
        
        /// <summary>
        /// Returns the text between the first and second '=' of a key=value segment, so "User
        /// ID=abc" gives "abc". Null or empty input gives an empty string, and a non-empty segment
        /// without '=' makes the [1] index throw IndexOutOfRangeException.
        /// </summary>
        private static string GetValue(string word)
        {
            if (string.IsNullOrEmpty(word))
            {
                return "";
            }
            return word.Split('=')[1];
        }

        /// <summary>
        /// Reads every element, so when the file has several database elements the last one's
        /// attributes win. The connectionstring attribute is passed through
        /// Encryption.Crypto.ActionDecrypt before it is stored. Throws when no non-empty connection
        /// string was found.
        /// </summary>
        public static void LoadConfigInfoDB()
        {
            XmlTextReader objXmlTextReader = new XmlTextReader(_dbConfigFile);
            // With a null XmlResolver, the reader does not fetch external resources that the file
            // refers to.
            objXmlTextReader.XmlResolver = null;
            objXmlTextReader.WhitespaceHandling = WhitespaceHandling.None;
            while (objXmlTextReader.Read())
            {
                if (objXmlTextReader.NodeType == XmlNodeType.Element)
                {
                    if (objXmlTextReader.Name == "database")
                    {
                        _connectionString = Convert.ToString(objXmlTextReader.GetAttribute("connectionstring"));
                        _connectionString = Encryption.Crypto.ActionDecrypt(_connectionString);
                        _dataProviderName = Convert.ToString(objXmlTextReader.GetAttribute("provider"));
                    }
                }
            }
            objXmlTextReader.Close();
            if (_connectionString == null || _connectionString.Length <= 0)
            {
                Exception exception = new Exception("Can not get the connection string");
                throw exception;
            }
        }

        public static void StopDB()
        {
            if (_flgStarted)
            {
                _dataProvider.CloseConnection();
                _flgStarted = false;
            }
        }

        /// <summary>
        /// Creates the single instance on first call. Its instance methods all run on the static
        /// provider, so every caller shares one connection.
        /// </summary>
        public static DBAccess CreateInstance()
        {
            if (_dbAccess == null)
            {
                _dbAccess = new DBAccess();
                
            }
            return _dbAccess;
        }

        /// <summary>
        /// Upper bound checked in ReConnectToServer with &lt;=, so reconnects continue while the
        /// counter is between 0 and 10.
        /// </summary>
        private const int MAX_TRY = 10;


        /// <summary>
        /// Repeats until flgTryNext is true. On error numbers 10054 or 233 it restarts the
        /// connection and retries once outside the try, so a second failure propagates to the
        /// caller. Other SqlExceptions go to ParseSQLError: a Retry answer runs the loop again, and
        /// any other outcome ends it with result false and table null. Exceptions that are not
        /// SqlException are not caught.
        /// </summary>
        public bool DARetrieve(string strQuery, out string[][] table)
        {
            bool result = false;
            bool flgTryNext;
            do
            {
                try
                {
                    result = _dataProvider.DARetrieve(strQuery, out table);
                    flgTryNext = true;
                }
                catch (SqlException ex)
                {
                    table = null;
                    if (ex.Number == 10054 || ex.Number == 233)
                    {
                        ReStartDB();
                        result = _dataProvider.DARetrieve(strQuery, out table);
                        flgTryNext = true;
                    }
                    else
                    {
                        flgTryNext = !ParseSQLError(ex);
                    }
                }
            } while (!flgTryNext);
            return result;
        }

        /// <summary>
        /// Returns false whenever it does not throw, and ParseSQLError ignores the return value. It
        /// reconnects only when F1MessageParser yields a non-null message. Past MAX_TRY it rethrows
        /// ex, which the catch in ParseSQLError turns into a stop result.
        /// </summary>
        private static bool ReConnectToServer(Exception ex)
        {
            if (_numTryToConnect <= MAX_TRY)
            {
                F1MessageParser.F1MessageParser parser = new F1MessageParser.F1MessageParser();
                string msg = parser.ParseMsg(ex)?.Message;
                if (msg != null)
                {
                    StartConnectThread();
                    _numTryToConnect++;
                    return false;
                }
            }
            else
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Runs on the calling thread. If OpenConnection throws, the exception is swallowed and
        /// CloseReconnect is not called.
        /// </summary>
        private static void StartConnectThread()
        {
            try
            {
                _dataProvider.OpenConnection();
                ReConnect.CloseReconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same retry loop as DARetrieve, for statements that return no result table.
        /// </summary>
        public bool DAQuery(string strQuery)
        {
            bool result = false;
            bool flgTryNext;
            do
            {
                try
                {
                    result = _dataProvider.DAQuery(strQuery);
                    flgTryNext = true;
                }
                catch (SqlException ex)
                {
                    if (ex.Number == 10054 || ex.Number == 233)
                    {
                        ReStartDB();
                        result = _dataProvider.DAQuery(strQuery);
                        flgTryNext = true;
                    }
                    else
                    {
                        flgTryNext = !ParseSQLError(ex);
                    }
                }
            } while (!flgTryNext);
            return result;
        }

        /// <summary>
        /// Returns true only when the user picks Retry, which callers read as a request to run the
        /// query again. For numbers with an OK-only box or no box, dlg stays Cancel and the rethrow
        /// is caught just below. The method then returns false, which ends the caller's loop with a
        /// false result.
        /// </summary>
        private static bool ParseSQLError(SqlException ex)
        {
            DialogResult dlg;
            bool flgTryNext;
            try
            {
                dlg = DialogResult.Cancel;
                switch (ex.Number)
                {
                    case -2:
                    case 233:
                        dlg = DevExpress.XtraEditors.XtraMessageBox.Show("Không thể kết nối đến máy chủ. Bạn có muốn thử kết nối lại?"
                            , "Lỗi khi kết nối đến cơ sở dữ liệu", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                        break;
                    case 1326:
                    case 18456:
                    case 229:
                        dlg = DevExpress.XtraEditors.XtraMessageBox.Show("Không thể đăng nhập vào cơ sở dữ liệu. Bạn có muốn thử đăng nhập lại?"
                            , "Lỗi khi kết nối đến cơ sở dữ liệu", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                        break;
                    case 4060:
                        dlg = DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy cơ cở dữ liệu. Bạn có muốn thử kết nối lại?"
                            , "Lỗi khi kết nối đến cơ sở dữ liệu", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                        break;
                    case 2601://đối với trường hợp bị trùng khóa
                    case 2627:
                        DevExpress.XtraEditors.XtraMessageBox.Show("Dữ liệu bị lập lại vào trường dữ liệu khóa duy nhất. Bạn hãy thử thoát chức năng hiện tại và thực hiện lại"
                            , "Lỗi khi thực hiện câu truy vấn", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 547:
                        DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi khi xóa trường dữ liệu có khóa ngoại. Bạn hãy xóa dòng dữ liệu là dữ liệu con của dòng dữ liệu này trước"
                            , "Lỗi khi thực hiện câu truy vấn", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        break;
                }
                if (dlg == DialogResult.Retry)
                {
                    ReConnectToServer(ex);
                    flgTryNext = true;
                    return flgTryNext;
                }
                else
                {
                    throw ex;
                }
            }
            catch
            {
                flgTryNext = false;
            }
            return flgTryNext;
        }

        /// <summary>
        /// Transaction calls go straight to the shared provider with no retry or reconnect
        /// handling, and they need StartDB to have run first.
        /// </summary>
        public static void BeginTrans()
        {
            _dataProvider.BeginTrans();
        }

        public static void CommitTrans()
        {
            _dataProvider.CommitTrans();
        }

        public static void RollbackTrans()
        {
            _dataProvider.RollbackTrans();
        }

        /// <summary>
        /// Passes through to the provider's ExcuteQuery; unlike DARetrieve and DAQuery,
        /// SqlExceptions are not handled here.
        /// </summary>
        public void ExecuteQuery(string strSQL, out DataSet Result)
        {
            _dataProvider.ExcuteQuery(strSQL, out Result);
        }
    }
}
