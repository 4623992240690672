/*
 * Turns an exception or message text into a parser object that carries a message code, level,
 * title, suggestion and stack trace. The base class holds a list of child parsers: IsMatched is
 * true if any child matches, and ParseMsg returns the first child whose own ParseMsg gives
 * non-null, after appending a log line. Calling ParseMsg(Exception) first stores the exception
 * that WriteLog reads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;

namespace F1MessageParser
{
    public class F1MessageParser
    {
        protected int _msgCode;
        protected string _message;
        protected ErrorLevel _level;
        protected string _title;
        protected string _sugesstion;
        protected string _stackTrack;

        private Exception _excp = null;

        /// <summary>
        /// Số mã message
        /// </summary>
        public int MsgCode
        {
            get { return _msgCode; }
            set { _msgCode = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public ErrorLevel Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Sugesstion
        {
            get { return _sugesstion; }
            set { _sugesstion = value; }
        }

        public string StackTrack
        {
            get { return _stackTrack; }
            set { _stackTrack = value; }
        }

        /// <summary>
        /// The log argument is not used; the line comes from the stored exception. Any failure,
        /// including no stored exception, is swallowed and nothing is written.
        /// </summary>
        public void WriteLog(string log)
        {
            try
            {
                StreamWriter w = new StreamWriter(TVAMS.Global.Global.RefPath + @"\Log.txt", true);
                w.WriteLine(string.Format("Time: {0} - Message: {1} - StackTrack: {2}", DateTime.Now, _excp.Message, _excp.StackTrace));
                w.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Child parsers tried in list order; the first success wins.
        /// </summary>
        protected IList<F1MessageParser> _parser = new List<F1MessageParser>();

        public F1MessageParser() { }

        /// <summary>
        /// Check xem message này có phù hợp với mình ko
        /// </summary>
        protected virtual bool IsMatched(string msg)
        {
            for (int i = 0; i < _parser.Count; i++)
            {
                if (_parser[i].IsMatched(msg))
                    return true;
            }

            return false;
        }

        public virtual F1MessageParser ParseMsg(Exception ex)
        {
            _excp = ex;
            return ParseMsg(ex.Message);
        }

        /// <summary>
        /// Duyệt qua các Parser con, duyệt đệ qui tới trường hợp cuối cùng (tức không còn con nào nữa)
        /// </summary>
        public virtual F1MessageParser ParseMsg(string msg)
        {
            // A new child is appended on every call, so repeated calls on one instance make the
            // list longer.
            _parser.Add(new ConnectionExceptionParser());

            for (int i = 0; i < _parser.Count; i++)
            {
                if(_parser[i].ParseMsg(msg) != null)
                { 
                // Logging runs on this instance, so it records the exception stored here, not
                // anything held by the child.
                WriteLog(_parser[i].Message);
                return _parser[i];
                }
            }
            
            return null;
        }

    }

    /// <summary>
    /// Adds no members and behaves like the base class.
    /// </summary>
    class ObjectExceptionParser : F1MessageParser
    {
    }
}
