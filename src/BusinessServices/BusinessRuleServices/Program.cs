/*
 * Business object for programs that belong to a block and run between a start and an end time,
 * with the flags Mo through Su. Like the other DTO-backed objects, it converts between ProgramDTO
 * and fourteen-slot string rows for ProgramDT, and its DTO constructor registers required-field
 * and length rules. Validate adds two checks to those rules: the start must not be after the end,
 * and no other program in the same block may share a set flag among Mo to Su while its time range
 * overlaps this one. Save, Update and DeleteByID each run the data change and its audit entry
 * inside one transaction, and commit only when both succeed.
 */
using BusinessObjects;
using DataTranslationServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.Forms;
using System;
using TVAMS.Security;
using TVAMS.UTIL;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Program : BusinessObject
    {
        /// <summary>
        /// Set only by the DTO constructor. Save, Update and Validate all read it, so they need an
        /// instance built that way.
        /// </summary>
        private ProgramDTO _obj;

        /// <summary>
        /// phương thức khởi tạo mặc định
        /// </summary>
        public Program()
        {

        }
        /// <summary>
        /// phương thức khởi tạo với đối tượng DTO
        /// </summary>
        /// <param name="dto"></param>
        public Program(ObjectDTO dto)
        {
            // The rules are registered only in this constructor, so an instance made with the
            // parameterless one has none. For ValidateRequired the second argument is the label
            // shown in the error message. Name has both a required rule and a length rule.
            _obj = (ProgramDTO)dto;
            _dtoObj = dto;

            //Check Required
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("Name","Tên"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("BlockID", "Block"));            
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("StartTime", "Thời gian bắt đầu"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("EndTime", "Thời gian kết thúc"));

            //Check Length
            AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Code", "Mã", 0, 100));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Name", "Tên", 1, 255));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Description", "Mô tả", 0, 255));            
        }

        /// <summary>
        /// Chuyển đổi bảng String[][] thành danh sách các Program
        /// </summary>
        /// <param name="table">bảng dữ liệu các Program</param>
        /// <returns></returns>
        private static IList<ProgramDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ProgramDTO> list = new List<ProgramDTO>();
            ProgramDTO obj = null;
            // A null table gives an empty list.
            if (table == null)
            {
                return list;
            }
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new ProgramDTO();
                    // Column order is 0 ID, 1 code, 2 name, 3 start, 4 end, 5 description, 6 block
                    // ID, then 7 to 13 the Boolean flags Mo, Tu, We, Th, Fr, Sa and Su. This order
                    // must match PackToStringArray.
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.Code = DBToVarConverter.ToString(table[i][1]);
                    obj.Name = DBToVarConverter.ToString(table[i][2]);
                    obj.StartTime = DBToVarConverter.ToDateTime(table[i][3]);
                    obj.EndTime = DBToVarConverter.ToDateTime(table[i][4]);
                    obj.Description = DBToVarConverter.ToString(table[i][5]);
                    obj.BlockID = DBToVarConverter.ToGuid(table[i][6]);
                    obj.Mo = DBToVarConverter.ToBoolean(table[i][7]);
                    obj.Tu = DBToVarConverter.ToBoolean(table[i][8]);
                    obj.We = DBToVarConverter.ToBoolean(table[i][9]);
                    obj.Th = DBToVarConverter.ToBoolean(table[i][10]);
                    obj.Fr = DBToVarConverter.ToBoolean(table[i][11]);
                    obj.Sa = DBToVarConverter.ToBoolean(table[i][12]);
                    obj.Su = DBToVarConverter.ToBoolean(table[i][13]);
                    list.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Chuyển đổi từ 1 Program sang mảng string tham số
        /// </summary>
        /// <param name="program">Object Program cần chuyển đổi</param>
        /// <returns></returns>
        private static string[] PackToStringArray(ProgramDTO program)
        {
            // Each field's ToString is called directly, so Code, Name and Description must not be
            // null; a null one throws NullReferenceException here.
            string[] arg = new string[14];
            arg[0] = program.ID.ToString();
            arg[1] = program.Code.ToString();
            arg[2] = program.Name.ToString();
            // The times are formatted with the current culture, and the flags in slots 7 to 13
            // become "True" or "False".
            arg[3] = program.StartTime.ToString();
            arg[4] = program.EndTime.ToString();
            arg[5] = program.Description.ToString();
            arg[6] = program.BlockID.ToString();
            arg[7] = program.Mo.ToString();
            arg[8] = program.Tu.ToString();
            arg[9] = program.We.ToString();
            arg[10] = program.Th.ToString();
            arg[11] = program.Fr.ToString();
            arg[12] = program.Sa.ToString();
            arg[13] = program.Su.ToString();
            return arg;
        }

        /// <summary>
        /// Lấy 1 Program theo cột và giá trị
        /// </summary>
        /// <param name="col">cột</param>
        /// <param name="value">giá trị</param>
        /// <returns></returns>
        private static ProgramDTO GetAProgramByCol(ProgramColumns col, string value)
        {
            // Returns the first match, or null when no row matches.
            IList<ProgramDTO> list = GetProgramsByCol(col, value);
            if ((list != null) && (list.Count > 0))
            {
                return list[0];
            }
            return null;
        }


        /// <summary>
        /// Lấy danh sách các Program theo cột và giá trị
        /// </summary>
        /// <param name="col">cột</param>
        /// <param name="value">giá trị</param>
        /// <returns></returns>
        private static IList<ProgramDTO> GetProgramsByCol(ProgramColumns col, string value)
        {
            // Only ProgramColumns.All accepts a null value. Any other column with null throws
            // before the query, so GetProgramByCode(null) throws instead of returning null.
            if (value == null && col != ProgramColumns.All)
            {
                Exception exe = new Exception("The number of columns and their values is not equal");
                throw exe;
            }

            string[][] table = null;
            ProgramDT.GetProgramsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }


        // Các phương thức static
        public static bool Insert(ProgramDTO obj)
        {
            // Static insert with no validation, no transaction and no audit, unlike Save.
            string[] paras = PackToStringArray(obj);
            return ProgramDT.Insert(paras);
        }

        public static bool UpdateByID(Guid iD, ProgramDTO obj)
        {
            string[] paras = PackToStringArray(obj);
            // The row is chosen by iD, while slot 0 carries obj.ID, so the two are passed
            // separately.
            return ProgramDT.UpdateByID(iD.ToString(), paras);
        }

        public static bool DeleteByID(Guid id, ref string msg)
        {
            // A program that still has slots is refused: msg is set and nothing is deleted. This
            // check runs before the transaction opens, so nothing has to be rolled back.
            IList<SlotDTO> lstSlot = Slot.GetSlotByProgram(id);
            if(lstSlot.Count > 0)
            {
                msg = "Bạn phải xóa hết các slot của chương trình này";
                return false;
            }
            DataAccessServices.DBAccess.BeginTrans();
            // && short-circuits, so if the delete fails, no audit is written. If either the delete
            // or the audit returns false, the transaction is rolled back.
            if (ProgramDT.DeleteByID(id.ToString())
                && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Delete, "Program", id, ""))
            {
                DataAccessServices.DBAccess.CommitTrans();
                return true;
            }
            else
            {
                DataAccessServices.DBAccess.RollbackTrans();
                return false;
            }
        }

        public static ProgramDTO GetProgramByID(Guid id)
        {
            // Returns null when no program has this ID.
            return GetAProgramByCol(ProgramColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetProgramList()
        {
            IList<ProgramDTO> lst = GetProgramsByCol(ProgramColumns.All, null);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < lst.Count; i++)
            {
                objs.Add(lst[i]);
            }
            return objs;
        }

        public static ProgramDTO GetProgramByCode(string code)
        {
            return GetAProgramByCol(ProgramColumns.Code, code);
        }

        /// <summary>
        /// Phương thức lưu thông tin đối tượng Program vào CSDL
        /// </summary>
        /// <returns>Kết quả thực hiện</returns>
        public bool Save()
        {
            // Validation runs before the transaction, so a rule failure leaves nothing open.
            if (Validate())
            {
                string[] paras = PackToStringArray(_obj);                
                DataAccessServices.DBAccess.BeginTrans();                
                // The audit is recorded under the new program's own ID. A failed insert skips the
                // audit, and either failure leads to a rollback.
                if (ProgramDT.Insert(paras)
                    && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Create, "Program", _obj.ID , ""))
                {
                    DataAccessServices.DBAccess.CommitTrans();
                    return true;
                }
                DataAccessServices.DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        public override bool Validate()
        {
            // A failed base rule returns at once, so the time and overlap checks only see data
            // that passed the required and length rules. Errors from every check are collected in
            // ValidationErrors.
            if (!base.Validate())
            {
                return false;
            }

            // Equal start and end times pass; only a start after the end fails.
            if (_obj.StartTime > _obj.EndTime)
            {
                ValidationErrors.Add("Thời gian bắt đầu phải nhỏ hơn hoặc bằng thời gian kết thúc");
                return false;
            }

            // Loads every program in the same block and skips the one with this program's ID, so
            // an update does not clash with its own stored row.
            IList<ProgramDTO> lst = GetProgramsByCol(ProgramColumns.BlockID, _obj.BlockID.ToString());
            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i].ID != _obj.ID)
                {
                    // days collects the flags that are set on both programs. For example, Mo and
                    // We on this program against We and Fr on the other gives only the We text. If
                    // days stays empty, the programs share no flag and no time check is made.
                    string days = "";
                    if (_obj.Mo && lst[i].Mo)
                    {
                        days += "Thứ hai, ";
                    }
                    if (_obj.Tu && lst[i].Tu)
                    {
                        days += "Thứ ba, ";
                    }
                    if (_obj.We && lst[i].We)
                    {
                        days += "Thứ tư, ";
                    }
                    if (_obj.Th && lst[i].Th)
                    {
                        days += "Thứ năm, ";
                    }
                    if (_obj.Fr && lst[i].Fr)
                    {
                        days += "Thứ sáu, ";
                    }
                    if (_obj.Sa && lst[i].Sa)
                    {
                        days += "Thứ bảy, ";
                    }
                    if (_obj.Su && lst[i].Su)
                    {
                        days += "Chủ nhật ";
                    }

                    if (!string.IsNullOrEmpty(days))
                    {
                        // InRange is called twice with the roles swapped: first with the other
                        // program's range and this program's start, then with this program's range
                        // and the other program's start. The second call is made only when the
                        // first returns false.
                        if (DateTimeUtil.InRange(lst[i].StartTime, lst[i].EndTime, _obj.StartTime, true))
                        {
                            ValidationErrors.Add(string.Format("Thời gian hiệu lực của chương trình không được trùng với chương trình khác {0} vào các ngày: {1}", lst[i].Name, days));
                            // Validation stops at the first conflicting program, so any later
                            // conflicts are not reported.
                            return false;
                        }
                        else if (DateTimeUtil.InRange(_obj.StartTime, _obj.EndTime, lst[i].StartTime, true))
                        {
                            ValidationErrors.Add(string.Format("Thời gian hiệu lực của chương trình không được trùng với chương trình khác {0} vào các ngày: {1}", lst[i].Name, days));
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The stored row is read before the write so the audit text holds the old values.
                // DiffPrograms and the audit read its fields, so a row with this ID must already
                // exist.
                ProgramDTO oldProgram = GetAProgramByCol(ProgramColumns.ID, _obj.ID.ToString());
                string diffValues = DiffPrograms(_obj, oldProgram);
                string[] paras = PackToStringArray(_obj);
                DataAccessServices.DBAccess.BeginTrans();
                // The update and its audit share one transaction. If either returns false, the
                // update is rolled back and false is returned.
                if (ProgramDT.UpdateByID(_obj.ID.ToString(), paras)
                    && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "Program", oldProgram.ID, diffValues))
                {
                    DataAccessServices.DBAccess.CommitTrans();
                    return true;
                }
                DataAccessServices.DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        /// <summary>
        /// Kiểm tra những điểm khác nhau giữa program mới và program cũ
        /// </summary>
        /// <param name="newProgram"></param>
        /// <param name="oldProgram"></param>
        /// <returns>chuỗi thông tin những điểm khác nhau giữa hai program</returns>
        private static string DiffPrograms(ProgramDTO newProgram, ProgramDTO oldProgram)
        {
            // Compares ID, code, name, start, end, description and block ID, adding one
            // CRLF-prefixed "Field: old -> new" entry per difference. The Mo to Su flags are not
            // compared, so changing only those gives an empty string.
            string diffValues = "";
            if (newProgram.ID != oldProgram.ID)
            {
                diffValues += string.Format("\r\nID: {0} -> {1}", oldProgram.ID, newProgram.ID);
            }
            if (newProgram.Code != oldProgram.Code)
            {
                diffValues += string.Format("\r\nCode: {0} -> {1}", oldProgram.Code, newProgram.Code);
            }
            if (newProgram.Name != oldProgram.Name)
            {
                diffValues += string.Format("\r\nName: {0} -> {1}", oldProgram.Name, newProgram.Name);
            }
            if (newProgram.StartTime != oldProgram.StartTime)
            {
                diffValues += string.Format("\r\nStartTime: {0} -> {1}", oldProgram.StartTime, newProgram.StartTime);
            }
            if (newProgram.EndTime != oldProgram.EndTime)
            {
                diffValues += string.Format("\r\nEndTime: {0} -> {1}", oldProgram.EndTime, newProgram.EndTime);
            }
            if (newProgram.Description != oldProgram.Description)
            {
                diffValues += string.Format("\r\nDescription: {0} -> {1}", oldProgram.Description, newProgram.Description);
            }
            if (newProgram.BlockID != oldProgram.BlockID)
            {
                diffValues += string.Format("\r\nBlockID: {0} -> {1}", oldProgram.BlockID, newProgram.BlockID);
            }
            return diffValues;
        }


        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            // The filters are passed to ProgramDT unchanged, and the unpacked DTOs are copied into
            // a list typed as ObjectDTO.
            ProgramDT.Search(filters, out table);
            IList<ProgramDTO> lst = UnPackFromStringArray(table);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < lst.Count; i++)
            {
                objs.Add(lst[i]);
            }
            return objs;
        }

        public static ProgramDTO Search(string txt)
        {
            string[][] table = null;
            ProgramDT.Search(txt, out table);
            IList<ProgramDTO> lst = UnPackFromStringArray(table);
            // Only the first row of the text search is returned, or null when nothing matches.
            if (lst.Count > 0)
            {
                return lst[0];
            }
            else
            {
                return null;
            }
        }

        internal static IList<ProgramDTO> GetProgramsOfPromotion(Guid promotionID)
        {
            string[][] table;
            // The promotion ID is passed in its string form, and the rows are unpacked in the same
            // column order as every other query.
            ProgramDT.GetProgramsOfPromotion(promotionID.ToString(), out table);
            IList<ProgramDTO> list = UnPackFromStringArray(table);
            return list;
        } 
    }
}
