/*
 * Converts customer records between thirteen-column string rows from CustomerDT and CustomerDTO
 * objects. Reads go through GetCustomersByCol and unpack each row by fixed index; writes pack the
 * DTO back in the same column order. Instance use starts with the ObjectDTO constructor, which
 * registers required, length and code-uniqueness rules, and Save and Update run Validate first.
 * Save, Update and DeleteByID each open a DBAccess transaction and commit only when both the data
 * write and its SecurityManager audit entry succeed.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Customer : BusinessObject
    {
        #region Fields
        private Guid _iD;
        private string _code;
        private string _name;
        private string _printedName;
        private string _address;
        private short _kind;
        private short _status;
        private string _phone;
        private string _fax;
        private string _taxCode;
        private string _description;
        /// <summary>
        /// Typed view of the DTO that the constructor also stores in the base _dtoObj; Save and
        /// Update pack and write it.
        /// </summary>
        private CustomerDTO _obj;
        #endregion

        #region Constructor
        public Customer()
        { }

        public Customer(ObjectDTO dto): base()
        {
            // The cast throws InvalidCastException unless dto is a CustomerDTO.
            _obj = (CustomerDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            // Length bounds are inclusive: Code must be 1 to 50 characters, Name 1 to 255, and
            // Description may be empty up to 255.
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            // The existing customer with the same Code or Name is fetched once, at construction.
            // Both Code and Name must be non-null here, since GetCustomersByCol throws on a null
            // value for any column but All.
            AddRule(new ValidateCode("Code", "ID", "Mã", GetACustomerByCol(CustomerColumns.Code, _obj.Code)));
            AddRule(new ValidateCode("Name", "ID", "Tên", GetACustomerByCol(CustomerColumns.Name, _obj.Name)));
        }
        #endregion

        #region Utility methods
        /// <summary>
        /// Unpacks string array returned from data access layer
        /// </summary>
        /// <param name="customers">the object array return from data access</param>
        /// <returns></returns>
        private static IList<CustomerDTO> UnPackFromStringArray(string[][] table)
        {
            // A null table yields an empty list, never null.
            IList<CustomerDTO> customers = new List<CustomerDTO>();
            CustomerDTO customer = null;

            if (table == null)
            {
                return customers;
            }

            try
            {
                for (int rows = 0; rows < table.Length; rows++)
                {
                    customer = new CustomerDTO();
                    // Columns are read by fixed position 0 to 12; for example index 11 is
                    // CustomerGroupID and 12 is ERPCode. The order must match PackToStringArray
                    // and the rows returned by CustomerDT.
                    customer.ID = DBToVarConverter.ToGuid(table[rows][0]);
                    customer.Code = DBToVarConverter.ToAnsiString(table[rows][1]);
                    customer.Name = DBToVarConverter.ToString(table[rows][2]);
                    customer.PrintedName = DBToVarConverter.ToString(table[rows][3]);
                    customer.Address = DBToVarConverter.ToString(table[rows][4]);
                    customer.Kind = DBToVarConverter.ToInt16(table[rows][5]);
                    customer.Status = DBToVarConverter.ToInt16(table[rows][6]);
                    customer.Phone = DBToVarConverter.ToAnsiString(table[rows][7]);
                    customer.Fax = DBToVarConverter.ToAnsiString(table[rows][8]);
                    customer.TaxCode = DBToVarConverter.ToAnsiString(table[rows][9]);
                    customer.Description = DBToVarConverter.ToString(table[rows][10]);
                    customer.CustomerGroupID = DBToVarConverter.ToGuid(table[rows][11]);
                    customer.ERPCode = DBToVarConverter.ToString(table[rows][12]);
                    customers.Add(customer);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return customers;
        }


        /// <summary>
        /// Packs an object into a string array
        /// </summary>
        /// <param name="customer">object to be packed</param>
        /// <returns></returns>
        private static string[] PackToStringArray(CustomerDTO customer)
        {
            // Thirteen slots, one per column in the same order UnPackFromStringArray reads them.
            // Every string property, including ERPCode, must be non-null, because each is passed
            // through ToString.
            string[] table = new string[13];

            table[0] = customer.ID.ToString();
            table[1] = customer.Code.ToString();
            table[2] = customer.Name.ToString();
            table[3] = customer.PrintedName.ToString();
            table[4] = customer.Address.ToString();
            table[5] = customer.Kind.ToString();
            table[6] = customer.Status.ToString();
            table[7] = customer.Phone.ToString();
            table[8] = customer.Fax.ToString();
            table[9] = customer.TaxCode.ToString();
            table[10] = customer.Description.ToString();
            table[11] = customer.CustomerGroupID.ToString();
            table[12] = customer.ERPCode.ToString();
            return table;
        }

        #endregion

        private static CustomerDTO GetACustomerByCol(CustomerColumns col, string value)
        {
            IList<CustomerDTO> customers = GetCustomersByCol(col, value);
            // Returns only the first match, so a duplicate Code or Name resolves to whichever row
            // the data layer lists first.
            if (customers!=null && customers.Count>0) return customers[0];
            return null;
        }

        private static IList<CustomerDTO> GetCustomersByCol(CustomerColumns col, string value)
         {
            // A null value is allowed only with CustomerColumns.All, which lists every customer;
            // any other column needs a value to filter on.
            if (value == null && col != CustomerColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            String[][] tbl=null;

            CustomerDT.GetCustomersByCol(col, value, out tbl);

            return UnPackFromStringArray(tbl);
        }

        /// <summary>
        /// Insert a Customer
        /// </summary>
        /// <param name="customer"></param>
        public static bool Insert(CustomerDTO obj)
        {
            // An empty ID is replaced with a new Guid on the passed object itself, so the caller
            // sees the generated ID afterwards.
            if (obj.ID == Guid.Empty)
            {
                obj.ID = System.Guid.NewGuid();
            }

            string[] customer = PackToStringArray(obj); 
            return (CustomerDT.Insert(customer));
        }

        /// <summary>
        /// Update a specific Customer by its ID
        /// </summary>
        /// <param name="customer">Customer ID</param>
        /// <param name="customer"></param> object data
        public static bool UpdateByID(Guid iD, CustomerDTO obj)
        {
            string[] customer = PackToStringArray(obj);
            // The row is selected by iD, and obj.ID is written as column 0.
            return (CustomerDT.UpdateByID(iD.ToString(), customer));
        }

        /// <summary>
        /// Deletes a specific Customer by thats its ID
        /// </summary>
        /// <param name="customer">Customer ID</param>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // ko duoc xoa neu da ki dieu khoan
            IList<ContractDTO> cons = Contract.GetContractByCus(id);
            // Both dependency checks run before the transaction opens, so a refusal touches no
            // data and only sets msg.
            if (cons.Count > 0)
            {
                msg = "Bạn phải xóa các điều khoản của khách hàng này trước";
                return false;
            }

            // ko duoc xoa neu phan bo hang ngay
            IList<QuotaDTO> quotas = Quota.GetQuotaByCus(id);
            if (quotas.Count > 0)
            {
                msg = "Bạn phải xóa các hạn ngạch đã cấp cho khách hàng này trước";
                return false;
            }
            
            DBAccess.BeginTrans();
            // The && short-circuits: the audit entry is written only when the delete succeeded,
            // and if either step fails the transaction is rolled back, so neither the delete nor
            // the audit persists.
            if (CustomerDT.DeleteByID(id.ToString()) &&
              SecurityManager.Audit(ObjectCommand.Delete, "Customer", id, ""))            
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        internal static CustomerDTO GetCustomerByContractID(Guid contractID)
        {
            var contractDTO = Contract.GetContractByID(contractID);
            // contractDTO must be non-null here; unlike GetCustomerByContractCode, this method has
            // no null check.
            return GetACustomerByCol(CustomerColumns.ID, contractDTO.CustomerID.ToString());
        }

        internal static CustomerDTO GetCustomerByContractCode(string contractCode)
        {
            var contractDTO = Contract.GetContractByCode(contractCode);
            if (contractDTO == null) return null;
            return GetACustomerByCol(CustomerColumns.ID, contractDTO.CustomerID.ToString());
        }

        public static CustomerDTO GetCustomerByID(Guid id)
        {
            return GetACustomerByCol(CustomerColumns.ID, id.ToString());
        }

        /// <summary>
        /// Items are copied one by one because an IList&lt;CustomerDTO&gt; cannot be used as an
        /// IList&lt;ObjectDTO&gt;: IList&lt;T&gt; is not covariant.
        /// </summary>
        internal static IList<ObjectDTO> GetCustomerList()
        {
            IList<CustomerDTO> cusDTO = GetCustomersByCol(CustomerColumns.All, null);
            IList<ObjectDTO> cusObjDTO = new List<ObjectDTO>();
            for (int i = 0; i < cusDTO.Count; i++)
            {
                cusObjDTO.Add(cusDTO[i]);
            }
            return cusObjDTO;
        }

        public static IList<CustomerDTO> GetCustomerListByPromotion(Guid promotionID,bool dif)
        {
            string[][] result=null;
            // The dif flag is passed to the data layer unchanged, and its meaning is set there.
            CustomerDT.GetCustomerListByPromotion(promotionID.ToString(), dif, out result);
            return UnPackFromStringArray(result);
        }

        public static CustomerDTO GetCustomerByCode(string code)
        {
            return GetACustomerByCol(CustomerColumns.Code, code);
        }
        #region Non-static methods

        /// <summary>
        /// Save
        /// </summary>
        public bool Save()
        {
            // When validation fails, no transaction is opened and the method returns false.
            if (Validate())
            {
                string[] customer = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // The insert and the Create audit entry commit together; if either returns false,
                // both are rolled back.
                if (CustomerDT.Insert(customer) &&
                    SecurityManager.Audit(ObjectCommand.Create, "Customer", _obj.ID, ""))
                {

                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The stored record is read before writing so the audit can describe what changed;
                // if the ID no longer exists, no update is attempted.
                CustomerDTO oldCustomer = GetACustomerByCol(CustomerColumns.ID, _obj.ID.ToString());
                if (oldCustomer == null)
                    return false;

                // Computed before the write, while oldCustomer still holds the stored values.
                string diff = DiffCustomers(_obj, oldCustomer);

                string[] customer = PackToStringArray(_obj);
                // Update and audit entry commit together or are both rolled back.
                DBAccess.BeginTrans();
                if (CustomerDT.UpdateByID(_obj.ID.ToString(), customer) &&
                    SecurityManager.Audit(ObjectCommand.Update, "Customer", oldCustomer.ID, diff))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }

        private static string DiffCustomers(CustomerDTO newCustomer, CustomerDTO oldCustomer)
        {
            // Builds one line per changed field in the form "Name: old -> new", each preceded by
            // CRLF. For example, a changed Phone only gives "\r\nPhone: 111 -> 222". Identical
            // records give an empty string.
            string diffs = "";
            if (newCustomer.ID != oldCustomer.ID) diffs += string.Format("\r\nID: {0} -> {1}", oldCustomer.ID, newCustomer.ID);
            if (newCustomer.Code != oldCustomer.Code) diffs += string.Format("\r\nCode: {0} -> {1}", oldCustomer.Code, newCustomer.Code);
            if (newCustomer.Name != oldCustomer.Name) diffs += string.Format("\r\nName: {0} -> {1}", oldCustomer.Name, newCustomer.Name);
            if (newCustomer.PrintedName != oldCustomer.PrintedName) diffs += string.Format("\r\nPrintedName: {0} -> {1}", oldCustomer.PrintedName, newCustomer.PrintedName);
            if (newCustomer.Address != oldCustomer.Address) diffs += string.Format("\r\nAddress: {0} -> {1}", oldCustomer.Address, newCustomer.Address);
            if (newCustomer.Kind != oldCustomer.Kind) diffs += string.Format("\r\nKind: {0} -> {1}", oldCustomer.Kind, newCustomer.Kind);
            if (newCustomer.Status != oldCustomer.Status) diffs += string.Format("\r\nStatus: {0} -> {1}", oldCustomer.Status, newCustomer.Status);
            if (newCustomer.Phone != oldCustomer.Phone) diffs += string.Format("\r\nPhone: {0} -> {1}", oldCustomer.Phone, newCustomer.Phone);
            if (newCustomer.Fax != oldCustomer.Fax) diffs += string.Format("\r\nFax: {0} -> {1}", oldCustomer.Fax, newCustomer.Fax);
            if (newCustomer.TaxCode != oldCustomer.TaxCode) diffs += string.Format("\r\nTaxCode: {0} -> {1}", oldCustomer.TaxCode, newCustomer.TaxCode);
            if (newCustomer.Description != oldCustomer.Description) diffs += string.Format("\r\nDescription: {0} -> {1}", oldCustomer.Description, newCustomer.Description);
            if (newCustomer.CustomerGroupID != oldCustomer.CustomerGroupID) diffs += string.Format("\r\nCustomerGroupID: {0} -> {1}", oldCustomer.CustomerGroupID, newCustomer.CustomerGroupID);
            return diffs;
        }
        #endregion


        #region Search

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] result;
            // Filters are interpreted by CustomerDT.Search; the rows come back in the same
            // thirteen-column layout.
            CustomerDT.Search(filters, out result);
            IList<CustomerDTO> list = UnPackFromStringArray(result);
            IList<ObjectDTO> listObjDTO = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                listObjDTO.Add(list[i]);
            }
            return listObjDTO;
        }

        public static CustomerDTO Search(string txt)
        {
            string[][] result;
            // Free-text search that keeps only the first match, or returns null when nothing
            // matches.
            CustomerDT.Search(txt, out result);
            IList<CustomerDTO> list = UnPackFromStringArray(result);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        #endregion
    }
}
