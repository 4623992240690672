/*
 * Runs the data layer against the shared test database. It covers ChanelDT's insert, lookup by
 * column, update and delete, and DBAccess's static transaction calls, including a rollback nested
 * inside a committed outer transaction. It also checks how a duplicate-key error reaches the
 * caller as a dialog and a false result, and a raw report query that concatenates text, compares a
 * date literal and calls a dbo function. Each test makes its rows from a new Guid, so tests and
 * reruns do not see each other's data.
 */
using System;
using System.Data;
using DataAccessServices;
using TVAMS.DataTranslationServices.DT;
using Xunit;

namespace TVAMS.Tests
{
    [Collection("Database")]
    public class DataAccessTests
    {
        /// <summary>
        /// Builds the column values in the positional order that Insert and UpdateByID take them:
        /// ID, Code, Name, then four fixed values. Only the first three differ between tests.
        /// </summary>
        private static string[] Chanel(Guid id, string code, string name)
        {
            return new[] { id.ToString(), code, name, "1", "Kênh thử", "0", "0" };
        }

        [Fact]
        public void ChanelRowIsInsertedReadUpdatedAndDeletedThroughDBAccess()
        {
            Guid id = Guid.NewGuid();
            // The first six hex digits of the Guid make the code unique, so the lookup by code
            // matches this row alone and table[0] is it.
            string code = "VTV" + id.ToString("N").Substring(0, 6);
            Assert.True(ChanelDT.Insert(Chanel(id, code, "Kênh một")));

            string[][] table;
            // The code is passed in lower case, while the stored one starts with "VTV". The lookup
            // therefore has to match without regard to case.
            Assert.True(ChanelDT.GetChanelsByCol(ChanelColumns.Code, code.ToLower(), out table));
            // The ID is read back in the database's letter case, which is why the comparison
            // ignores case.
            Assert.Equal(id.ToString(), table[0][0], StringComparer.OrdinalIgnoreCase);
            Assert.Equal("Kênh một", table[0][2]);

            Assert.True(ChanelDT.UpdateByID(id.ToString(), Chanel(id, code, "Kênh hai")));
            ChanelDT.GetChanelsByCol(ChanelColumns.ID, id.ToString(), out table);
            Assert.Equal("Kênh hai", table[0][2]);

            Assert.True(ChanelDT.DeleteByID(id.ToString()));
            ChanelDT.GetChanelsByCol(ChanelColumns.ID, id.ToString(), out table);
            // When no row matches, the table comes back null rather than empty.
            Assert.Null(table);
        }

        [Fact]
        public void RolledBackInsertLeavesNoRow()
        {
            Guid id = Guid.NewGuid();
            // The transaction calls are static, so the ChanelDT insert made between them runs
            // inside this transaction without being handed it.
            DBAccess.BeginTrans();
            ChanelDT.Insert(Chanel(id, "RB" + id.ToString("N").Substring(0, 6), "Kênh tạm"));
            DBAccess.RollbackTrans();

            string[][] table;
            ChanelDT.GetChanelsByCol(ChanelColumns.ID, id.ToString(), out table);
            Assert.Null(table);
        }

        [Fact]
        public void InsertRolledBackInsideAnOuterTransactionStaysUndoneWhenTheOuterCommits()
        {
            Guid id = Guid.NewGuid();
            // Two BeginTrans calls nest. The inner RollbackTrans must undo the insert for good, so
            // the outer CommitTrans that follows cannot bring the row back.
            DBAccess.BeginTrans();
            DBAccess.BeginTrans();
            ChanelDT.Insert(Chanel(id, "RB" + id.ToString("N").Substring(0, 6), "Kênh tạm"));
            DBAccess.RollbackTrans();
            DBAccess.CommitTrans();

            string[][] table;
            ChanelDT.GetChanelsByCol(ChanelColumns.ID, id.ToString(), out table);
            Assert.Null(table);
        }

        [Fact]
        public void DuplicateKeyReachesTheCodeAsError2627()
        {
            Guid id = Guid.NewGuid();
            ChanelDT.Insert(Chanel(id, "DK" + id.ToString("N").Substring(0, 6), "Kênh"));
            // Inserting the same ID again, directly through DARetrieve, makes SQL Server raise
            // error 2627 for the key violation.
            string insertAgain = string.Format(
                "INSERT INTO [Chanel]([ID],[Code],[Name]) VALUES ('{0}', N'X', N'X')", id);

            // Starting at true means the assertion proves that DARetrieve really returned false.
            bool result = true;
            // ModalDialogs.Run runs the call and hands back the text of each dialog it showed, so
            // the error box does not block the test.
            var dialogs = ModalDialogs.Run(() =>
            {
                string[][] table;
                result = DBAccess.CreateInstance().DARetrieve(insertAgain, out table);
            });

            // DBAccess picks its duplicate-key message box (not the provider's "... sql" one) by
            // SqlException.Number 2627, then reports the failure.
            Assert.False(result);
            Assert.Contains(dialogs, d => d.StartsWith("Lỗi khi thực hiện câu truy vấn:"));
        }

        [Fact]
        public void ReportQueryJoinsTextComparesADateLiteralAndCallsADboFunction()
        {
            Guid id = Guid.NewGuid();
            string code = "RP" + id.ToString("N").Substring(0, 6);
            ChanelDT.Insert(Chanel(id, code, "Kênh báo cáo"));
            // The same escaped date is both the argument of dbo.myWeekDay and the left side of the
            // comparison. The row is found only if that literal is read as a date later than the
            // constant.
            string sql = string.Format(
                "SELECT '[' + Code + '] ' + Name AS Title, dbo.myWeekDay({0}) AS Day FROM dbo.Chanel WHERE Code = N'{1}' AND {0} > '01/01/2026 00:00:00'",
                DBVar.EscByVarType(new DateTime(2026, 12, 13).ToString(), DBVar.Type.DBDateTime), code);

            DataSet result;
            DBAccess.CreateInstance().ExecuteQuery(sql, out result);

            DataRow row = result.Tables[0].Rows[0];
            Assert.Equal("[" + code + "] Kênh báo cáo", row["Title"]);
            // The expected Day is the weekday name dbo.myWeekDay gives for the escaped date.
            Assert.Equal("Chủ nhật", row["Day"]);
        }
    }
}
