/*
 * Converts channel records between ChanelDTO and the six-column string rows of ChanelDT, in the
 * order ID, Code, Name, TargetID, ScopeID, Type. It offers lookups, searches, save, update and
 * delete. Save and DeleteByID run the data call and a SecurityManager audit entry in one DBAccess
 * transaction, and commit only when both succeed. Update writes an audit entry of the changed
 * fields before it writes the row, outside any transaction. DeleteByID first asks the data layer
 * for products that reference the channel and deletes nothing while any exist. The static
 * UpdateByID also rewrites a derived packet code through ChanelDT.UpdateReference before saving
 * the row.
 */
using System;
using System.Collections.Generic;
using TVAMS.Context;
using DataTranslationServices;
using BusinessObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.Security;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.PresentationServices.Forms;
using System.Data;


namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Chanel : BusinessObject
    {
        #region Fields
        private Guid _iD;
        private string _code;
        private string _name;
        private Guid _targetID;
        private Guid _scopeID;
        private int _type;
        private ChanelDTO _obj;
        #endregion
        #region Constructor methods
        public Chanel()
            : base()
        {
        }

        /// <summary>
        /// The DTO must be a ChanelDTO, or the cast throws InvalidCastException. The same reference
        /// is kept in _obj and in the base _dtoObj.
        /// </summary>
        public Chanel(ObjectDTO dto)
            : base()
        {
            _obj = (ChanelDTO)dto;
            _dtoObj = dto;
        }
        #endregion
        #region Methods
        #region Data I/O
        /// <summary>
        /// A null table gives an empty list. Each row needs six cells read by position, with Type
        /// converted from the last cell by DBToVarConverter.ToInt32.
        /// </summary>
        private static IList<ChanelDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ChanelDTO> collection = new List<ChanelDTO>();
            ChanelDTO obj = null;
            if (table == null)
                return collection;

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new ChanelDTO();
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.Code = DBToVarConverter.ToString(table[i][1]);
                    obj.Name = DBToVarConverter.ToString(table[i][2]);
                    obj.TargetID = DBToVarConverter.ToGuid(table[i][3]);
                    obj.ScopeID = DBToVarConverter.ToGuid(table[i][4]);
                    obj.Type = DBToVarConverter.ToInt32(table[i][5]);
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
        /// Must use the same positions as UnPackFromStringArray. Code and Name must not be null,
        /// because ToString is called on them.
        /// </summary>
        private static string[] PackToStringArray(ChanelDTO obj)
        {
            string[] val = new string[6];
            val[0] = obj.ID.ToString();
            val[1] = obj.Code.ToString();
            val[2] = obj.Name.ToString();
            val[3] = obj.TargetID.ToString();
            val[4] = obj.ScopeID.ToString();
            val[5] = obj.Type.ToString();
            return val;
        }
        #region Retrieving methods
        private static ChanelDTO GetAChanelByCol(ChanelColumns col, string value)
        {
            IList<ChanelDTO> collection = GetAChanelsByCol(col, value);
            if (collection != null && collection.Count > 0)
                return collection[0];
            return null;
        }

        /// <summary>
        /// A null value is allowed only with ChanelColumns.All. Any other column with a null value
        /// throws before ChanelDT is called.
        /// </summary>
        private static IList<ChanelDTO> GetAChanelsByCol(ChanelColumns col, string value)
        {
            if (value == null && col != ChanelColumns.All)
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            string[][] table = null;
            ChanelDT.GetChanelsByCol(col, value, out table);
            IList<ChanelDTO> collection = Chanel.UnPackFromStringArray(table);
            return collection;
        }
        #endregion
        #region Static Methods
        public static ChanelDTO GetChanelByID(Guid id)
        {
            return GetAChanelByCol(ChanelColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetChanelList()
        {
            IList<ChanelDTO> list = GetAChanelsByCol(ChanelColumns.All, null);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
                retList.Add((ObjectDTO)list[i]);
            return retList;
        }

        /// <summary>
        /// The type is sent as its decimal text, so 2 is queried as "2".
        /// </summary>
        public static IList<ObjectDTO> GetChanelsByType(int type)
        {
            IList<ChanelDTO> list = GetAChanelsByCol(ChanelColumns.Type, type.ToString());
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
                retList.Add((ObjectDTO)list[i]);
            return retList;
        }

        #endregion
        #region Concrete methods
        /// <summary>
        /// The transaction opens before packing. If Insert or the audit returns false, both are
        /// rolled back and Save returns false.
        /// </summary>
        public bool Save()
        {
            if (this.Validate())
            {
                DBAccess.BeginTrans();
                string[] val = Chanel.PackToStringArray(this._obj);
                if (ChanelDT.Insert(val) && SecurityManager.Audit(ObjectCommand.Create, "Chanel", this._obj.ID, ""))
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
        /// Precondition: a row with this ID must already be stored, because objOld is used without
        /// a null check. The result of the audit call is not checked, so the return value comes
        /// from UpdateByID alone.
        /// </summary>
        public bool Update()
        {
            if (this.Validate())
            {
                ChanelDTO objOld = GetAChanelByCol(ChanelColumns.ID, this._obj.ID.ToString());
                string v = Chanel.DiffChanels(this._obj, objOld);
                SecurityManager.Audit(ObjectCommand.Update, "ChanelDT", objOld.ID, v);
                string[] val = Chanel.PackToStringArray(this._obj);
                return ChanelDT.UpdateByID(this._obj.ID.ToString(), val);
            }
            return false;
        }

        /// <summary>
        /// Compares every field except ID. Example: if only Type goes from 1 to 2, the result is
        /// "\r\nType: 1 -&gt; 2".
        /// </summary>
        private static string DiffChanels(ChanelDTO newTel, ChanelDTO oldTel)
        {
            string s = "";
            if ((newTel.Code != oldTel.Code))
                s += string.Format("\r\nCode: {0} -> {1}", oldTel.Code, newTel.Code);
            if ((newTel.Name != oldTel.Name))
                s += string.Format("\r\nName: {0} -> {1}", oldTel.Name, newTel.Name);
            if ((newTel.TargetID != oldTel.TargetID))
                s += string.Format("\r\nTarget: {0} -> {1}", oldTel.TargetID, newTel.TargetID);
            if ((newTel.ScopeID != oldTel.ScopeID))
                s += string.Format("\r\nScopeID: {0} -> {1}", oldTel.ScopeID, newTel.ScopeID);
            if ((newTel.Type != oldTel.Type))
                s += string.Format("\r\nType: {0} -> {1}", oldTel.Type, newTel.Type);
            return s;
        }
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table;
            ChanelDT.Search(filters, out table);
            IList<ChanelDTO> collection = Chanel.UnPackFromStringArray(table);
            IList<ObjectDTO> retList = new List<ObjectDTO>();
            for (int i = 0; i < collection.Count; i++)
                retList.Add((ObjectDTO)collection[i]);
            return retList;
        }
        /// <summary>
        /// Free-text lookup that keeps only the first result row, or returns null.
        /// </summary>
        public static ChanelDTO Search(string txt)
        {
            string[][] table;
            ChanelDT.Search(txt, out table);
            IList<ChanelDTO> collection = Chanel.UnPackFromStringArray(table);
            if (collection.Count > 0)
                return collection[0];
            return null;
            
        }

        /// <summary>
        /// When any product references the channel, msg is replaced with one line per product name
        /// and false is returned before any delete. Otherwise the delete and its audit entry share
        /// one transaction.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            DataTable dt = CheckReferendedObjects(id);
            if (dt.Rows.Count > 0)
            {
                msg = "";
                foreach (DataRow row in dt.Rows)
                {
                    msg += string.Format("Tên={0}\n", row["Name"]);
                }
                return false;
            }
            DBAccess.BeginTrans();
            if (ChanelDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "Chanel", id, ""))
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
        /// Turns the rows from ChanelDT.IsReferenced into ProductDTOs through
        /// Product.GetProductFromArray, then copies ID, Code and Name into a DataTable. An empty
        /// table means nothing references the channel.
        /// </summary>
        private static DataTable CheckReferendedObjects(Guid chanelID)
        {
            string[][] result;
            ChanelDT.IsReferenced(chanelID.ToString(), out result);
            IList<ProductDTO> products = TVAMS.BusinessServices.BusinessRuleServices.Product.GetProductFromArray(result);
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            foreach(ProductDTO p in products)
            {
                dt.Rows.Add(p.ID, p.Code, p.Name);
            }
            return dt;
        }
        /// <summary>
        /// Passes the type to ChanelDT.DeleteByType and returns its result, with no transaction or
        /// audit entry.
        /// </summary>
        public static bool ChangingChanelType(int type)
        {
            return ChanelDT.DeleteByType(type);
        }
        /// <summary>
        /// When the ID is Guid.Empty, a new Guid is written back into dto before packing.
        /// </summary>
        public static bool Insert(ChanelDTO dto)
        {
            if (dto.ID == Guid.Empty)
                dto.ID = Guid.NewGuid();
            string[] val = Chanel.PackToStringArray(dto);
            return ChanelDT.Insert(val);
        }

        /// <summary>
        /// When Code is null, the packet-code step is skipped and only the row is written.
        /// </summary>
        public static bool UpdateByID(Guid iD, ChanelDTO dto)
        {
            string code, newCode;
            if (dto.Code != null)
            {
                // Read for dto.ID. Its length sets how many leading characters of the new code are
                // kept below.
                code = ChanelDT.GetPacketCode(dto.ID.ToString());
                // Keeps as many leading characters of the new code as the stored packet code has,
                // then appends "["; e.g. stored "AB" and new "XYZ" give "XY[". A shorter new
                // code is kept whole.
                newCode = dto.Code.Substring(0, Math.Min(code.Length, dto.Code.Length)) + "[";
                // update packet code
                ChanelDT.UpdateReference(dto.ID.ToString(), newCode);
            }
            // The row is written under iD, with the values packed from dto.
            string[] val = Chanel.PackToStringArray(dto);
            return ChanelDT.UpdateByID(iD.ToString(), val);
        }

        /// <summary>
        /// Exact match on the Code column. Returns the first row, or null when nothing matches.
        /// </summary>
        public static ChanelDTO GetChanelByCode(string objCode)
        {
            string[][] table;
            ChanelDT.GetChanelByCol(ChanelColumns.Code, objCode, out table);
            IList<ChanelDTO> collection = Chanel.UnPackFromStringArray(table);
            if (collection.Count > 0)
                return collection[0];
            return null;
        }
        #endregion
        #endregion
        #endregion
    }
}
