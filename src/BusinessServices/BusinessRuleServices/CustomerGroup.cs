/*
 * Holds the business rules and data access for customer groups. Rows arrive from CustomerGroupDT
 * as string tables. UnPackFromStringArray turns them into CustomerGroupDTO lists, and
 * PackToStringArray writes a DTO back in the same five-column order. Lookups, delete and search
 * are static and need no instance. Save and Update work on the DTO given to the constructor, run
 * the inherited Validate first, and put the database write and its audit record in one DBAccess
 * transaction that commits only if both succeed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using TVAMS.Security;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
	public class CustomerGroup : BusinessObject
	{

		#region fields
		/// <summary>
		/// Typed view of the DTO this instance saves or updates; it is the same object stored in
		/// _dtoObj, and it stays null when the parameterless constructor is used.
		/// </summary>
		private CustomerGroupDTO _obj;
		#endregion

		public CustomerGroup()
		{
		}
		/// <summary>
		/// dto must be a non-null CustomerGroupDTO, since the cast throws for any other type and
		/// reading _obj.Code fails on null. Code and Name must also be non-null, because
		/// GetCustomerGroupsByCol throws for a null value on any column other than All.
		/// </summary>
		public CustomerGroup(ObjectDTO dto)
		{
			_obj = (CustomerGroupDTO)dto;
			_dtoObj = dto;
			// Each rule gets the first stored group whose Code (and on the next line, Name) equals
			// this DTO's value, or null if none matches; the lookup runs once here, so later edits
			// to _obj are not looked up again.
			AddRule(new ValidateCode("Code", "Mã", GetACustomerGroupByCol(CustomerGroupColumns.Code, _obj.Code)));
			AddRule(new ValidateCode("Name", "Tên", GetACustomerGroupByCol(CustomerGroupColumns.Name, _obj.Name)));
		}
	
		
		#region Private and interal static methods

		/// <summary>
		/// Each row needs at least five cells in the order ID, Name, Code, Status, Description,
		/// matching PackToStringArray, or indexing throws. A null table gives an empty list rather
		/// than null, so callers can read Count directly.
		/// </summary>
		private static IList<CustomerGroupDTO> UnPackFromStringArray(string[][] table)
		{
			IList<CustomerGroupDTO> list = new List<CustomerGroupDTO>();
			CustomerGroupDTO obj = null;
			if (table == null)
				return list;
			try
			{
				for (int i = 0; i < table.Length; i++)
				{
					obj = new CustomerGroupDTO();
					obj.ID = DBToVarConverter.ToGuid(table[i][0]);
					obj.Name = DBToVarConverter.ToString(table[i][1]);
					obj.Code = DBToVarConverter.ToString(table[i][2]);
					obj.Status = DBToVarConverter.ToInt16(table[i][3]);
					obj.Description = DBToVarConverter.ToString(table[i][4]);

					list.Add(obj);
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			return list;
		}

		
		/// <summary>
		/// Name, Code and Description must be non-null here, since ToString is called on each.
		/// </summary>
		private static string[] PackToStringArray(CustomerGroupDTO customerGroup)
		{
			string[] arr = new string[5];
			arr[0] = customerGroup.ID.ToString();
			arr[1] = customerGroup.Name.ToString();
			arr[2] = customerGroup.Code.ToString();
			arr[3] = customerGroup.Status.ToString();
			arr[4] = customerGroup.Description.ToString();
			return arr;
		}

        /// <summary>
        /// Returns the first match or null; with CustomerGroupColumns.All this is simply the first
        /// row the query yields.
        /// </summary>
        private static CustomerGroupDTO GetACustomerGroupByCol(CustomerGroupColumns col,string value)
        {
            IList<CustomerGroupDTO> IList;
            IList= GetCustomerGroupsByCol(col,value);
            if (IList != null  && IList.Count > 0)
            {
                return (IList)[0];
            }
            return null;
        }

		private static IList<CustomerGroupDTO> GetCustomerGroupsByCol(CustomerGroupColumns col,string value)
		{
			// A null value is accepted only with All, where no filter value is needed.
			if (value == null && col != CustomerGroupColumns.All)
			{
				Exception err = new Exception("The number of columns and their values is not equal");
				throw err;
			}
			string[][] table = null;
            CustomerGroupDT.GetCustomerGroupsByCol(col,value, out table);
            return UnPackFromStringArray(table);
		}
		#endregion

		#region internal static methods

		/// <summary>
		/// The &amp;&amp; short-circuits, so the audit entry is written only after a successful
		/// delete, and a failure in either step rolls both back.
		/// </summary>
		public static bool DeleteByID(Guid id,ref string msg)
		{
            DBAccess.BeginTrans();
            if (CustomerGroupDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "CustomerGroup", id,""))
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



		public static CustomerGroupDTO GetCustomerGroupByID(Guid id)
		{
            return GetACustomerGroupByCol(CustomerGroupColumns.ID, id.ToString());
		}

		public static IList<ObjectDTO> GetCustomerGroupList()
		{
            IList<CustomerGroupDTO> IList;
			IList<ObjectDTO> list = new List<ObjectDTO>();
            IList = GetCustomerGroupsByCol(CustomerGroupColumns.All,null);
            // The DTOs are copied one by one because IList<T> is invariant, so an
            // IList<CustomerGroupDTO> cannot be returned as IList<ObjectDTO>.
            for (int i = 0; i < IList.Count; i++)
            {
                list.Add(IList[i]);
            }
            return list;
		}
        public static CustomerGroupDTO GetCustomerGroupByCode(string code)
        {
            return GetACustomerGroupByCol(CustomerGroupColumns.Code, code);
        }
		#endregion

		
		#region public members

		/// <summary>
		/// When validation fails, this returns false without opening a transaction.
		/// </summary>
		public bool Save()
		{
			if (Validate())
			{
				string[] addingRow = PackToStringArray(_obj);
				DBAccess.BeginTrans();
                if (CustomerGroupDT.Insert(addingRow) && SecurityManager.Audit(ObjectCommand.Create, "CustomerGroup",_obj.ID, ""))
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
			return false;
		}

		public bool Update()
		{
			if (Validate())
			{
                // The stored row is read before the update so the audit text compares the new
                // values with what was there; the group must already exist, because the diff reads
                // the stored copy's fields.
                CustomerGroupDTO oldCustomerGroup = GetACustomerGroupByCol(CustomerGroupColumns.ID, _obj.ID.ToString());
				string changes = DiffCustomerGroups(_obj, oldCustomerGroup);
				string[] updateArr = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (CustomerGroupDT.UpdateByID(_obj.ID.ToString(), updateArr) && SecurityManager.Audit(ObjectCommand.Update, "CustomerGroup", oldCustomerGroup.ID, changes))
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
			return false;
		}
		/// <summary>
		/// Adds one CRLF-prefixed line for each changed field, old value first. For example, if
		/// Name changes from A to B and nothing else changes, the result is a CRLF followed by
		/// "Name: A -&gt; B"; with no changes it is the empty string.
		/// </summary>
		private static string DiffCustomerGroups(CustomerGroupDTO newCustomerGroup, CustomerGroupDTO oldCustomerGroup)
		{
			string change = "";
			if (newCustomerGroup.ID != oldCustomerGroup.ID) change += string.Format("\r\nID: {0} -> {1}", oldCustomerGroup.ID, newCustomerGroup.ID);
			if (newCustomerGroup.Name != oldCustomerGroup.Name) change += string.Format("\r\nName: {0} -> {1}", oldCustomerGroup.Name, newCustomerGroup.Name);
			if (newCustomerGroup.Code != oldCustomerGroup.Code) change += string.Format("\r\nCode: {0} -> {1}", oldCustomerGroup.Code, newCustomerGroup.Code);
			if (newCustomerGroup.Status != oldCustomerGroup.Status) change += string.Format("\r\nStatus: {0} -> {1}", oldCustomerGroup.Status, newCustomerGroup.Status);
			if (newCustomerGroup.Description != oldCustomerGroup.Description) change += string.Format("\r\nDescription: {0} -> {1}", oldCustomerGroup.Description, newCustomerGroup.Description);
		
		   return change;
		}


        /// <summary>
        /// The data layer fills array from the filters, and the rows are converted to ObjectDTO the
        /// same way as in GetCustomerGroupList.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] array = null;
            CustomerGroupDT.Search(filters, out array);
            IList < CustomerGroupDTO > IList;
            IList<ObjectDTO> list = new List<ObjectDTO>();
            IList = UnPackFromStringArray(array);
            for (int i = 0; i < IList.Count; i++)
            {
                list.Add(IList[i]);
            }
            return list;
        }

        /// <summary>
        /// Returns only the first row the text search yields, or null when there is none.
        /// </summary>
        public static CustomerGroupDTO Search(string txt)
        {
            IList<CustomerGroupDTO> IList;
            string[][] array = null;
            CustomerGroupDT.Search(txt, out array);
            IList = UnPackFromStringArray(array);
            if (IList.Count > 0)
            {
                return (IList)[0];
            }
            else
            {
                return null;
            }
        }

		#endregion

	}
}
