/*
 * Converts target records between TargetDTO and the three-column string rows of TargetDT, in the
 * order ID, Name, ScopeID. It provides lookups, searches, save, update and delete. Save runs the
 * insert and a SecurityManager audit entry in one DBAccess transaction. Update writes the audit
 * entry of changed fields first, then the row, with no transaction. The static Insert, UpdateByID
 * and DeleteByID call TargetDT directly.
 */
using System;
using System.Collections.Generic;
using TVAMS.Context;
using DataTranslationServices;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    ///
    /// Target business object class
    ///
    public class Target: BusinessObject
    {
        private Guid _iD;
        private string _name;
        private Guid _scopeID;
        private TargetDTO _obj;
        public Target()
            : base()
        {
        }

        /// <summary>
        /// The DTO must be a TargetDTO, or the cast throws InvalidCastException.
        /// </summary>
        public Target(ObjectDTO dto)
            : base()
        {
            _obj = (TargetDTO)dto;
            _dtoObj = dto;
        }
        /// <summary>
        /// A null table gives an empty list. Each row needs three cells read by position.
        /// </summary>
        private static IList<TargetDTO> UnPackFromStringArray(string[][] table)
        {
            IList<TargetDTO> collection = new List<TargetDTO>();
            TargetDTO obj = null;
            if (table == null)
                return collection;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new TargetDTO();
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.Name = DBToVarConverter.ToString(table[i][1]);
                    obj.ScopeID = DBToVarConverter.ToGuid(table[i][2]);
                    collection.Add(obj);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return collection;
        }

        /// <summary>
        /// Must use the same positions as UnPackFromStringArray. Name must not be null, because
        /// ToString is called on it.
        /// </summary>
        private static string[] PackToStringArray(TargetDTO obj)
        {
            string[] val = new string[3];
            val[0] = obj.ID.ToString();
            val[1] = obj.Name.ToString();
            val[2] = obj.ScopeID.ToString();
            return val;
        }
        #region static retrieving methods
        private static TargetDTO GetATargetByCol(TargetColumns col, string value)
        {
            IList<TargetDTO> collection = GetATargetsByCol(col, value);
            if (collection != null && collection.Count > 0)
                return collection[0];
            return null;
        }

        /// <summary>
        /// A null value is allowed only with TargetColumns.All. Any other column with a null value
        /// throws before TargetDT is called.
        /// </summary>
        private static IList<TargetDTO> GetATargetsByCol(TargetColumns col, string value)
        {
            if (value == null && col != TargetColumns.All)
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            string[][] table = null;
            TargetDT.GetTargetsByCol(col, value, out table);
            IList<TargetDTO> collection = Target.UnPackFromStringArray(table);
            return collection;
        }
        #endregion
        #region Static Methods
        /// <summary>
        /// When the ID is Guid.Empty, a new Guid is written back into obj before packing.
        /// </summary>
        public static bool Insert(TargetDTO obj)
        {
            if (obj.ID == Guid.Empty)
                obj.ID = Guid.NewGuid();
            string[] val = Target.PackToStringArray(obj);
            return TargetDT.Insert(val);
        }

        public static bool UpdateByID(Guid iD, TargetDTO obj)
        {
            string[] val = Target.PackToStringArray(obj);
            return TargetDT.UpdateByID(iD.ToString(), val);
        }
        public static bool DeleteByID(Guid id)
        {

            return TargetDT.DeleteByID(id.ToString());
        }

        public static TargetDTO GetTargetByID(Guid id)
        {
            return GetATargetByCol(TargetColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetTargetList()
        {
            IList<TargetDTO> list = GetATargetsByCol(TargetColumns.All, null);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
                retList.Add((ObjectDTO)list[i]);
            return retList;
        }
        #endregion

        #region Concrete methods
        /// <summary>
        /// If Insert or the audit returns false, the transaction is rolled back and Save returns
        /// false.
        /// </summary>
        public bool Save()
        {
            if (this.Validate())
            {
                DBAccess.BeginTrans();
                string[] val = Target.PackToStringArray(this._obj);
                if (TargetDT.Insert(val) && SecurityManager.Audit(ObjectCommand.Create, "Target", this._obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;

            }
            return false;
        }

        /// <summary>
        /// Precondition: a stored row with this ID must exist, because objOld is used without a
        /// null check. The audit result is not checked, so the return value comes from UpdateByID.
        /// </summary>
        public bool Update()
        {
            if (this.Validate())
            {
                TargetDTO objOld = GetATargetByCol(TargetColumns.ID, this._obj.ID.ToString());
                string v = Target.DiffChanels(this._obj, objOld);
                SecurityManager.Audit(ObjectCommand.Update, "TargetDT", objOld.ID, v);
                string[] val = Target.PackToStringArray(this._obj);
                return TargetDT.UpdateByID(this._obj.ID.ToString(), val);
            }
            return false;
        }

        /// <summary>
        /// Example: if only ScopeID changes from A to B, the result is "\r\nScopeID: A -&gt; B".
        /// </summary>
        private static string DiffChanels(TargetDTO newTel, TargetDTO oldTel)
        {
            string s = "";
            if ((newTel.ID != oldTel.ID))
                s += string.Format("\r\nID: {0} -> {1}", oldTel.ID, newTel.ID);
            if ((newTel.Name != oldTel.Name))
                s += string.Format("\r\nName: {0} -> {1}", oldTel.Name, newTel.Name);
            if ((newTel.ScopeID != oldTel.ScopeID))
                s += string.Format("\r\nScopeID: {0} -> {1}", oldTel.ScopeID, newTel.ScopeID);
            return s;
        }
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table;
            TargetDT.Search(filters, out table);
            IList<TargetDTO> collection = Target.UnPackFromStringArray(table);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < collection.Count; i++)
                retList.Add((ObjectDTO)collection[i]);
            return retList;
        }
        /// <summary>
        /// Free-text lookup that keeps only the first result row, or returns null.
        /// </summary>
        public static TargetDTO Search(string txt)
        {
            
            string[][] table;
            TargetDT.Search(txt, out table);
            IList<TargetDTO> collection = Target.UnPackFromStringArray(table);
            if (collection.Count > 0)
                return collection[0];
            return null;
            
        }

        /// <summary>
        /// Queries the TargetColumns.Code column. Returns the first row, or null when nothing
        /// matches.
        /// </summary>
        public static TargetDTO GetTargetByCode(string objCode)
        {
            string[][] table;
            TargetDT.GetTargetByCol(TargetColumns.Code, objCode, out table);
            IList<TargetDTO> collection = Target.UnPackFromStringArray(table);
            if (collection.Count > 0)
                return collection[0];
            return null;
        }

        /// <summary>
        /// The argument is passed to TargetDT.GetTargetTopAsDataTable. The rows come back as a
        /// List&lt;TargetDTO&gt; behind the non-generic IList type.
        /// </summary>
        internal static System.Collections.IList GetTargetList(int p)
        {
            string[][] table;
            TargetDT.GetTargetTopAsDataTable(p, out table);
            IList<TargetDTO> collection = Target.UnPackFromStringArray(table);
            List<TargetDTO> retList = new List<TargetDTO>();
            for (int i = 0; i < collection.Count; i++)
                retList.Add((TargetDTO)collection[i]);
            return retList;
        }
        #endregion
    }
}
