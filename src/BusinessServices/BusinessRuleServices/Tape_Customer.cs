/*
 * Wraps a Tape_CustomerDTO that ties a tape to a customer over a FromDate–ToDate range, validates
 * it and persists it through Tape_CustomerDT. Reads go through GetTape_CustomersByCol or Search
 * into UnPackFromStringArray. Writes go through PackToStringArray, and both sides share the column
 * order ID, TapeID, CustomerID, FromDate, ToDate. Save and Update call Validate first, which runs
 * the constructor's rules and then rejects a range overlapping another record of the same tape.
 * Each write, like DeleteByID, runs in a DBAccess transaction with a SecurityManager audit entry,
 * commits only when both succeed, and otherwise rolls back and returns false.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using TVAMS.UTIL;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices;
using TVAMS.Security;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Tape_Customer : BusinessObject
    {
        private Tape_CustomerDTO _obj;
        
        /// <summary>
        /// Leaves _obj null and registers no rules, so Validate, Save and Update, which read _obj,
        /// need the DTO constructor.
        /// </summary>
        public Tape_Customer()
        {
        }
        
        #region Constructor
        public Tape_Customer(ObjectDTO dto)
        {
            // The cast throws InvalidCastException when dto is some other ObjectDTO type.
            _obj = (Tape_CustomerDTO)dto;
            _dtoObj = dto;

            // The rules name DTO properties by string, so these names must stay in step with
            // Tape_CustomerDTO's property names.
            AddRule(new ValidateRequired("CustomerID", "Khách hàng"));
            AddRule(new ValidateRequired("FromDate", "Ngày bắt đầu"));
            AddRule(new ValidateCompare("FromDate", "ToDate", "Ngày bắt đầu phải nhỏ hơn ngày kết thúc", ValidationOperator.LessThan, ValidationDataType.Date));
        }

        #endregion

        #region Validation
        /// <summary>
        /// Stops at the first failure and adds a single overlap message to ValidationErrors.
        /// </summary>
        public override bool Validate()
        {
            if (!base.Validate())
                return false;

            IList<Tape_CustomerDTO> tapecus = GetTape_CustomersOfTape(_obj.TapeID);
            for (int i = 0; i < tapecus.Count; i++)
            {
                // Skips the record's own stored copy, so Update does not report a conflict with
                // itself.
                if (tapecus[i].ID != _obj.ID)
                {
                    // The two calls test each record's FromDate against the other's range, which
                    // catches an overlap whichever range starts first. For example, with an
                    // existing 1–10 and a new 5–20 this call hits; with an existing 5–20 and a new
                    // 1–10 it misses and the next call hits.
                    if (DateTimeUtil.InRange(tapecus[i].FromDate, tapecus[i].ToDate, _obj.FromDate, true))
                    {
                        ValidationErrors.Add(string.Format("Thời gian hiệu lực của khách hàng {0} -> {1} không được trùng với khách hàng khác {2} -> {3}", _obj.FromDate, _obj.ToDate, tapecus[i].FromDate, tapecus[i].ToDate));
                        return false;
                    }

                    if (DateTimeUtil.InRange(_obj.FromDate, _obj.ToDate, tapecus[i].FromDate, true))
                    {
                        ValidationErrors.Add(string.Format("Thời gian hiệu lực của khách hàng {0} -> {1} không được trùng với khách hàng khác {2} -> {3}", _obj.FromDate, _obj.ToDate, tapecus[i].FromDate, tapecus[i].ToDate));
                        return false;
                    }
                }
            }
            
            return true;
        }

        #endregion

        #region Conversion
        /// <summary>
        /// Row fields are read by position and must match PackToStringArray. A null table yields an
        /// empty list rather than null, so Validate and the list methods can use Count directly.
        /// </summary>
        private static IList<Tape_CustomerDTO> UnPackFromStringArray(string[][] table)
        {
            IList<Tape_CustomerDTO> tape_Customers = new List<Tape_CustomerDTO>();

            Tape_CustomerDTO tape_Customer = null;

            if (table == null)
                return tape_Customers;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    tape_Customer = new Tape_CustomerDTO();
                    tape_Customer.ID = DBToVarConverter.ToGuid(table[i][0]);
                    tape_Customer.TapeID = DBToVarConverter.ToGuid(table[i][1]);
                    tape_Customer.CustomerID = DBToVarConverter.ToGuid(table[i][2]);
                    tape_Customer.FromDate = DBToVarConverter.ToDateTime(table[i][3]);
                    tape_Customer.ToDate = DBToVarConverter.ToDateTime(table[i][4]);

                    tape_Customers.Add(tape_Customer);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tape_Customers;
        }

        /// <summary>
        /// Builds the five-field record for Insert and UpdateByID in the order
        /// UnPackFromStringArray reads it, with each value written by its default ToString().
        /// </summary>
        private static string[] PackToStringArray(Tape_CustomerDTO tape_Customer)
        {
            string[] record = new string[5];
            record[0] = tape_Customer.ID.ToString();
            record[1] = tape_Customer.TapeID.ToString();
            record[2] = tape_Customer.CustomerID.ToString();
            record[3] = tape_Customer.FromDate.ToString();
            record[4] = tape_Customer.ToDate.ToString();

            return record;
        }


        #endregion

        /// <summary>
        /// Returns the first matching row, or null when there is none.
        /// </summary>
        private static Tape_CustomerDTO GetATape_CustomerByCol(Tape_CustomerColumns col, string value)
        {
            IList<Tape_CustomerDTO> tape_Customers = GetTape_CustomersByCol(col, value);
            if (tape_Customers != null && tape_Customers.Count > 0)
                return tape_Customers[0];

            return null;
        }

        /// <summary>
        /// A null value is allowed only with Tape_CustomerColumns.All, which GetTape_CustomerList
        /// uses to fetch every row; any other column with null throws before the data call.
        /// </summary>
        private static IList<Tape_CustomerDTO> GetTape_CustomersByCol(Tape_CustomerColumns col, string value)
        {
            if (value == null && col != Tape_CustomerColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw (ex);
            }

            string[][] table = null;
            Tape_CustomerDT.GetTape_CustomersByCol(col, value, out table);

            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Static and needs no DTO; it runs no Validate, and the audit gets an empty detail string.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            DBAccess.BeginTrans();
            if (Tape_CustomerDT.DeleteByID(id.ToString()))
            {
                if (SecurityManager.Audit(ObjectCommand.Delete, "Tape_Customer", id, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
            }
            else
            {
                DBAccess.RollbackTrans();
            }
            return false;
        }

        public static Tape_CustomerDTO GetTape_CustomerByID(Guid id)
        {
            return Tape_Customer.GetATape_CustomerByCol(Tape_CustomerColumns.ID, id.ToString());
        }

        /// <summary>
        /// Copies each item because IList&lt;Tape_CustomerDTO&gt; cannot be assigned to
        /// IList&lt;ObjectDTO&gt;.
        /// </summary>
        public static IList<ObjectDTO> GetTape_CustomerList()
        {
            IList<Tape_CustomerDTO> objs = Tape_Customer.GetTape_CustomersByCol(Tape_CustomerColumns.All, null);
            IList<ObjectDTO> objetcs = new List<ObjectDTO>();
            for (int i = 0; i < objs.Count; i++)
                objetcs.Add(objs[i]);

            return objetcs;
        }

        /// <summary>
        /// When Validate fails, returns false before any transaction is opened.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] record = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (Tape_CustomerDT.Insert(record))
                {
                    if (SecurityManager.Audit(ObjectCommand.Create, "Tape_Customer", _obj.ID, ""))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                    DBAccess.RollbackTrans();
                }
                else
                {
                    DBAccess.RollbackTrans();
                }
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                string[] record = PackToStringArray(_obj);
                // Reads the stored row before the transaction so DiffTape_Customers can compare
                // old with new; a missing row returns false with no transaction opened.
                Tape_CustomerDTO old = GetATape_CustomerByCol(Tape_CustomerColumns.ID, _obj.ID.ToString());
                if (old == null)
                    return false;
                string changes = DiffTape_Customers(_obj, old);
                DBAccess.BeginTrans();
                if (Tape_CustomerDT.UpdateByID(_obj.ID.ToString(), record))
                {
                    if (SecurityManager.Audit(ObjectCommand.Update, "Tape_Customer", old.ID, changes))
                    {
                        DBAccess.CommitTrans();
                        return true;
                    }
                    DBAccess.RollbackTrans();
                }
                else
                {
                    DBAccess.RollbackTrans();
                }
            }
            return false;
        }


        /// <summary>
        /// Builds the audit detail, one CRLF-prefixed "Field: old -&gt; new" line per changed
        /// field, so a change to ToDate alone gives a single ToDate line. Returns an empty string
        /// when nothing differs.
        /// </summary>
        private static string DiffTape_Customers(Tape_CustomerDTO newTape_Customer, Tape_CustomerDTO oldTape_Customer)
        {
            string changes = "";
            if (newTape_Customer.ID != oldTape_Customer.ID)
                changes += string.Format("\r\nID: {0} -> {1}", oldTape_Customer.ID, newTape_Customer.ID);
            if (newTape_Customer.TapeID != oldTape_Customer.TapeID)
                changes += string.Format("\r\nTapeID: {0} -> {1}", oldTape_Customer.TapeID, newTape_Customer.TapeID);
            if (newTape_Customer.CustomerID != oldTape_Customer.CustomerID)
                changes += string.Format("\r\nCustomerID: {0} -> {1}", oldTape_Customer.CustomerID, newTape_Customer.CustomerID);
            if (newTape_Customer.FromDate != oldTape_Customer.FromDate)
                changes += string.Format("\r\nFromDate: {0} -> {1}", oldTape_Customer.FromDate, newTape_Customer.FromDate);
            if (newTape_Customer.ToDate != oldTape_Customer.ToDate)
                changes += string.Format("\r\nToDate: {0} -> {1}", oldTape_Customer.ToDate, newTape_Customer.ToDate);
            return changes;
        }

        /// <summary>
        /// Hands the filters straight to Tape_CustomerDT.Search and wraps the results as ObjectDTO,
        /// like GetTape_CustomerList.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            Tape_CustomerDT.Search(filters, out table);
            IList<Tape_CustomerDTO> objs = Tape_Customer.UnPackFromStringArray(table);
            IList<ObjectDTO> obs = new List<ObjectDTO>();
            for (int i = 0; i < objs.Count; i++)
                obs.Add(objs[i]);

            return obs;
        }

        /// <summary>
        /// Returns every record of the tape, including the one being validated, which is why
        /// Validate skips matching IDs.
        /// </summary>
        internal static IList<Tape_CustomerDTO> GetTape_CustomersOfTape(Guid ID)
        {
            return Tape_Customer.GetTape_CustomersByCol(Tape_CustomerColumns.TapeID, ID.ToString());
        }
    }
}
