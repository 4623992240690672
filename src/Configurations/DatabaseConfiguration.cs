/*
 * Reads the encrypted connection string from the XML file named by Global.Config, decrypts it and
 * splits it into server, database, user and password. LoadConfig has to run before
 * ConnectionString is read, because the property is null until then.
 */
using System;
using System.Xml;

namespace TVAMS.Configurations
{
    class DatabaseConfiguration
    {
        private static string _dbConfigFile = TVAMS.Global.Global.Config;
        private static string _connectionString;
        private static string _server;
        private static string _database;
        private static string _userID;
        private static string _password;

        public static string ConnectionString
        {
            get { return _connectionString; }
        }

        public static void LoadConfig()
        {
            XmlTextReader reader = new XmlTextReader(_dbConfigFile);
            reader.WhitespaceHandling = WhitespaceHandling.None;
            // With no resolver set, external DTDs or entities referenced by the file are not
            // fetched.
            reader.XmlResolver = null;
            while (reader.Read())
            {
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "database"))
                {
                    // Each database element overwrites the previous value, so the last one in the
                    // file wins.
                    _connectionString = Convert.ToString(reader.GetAttribute("connectionstring"));
                }
            }

            _connectionString = Encryption.Crypto.ActionDecrypt(_connectionString);
            // Segments are read by position 0, 1, 3 and 4, so a string with fewer than five
            // segments throws.
            var result = _connectionString.Split(';');
            _server = GetValue(result[0]);
            _database = GetValue(result[1]);
            _userID = GetValue(result[3]);
            _password = GetValue(result[4]);

            reader.Close();
        }

        /// <summary>
        /// Returns the text between the first '=' and any second '=', so "Server=db1" gives "db1".
        /// Empty input gives "", and a segment without '=' throws.
        /// </summary>
        private static string GetValue(string word)
        {
            if (string.IsNullOrEmpty(word))
            {
                return "";
            }
            return (word.Split('='))[1];
        }
    }
}
