/*
 * Holds one row of values as plain properties: an ID, string fields, three decimal amounts and
 * four dates. Nothing is checked on assignment.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
   public class BangKeChungTuDTO :ObjectDTO
    {
         /// <summary>
         /// ID is never set here, so a new instance keeps Guid.Empty until it is assigned.
         /// BusinessRule.GetPropertyValue reports a Guid.Empty property as "".
         /// </summary>
         private Guid _iD;  

        /// <summary>
        /// Business rules read properties by name through reflection, so renaming any property here
        /// must be matched in each rule's PropertyName.
        /// </summary>
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
         /// <summary>
         /// String properties start as null, not "", so code that joins or compares them must allow
         /// for null.
         /// </summary>
         private string _SoChungTuGhiSo;  

        public string SoChungTuGhiSo
        {
            get { return _SoChungTuGhiSo; }
            set { _SoChungTuGhiSo = value; }
        }
         private string _MaDoiTuong;  

        public string MaDoiTuong
        {
            get { return _MaDoiTuong; }
            set { _MaDoiTuong = value; }
        }
         private string _TenDoiTuong;  

        public string TenDoiTuong
        {
            get { return _TenDoiTuong; }
            set { _TenDoiTuong = value; }
        }
         private string _DienGiai;  

        public string DienGiai
        {
            get { return _DienGiai; }
            set { _DienGiai = value; }
        }
         private string _TKNo;  

        public string TKNo
        {
            get { return _TKNo; }
            set { _TKNo = value; }
        }
         private string _TKCo;  

        public string TKCo
        {
            get { return _TKCo; }
            set { _TKCo = value; }
        }
         /// <summary>
         /// Tien, TienNTe and ThueSuat are decimals that start at 0, so an unset amount cannot be
         /// told apart from a real zero.
         /// </summary>
         private decimal _Tien;  

        public decimal Tien
        {
            get { return _Tien; }
            set { _Tien = value; }
        }
         private decimal _TienNTe;  

        public decimal TienNTe
        {
            get { return _TienNTe; }
            set { _TienNTe = value; }
        }
         private string _MaDoiTuongBuTru;  

        public string MaDoiTuongBuTru
        {
            get { return _MaDoiTuongBuTru; }
            set { _MaDoiTuongBuTru = value; }
        }
         private string _TenDoiTuongBuTru;  

        public string TenDoiTuongBuTru
        {
            get { return _TenDoiTuongBuTru; }
            set { _TenDoiTuongBuTru = value; }
        }
         private string _MaHopDong;  

        public string MaHopDong
        {
            get { return _MaHopDong; }
            set { _MaHopDong = value; }
        }
         private string _TenHopDong;  

        public string TenHopDong
        {
            get { return _TenHopDong; }
            set { _TenHopDong = value; }
        }
         private decimal _ThueSuat;  

        public decimal ThueSuat
        {
            get { return _ThueSuat; }
            set { _ThueSuat = value; }
        }
         private string _MaCTu;  

        public string MaCTu
        {
            get { return _MaCTu; }
            set { _MaCTu = value; }
        }
         /// <summary>
         /// NgayCTu, NgayCTuVAT, NgayKy and NgayKtHD are non-nullable. An unset date holds
         /// DateTime.MinValue, which lies below the range of SQL Server's datetime type, so it must
         /// be set before being stored in such a column.
         /// </summary>
         private DateTime _NgayCTu;  

        public DateTime NgayCTu
        {
            get { return _NgayCTu; }
            set { _NgayCTu = value; }
        }
         private string _SoCTu;  

        public string SoCTu
        {
            get { return _SoCTu; }
            set { _SoCTu = value; }
        }
         private string _SoSeriVAT;  

        public string SoSeriVAT
        {
            get { return _SoSeriVAT; }
            set { _SoSeriVAT = value; }
        }
         private DateTime _NgayCTuVAT;  

        public DateTime NgayCTuVAT
        {
            get { return _NgayCTuVAT; }
            set { _NgayCTuVAT = value; }
        }
         private string _MaThue;  

        public string MaThue
        {
            get { return _MaThue; }
            set { _MaThue = value; }
        }
         private string _MaSoThue;  

        public string MaSoThue
        {
            get { return _MaSoThue; }
            set { _MaSoThue = value; }
        }
         private DateTime _NgayKy;  

        public DateTime NgayKy
        {
            get { return _NgayKy; }
            set { _NgayKy = value; }
        }
         private DateTime _NgayKtHD;  

        public DateTime NgayKtHD
        {
            get { return _NgayKtHD; }
            set { _NgayKtHD = value; }
        }
         private string _SoCtuVAT;  

        public string SoCtuVAT
        {
            get { return _SoCtuVAT; }
            set { _SoCtuVAT = value; }
        }
 
        /// <summary>
        /// Sets nothing, so each property starts at its type's default: null strings, zero amounts,
        /// MinValue dates and an empty ID.
        /// </summary>
        public BangKeChungTuDTO()
		{
		}
	}
}
