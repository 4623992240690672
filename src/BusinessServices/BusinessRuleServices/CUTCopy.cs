/*
 * Converts CUT copy records between CUTCopyDTO and the four-column string rows used by CUTCopyDT,
 * in the order ID, BlockID, SubBlockID, DisplayName. It also offers static lookups, searches and
 * writes, plus instance Save and Update. UnPackFromStringArray and PackToStringArray share that
 * column order, so changing one means changing the other. Save, Update and DeleteByID each open a
 * DBAccess transaction and run the data call together with a SecurityManager audit entry. They
 * commit only when both return true and roll back otherwise. The static Insert and UpdateByID
 * write directly, with no transaction and no audit.
 */
using System;
using System.Collections.Generic;
using TVAMS.Context;
using DataTranslationServices;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.PresentationServices.Forms;


namespace TVAMS.BusinessServices.BusinessRuleServices
{
    ///
    /// CUTCopy business object class
    ///
    public class CUTCopy : BusinessObject
    {
        private Guid _iD;
        private Guid _subBlockID;
        private string _displayName;
        private CUTCopyDTO _obj;

        #region Constructor methods
        public CUTCopy()
            : base()
        {
        }

        /// <summary>
        /// The DTO must be a CUTCopyDTO, or the cast throws InvalidCastException. The same
        /// reference is kept in _obj and in the base _dtoObj.
        /// </summary>
        public CUTCopy(ObjectDTO dto)
            : base()
        {
            _obj = (CUTCopyDTO)dto;
            _dtoObj = dto;
        }
        #endregion
        /// <summary>
        /// A null table gives an empty list. Each row needs at least four cells, read by position,
        /// and any conversion or index exception is rethrown to the caller.
        /// </summary>
        private static IList<CUTCopyDTO> UnPackFromStringArray(string[][] table)
        {
            IList<CUTCopyDTO> collection = new List<CUTCopyDTO>();
            CUTCopyDTO obj = null;
            if (table == null)
                return collection;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new CUTCopyDTO();
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.BlockID = DBToVarConverter.ToGuid(table[i][1]);
                    obj.SubBlockID = DBToVarConverter.ToGuid(table[i][2]);
                    obj.DisplayName = DBToVarConverter.ToString(table[i][3]);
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
        /// Must use the same positions as UnPackFromStringArray. DisplayName must not be null,
        /// because ToString is called on it.
        /// </summary>
        private static string[] PackToStringArray(CUTCopyDTO cut)
        {
            string[] val = new string[4];
            val[0] = cut.ID.ToString();
            val[1] = cut.BlockID.ToString();
            val[2] = cut.SubBlockID.ToString();
            val[3] = cut.DisplayName.ToString();
            return val;
        }

        #region static retrieving methods
        /// <summary>
        /// Returns the first matching row, or null when nothing matches.
        /// </summary>
        private static CUTCopyDTO GetACUTCopyByCol(CUTCopyColumns col, string value)
        {
            IList<CUTCopyDTO> collection = GetACUTCopysByCol(col, value);
            if (collection != null && collection.Count > 0)
                return collection[0];
            return null;
        }

        /// <summary>
        /// A null value is allowed only with CUTCopyColumns.All, which lists every row. Any other
        /// column with a null value throws before the data layer is called.
        /// </summary>
        private static IList<CUTCopyDTO> GetACUTCopysByCol(CUTCopyColumns col, string value)
        {
            if (value == null && col != CUTCopyColumns.All)
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            string[][] table = null;
            CUTCopyDT.GetCUTCopysByCol(col, value, out table);
            IList<CUTCopyDTO> collection = CUTCopy.UnPackFromStringArray(table);
            return collection;
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// When the ID is Guid.Empty, a new Guid is written back into obj, so the caller can read
        /// the stored ID afterwards.
        /// </summary>
        public static bool Insert(CUTCopyDTO obj)
        {
            if (obj.ID == Guid.Empty)
                obj.ID = Guid.NewGuid();
            string[] val = CUTCopy.PackToStringArray(obj);
            return CUTCopyDT.Insert(val);
        }

        public static bool UpdateByID(Guid iD, CUTCopyDTO obj)
        {
            string[] val = CUTCopy.PackToStringArray(obj);
            return CUTCopyDT.UpdateByID(iD.ToString(), val);
        }
        

        /// <summary>
        /// The delete and its audit entry share one transaction, so a false from either one undoes
        /// both.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            DBAccess.BeginTrans();
            if (CUTCopyDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "CUTCopy", id, ""))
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

        public static CUTCopyDTO GetCUTCopyByID(Guid id)
        {
            return GetACUTCopyByCol(CUTCopyColumns.ID, id.ToString());
        }

        /// <summary>
        /// Copies each CUTCopyDTO into a list typed as the base ObjectDTO, which is the list type
        /// the generic controllers use.
        /// </summary>
        public static IList<ObjectDTO> GetCUTCopyList()
        {
            IList<CUTCopyDTO> list = GetACUTCopysByCol(CUTCopyColumns.All, null);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
                retList.Add((ObjectDTO)list[i]);
            return retList;
        }
        #endregion

        #region Concrete methods

        #region Validate methods
        /// <summary>
        /// Adds required-value rules for SubBlockID and DisplayName before running the base check.
        /// The second argument is the label shown in the error message.
        /// </summary>
        public override bool Validate()
        {
            AddRule(new ValidateRequired("SubBlockID", "Block con"));
            AddRule(new ValidateRequired("DisplayName", "Tên hiển thị"));
            return base.Validate();
        }
        #endregion
        /// <summary>
        /// Unlike the static Insert, Save does not generate an ID, so _obj.ID is written and
        /// audited exactly as given.
        /// </summary>
        public bool Save()
        {
            if (this.Validate())
            {
                string[] val = CUTCopy.PackToStringArray(this._obj);
                DBAccess.BeginTrans();
                if (CUTCopyDT.Insert(val) && SecurityManager.Audit(ObjectCommand.Create, "CUTCopy", this._obj.ID, ""))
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
        /// Reads the stored row first to build the change text; if the ID does not exist objOld is
        /// null and false is returned.
        /// </summary>
        public bool Update()
        {
            if (this.Validate())
            {
                CUTCopyDTO objOld = GetACUTCopyByCol(CUTCopyColumns.ID, this._obj.ID.ToString());
                if (objOld == null)
                    return false;
                // The change text is built before the write so the audit records old -> new
                // values. An empty string means none of the compared fields changed.
                string v = CUTCopy.DiffChanels(this._obj, objOld);
                string[] val = CUTCopy.PackToStringArray(this._obj);

                DBAccess.BeginTrans();
                if (CUTCopyDT.UpdateByID(this._obj.ID.ToString(), val) && SecurityManager.Audit(ObjectCommand.Update, "CUTCopyDT", objOld.ID, v))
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
        /// Each changed field adds a line; BlockID is not compared. Example: with equal IDs and
        /// only the name changed from A to B, the result is "\r\nName: A -&gt; B".
        /// </summary>
        private static string DiffChanels(CUTCopyDTO newCut, CUTCopyDTO oldCut)
        {
            string s = "";
            if ((newCut.ID != oldCut.ID))
                s += string.Format("\r\nID: {0} -> {1}", oldCut.ID, newCut.ID);
            if ((newCut.SubBlockID != oldCut.SubBlockID))
                s += string.Format("\r\nSubBlock: {0} -> {1}", oldCut.SubBlockID, newCut.SubBlockID);
            
            if ((newCut.DisplayName != oldCut.DisplayName))
                s += string.Format("\r\nName: {0} -> {1}", oldCut.DisplayName, newCut.DisplayName);

            return s;
        }
        /// <summary>
        /// The filters are passed to CUTCopyDT.Search, and every result row is returned as an
        /// ObjectDTO.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table;
            CUTCopyDT.Search(filters, out table);
            IList<CUTCopyDTO> collection = CUTCopy.UnPackFromStringArray(table);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < collection.Count; i++)
                retList.Add((ObjectDTO)collection[i]);
            return retList;
        }
        /// <summary>
        /// Free-text lookup that returns only the first result row, or null when there is none.
        /// </summary>
        public static CUTCopyDTO Search(string txt)
        {
            string[][] table;
            CUTCopyDT.Search(txt, out table);
            IList<CUTCopyDTO> collection = CUTCopy.UnPackFromStringArray(table);
            if (collection.Count > 0)
                return collection[0];
            else return null;
        }
        #endregion
    }
}
