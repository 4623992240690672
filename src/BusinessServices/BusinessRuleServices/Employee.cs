/*
 * Converts employee records between the data layer's string rows and EmployeeDTO objects, and runs
 * the create, update and delete rules around those records. Reads go through GetEmployeesByCol or
 * Search: EmployeeDT fills a string[][] table and UnPackFromStringArray turns each row into a DTO.
 * Writes pack a DTO with PackToStringArray, which uses the same column order as the unpacker. Each
 * write opens a DBAccess transaction and commits only when the EmployeeDT call and the
 * SecurityManager audit entry both succeed. Updates send a field-by-field diff of the old and new
 * record to the audit, and deletes are refused while a contract still references the employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using TVAMS.Security;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;


namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Employee
    {
        /// <summary>
        /// Builds one EmployeeDTO per row, reading fixed column positions 0..5 as ID, Code, Name,
        /// Address, Phone and Description; a null table gives an empty list rather than null.
        /// </summary>
        private static IList<EmployeeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<EmployeeDTO> ret = new List<EmployeeDTO>();

            EmployeeDTO employee = null;

            if (table == null) return ret;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    // A new DTO is created for every row, so each list entry is a separate object.
                    employee = new EmployeeDTO();

                    employee.ID = DBToVarConverter.ToGuid(table[i][0]);
                    employee.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                    employee.Name = DBToVarConverter.ToAnsiString(table[i][2]);
                    employee.Address = DBToVarConverter.ToString(table[i][3]);
                    employee.Phone = DBToVarConverter.ToString(table[i][4]);
                    employee.Description = DBToVarConverter.ToString(table[i][5]);

                    ret.Add(employee);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        private static string[] PackToStringArray(EmployeeDTO employee)
        {
            // Uses the same slot order as UnPackFromStringArray (0 ID, 1 Code, 2 Name, 3 Address,
            // 4 Phone, 5 Description), so a packed row can be read back by the unpacker.
            string[] ret = new string[6];

            ret[0] = employee.ID.ToString();
            // ToString is called on each string property, so Code, Name, Address, Phone and
            // Description must all be non-null here.
            ret[1] = employee.Code.ToString();
            ret[2] = employee.Name.ToString();
            ret[3] = employee.Address.ToString();
            ret[4] = employee.Phone.ToString();
            ret[5] = employee.Description.ToString();

            return ret;
        }

        /// <summary>
        /// Returns Employee by coloumn and its filter values
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static EmployeeDTO GetAEmployeeByCol(EmployeeColumns col, string value)
        {
            // Returns the first matching row when several match, and null when none match or the
            // list is null.
            IList<EmployeeDTO> employees = GetEmployeesByCol(col, value);

            if ((employees != null) && (employees.Count > 0))
                return employees[0];

            return null;
        }

        /// <summary>
        /// Returns list of Employee by coloumn and its filter values
        /// </summary>
        /// <param name="col"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static IList<EmployeeDTO> GetEmployeesByCol(EmployeeColumns col, string value)
        {
            // A null filter value is accepted only with EmployeeColumns.All, which GetEmployeeList
            // uses to fetch every row; any other column with a null value throws.
            if (value == null && col != EmployeeColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            string[][] table = null;

            EmployeeDT.GetEmployeesByCol(col, value, out table);

            return UnPackFromStringArray(table);
        }

        public static bool Insert(EmployeeDTO obj)
        {
            string[] data = PackToStringArray(obj);

            // The transaction is opened before the insert so that the row and its audit entry are
            // committed or rolled back together.
            DBAccess.BeginTrans();

            // Because of short-circuit evaluation, no audit entry is attempted when the insert
            // itself fails.
            if (EmployeeDT.Insert(data)
                && SecurityManager.Audit(ObjectCommand.Create, "Employee", obj.ID, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }
        }

        public static bool UpdateByID(Guid iD, EmployeeDTO obj)
        {
            // The current record is looked up by obj.ID. Such a row must already exist, because
            // oldEmployee is dereferenced in DiffEmployees and in the audit call.
            EmployeeDTO oldEmployee = GetAEmployeeByCol(EmployeeColumns.ID, obj.ID.ToString());

            // The diff is computed before the update is written, while the stored row still holds
            // the old values.
            string diff = DiffEmployees(obj, oldEmployee);

            string[] data = PackToStringArray(obj);

            DBAccess.BeginTrans();

            if (EmployeeDT.UpdateByID(obj.ID.ToString(), data)
                && SecurityManager.Audit(ObjectCommand.Update, "Employee", oldEmployee.ID, diff))
            {
                DBAccess.CommitTrans();
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }
        }

        /// <summary>
        /// Builds the audit text from the fields that changed, each on a new line in the form
        /// "Field: old -&gt; new". For example, if Name changes from "A" to "B" and nothing else
        /// changes, the result is "\r\nName: A -&gt; B". If no field changed, the result is the
        /// empty string.
        /// </summary>
        private static string DiffEmployees(EmployeeDTO newEmployee, EmployeeDTO oldEmployee)
        {
            string diff = "";

            if (newEmployee.ID != oldEmployee.ID)
                diff += string.Format("\r\nID: {0} -> {1}", oldEmployee.ID, newEmployee.ID);

            if (newEmployee.Code != oldEmployee.Code)
                diff += string.Format("\r\nCode: {0} -> {1}", oldEmployee.Code, newEmployee.Code);

            if (newEmployee.Name != oldEmployee.Name)
                diff += string.Format("\r\nName: {0} -> {1}", oldEmployee.Name, newEmployee.Name);

            if (newEmployee.Address != oldEmployee.Address)
                diff += string.Format("\r\nAddress: {0} -> {1}", oldEmployee.Address, newEmployee.Address);

            if (newEmployee.Phone != oldEmployee.Phone)
                diff += string.Format("\r\nPhone: {0} -> {1}", oldEmployee.Phone, newEmployee.Phone);

            if (newEmployee.Description != oldEmployee.Description)
                diff += string.Format("\r\nDescription: {0} -> {1}", oldEmployee.Description, newEmployee.Description);

            return diff;
        }

        public static bool DeleteByID(Guid id, ref string msg)
        {
            // A delete is refused while any contract references this employee. In that case msg
            // receives the contract's code and nothing is written.
            ContractDTO contractDTO = Contract.GetContractByEmpID(id);
            if (contractDTO != null)
            {
                msg = string.Format("Bạn phải xóa hợp đồng {0} được quản lý bởi nhân viên trước", contractDTO.Code);
                return false;
            }

            // On the other paths msg is left unchanged, so callers see a message only when a
            // contract blocks the delete.
            DBAccess.BeginTrans();

            if (EmployeeDT.DeleteByID(id.ToString())
                && SecurityManager.Audit(ObjectCommand.Delete, "Employee", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }
        }

        public static EmployeeDTO GetEmployeeByID(Guid id)
        {
            return GetAEmployeeByCol(EmployeeColumns.ID, id.ToString());
        }

        private Guid _iD;

        private string _code;

        private string _name;

        #region ISearch Members

        /// <summary>
        /// Returns all items of database
        /// </summary>
        /// <returns></returns>
        public static IList<ObjectDTO> GetEmployeeList()
        {
            // Every row is fetched through the All column with a null value, and each DTO is cast
            // to ObjectDTO for the list-based search interface.
            IList<EmployeeDTO> result = GetEmployeesByCol(EmployeeColumns.All, null);
            IList<ObjectDTO> ret = new List<ObjectDTO>();

            for (int i = 0; i < result.Count; i++)
                ret.Add((ObjectDTO)result[i]);

            return ret;
        }

        /// <summary>
        ///  Returns the item in database has Code is the paramerter
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static EmployeeDTO GetEmployeeByCode(string code)
        {
            return GetAEmployeeByCol(EmployeeColumns.Code, code);
        }

        /// <summary>
        /// Returns the item in database has filter is the parameters
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;

            // Filtering is done entirely by EmployeeDT; this method only unpacks the returned rows
            // and casts them to ObjectDTO.
            EmployeeDT.Search(filters, out table);

            IList<EmployeeDTO> result = UnPackFromStringArray(table);

            IList<ObjectDTO> ret = new List<ObjectDTO>();

            for (int i = 0; i < result.Count; i++)
                ret.Add((ObjectDTO)result[i]);

            return ret;
        }

        public static EmployeeDTO Search(string txt)
        {
            string[][] table = null;

            EmployeeDT.Search(txt, out table);

            IList<EmployeeDTO> result = UnPackFromStringArray(table);
            // Only the first matching row is returned, and null when nothing matches.
            if (result.Count > 0) return result[0];
            return null;
        }
        #endregion
    }
}
