/*
 * Builds report SQL whose date filters come from a ReportFilterFrm, and runs a query through
 * DBAccess to return its first result table. GetDataSource stores the form, and the Rating query
 * reads it later.
 */
using System;
using System.Data;
using System.Globalization;
using DataAccessServices;
using TVAMS.PresentationServices.Forms.OtherFrms;

namespace TVAMS.PresentationServices.ReportController
{
    class GridReportCtrl
    {
        ReportFilterFrm _para;
        internal DataTable GetDataSource(string p, ReportFilterFrm frm)
        {
            // Rating reads _para, so GetDataSource has to be called before Rating.
            _para = frm;
            DBAccess accessor = DBAccess.CreateInstance();
            DataSet ds = new DataSet();


            string query = "";

            accessor.ExecuteQuery(query, out ds);

            return ds.Tables[0];
        }


        private string Paramenterized(string field, string op, string value)
        {
            // An empty value gives an always-true condition, so that filter drops out; otherwise
            // single quotes are doubled, e.g. it's becomes 'it''s'.
            if (string.IsNullOrEmpty(value))
            {
                return "(1 = 1)";
            }

            return string.Format("{0} {1} '{2}'", field, op, value.Replace("'", "''"));
        }

        private string Paramenterized(string field, string op, DateTime value)
        {
            // DateTime.MinValue means no date was chosen. Other dates use a fixed
            // invariant-culture format, so the SQL text does not depend on the machine's locale.
            if (value == DateTime.MinValue)
            {
                return "(1 = 1)";
            }

            return string.Format("{0} {1} '{2}'", field, op, value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
        }

        public string Rating
        {
            get
            {
                string query = string.Format(@"SELECT c.Cus_Name AS [Khách hàng], c.C_Code AS [Hợp đồng], c.CS_Code AS [Điều khoản], c.CT_Name AS [Loại], b.Code AS [Lịch book], c.CS_RequestRating AS [Rating yêu cầu], b.GPRP AS [GPRP], c.CS_CPRP AS [CPRP], c.CS_CPRP * b.GPRP AS [Thành tiền] FROM vwContract c INNER JOIN BookScheduler b ON c.CS_ID = b.ContractSectionID WHERE {0} AND {1}", Paramenterized("c.CS_ValidFrom", ">=", _para.FromDate), Paramenterized("c.CS_ValidTo", "<=", _para.ToDate));

                return query;
            }
        }
    }
}
