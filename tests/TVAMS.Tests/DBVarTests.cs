/*
 * Pins how DBVar.EscByVarType turns a string into a SQL literal for each column type. Text becomes
 * an N-prefixed literal with its single quotes doubled. Null becomes NULL, or an exception when
 * the column is marked not-null, and an empty Guid also becomes NULL. Numbers, dates and booleans
 * come out in one form whatever the current culture is.
 */
using System;
using System.Globalization;
using DataAccessServices;
using Xunit;

namespace TVAMS.Tests
{
    public class DBVarTests
    {
        [Fact]
        public void TextIsQuotedAsUnicodeWithQuotesDoubled()
        {
            // The leading space and the N prefix are part of the expected output. The doubled
            // quote keeps the whole text, semicolon included, inside one literal.
            Assert.Equal(" N'O''Neil; DROP TABLE x'", DBVar.EscByVarType("O'Neil; DROP TABLE x", DBVar.Type.DBString));
        }

        [Fact]
        public void NullGivesNullOrIsRefusedInANotNullColumn()
        {
            Assert.Equal("NULL", DBVar.EscByVarType(null, DBVar.Type.DBString));
            Assert.Throws<Exception>(() => DBVar.EscByVarType(null, DBVar.Type.DBString, DBVar.DBNull.NotAble));
        }

        [Fact]
        public void EmptyGuidIsWrittenAsNull()
        {
            Assert.Equal("NULL", DBVar.EscByVarType(Guid.Empty.ToString(), DBVar.Type.DBGuid));
        }

        [Fact]
        public void NumbersDatesAndBooleansAreWrittenInvariant()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            try
            {
                // vi-VN uses a comma as the decimal separator and puts the day first in dates.
                // These inputs are made in that culture, so the test passes only if EscByVarType
                // parses with the current culture and writes month-first with a dot.
                CultureInfo.CurrentCulture = new CultureInfo("vi-VN");
                Assert.Equal("1234.5", DBVar.EscByVarType("1234,5", DBVar.Type.DBDecimal));
                Assert.Equal("'12/31/2026 08:30:00'", DBVar.EscByVarType(new DateTime(2026, 12, 31, 8, 30, 0).ToString(), DBVar.Type.DBDateTime));
                Assert.Equal("1", DBVar.EscByVarType("True", DBVar.Type.DBBool));
                // Text that is not an integer throws FormatException instead of reaching the SQL.
                Assert.Throws<FormatException>(() => DBVar.EscByVarType("1; DELETE", DBVar.Type.DBInt));
            }
            finally
            {
                // The culture is put back even when an assertion fails, because later tests on the
                // same thread share it.
                CultureInfo.CurrentCulture = saved;
            }
        }
    }
}
