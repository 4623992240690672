/*
 * Business object for job codes that converts between JobCodeDTO and the string arrays used by
 * JobCodeDT. The static lookups all pass through GetJobCodesByCol and UnPackFromStringArray, and
 * writes go through PackToStringArray, so both rely on the same column order: ID, Code, Name,
 * Description. The instance path (constructor, then Validate inside Save or Update) checks the
 * rules and then writes the row together with a SecurityManager audit entry in one DBAccess
 * transaction. DeleteByID applies the same transaction pattern and first refuses when book
 * schedules still use the code.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using TVAMS.Security;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class JobCode : BusinessObject
    {
        #region private field
        private Guid _iD;
        private string _code;
        private string _name;
        private string _description;
        #endregion private field

        #region public properties
        private JobCodeDTO _obj;
        #endregion

        #region construct
        public JobCode()
        {
        }

        /// <summary>
        /// The dto must be a JobCodeDTO, or the cast throws. The ValidateCode rules receive an
        /// existing record matched on Code and on Name, which are read from the database here at
        /// construction time. Code and Name must therefore be non-null, because GetJobCodesByCol
        /// throws on a null value for any column other than All.
        /// </summary>
        public JobCode(ObjectDTO dto)
        {
            this._obj = (JobCodeDTO)dto;
            this._dtoObj =dto;
            this.AddRule(new ValidateRequired("Code", "Mã"));
            this.AddRule(new ValidateRequired("Name", "Tên"));
            

            this.AddRule(new ValidateLength("Code", "Mã", 1, 50));
            this.AddRule(new ValidateLength("Name", "Tên", 1, 255));
            this.AddRule(new ValidateLength("Description", "Mô tả", 0, 255));

            // add code validation
            this.AddRule(new ValidateCode("Code", "ID", "Mã", GetAJobCodeByCol(JobCodeColumns.Code, _obj.Code)));
            this.AddRule(new ValidateCode("Name", "ID", "Tên", GetAJobCodeByCol(JobCodeColumns.Name, _obj.Name)));
        }
        #endregion construct

        #region private method

        /// <summary>
        /// đóng gói mảng nhiều hàng thành DTO List 
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private static IList<JobCodeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<JobCodeDTO> tbl = new List<JobCodeDTO>();
            JobCodeDTO aDTO = null;
            // A null table produces an empty list rather than null, so callers can loop over Count
            // without a null check.
            if (table == null)
            {
                return tbl;
            }
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    aDTO = new JobCodeDTO();
                    // Column positions are fixed: 0 is ID, 1 is Code, 2 is Name, 3 is Description,
                    // the same order PackToStringArray writes.
                    aDTO.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    aDTO.Code = global::DataTranslationServices.DBToVarConverter.ToAnsiString(table[i][1]);
                    aDTO.Name = global::DataTranslationServices.DBToVarConverter.ToAnsiString(table[i][2]);
                    aDTO.Description = global::DataTranslationServices.DBToVarConverter.ToAnsiString(table[i][3]);
                    tbl.Add(aDTO);
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return tbl;
        }

        /// <summary>
        /// đóng gói 1 DTO thành mảng 1 chiều
        /// </summary>
        /// <param name="jobCode"></param>
        /// <returns></returns>
        private static string[] PackToStringArray(JobCodeDTO jobCode)
        {
            // Every field goes through ToString, so Code, Name and Description must be non-null or
            // this throws NullReferenceException.
            string[] str = new string[4];
            str[0] = jobCode.ID.ToString();
            str[1] = jobCode.Code.ToString();
            str[2] = jobCode.Name.ToString();
            str[3] = jobCode.Description.ToString();
            return str;
        }

        /// <summary>
        /// Lấy 1 object theo 1 giá trị của 1 cột
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static JobCodeDTO GetAJobCodeByCol(JobCodeColumns col, string value)
        {
            IList<JobCodeDTO> tbl = GetJobCodesByCol(col, value);
            if (tbl != null && tbl.Count > 0)
            {
                // When several rows match, only the first is returned; no match returns null.
                return tbl[0];
            }
            return null;
        }

        /// <summary>
        /// Lấy danh sách các JobCode theo 1 giá trị của 1 cột
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static IList<JobCodeDTO> GetJobCodesByCol(JobCodeColumns col, string value)
        {
            // A null value is accepted only with JobCodeColumns.All, which lists every job code.
            if (value == null && col != JobCodeColumns.All)
            {
                Exception err = new Exception("The number of columns and their values is not equal");
                throw err;
            }
            string[][] table = null;
            JobCodeDT.GetJobCodesByCol(col, value, out table);
            return JobCode.UnPackFromStringArray(table);
        }
        #endregion private method

        #region public interface

        /// <summary>
        /// Unlike Save, the static Insert and UpdateByID skip validation, auditing and the
        /// transaction.
        /// </summary>
        public static bool Insert(JobCodeDTO obj)
        {
            string[] str = JobCode.PackToStringArray(obj);
            return JobCodeDT.Insert(str);
        }

        public static bool UpdateByID(Guid iD, JobCodeDTO obj)
        {
            string[] str = JobCode.PackToStringArray(obj);
            return JobCodeDT.UpdateByID(iD.ToString(), str);
        }

        public static bool DeleteByID(Guid id, ref string msg)
        {
            // Deletion is refused while any book schedule references this job code; msg is written
            // only in that case.
            IList<BookSchedulerDTO> lstBookScheduler = BookScheduler.GetBookSchedulerByJobCode(id);
            if (lstBookScheduler.Count > 0)
            {
                msg = "Bạn phải xóa các lịch book sử dụng JobCode này trước";
                return false;
            }
            
            DataAccessServices.DBAccess.BeginTrans();

            // The delete and its audit record succeed or fail together; if either returns false,
            // both are rolled back.
            if (JobCodeDT.DeleteByID(id.ToString()) && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Delete, "JobCode", id, ""))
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

        public static JobCodeDTO GetJobCodeByID(Guid id)
        {
            return JobCode.GetAJobCodeByCol(JobCodeColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetJobCodeList()
        {
            // Each DTO is upcast so the list can be used wherever ObjectDTO lists are expected.
            IList<JobCodeDTO> tbl = JobCode.GetJobCodesByCol(JobCodeColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < tbl.Count; i++)
            {
                list.Add((ObjectDTO)tbl[i]);
            }
            return list;
        }

        /// <summary>
        /// Lấy JobCode từ code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static JobCodeDTO GetJobCodeByCode(string code )
        {
            return JobCode.GetAJobCodeByCol(JobCodeColumns.Code, code);
        }

        public bool Save()
        {
            // success stays false only when validation fails; both transaction outcomes return
            // directly.
            bool success = false;

            if (this.Validate())
            {
                string[] str = JobCode.PackToStringArray(this._obj);
                DataAccessServices.DBAccess.BeginTrans();

                // The insert is audited as Create under _obj.ID, inside the same transaction.
                if (JobCodeDT.Insert(str) && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Create, "JobCode", _obj.ID, ""))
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

            return success;
        }

        public bool Update()
        {
            if (this.Validate())
            {
                // The old row is read before the update so the audit can record field-level
                // changes. If the ID no longer exists, oldJobCode is null and false is returned.
                JobCodeDTO oldJobCode = GetAJobCodeByCol( JobCodeColumns.ID, this._obj.ID.ToString() );
                if (oldJobCode == null)
                    return false;
                string changes = JobCode.DiffJobCodes(_obj, oldJobCode);

                string[] str = JobCode.PackToStringArray(this._obj);
                // The update and its audit record share one transaction, as in Save.
                DataAccessServices.DBAccess.BeginTrans();
                if (JobCodeDT.UpdateByID(_obj.ID.ToString(), str) && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "JobCode", oldJobCode.ID, changes))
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

            return false;
        }

        /// <summary>
        /// Returns one "\r\nField: old -&gt; new" line for each field that differs, or an empty
        /// string when none differ. Example: Code changed from A1 to A2 with nothing else changed
        /// returns "\r\nCode: A1 -&gt; A2".
        /// </summary>
        private static string DiffJobCodes(JobCodeDTO newJobCode, JobCodeDTO oldJobCode)
        {
            string change = "";
            if (newJobCode.ID != oldJobCode.ID)
            {
                change += string.Format("\r\nID: {0} -> {1}", oldJobCode.ID, newJobCode.ID);
            }
            if (newJobCode.Code != oldJobCode.Code)
            {
                change += string.Format("\r\nCode: {0} -> {1}", oldJobCode.Code, newJobCode.Code);
            }
            if (newJobCode.Name != oldJobCode.Name)
            {
                change += string.Format("\r\nName: {0} -> {1}", oldJobCode.Name, newJobCode.Name);
            }
            if (newJobCode.Description != oldJobCode.Description)
            {
                change += string.Format("\r\nDescription: {0} -> {1}", oldJobCode.Description, newJobCode.Description);
            }

            return change;
        }

        /// <summary>
        /// Tìm kiếm theo các filter
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            // The filters are passed unchanged to JobCodeDT.Search; the rows are then unpacked and
            // upcast like GetJobCodeList.
            JobCodeDT.Search(filters, out table);
            IList<JobCodeDTO> temp = JobCode.UnPackFromStringArray(table);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
            {
                list.Add((ObjectDTO)temp[i]);
            }
            return list;
        }

        #endregion
    }
}
