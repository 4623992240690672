/*
 * Reads and writes audit records through AuditDT, converting between AuditDTO and eight-column
 * positional string arrays. Lookups go through GetAuditsByCol, and Search hands a filter list to
 * AuditDT.Search before unpacking the rows the same way. The instance Update and DeleteByID(id,
 * ref msg) always refuse with a message. The static DeleteByID(Guid) and UpdateByID still call the
 * data layer directly. Save validates, then inserts without a transaction or an audit entry of its
 * own.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Audit: BusinessObject
    {

        /// <summary>
        /// Typed view of the DTO given to the constructor. Save packs it, and the parameterless
        /// constructor leaves it null.
        /// </summary>
        private AuditDTO _obj;

        public Audit()
        {
        }

        /// <summary>
        /// dto must be an AuditDTO, or the cast throws InvalidCastException. No validation rules
        /// are added here.
        /// </summary>
        public Audit(ObjectDTO dto)
        {
            _obj = (AuditDTO)dto;
            _dtoObj = dto;
        }

        /// <summary>
        /// Columns are read by position 0 to 7, matching PackToStringArray, with Action read as a
        /// 16-bit integer. A null table gives an empty list.
        /// </summary>
        private static IList<AuditDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AuditDTO> l = new List<AuditDTO>();
            AuditDTO audit = null;

            if (table == null)
                return l;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    audit = new AuditDTO();
                    audit.ID = DBToVarConverter.ToGuid(table[i][0]);
                    audit.Time = DBToVarConverter.ToDateTime(table[i][1]);
                    audit.AccessedObject = DBToVarConverter.ToString(table[i][2]);
                    audit.ObjectID = DBToVarConverter.ToGuid(table[i][3]);
                    audit.Action = DBToVarConverter.ToInt16(table[i][4]);
                    audit.ResourceID = DBToVarConverter.ToGuid(table[i][5]);
                    audit.UserID = DBToVarConverter.ToGuid(table[i][6]);
                    audit.Description = DBToVarConverter.ToString(table[i][7]);

                    l.Add(audit);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return l;
        }

        /// <summary>
        /// Every field is converted with ToString(), so a null AccessedObject throws
        /// NullReferenceException. A null Description is written as an empty string.
        /// </summary>
        private static string[] PackToStringArray(AuditDTO audit)
        {
            string[] table = new string[8];

            table[0] = audit.ID.ToString();

            table[1] = audit.Time.ToString();

            table[2] = audit.AccessedObject.ToString();

            table[3] = audit.ObjectID.ToString();

            table[4] = audit.Action.ToString();

            table[5] = audit.ResourceID.ToString();

            table[6] = audit.UserID.ToString();

            table[7] = audit.Description == null ? string.Empty : audit.Description.ToString();

            return table;
        }

        /// <summary>
        /// Returns the first matching audit, or null when none matches.
        /// </summary>
        static AuditDTO GetAAuditByCol(AuditColumns col, string value)
        {
            IList<AuditDTO> l = GetAuditsByCol(col, value);
            if (l != null && l.Count > 0)
                return l[0];
            return null;
        }

        /// <summary>
        /// A null value is accepted only with AuditColumns.All, which fetches every audit. Any
        /// other column with a null value throws.
        /// </summary>
        static IList<AuditDTO> GetAuditsByCol(AuditColumns col, string value)
        {
            if (value == null && col != AuditColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            string[][] table = null;
            AuditDT.GetAuditsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        public static bool Insert(AuditDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return AuditDT.Insert(table);
        }

        public static bool UpdateByID(Guid iD, AuditDTO obj)
        {
            string[] table = PackToStringArray(obj);
            return AuditDT.UpdateByID(iD.ToString(), table);
        }

        /// <summary>
        /// Unlike the overload below, this one deletes through AuditDT without refusing.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            return AuditDT.DeleteByID(id.ToString());
        }

        /// <summary>
        /// Always returns false with a fixed user-facing message. id is not used.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            msg = "Đối tượng Audit không thể được xóa khỏi hệ thống";
            return false;
        }

        public static AuditDTO GetAuditByID(System.Guid id)
        {
            return GetAAuditByCol(AuditColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetAuditList()
        {
            IList<AuditDTO> audits = GetAuditsByCol(AuditColumns.All, null);
            IList<ObjectDTO> result = new List<ObjectDTO>();
            for(int i = 0; i < audits.Count; i++)
            {
                result.Add(audits[i]);
            }
            return result;
        }

        /// <summary>
        /// If validation fails, false is returned and nothing is written. Otherwise the result is
        /// whatever AuditDT.Insert reports.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] table = PackToStringArray(_obj);
                return AuditDT.Insert(table);
            }
            return false;
        }

        /// <summary>
        /// Clears earlier errors first, so the refusal is the only message left in
        /// ValidationErrors.
        /// </summary>
        public bool Update()
        {
            ValidationErrors.Clear();
            ValidationErrors.Add("Đối tượng Audit không thể được cập nhật");
            return false;
        }

        /// <summary>
        /// Each AuditDTO is cast to ObjectDTO for callers that work with the base type. A null
        /// table from the search gives an empty list.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            AuditDT.Search(filters, out table);
            IList<AuditDTO> l = UnPackFromStringArray(table);

            IList<TVAMS.DataTranslationServices.DataTranslationObjects.ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < l.Count; i++)
            {
                list.Add( (ObjectDTO)l[i]);
            }

            return list;

        }

        /// <summary>
        /// Returns every audit whose ObjectID equals objID, possibly none. It is visible only
        /// inside this assembly.
        /// </summary>
        internal static IList<AuditDTO> GetAuditOfObj(Guid objID)
        {
            return GetAuditsByCol(AuditColumns.ObjectID, objID.ToString());
        }
    }
}
