/*
 * Moves one record between BangKeChungTuDTO objects and the flat 24-slot string rows that
 * BangKeChungTuDT reads and writes. It offers static lookup, search, insert, update and delete
 * calls, plus instance Save and Update that act on the DTO handed to the constructor. Reads go
 * from the data layer as string[][] through UnPackFromStringArray into DTOs, and single-item
 * lookups keep only the first row; writes go from a DTO through PackToStringArray to the data
 * layer. Save runs its insert inside a DBAccess transaction. Update reloads the stored row by ID,
 * diffs it against the held DTO to build an audit text, then writes the new values.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessObjects
{
    /// <summary>
    /// Instance methods work on the DTO passed to the constructor; static methods work on DTOs or
    /// keys passed in, so they need no instance.
    /// </summary>
    public class BangKeChungTu : BusinessObject // Doi tuong nghiep vu Bang ke chung tu
    {
        /// <summary>
        /// Length of the packed row, matching indexes 0 to 23 in PackToStringArray and
        /// UnPackFromStringArray; adding a field means changing this count and both methods
        /// together, in the same column order.
        /// </summary>
        const int COLS_NUM = 24;
        /// <summary>
        /// Set only by the DTO constructor; Save and Update read it, so an instance built with the
        /// parameterless constructor cannot use them.
        /// </summary>
        private BangKeChungTuDTO _obj; // Doi tuong giao tiep voi Resentation

        #region Constructors

        /// <summary>
        /// Leaves _obj and _dtoObj unset; only the static members and CreateBangKeChungTu are
        /// usable on such an instance.
        /// </summary>
        public BangKeChungTu() { }
        public BangKeChungTu(ObjectDTO dto)
        {
            // The cast throws InvalidCastException for any other ObjectDTO subtype; both fields
            // then refer to the same object, so edits made through either one are seen by the
            // other.
            _obj = (BangKeChungTuDTO)dto;// Doi tuong giao tiep voi Resentation
            _dtoObj = dto;
        }
        #endregion

        #region Conversion Methods

        // Chuyen doi string array thanh dto
        private static IList<BangKeChungTuDTO> UnPackFromStringArray(string[][] table)
        {
            // A null table gives an empty list, never null, so callers can loop without a null
            // check; each row needs at least 24 cells or indexing throws IndexOutOfRangeException.
            IList<BangKeChungTuDTO> thisList = new List<BangKeChungTuDTO>();
            BangKeChungTuDTO obj = null; // Doi tuong giao tiep voi Resentation
            if (table == null)
                return thisList;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new BangKeChungTuDTO();
                    // Column 0 is always the key; the remaining positions must follow the order
                    // PackToStringArray writes.
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);

                    obj.SoChungTuGhiSo = DBToVarConverter.ToString(table[i][1]); // Men truong SoChungTuGhiSo
                    obj.MaDoiTuong = DBToVarConverter.ToString(table[i][2]); // Men truong MaDoiTuong
                    obj.TenDoiTuong = DBToVarConverter.ToString(table[i][3]); // Men truong TenDoiTuong
                    obj.DienGiai = DBToVarConverter.ToString(table[i][4]); // Men truong DienGiai
                    obj.TKNo = DBToVarConverter.ToString(table[i][5]); // Men truong TKNo
                    obj.TKCo = DBToVarConverter.ToString(table[i][6]); // Men truong TKCo
                    obj.Tien = DBToVarConverter.ToDecimal(table[i][7]); // Men truong Tien
                    obj.TienNTe = DBToVarConverter.ToDecimal(table[i][8]); // Men truong TienNTe
                    obj.MaDoiTuongBuTru = DBToVarConverter.ToString(table[i][9]); // Men truong MaDoiTuongBuTru
                    obj.TenDoiTuongBuTru = DBToVarConverter.ToString(table[i][10]); // Men truong TenDoiTuongBuTru
                    obj.MaHopDong = DBToVarConverter.ToString(table[i][11]); // Men truong MaHopDong
                    obj.TenHopDong = DBToVarConverter.ToString(table[i][12]); // Men truong TenHopDong
                    obj.ThueSuat = DBToVarConverter.ToDecimal(table[i][13]); // Men truong ThueSuat
                    obj.MaCTu = DBToVarConverter.ToString(table[i][14]); // Men truong MaCTu
                    obj.NgayCTu = DBToVarConverter.ToDateTime(table[i][15]); // Men truong NgayCTu
                    obj.SoCTu = DBToVarConverter.ToString(table[i][16]); // Men truong SoCTu
                    obj.SoSeriVAT = DBToVarConverter.ToString(table[i][17]); // Men truong SoSeriVAT
                    obj.NgayCTuVAT = DBToVarConverter.ToDateTime(table[i][18]); // Men truong NgayCTuVAT
                    obj.MaThue = DBToVarConverter.ToString(table[i][19]); // Men truong MaThue
                    obj.MaSoThue = DBToVarConverter.ToString(table[i][20]); // Men truong MaSoThue
                    obj.NgayKy = DBToVarConverter.ToDateTime(table[i][21]); // Men truong NgayKy
                    // Column 22 fills NgayKtHD, though the audit log and the comments label it
                    // NgayKyHD.
                    obj.NgayKtHD = DBToVarConverter.ToDateTime(table[i][22]); // Men truong NgayKyHD
                    obj.SoCtuVAT = DBToVarConverter.ToString(table[i][23]); // Men truong SoCTuVAT
                    thisList.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisList;
        }

        private static string[] PackToStringArray(BangKeChungTuDTO bkchungtu)
        {
            // Slots are filled in the exact order UnPackFromStringArray reads them, so a round
            // trip through both methods keeps each field in its place.
            string[] strArray = new string[COLS_NUM];// So luong cot

            // Convert.ToString on a Guid gives the hyphenated form, the same text that ID.ToString
            // produces for the lookups and updates in this class.
            strArray[0] = Convert.ToString(bkchungtu.ID);
            strArray[1] = Convert.ToString(bkchungtu.SoChungTuGhiSo); // Ma trung tu Chung tu ghi so
            strArray[2] = Convert.ToString(bkchungtu.MaDoiTuong); // Ma trung tu doi tuong
            strArray[3] = Convert.ToString(bkchungtu.TenDoiTuong); // Ma trung tu Ten doi tuong
            strArray[4] = Convert.ToString(bkchungtu.DienGiai); // Ma trung tu Dien Giai
            strArray[5] = Convert.ToString(bkchungtu.TKNo); // Ma trung tu TKNo
            strArray[6] = Convert.ToString(bkchungtu.TKCo); // Ma trung tu TKCo
            // Convert.ToString on decimals and DateTimes uses the current culture, so 1234.5
            // becomes "1234,5" under a culture whose decimal separator is a comma; string fields
            // that are null stay null.
            strArray[7] = Convert.ToString(bkchungtu.Tien); // Ma trung tu Tien
            strArray[8] = Convert.ToString(bkchungtu.TienNTe); // Ma trung tu TienNTe
            strArray[9] = Convert.ToString(bkchungtu.MaDoiTuongBuTru); // Ma trung tu MaDoiTuongBuTru
            strArray[10] = Convert.ToString(bkchungtu.TenDoiTuongBuTru); // Ma trung tu TenDoiTuongBuTru
            strArray[11] = Convert.ToString(bkchungtu.MaHopDong); // Ma trung tu MaHopDong
            strArray[12] = Convert.ToString(bkchungtu.TenHopDong); // Ma trung tu TenHopDong
            strArray[13] = Convert.ToString(bkchungtu.ThueSuat); // Ma trung tu ThueSuat
            strArray[14] = Convert.ToString(bkchungtu.MaCTu); // Ma trung tu MaCTu
            strArray[15] = Convert.ToString(bkchungtu.NgayCTu); // Ma trung tu NgayCTu
            strArray[16] = Convert.ToString(bkchungtu.SoCTu); // Ma trung tu SoCTu
            strArray[17] = Convert.ToString(bkchungtu.SoSeriVAT); // Ma trung tu SoSeriVAT
            strArray[18] = Convert.ToString(bkchungtu.NgayCTuVAT); // Ma trung tu NgayCTuVAT
            strArray[19] = Convert.ToString(bkchungtu.MaThue); // Ma trung tu MaThue
            strArray[20] = Convert.ToString(bkchungtu.MaSoThue); // Ma trung tu MaSoThue
            strArray[21] = Convert.ToString(bkchungtu.NgayKy); // Ma trung tu NgayKy
            strArray[22] = Convert.ToString(bkchungtu.NgayKtHD); // Ma trung tu NgayKyHD
            strArray[23] = Convert.ToString(bkchungtu.SoCtuVAT); // Ma trung tu SoCTuVAT

            return strArray;
        }
        #endregion

        #region Data Access methods

        // Lay dto BangKeChungTu theo cot
        private static BangKeChungTuDTO GetAPBanKeChungTyByCol(BangKeChungTuColumns col, string value)
        {
            // When several rows match, only the first one the data layer returns is kept and the
            // rest are dropped; no match gives null.
            IList<BangKeChungTuDTO> thisList = GetBangKeChungTusByCol(col, value);
            if (thisList != null && thisList.Count > 0)
                return thisList[0];
            return null;
        }

        // Lay danh sách BangKeChungTu theo cot
        private static IList<BangKeChungTuDTO> GetBangKeChungTusByCol(BangKeChungTuColumns col, string value)
        {
            // Only the All column may take a null value, and it is passed on to the data layer as
            // null; any other column with a null value throws before any query runs.
            if (value == null && col != BangKeChungTuColumns.All)
            {
                Exception ex;
                ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] strArrays = null;
            // The data layer fills strArrays through the out parameter; a null result reaches
            // UnPackFromStringArray and becomes an empty list.
            BangKeChungTuDT.GetBangKeChungTusByCol(col, value, out strArrays);
            return UnPackFromStringArray(strArrays);
        }

        //Ham luu Chung tu
        public static bool Insert(BangKeChungTuDTO obj)
        {
            // A missing ID is generated here and written back into the caller's DTO, so the caller
            // can read the new key after the call; unlike Save, this path runs no validation and
            // no transaction.
            if (obj.ID == Guid.Empty)
                obj.ID = Guid.NewGuid();
            string[] strArray = PackToStringArray(obj);
            return BangKeChungTuDT.Insert(strArray);
        }

        //Ham cap nhat
        public bool UpdateByID(Guid iD, BangKeChungTuDTO obj)
        {
            // The row is keyed by iD, while slot 0 of the packed row carries obj.ID; nothing here
            // checks that the two are equal, and no audit entry is written.
            string[] strArray = PackToStringArray(obj);
            return BangKeChungTuDT.UpdateByID(iD.ToString(),strArray);
        }

        public static bool DeleteByID(Guid id, ref string msg)
        {
            // The Guid is passed as its string form, the same text used for lookups.
            return BangKeChungTuDT.DeleteByID(id.ToString());
        }

        // Lay BangKeChungTu theo Id
        public static BangKeChungTuDTO GetBangKeChungTuByID(Guid id)
        {
            // Returns null when no row has this ID.
            return GetAPBanKeChungTyByCol(BangKeChungTuColumns.ID, id.ToString());
        }

        // Luu du lieu
        public bool Save()
        {
            // Unlike the static Insert, this generates no ID, so _obj.ID must already be set, for
            // example by a DTO from CreateBangKeChungTu.
            if (Validate())
            {
                string[] strArray = PackToStringArray(_obj);
                // The transaction opens only after validation and packing succeed, so a failed
                // Validate leaves no open transaction.
                DBAccess.BeginTrans();
                try
                {
                    if (BangKeChungTuDT.Insert(strArray) == true)
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                    // A false result from the insert rolls back and falls through to return false.
                    DBAccess.RollbackTrans();
                }
                catch
                {
                    // Any exception rolls back first and is then rethrown with its original stack,
                    // so no transaction is left open.
                    DBAccess.RollbackTrans();
                    throw;
                }
            }

            return false;
        }
        // Cap nhat
        public bool Update()
        {
            if (Validate())
            {
                // Reloads the stored version by ID; if the row no longer exists, nothing is
                // written and the method returns false.
                BangKeChungTuDTO dto = GetAPBanKeChungTyByCol(BangKeChungTuColumns.ID, _obj.ID.ToString());
                if (dto == null)
                    return false;
                // The diff must be taken before the write, while dto still holds the old stored
                // values.
                string log = DiffPlaylists(_obj, dto);

                string[] strArray = PackToStringArray(_obj);
                // A failed write returns false without an audit entry; this path runs no DBAccess
                // transaction, unlike Save.
                if (!BangKeChungTuDT.UpdateByID(_obj.ID.ToString(), strArray))
                    return false;
                // The audit is recorded only after a successful write, and it is recorded even
                // when the log is empty because no field changed.
                SecurityManager.Audit(ObjectCommand.Update, "BangKeChungTu", dto.ID, log);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Audit any changes made to the object
        /// </summary>
        /// <param name="newbangkechungtu"></param>
        /// <param name="oldbangkechungtu"></param>
        private static string DiffPlaylists(BangKeChungTuDTO newbangkechungtu, BangKeChungTuDTO oldbangkechungtu)
        {
            // Each changed field appends "\r\nName: old -> new", so a non-empty result starts with
            // a line break; a change of Tien from 100 to 150 adds "\r\nTien: 100 -> 150". Strings
            // compare by value, so null against "" counts as a change, while decimals compare
            // numerically, so 1.0 against 1.00 is not logged.
            string log = "";
            if (newbangkechungtu.ID != oldbangkechungtu.ID)
                log += String.Format("\r\nID: {0} -> {1}", oldbangkechungtu.ID, newbangkechungtu.ID);
            if (newbangkechungtu.SoChungTuGhiSo != oldbangkechungtu.SoChungTuGhiSo)
                log += String.Format("\r\nSoChungTuGhiSo: {0} -> {1}", oldbangkechungtu.SoChungTuGhiSo, newbangkechungtu.SoChungTuGhiSo);
            if (newbangkechungtu.MaDoiTuong != oldbangkechungtu.MaDoiTuong)
                log += String.Format("\r\nMaDoiTuong: {0} -> {1}", oldbangkechungtu.MaDoiTuong, newbangkechungtu.MaDoiTuong);
            if (newbangkechungtu.TenDoiTuong != oldbangkechungtu.TenDoiTuong)
                log += String.Format("\r\nTenDoiTuong: {0} -> {1}", oldbangkechungtu.TenDoiTuong, newbangkechungtu.TenDoiTuong);
            if (newbangkechungtu.DienGiai != oldbangkechungtu.DienGiai)
                log += String.Format("\r\nDienGiai: {0} -> {1}", oldbangkechungtu.DienGiai, newbangkechungtu.DienGiai);
            if (newbangkechungtu.TKNo != oldbangkechungtu.TKNo)
                log += String.Format("\r\nTKNo: {0} -> {1}", oldbangkechungtu.TKNo, newbangkechungtu.TKNo);
            if (newbangkechungtu.TKCo != oldbangkechungtu.TKCo)
                log += String.Format("\r\nTKCo: {0} -> {1}", oldbangkechungtu.TKCo, newbangkechungtu.TKCo);
            if (newbangkechungtu.Tien != oldbangkechungtu.Tien)
                log += String.Format("\r\nTien: {0} -> {1}", oldbangkechungtu.Tien, newbangkechungtu.Tien);
            if (newbangkechungtu.TienNTe != oldbangkechungtu.TienNTe)
                log += String.Format("\r\nTienNTe: {0} -> {1}", oldbangkechungtu.TienNTe, newbangkechungtu.TienNTe);
            if (newbangkechungtu.MaDoiTuongBuTru != oldbangkechungtu.MaDoiTuongBuTru)
                log += String.Format("\r\nMaDoiTuongBuTru: {0} -> {1}", oldbangkechungtu.MaDoiTuongBuTru, newbangkechungtu.MaDoiTuongBuTru);
            if (newbangkechungtu.TenDoiTuongBuTru != oldbangkechungtu.TenDoiTuongBuTru)
                log += String.Format("\r\nTenDoiTuongBuTru: {0} -> {1}", oldbangkechungtu.TenDoiTuongBuTru, newbangkechungtu.TenDoiTuongBuTru);
            if (newbangkechungtu.MaHopDong != oldbangkechungtu.MaHopDong)
                log += String.Format("\r\nMaHopDong: {0} -> {1}", oldbangkechungtu.MaHopDong, newbangkechungtu.MaHopDong);
            if (newbangkechungtu.TenHopDong != oldbangkechungtu.TenHopDong)
                log += String.Format("\r\nTenHopDong: {0} -> {1}", oldbangkechungtu.TenHopDong, newbangkechungtu.TenHopDong);
            if (newbangkechungtu.ThueSuat != oldbangkechungtu.ThueSuat)
                log += String.Format("\r\nThueSuat: {0} -> {1}", oldbangkechungtu.ThueSuat, newbangkechungtu.ThueSuat);
            if (newbangkechungtu.MaCTu != oldbangkechungtu.MaCTu)
                log += String.Format("\r\nMaCTu: {0} -> {1}", oldbangkechungtu.MaCTu, newbangkechungtu.MaCTu);
            if (newbangkechungtu.NgayCTu != oldbangkechungtu.NgayCTu)
                log += String.Format("\r\nNgayCTu: {0} -> {1}", oldbangkechungtu.NgayCTu, newbangkechungtu.NgayCTu);
            if (newbangkechungtu.SoCTu != oldbangkechungtu.SoCTu)
                log += String.Format("\r\nSoCTu: {0} -> {1}", oldbangkechungtu.SoCTu, newbangkechungtu.SoCTu);
            if (newbangkechungtu.SoSeriVAT != oldbangkechungtu.SoSeriVAT)
                log += String.Format("\r\nSoSeriVAT: {0} -> {1}", oldbangkechungtu.SoSeriVAT, newbangkechungtu.SoSeriVAT);
            if (newbangkechungtu.NgayCTuVAT != oldbangkechungtu.NgayCTuVAT)
                log += String.Format("\r\nNgayCTuVAT: {0} -> {1}", oldbangkechungtu.NgayCTuVAT, newbangkechungtu.NgayCTuVAT);
            if (newbangkechungtu.MaThue != oldbangkechungtu.MaThue)
                log += String.Format("\r\nMaThue: {0} -> {1}", oldbangkechungtu.MaThue, newbangkechungtu.MaThue);
            if (newbangkechungtu.MaSoThue != oldbangkechungtu.MaSoThue)
                log += String.Format("\r\nMaSoThue: {0} -> {1}", oldbangkechungtu.MaSoThue, newbangkechungtu.MaSoThue);
            if (newbangkechungtu.NgayKy != oldbangkechungtu.NgayKy)
                log += String.Format("\r\nNgayKy: {0} -> {1}", oldbangkechungtu.NgayKy, newbangkechungtu.NgayKy);
            if (newbangkechungtu.NgayKtHD != oldbangkechungtu.NgayKtHD)
                log += String.Format("\r\nNgayKyHD: {0} -> {1}", oldbangkechungtu.NgayKtHD, newbangkechungtu.NgayKtHD);
            if (newbangkechungtu.SoCtuVAT != oldbangkechungtu.SoCtuVAT)
                log += String.Format("\r\nSoCtuVAT: {0} -> {1}", oldbangkechungtu.SoCtuVAT, newbangkechungtu.SoCtuVAT);
            
            return log;
        }
        #endregion
        #region Non-data based methods
        // Lay day du danh sach Bang ke chung tu
        internal static IList<ObjectDTO> GetBangKeChungTuList() // Lay day du danh sach Bang ke chung tu
        {
            // Passing All with null fetches every row; elements are copied one by one because
            // IList<BangKeChungTuDTO> cannot be converted to IList<ObjectDTO>.
            IList<BangKeChungTuDTO> list = GetBangKeChungTusByCol(BangKeChungTuColumns.All, null);
            IList<ObjectDTO> returnList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                returnList.Add(list[i]);
            }
            return returnList;
        }
        // Lay Chung tu theo so CT
        internal static ObjectDTO GetBangKeChungTyBySoCTu(string value)
        {
            // Returns the first row whose SoCTu matches, or null when none does; a null value
            // throws through the column check in GetBangKeChungTusByCol.
            BangKeChungTuDTO dto = GetAPBanKeChungTyByCol(BangKeChungTuColumns.SoCTu, value);
            ObjectDTO bgDto = new ObjectDTO();
            bgDto = dto;
            return bgDto;
        }
        // Tim kiem
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] list = null;
            // The filters go to the data layer unchanged; a null result becomes an empty list, and
            // the rows are copied into an ObjectDTO list for the same conversion reason as in
            // GetBangKeChungTuList.
            BangKeChungTuDT.Search(filters, out list);
            IList<BangKeChungTuDTO> sList = UnPackFromStringArray(list);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < sList.Count; i++)
            {
                retList.Add(sList[i]);
            }

            return retList;

        }
        
        public static BangKeChungTuDTO Search(string txt)
        {
            return null;
        }

        #endregion
        // Tao moi Bang ke chung tu
        public BangKeChungTuDTO CreateBangKeChungTu()
        {
            // Only the ID is set, and every other field keeps its default; the DTO is not stored
            // until it is passed to Insert or to Save.
            BangKeChungTuDTO result = new BangKeChungTuDTO();
            result.ID = Guid.NewGuid();

            return result;
        }    
    }
}
