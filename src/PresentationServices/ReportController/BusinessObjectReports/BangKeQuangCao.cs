/*
 * Represents one report row as twenty-four plain properties, twelve strings and twelve ints, each
 * of which reads or writes its backing field with no checks. Fill walks the rows of the first
 * table of a DataSet and builds one new BangKeQuangCao per row, reading every cell by its position
 * in ItemArray and collecting the instances in a local list. The instance that Fill is called on
 * is never filled itself; only the new per-row instances receive the values. Text columns are
 * copied as strings, while numeric columns are parsed from their text into ints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ReportController;

namespace TVAMS.PresentationServices.ReportController.BusinessObjectReports
{
    public class BangKeQuangCao
    {
        #region Variables
        /// <summary>
        /// One backing field per column that Fill reads. Declaration order does not follow column
        /// order: column 0 feeds vwContractCus_Name, and columns 6 to 8 feed nam, thang and ngay.
        /// </summary>
        private string vwContractCus_Name;
        private string vwContractC_Code;
        private string vwContractC_Content;
        private string vwContractCS_Code;
        private string vwContractC_SignatureSource;
        private string chanelName;
        private string vwBookingBS_Code;
        private string block;
        private string vwTapeCode;
        private string vwContractCT_Name;
        private string vwTapeP_Name;
        private string vwBlockBG_Name;
        /// <summary>
        /// These twelve int fields receive only whole numbers parsed by Convert.ToInt32 in Fill.
        /// </summary>
        private int nam;
        private int thang;
        private int ngay;
        private int vwTapeDuration;
        private int tongThoiLuong;
        private int giaTri;
        private int thanhTien;
        private int uuTien;
        private int spotUuTien;
        private int soSpot;
        private int soSpot30s;
        private int vwContractCS_Discount;
        #endregion

        #region Accessors
        public string VwTapeP_Name
        {
            get { return vwTapeP_Name; }
            set { vwTapeP_Name = value; }
        }

        public string VwContractCT_Name
        {
            get { return vwContractCT_Name; }
            set { vwContractCT_Name = value; }
        }

        public string VwTapeCode
        {
            get { return vwTapeCode; }
            set { vwTapeCode = value; }
        }

        public string Block
        {
            get { return block; }
            set { block = value; }
        }

        public string VwBookingBS_Code
        {
            get { return vwBookingBS_Code; }
            set { vwBookingBS_Code = value; }
        }

        public string ChanelName
        {
            get { return chanelName; }
            set { chanelName = value; }
        }

        public string VwContractC_SignatureSource
        {
            get { return vwContractC_SignatureSource; }
            set { vwContractC_SignatureSource = value; }
        }

        public string VwContractCS_Code
        {
            get { return vwContractCS_Code; }
            set { vwContractCS_Code = value; }
        }

        public string VwContractC_Content
        {
            get { return vwContractC_Content; }
            set { vwContractC_Content = value; }
        }

        public string VwContractC_Code
        {
            get { return vwContractC_Code; }
            set { vwContractC_Code = value; }
        }

        public string VwContractCus_Name
        {
            get { return vwContractCus_Name; }
            set { vwContractCus_Name = value; }
        }

        public string VwBlockBG_Name
        {
            get { return vwBlockBG_Name; }
            set { vwBlockBG_Name = value; }
        }

        public int VwContractCS_Discount
        {
            get { return vwContractCS_Discount; }
            set { vwContractCS_Discount = value; }
        }

        public int SoSpot30s
        {
            get { return soSpot30s; }
            set { soSpot30s = value; }
        }

        public int SoSpot
        {
            get { return soSpot; }
            set { soSpot = value; }
        }

        public int SpotUuTien
        {
            get { return spotUuTien; }
            set { spotUuTien = value; }
        }

        public int UuTien
        {
            get { return uuTien; }
            set { uuTien = value; }
        }

        public int ThanhTien
        {
            get { return thanhTien; }
            set { thanhTien = value; }
        }

        public int GiaTri
        {
            get { return giaTri; }
            set { giaTri = value; }
        }

        public int TongThoiLuong
        {
            get { return tongThoiLuong; }
            set { tongThoiLuong = value; }
        }

        public int VwTapeDuration
        {
            get { return vwTapeDuration; }
            set { vwTapeDuration = value; }
        }

        public int Ngay
        {
            get { return ngay; }
            set { ngay = value; }
        }

        public int Thang
        {
            get { return thang; }
            set { thang = value; }
        }

        public int Nam
        {
            get { return nam; }
            set { nam = value; }
        }
        #endregion

        public void Fill()
        {
            // Collects one instance per row; the list stays local to this method.
            List<BangKeQuangCao> lstReports = new List<BangKeQuangCao>();
            DataSet ds = new DataSet();

            // Rows.Count is read again on each pass, and rows are visited in table order.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                BangKeQuangCao report = new BangKeQuangCao();

                // String cells go through ToString, so a DBNull cell becomes an empty string, not
                // null.
                report.VwContractCus_Name = ds.Tables[0].Rows[i].ItemArray[0].ToString();
                report.VwContractC_Code = ds.Tables[0].Rows[i].ItemArray[1].ToString();
                report.VwContractC_Content = ds.Tables[0].Rows[i].ItemArray[2].ToString();
                report.VwContractCS_Code = ds.Tables[0].Rows[i].ItemArray[3].ToString();
                report.VwContractC_SignatureSource = ds.Tables[0].Rows[i].ItemArray[4].ToString();
                report.ChanelName = ds.Tables[0].Rows[i].ItemArray[5].ToString();
                // Columns 6, 7 and 8 fill Nam, Thang and Ngay as separate ints. Each numeric cell
                // is turned into text and parsed, so "30" gives 30, while "30.5" or a DBNull cell
                // (whose text is "") throws FormatException, and a value beyond the Int32 range
                // throws OverflowException.
                report.Nam = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[6].ToString());
                report.Thang = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[7].ToString());
                report.Ngay = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[8].ToString());
                report.VwBookingBS_Code = ds.Tables[0].Rows[i].ItemArray[9].ToString();
                report.Block = ds.Tables[0].Rows[i].ItemArray[10].ToString();
                report.VwTapeCode = ds.Tables[0].Rows[i].ItemArray[11].ToString();
                // Columns 12 and 13 fill VwTapeDuration and TongThoiLuong, and neither value is
                // compared with the other.
                report.VwTapeDuration = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[12].ToString());
                report.TongThoiLuong = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[13].ToString());
                report.VwContractCT_Name = ds.Tables[0].Rows[i].ItemArray[14].ToString();
                report.GiaTri = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[15].ToString());
                report.ThanhTien = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[16].ToString());
                report.UuTien = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[17].ToString());
                report.SpotUuTien = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[18].ToString());
                report.SoSpot = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[19].ToString());
                report.SoSpot30s = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[20].ToString());
                report.VwTapeP_Name = ds.Tables[0].Rows[i].ItemArray[21].ToString();
                // Column 22 is parsed like the other int cells, so a fractional discount such as
                // "12.5" throws FormatException.
                report.VwContractCS_Discount = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[22].ToString());
                // Column 23 is the last one read, so every row needs at least 24 cells or
                // ItemArray indexing throws IndexOutOfRangeException.
                report.VwBlockBG_Name = ds.Tables[0].Rows[i].ItemArray[23].ToString();

                // Each row adds a new instance; this object's own properties are never set.
                lstReports.Add(report);
            }
        }
    }
}
