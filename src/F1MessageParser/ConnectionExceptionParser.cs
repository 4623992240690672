/*
 * Marks an error message as a database-connection failure when it contains any keyword from
 * Patterns, ignoring case.
 */
namespace F1MessageParser
{
    /// <summary>
    /// Nhận biết thông báo lỗi mất kết nối đến máy chủ cơ sở dữ liệu.
    /// </summary>
    class ConnectionExceptionParser : F1MessageParser
    {
        private static readonly string[] Patterns =
        {
            "connection", "network", "transport", "server", "timeout", "kết nối"
        };

        protected override bool IsMatched(string msg)
        {
            if (string.IsNullOrEmpty(msg))
                return false;
            // Lowering once lets the lowercase patterns match; for example, "Timeout expired"
            // matches "timeout".
            string lower = msg.ToLowerInvariant();
            foreach (string pattern in Patterns)
            {
                if (lower.Contains(pattern))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no keyword matches. Otherwise it fills this instance's message, title
        /// and Serious level, then returns this instance.
        /// </summary>
        public override F1MessageParser ParseMsg(string msg)
        {
            if (!IsMatched(msg))
                return null;
            _message = msg;
            _title = "Lỗi khi kết nối đến cơ sở dữ liệu";
            _level = ErrorLevel.Serious;
            return this;
        }
    }
}
