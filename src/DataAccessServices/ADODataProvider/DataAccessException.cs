/*
 * Exception types for the data access layer. A base type keeps the exception it wraps, SQL Server
 * and OLE DB variants also keep a text dump of the failing command, and a message-only exception
 * is raised through a formatting helper.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace DataAccessServices.ADODataProvider
{
	public class DataAccessException : Exception
	{
        /// <summary>
        /// The wrapped exception is kept only here and is not passed to the base as InnerException,
        /// so callers read it through OriginException.
        /// </summary>
        private Exception mOrgExp;

        public DataAccessException(Exception OriginException)
        {
            mOrgExp = OriginException;
        }

        public Exception OriginException
        {
            get
            {
                return mOrgExp;
            }
        }
	}

    public class SqlException : DataAccessException
    {
        private string mstrCommand = "";

        public SqlException(System.Data.SqlClient.SqlException Ex, SqlCommand Command)
            : base(Ex)
        {
            // DBUtils.DumpSQLCommand turns the command into text once, at construction, for
            // SqlStatement.
            mstrCommand = DBUtils.DumpSQLCommand(Command);
        }

        public string SqlStatement
        {
            get { return mstrCommand; }
        }
    }

    public class OleDbException : DataAccessException
    {
        private string mstrCommand = "";

        public OleDbException(System.Data.OleDb.OleDbException Ex, OleDbCommand Command)
            : base(Ex)
        {
            mstrCommand = DBUtils.DumpSQLCommand(Command);
        }

        public string SqlStatement
        {
            get { return mstrCommand; }
        }
    }

    public class UserException : Exception
    {
        private UserException(string Message)
            : base(Message)
        {
        }

        /// <summary>
        /// The private constructor makes this the only way to raise a UserException. The message is
        /// string.Format of the template and arguments, so a placeholder with no matching argument
        /// throws FormatException instead.
        /// </summary>
        public static void ThrowError(string MessageTemplate, params object[] Args)
        {
            throw new UserException(string.Format(MessageTemplate, Args));
        }
    }
}
