/*
 * Manages advertising tape records in several ways: it converts between the data layer's string
 * rows and TapeDTO, validates and saves a wrapped DTO, deletes and searches records, and reads
 * tape lists from an Excel sheet. Reads go through TapeDT into string[][] rows, which
 * UnPackFromStringArray maps by fixed column positions. Writes pack a TapeDTO with
 * PackToStringArray before calling TapeDT. Save, Update, DeleteByID and MapCampaign each open a
 * DBAccess transaction and commit only when both the data change and the SecurityManager audit
 * entry succeed; otherwise they roll back. ReadFromExcel1 fills one static list that is shared by
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TVAMS.DataTranslationServices.DT;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
using TVAMS.UTIL;
using System.Data;
using DevExpress.XtraEditors;
using BusinessObjects;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Tape : BusinessObject
    {
        /// <summary>
        /// These fields are filled only by the Guid constructor and read by GetDuration and
        /// GetTapeType. The ObjectDTO constructor leaves them at their defaults and works on _obj
        /// instead.
        /// </summary>
        private Guid _iD;

        private string _code;

        private string _name;

        private int _duration;

        private short _status;

        private DateTime _validFrom;

        private DateTime _validTo;

        private Guid _productID;

        private Guid _addTypeID;

        private string _description;

        private TapeDTO _obj;

        public Tape()
        {
        }
        /// <summary>
        /// The validation rules are registered only here, so Validate in Save and Update checks
        /// them only for instances built from a DTO. The ValidateCode rule receives the tape
        /// already stored under _obj.Code, or null. That lookup runs once, at construction time, so
        /// it reflects the database as it was then.
        /// </summary>
        public Tape( ObjectDTO dto)
        {

            _obj = (TapeDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateRequired("ProductID", "Sản phẩm"));
            AddRule(new ValidateRequired("AddTypeID", "Loại quảng cáo"));
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian hiệu lực phải nhỏ hơn thời gian kết thúc", ValidationOperator.LessThan, ValidationDataType.Date));
            AddRule(new ValidateRange("Duration", "Thời lượng", 1, 3000
               , ValidationOperator.LessThan, ValidationDataType.Integer));
             AddRule(new ValidateCode("Code", "ID", "Mã", GetATapeByCol(TapeColumns.Code, _obj.Code)));
             AddRule(new ValidateLength("Code", "Mã", 1, 100));
             AddRule(new ValidateLength("Name", "Tên", 1, 255));
             AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
        }
        /// <summary>
        /// The ID must exist: GetATapeByCol returns null otherwise, and reading dto.Name then
        /// throws NullReferenceException.
        /// </summary>
        public Tape(Guid id) 
        { 
         _iD = id;
         TapeDTO dto = Tape.GetATapeByCol(TapeColumns.ID, id.ToString());
         _name = dto.Name;
         _duration = dto.Duration;
         _status = dto.Status;
         _validFrom = dto.ValidFrom;
         _validTo = dto.ValidTo;
         _description = dto.Description;
         _productID = dto.ProductID;
         _addTypeID = dto.AddTypeID;
         _code = dto.Code;
        }
        #region data provider
        /// <summary>
        /// Shared by all callers of ReadFromExcel1. Each call clears and refills this same list and
        /// returns it, so a list returned earlier is emptied by the next read.
        /// </summary>
        private static IList<TapeDTO>_objs = new List<TapeDTO>() ;
        /// <summary>
        /// Positions do not follow field order. Name comes from cell 10, UserID from 14, and
        /// CustomerCode, ProductCode, AdTypeCode and UserCode from 11, 12, 13 and 15. A row
        /// therefore needs at least 21 cells, or IndexOutOfRangeException is rethrown. A null table
        /// gives an empty list.
        /// </summary>
        private static IList<TapeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<TapeDTO> objs = new List<TapeDTO>();
            TapeDTO obj = null;
            if (table == null) return objs;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {obj = new TapeDTO();
                obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                obj.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                obj.Name = DBToVarConverter.ToString(table[i][10]);
                obj.Duration = DBToVarConverter.ToInt32(table[i][2]);
                obj.Status = DBToVarConverter.ToInt16(table[i][3]);
                obj.ValidFrom = DBToVarConverter.ToDateTime(table[i][4]);
                obj.ValidTo = DBToVarConverter.ToDateTime(table[i][5]);
                obj.ProductID = DBToVarConverter.ToGuid(table[i][6]);
                obj.AddTypeID = DBToVarConverter.ToGuid(table[i][7]);
                obj.Description = DBToVarConverter.ToAnsiString(table[i][8]);
                obj.CustomerID = DBToVarConverter.ToGuid(table[i][9]);
                obj.CustomerCode = DBToVarConverter.ToString(table[i][11]);
                obj.ProductCode = DBToVarConverter.ToString(table[i][12]);
                obj.AdTypeCode = DBToVarConverter.ToString(table[i][13]);
                obj.UserCode = DBToVarConverter.ToString(table[i][15]);
                obj.UserID = DBToVarConverter.ToGuid(table[i][14]);
                obj.Campaign = DBToVarConverter.ToString(table[i][16]);
                obj.ModifiedTime = DBToVarConverter.ToDateTime(table[i][17]);
                obj.ApprovedDate = DBToVarConverter.ToDateTime(table[i][18]);
                obj.IsAllowGolden = DBToVarConverter.ToBoolean(table[i][19]);
                obj.IsAllowPriority = DBToVarConverter.ToBoolean(table[i][20]);
                objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objs;
        }
        private static string[] PackToStringArray(TapeDTO tape)
        {
            // Uses the same positions that UnPackFromStringArray reads. Slots 11, 12, 13, 15 and
            // 21 are left null, so the code values filled on read are not packed from the DTO.
            string[] tapeConverted = new string[22];
           tapeConverted[0] =tape.ID.ToString();
           tapeConverted[1] =tape.Code.ToString();
           tapeConverted[2] =tape.Duration.ToString();
           tapeConverted[3] = tape.Status.ToString();
           // DateTime values are turned into text with the current thread culture, which
           // ReadFromExcel1 may have switched to en-US.
           tapeConverted[4] = tape.ValidFrom.ToString();
           tapeConverted[5] =tape.ValidTo.ToString();
           tapeConverted[6] = tape.ProductID.ToString();
           tapeConverted[7] = tape.AddTypeID.ToString();
           // Description and Campaign are optional: a null Description is stored as NULL, a null
           // Campaign as empty text;
           // Name is required by validation.
           tapeConverted[8] =tape.Description;
           tapeConverted[9] = tape.CustomerID.ToString();
           tapeConverted[10] = tape.Name.ToString();
           tapeConverted[14] = tape.UserID.ToString();
           tapeConverted[16] = tape.Campaign ?? string.Empty;
           tapeConverted[17] = tape.ModifiedTime.ToString();
           tapeConverted[18] = tape.ApprovedDate.ToString();
           tapeConverted[19] = tape.IsAllowGolden.ToString();
           tapeConverted[20] = tape.IsAllowPriority.ToString();
           return tapeConverted;
        }
        /// <summary>
        /// Returns only the first matching tape, or null when nothing matches.
        /// </summary>
        private static TapeDTO GetATapeByCol(TapeColumns col, string value)
        {
            IList<TapeDTO> tapes = GetTapesByCol(col, value);
            if (tapes != null && tapes.Count > 0)
                return tapes[0];
            else
                return null;
        }
        private static IList<TapeDTO> GetTapesByCol(TapeColumns col, string value)
        {
            // A null value is accepted only with TapeColumns.All; any other column with null
            // throws before TapeDT is called.
            if (value == null && col != TapeColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] tapes = null;
            TapeDT.GetTapesByCol(col, value, out tapes);
            return UnPackFromStringArray(tapes);
        }
        public static bool Insert(TapeDTO obj)
        {
            string[] tape = PackToStringArray(obj);
            return TapeDT.Insert(tape);
        }
        /// <summary>
        /// Refuses to delete while any book schedule still refers to the tape: it sets msg and
        /// returns false. That check runs before the transaction. The delete and its audit entry
        /// then commit together, so a failed audit also undoes the delete.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<BookSchedulerDTO> objs = BookScheduler.GetBookSchedulerByTape(id);
            if (objs.Count > 0)
            {
                msg = "Bạn phải xóa các lịch book của băng hình này trước";
                return false;
            }
            DBAccess.BeginTrans();
            if (TapeDT.DeleteByID(id.ToString())
                && SecurityManager.Audit(ObjectCommand.Delete, "Tape", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false; 		
        }
        public static TapeDTO GetTapeByID(Guid id)
        {
            return Tape.GetATapeByCol(TapeColumns.ID, id.ToString());
        }
        /// <summary>
        /// Lists every tape, upcast to ObjectDTO; an empty table gives an empty list.
        /// </summary>
        public static IList<ObjectDTO> GetTapeList()
        {
            IList<TapeDTO> objs = Tape.GetTapesByCol(TapeColumns.All, null);

            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            for (int i = 0; i < objs.Count; i++)
            {
                dtos.Add((ObjectDTO)objs[i]);
            }
            return dtos;

        }
        /// <summary>
        /// Returns the first tape whose Code equals code, or null.
        /// </summary>
        public static TapeDTO GetTapeByCode(string code)
        {
            return GetATapeByCol(TapeColumns.Code, code);
        }
        /// <summary>
        /// Lấy thời lượng của băng hình
        /// </summary>
        public int GetDuration()
        {
            return _duration;
        }
        /// <summary>
        /// Lấy loại quảng cáo của băng hình
        /// </summary>
        public Guid GetTapeType()
        {
            return _addTypeID;
        }
        /// <summary>
        /// The audit entry is keyed by _obj.ID, so the DTO must already carry its new ID before
        /// Save. The insert and the audit commit or roll back together.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] tape = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (TapeDT.Insert(tape) && SecurityManager.Audit(ObjectCommand.Create, "Tape", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            else
                return false;
        }
        public bool Update()
        {
            if (Validate())
            {
                // The stored row is read before the transaction to build the change text. It must
                // exist, because oldTape and its fields are read without a null check.
                TapeDTO oldTape = GetATapeByCol(TapeColumns.ID, _obj.ID.ToString());
                string tapeDiff = DiffTapes(_obj, oldTape);
                string[] tape = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (TapeDT.UpdateByID(_obj.ID.ToString(), tape) && SecurityManager.Audit(ObjectCommand.Update, "Tape", oldTape.ID, tapeDiff))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Appends one "\r\nField: old -&gt; new" entry for each differing field, in a fixed order,
        /// and returns an empty string when nothing differs. UserID, ApprovedDate, IsAllowGolden
        /// and IsAllowPriority are not compared. Example: if only Duration goes from 30 to 45, the
        /// result is "\r\nDuration: 30 -&gt; 45". A null and an empty string count as different.
        /// </summary>
        private static String DiffTapes(TapeDTO newTape, TapeDTO oldTape)
        {
            string result = "";
            if (newTape.ID != oldTape.ID)
                result += string.Format("\r\nID: {0} -> {1}",
                    oldTape.ID, newTape.ID);

            if (newTape.Code != oldTape.Code)
                result += string.Format("\r\nCode: {0} -> {1}",
                    oldTape.Code, newTape.Code);
            if (newTape.Duration != oldTape.Duration)
                result += string.Format("\r\nDuration: {0} -> {1}",
                    oldTape.Duration, newTape.Duration);
            if (newTape.Status != oldTape.Status)
                result += string.Format("\r\nStatus: {0} -> {1}",
                    oldTape.Status, newTape.Status);
            if (newTape.ValidFrom != oldTape.ValidFrom)
                result += string.Format("\r\nValidFrom: {0} -> {1}",
                    oldTape.ValidFrom, newTape.ValidFrom);
            if (newTape.ValidTo != oldTape.ValidTo)
                result += string.Format("\r\nValidTo: {0} -> {1}",
                    oldTape.ValidTo, newTape.ValidTo);
            if (newTape.ProductID != oldTape.ProductID)
                result += string.Format("\r\nProductID: {0} -> {1}",
                    oldTape.ProductID, newTape.ProductID);
            if (newTape.AddTypeID != oldTape.AddTypeID)
                result += string.Format("\r\nAddTypeID: {0} -> {1}",
                    oldTape.AddTypeID, newTape.AddTypeID);
            if (newTape.Description != oldTape.Description)
                result += string.Format("\r\nDescription: {0} -> {1}",
                    oldTape.Description, newTape.Description);
            if (newTape.CustomerID != oldTape.CustomerID)
                result += string.Format("\r\nCustomerID: {0} -> {1}",
                    oldTape.CustomerID, newTape.CustomerID);
            if (newTape.Name != oldTape.Name)
                result += string.Format("\r\nName: {0} -> {1}",
                    oldTape.Name, newTape.Name);
            if (newTape.Campaign != oldTape.Campaign)
                result += string.Format("\r\nCampaign: {0} -> {1}",
                    oldTape.Campaign, newTape.Campaign);
            if (newTape.ModifiedTime != oldTape.ModifiedTime)
                result += string.Format("\r\nModifiedTime: {0} -> {1}",
                    oldTape.ModifiedTime, newTape.ModifiedTime);

            return result;
        }
        #endregion
        /// <summary>
        /// Converts the filtered search result into ObjectDTO items; a null result gives an empty
        /// list.
        /// </summary>
        internal static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] products = null;
            TapeDT.Search(filters, out products);
            IList<TapeDTO> objs = UnPackFromStringArray(products);
            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            for (int i = 0; i < objs.Count; i++)
            {
                dtos.Add((ObjectDTO)objs[i]);
            }
            return dtos;
        }
        /// <summary>
        /// Lấy băng hình theo loại quảng cáo
        /// </summary>
        /// <param name="guid">id của loại q/c</param>
        internal static IList<TapeDTO> GetTapeByAdTypeID(Guid guid)
        {
            return GetTapesByCol(TapeColumns.AddTypeID,guid.ToString());
        }

        /// <summary>
        /// Returns every tape of the product, possibly an empty list.
        /// </summary>
        internal static IList<TapeDTO> GetTapeByProduct(Guid id)
        {
            return GetTapesByCol(TapeColumns.ProductID, id.ToString());
        }

        /// <summary>
        /// Only the first hit of the free-text search is returned, or null when there is none.
        /// </summary>
        public static TapeDTO SearchTape(string txt)
        {
            string[][] products = null;
            TapeDT.Search(txt, out products);
            IList<TapeDTO> objs = UnPackFromStringArray(products);
            if (objs.Count > 0)
                return objs[0];
            else
                return null;
        }

        /// <summary>
        /// The count comes from the first cell of the first result row; a missing or empty result
        /// gives 0. The date is passed as text in the current culture, and a non-numeric cell makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public static int GetNumberSpotsInDate(Guid tapeID, DateTime date)
        {
            string[][] ad = null;
            TapeDT.GetNumberSpotsInDate(tapeID.ToString(), date.ToString(),
                out ad);
            if (ad != null && ad.Length > 0 && ad[0].Length > 0)
                return Convert.ToInt32(ad[0][0]);
            else
                return 0;
        }

        /// <summary>
        /// Returns the first tape whose Campaign equals brandName, or null, typed as object.
        /// </summary>
        internal static object GetTapeByCampaign(string brandName)
        {
            return GetATapeByCol(TapeColumns.Campaign, brandName);
        }

        /// <summary>
        /// Returns false when no tape has the given code. It returns true without writing when both
        /// campaigns are equal after DataUtil.FromatToNormal. Otherwise the mapping and its audit
        /// entry, which records the new campaign text, commit together or roll back together.
        /// </summary>
        internal static bool MapCampaign(string campaign, string tape)
        {
            TapeDTO tapeDTO = Tape.GetTapeByCode(tape);
            if (tapeDTO == null)
                return false;
            if (DataUtil.FromatToNormal(campaign) == DataUtil.FromatToNormal(tapeDTO.Campaign))
                return true;
            DBAccess.BeginTrans();
            if (TapeDT.MapCampaign(campaign, tape)
                && SecurityManager.Audit(ObjectCommand.Update, "Tape", tapeDTO.ID, campaign))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false; 		
        }

        /// <summary>
        /// Collects tapes from the active sheet of a workbook into the shared _objs list and
        /// reports per-row errors and a final count in msg.
        /// </summary>
        public static IList<TapeDTO> ReadFromExcel1(string filePath
            , ref StringBuilder msg)
        {
            _objs.Clear();
            // An empty path returns the cleared shared list without starting Excel.
            if (string.IsNullOrEmpty(filePath)) return _objs;

            Microsoft.Office.Interop.Excel.Application xlApp =
                      new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
            try
            {

                // The thread culture is set to en-US before opening and stays set after the method
                // returns. This affects later date and number formatting on that thread, including
                // PackToStringArray.
                System.Threading.Thread.CurrentThread.CurrentCulture =
                new System.Globalization.CultureInfo("en-US");
                // The workbook is opened read-only. If opening throws, a message box shows the
                // error and the empty shared list is returned.
                xlWorkBook = xlApp.Workbooks.Open(filePath, 0, true, 5, ""
                    , "", true
                                                                ,
                                                                Microsoft.
                                                                    Office.
                                                                    Interop.
                                                                    Excel.
                                                                    XlPlatform.
                                                                    xlWindows,
                                                                "\t", false, 
                                                                false, 0,
                                                                true, 1, 0);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(("Không mở được file: chi tiết lỗi: "+ exception.Message));
                return _objs;

            }

            Microsoft.Office.Interop.Excel.Worksheet sheet =
                                            (Microsoft.Office.Interop.Excel.
                                                 Worksheet)
                                            xlWorkBook.ActiveSheet;
            try
            {

                string startChar="A";
                string endChar = "F";
                // Data starts at row 5. The loop ends at the first row whose columns A to E are
                // all empty, so any rows after a blank row are never read.
                int row = 5;
                while (sheet.Cells[row, 1].Value2 != null
                    || sheet.Cells[row, 2].Value2 != null
                    || sheet.Cells[row, 3].Value2 != null
                    || sheet.Cells[row, 4].Value2 != null
                    || sheet.Cells[row, 5].Value2 != null)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range range =
                            sheet.Range[startChar + row.ToString(),
                                        endChar + row.ToString()] as
                            Microsoft.Office.Interop.Excel.Range;
                        // Value of a multi-cell range is a 1-based two-dimensional array, so
                        // GetValue(1, 3) is column C of the current row.
                        Array arr = (Array) range.Cells.Value;

                        // Rows whose column A holds the hour-code header text or the total text
                        // are skipped.
                        if (arr.GetValue(1, 1)!=null &&
                            arr.GetValue(1, 1).ToString().Contains("Mã giờ"))
                        {
                            string brandName = arr.GetValue(1, 3).ToString();
                            row++;
                            continue;
                        }

                        if(arr.GetValue(1, 1)!=null && arr.GetValue(1,1).
                            ToString().Contains("Tổng"))
                        {
                            row++;
                            continue;
                        }

                        // Rows whose column C holds one of the title texts, or empty text, are
                        // skipped. A null C cell passes on to the code-and-name check below.
                        if (arr.GetValue(1, 3) != null &&
                            (arr.GetValue(1, 3).ToString().Contains("Lát cắt")
                            || arr.GetValue(1, 3).ToString().Contains("Mã băng")
                            || arr.GetValue(1,3).ToString().Length <1))
                        {
                            row++;
                            continue;
                        }

                        TapeDTO obj = new TapeDTO();
                        /*
                         0:	A	Mã giờ
                            1:	B	Giờ bắt đầu
                            2:	C	Mã băng
                            3:	D	Chương trình
                            4:	E	TLPG
                            5:	F	Mã Chương trình 
                         */
                        obj.Code = Convert.ToString(arr.GetValue(1, 3));
                        // Code comes from C, Name from D and Duration from E. Convert.ToString
                        // turns null cells into empty strings and Convert.ToInt32 turns null into
                        // 0. A non-numeric E throws into the row catch.
                        obj.Name = Convert.ToString(arr.GetValue(1, 4));
                        obj.Duration = Convert.ToInt32(arr.GetValue(1, 5));
                        // A row is kept only when it has a code or a name.
                        if (obj.Code.Length <1  && obj.Name.Length <1)
                        {
                            row++;
                            continue;
                        }
                        _objs.Add(obj);
                        row++;
                    }
                    catch (Exception ex)
                    {
                        // A failing row is reported by its sheet row number and skipped, so one
                        // bad row does not stop the read.
                        msg.AppendLine(
                            string.Format("Có lỗi khi đọc dòng dữ liệu thứ {0}",
                                          row));
                        row++;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error outside a single row quits Excel and returns the rows collected so far,
                // without the count line in msg.
                xlApp.Quit();
                Console.WriteLine(ex.Message);
                return _objs;
            }
            // On success the workbook is closed and the Excel process started above is quit.
            xlApp.ActiveWorkbook.Close(Missing.Value, Missing.Value,
                                           Missing.Value);
            xlApp.Quit();
            // The summary line reports how many tapes were collected in _objs.
            msg.AppendLine(string.Format("-------- Đọc được {0} dòng dữ liệu --------",_objs.Count));
            return _objs;
        }
    }
}
