/*
 * Exports booked spots for a date range into a copy of an Excel template. ExportToERP copies the
 * template to the user's path, runs the SQL built by GetERPQuery (whose date bounds come from
 * Paramenterized) and exits early if no rows come back. It then opens the copy and writes the
 * column captions into row 2 and each result row from row 3 down. The protected fields hold the
 * worksheet and cell objects while one export is running.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using TVAMS.DataTranslationServices.DT;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.BusinessObjects
{
    class ERP
    {
        #region Protected declare

        /// <summary>
        /// Variable declare
        /// </summary>
        protected Worksheet feuilleExcel;
        /// <summary>
        /// Cellules is the worksheet's Cells range; cells are read from it as [row, column], both
        /// counted from 1.
        /// </summary>
        protected Microsoft.Office.Interop.Excel.Range Cellules;
        protected Range UneCellule;
        protected Range DeuxCellules;
        /// <summary>
        /// xls wraps the workbook opened from the copied file; ExportToERP creates it only once the
        /// query has returned rows.
        /// </summary>
        protected ExcelApplication xls;       

        #endregion
        /// <summary>
        /// Đường dẫn gốc để tham chiếu file mẫu
        /// </summary>
        string _orginalFile = Global.Global.RefPath + @"\ERP.xls";
        /// <summary>
        /// Builds one date bound for the WHERE clause as "field op 'date'", with the date text from
        /// StandardizeDateTime. Any value before 1 Jan 1900, for example DateTime.MinValue, returns
        /// "(1 = 1)", which removes that bound so the range is open on that side.
        /// </summary>
        private static string Paramenterized(string field, string op, DateTime value)
        {
            if (value < new DateTime(1900, 1, 1))
                return "(1 = 1)";
            return string.Format("{0} {1} '{2}'", field, op, TVAMS.UTIL.DateTimeUtil.StandardizeDateTime(value));
        }
        /// <summary>
        /// GROUP BY collapses spots that share customer, tape, month, channel, block, prices and
        /// discounts into one row, and count(distinct SP_ID) becomes the spot count that multiplies
        /// the per-spot amounts. Example of the net unit price: gross 10, discount 20, priority 1,
        /// bonus 5 gives (10*80/100+1)*1000*95/110 = 7772.7. Because string.Format fills {0} and
        /// {1}, the SQL text must not contain any other braces.
        /// </summary>
        private string GetERPQuery(DateTime startTime, DateTime endTime)
        {
            /* 4.	Đơn giá 30: lấy từ bảng giá (dựa vào thời điểm phát sóng để tính đơn giá )
             * 6.	Thời lượng=thời lượng trong cassette 
             * 7.	Đơn giá VAT= đơn giá 30s x thời lượng 
             */
            return string.Format(@"
                select c.Cus_ERPCode as [Khách hàng], t.P_Code as [Sản phẩm], t.T_Campaign as [Chiến dịch], c.CS_Code as [Job Code], 
	            convert(varchar(5), month(bk.SP_BookDate), 14) +'/' +  convert(varchar(5), year(bk.SP_BookDate), 14) as [Thời gian],
	            'TV' as [Type], 'SAMPLE MEDIA SUPPLIER' as [Supplier], 
                'SAMPLE MEDIA SUPPLIER' as [DonVi TT],
                ch.Code + ' - DID' as [Kênh],
	            bl.SB_Name as [Mã giờ], bl.BN_Name as [Chương trình], 
	            pd.Amount*1000 as [Đơn giá 30s], t.T_Duration as [Thời lượng],
	            bk.SP_GrossAmount*1000.0 as [Đơn giá VAT], dbo.GetDiscount(c.CS_Discount, bk.P_Discount) as [Discount thu (%)], 
	            bk.SP_Position as [VTUT], 10 as [% VTUT], bk.SP_GrossPriorityAmount*1000.0 as [Phí VTUT], 
	            (bk.SP_GrossAmount*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + bk.SP_GrossPriorityAmount)*1000 *(100 - c.CS_BonusDiscount)/(100*1.1) as [Đơn giá thuần], count(distinct bk.SP_ID) as [Số kỳ/TotalSpots], 
	            (bk.SP_GrossAmount*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + bk.SP_GrossPriorityAmount)*1000 *(100 - c.CS_BonusDiscount)/(100*1.1)*count(distinct bk.SP_ID) as [Tổng cộng/Total Net],
	            '' as [% Agency Fee], 
                (bk.SP_GrossAmount*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + bk.SP_GrossPriorityAmount)*1000 * count(distinct bk.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Billing thu khách],
	            c.C_Code as [Số hợp đồng], '' as [Barter Program], '' as [Bonus],
	            '' as [Giá vốn Spot], '' as [Discount chi %], '' as [Số kỳ cấn trừ],
	            '' as [Đơn giá VAT tra bao/ đai], '' as [Phí VTUT trả bao dai],
	            '' as [Phải trả supplier VAT excluded], '' as [Phải trả VAT  / purchase VAT Amount],
	            '' as [Tổng cộng phải trả], us.UserName as [Người ĐK],
	            t.T_Name as [Mẫu],
                bk.SP_GrossAmount*1000* count(distinct bk.SP_ID) as [ ],
                c.CS_Discount as [%],
                (bk.SP_GrossAmount)*1000 * count(distinct bk.SP_ID)*(c.CS_Discount)/100 as [Giá trị],
                bk.P_Discount as [%],
                (bk.SP_GrossAmount)*1000 * count(distinct bk.SP_ID)*(bk.P_Discount)/100 as [Giá trị],
                c.CS_BonusDiscount as [%],
                (bk.SP_GrossAmount*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + bk.SP_GrossPriorityAmount)*1000 * count(distinct bk.SP_ID)*(c.CS_BonusDiscount)/100 as [Giá trị],
                bk.SP_GrossPriorityAmount*count(distinct bk.SP_ID)*1000 AS [Giá trị VTUT],
                bk.SP_GrossAmount*1000* count(distinct bk.SP_ID) AS [Giá trị Billing truoc khi trừ CK],
                bk.SP_GrossPriorityAmount*count(distinct bk.SP_ID)*1000 + bk.SP_GrossAmount*1000* count(distinct bk.SP_ID) AS [Tổng Giá trị trước khi tru CK]
				--, pd.Amount, pd.Unit 
            from vwBooking bk inner join vwContract c on c.CS_ID = bk.BS_ContractSectionID
	            inner join vwBlock bl on bl.SB_ID = bk.S_SubBlockID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
	            inner join vwTape t on t.T_ID = bk.BS_TapeID 
	            inner join AdType at on t.AT_Code = at.Code
	            inner join chanel ch on ch.ID = bk.BS_ChanelID
                LEFT JOIN dbo.AdType_Price ap ON ap.PriceID = bk.S_PriceID AND ap.AdTypeID = at.ID 
                LEFT JOIN (SELECT pd.AdType_PriceID, pd.Amount, pd.Unit FROM dbo.PriceDetail pd WHERE pd.Unit = 30) pd ON pd.AdType_PriceID = ap.ID
                left join AppUser us on bk.BS_UserID = us.ID
            where bk.SP_Status in (0, 1, 4) and {0} and {1}
            group by c.Cus_ERPCode, c.CS_Code, t.T_Campaign, t.P_Code, t.T_Duration, year(bk.SP_BookDate), month(bk.SP_BookDate), 
	            ch.Code, bl.SB_Name, bl.BN_Name, bk.SP_GrossAmount, c.CS_Discount, bk.P_Discount, c.CS_BonusDiscount, bk.SP_Position, bk.SP_Amount, bk.SP_GrossPriorityAmount
	            , c.C_Code, t.T_Name, us.UserName,pd.Amount, pd.Unit  
order by c.Cus_ERPCode, t.P_Code, t.T_Duration, year(bk.SP_BookDate), month(bk.SP_BookDate), ch.Code, bl.SB_Name, bl.BN_Name
            /*select *
            from product pro inner join (select *from Tape) t on pro.ID = t.ProductID*/
            ", Paramenterized("bk.SP_BookDate", ">=", startTime), Paramenterized("bk.SP_BookDate", "<=", endTime));
        }
        public void ExportToERP(string filePath, DateTime startTime, DateTime endTime)
        {
            // The template must exist before anything is copied; if it is missing, only a message
            // is shown.
            if (System.IO.File.Exists(_orginalFile) == false)
            {
                XtraMessageBox.Show("Không tìm thấy file template");
                return;
            }
            //Đổi tên và copy đến thư mục của người dùng
            System.IO.File.Copy(_orginalFile, filePath, true);
            // The template has already been copied over filePath at this point, so when the query
            // returns no rows that unfilled copy is left in place.
            DataAccessServices.DBAccess db = DataAccessServices.DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            db.ExecuteQuery(GetERPQuery(startTime, endTime), out ds);
            // Only the first table of the result is used.
            if (ds.Tables[0].Rows.Count <= 0)
                return;
            // The first worksheet is indexed 1, following Excel's 1-based collection indexing.
            xls = new ExcelApplication(filePath);
            //Tham chiếu tới sheet 1
            this.feuilleExcel = (Worksheet)((Microsoft.Office.Interop.Excel._Application)xls.__Excel).Worksheets[1];
            //Select trang Sheet1
            ((_Worksheet)this.feuilleExcel).Activate();
            this.Cellules = ((_Worksheet)this.feuilleExcel).Cells;

            //Các tên cột của dataset
            for (int i = 0; i < ds.Tables[0].Columns.Count - 7; i++)
            {
                //Cellule pour insérer 
                this.UneCellule = (Range)this.Cellules[2, i + 1];
                // Captions are written only for the first Columns.Count - 7 columns. The last
                // seven header cells in row 2 keep whatever the template has there, while the data
                // loop below still fills every column.
                this.UneCellule.set_Value(System.Reflection.Missing.Value, ds.Tables[0].Columns[i].Caption);
            }

            //Dòng bắt đầu nhập của dataset
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                //Các cột của dataset
                for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                {
                    //Xác định dòng đầu tiên nhập dữ liệu
                    this.UneCellule = (Range)this.Cellules[i + 3, j + 1]; // Dòng dữ liệu bắt đầu dòng 3 trong excel, dòng 2 là dòng tiêu đề
                    // Data starts at row 3, so result row i goes to Excel row i + 3 and column j
                    // goes to column j + 1.
                    this.UneCellule.set_Value(System.Reflection.Missing.Value, ds.Tables[0].Rows[i][j]);
                }
            }
            // The workbook is saved and opened only after every cell has been written.
            xls.SaveAndOpen();

        }
    }
}
