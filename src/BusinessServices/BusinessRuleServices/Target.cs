/*
 * Handles target records holding an ID, a Name and a Note, converting between TargetDT's
 * string-array rows and TargetDTO objects. Lookups go through GetTargetsByCol, which rejects a
 * null value for any column other than All, and unpack rows by position. Save and Update check the
 * name rule set up by the ObjectDTO constructor, then write directly with no transaction or audit.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DT;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using BusinessObjects;
using BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Target : BusinessObject
    {
        #region Constructor
        public Target()
            : base()
        {

        }

        /// <summary>
        /// The name rule receives the stored target whose Name equals the DTO's, or null, looked up
        /// while the object is built.
        /// </summary>
        public Target(ObjectDTO dto) :base(dto)
        {
            _obj = (TargetDTO)dto;
            _dtoObj = dto;

            AddRule(new ValidateCode("Name", "ID", "Tên", GetATargetByCol(TargetColumns.Name, _obj.Name)));
        }
        #endregion
        #region Static Method
        /// <summary>
        /// Positions are 0 ID, 1 Name and 2 Note, the same order PackToStringArray writes; a null
        /// table yields an empty list.
        /// </summary>
        private static IList<TargetDTO> UnPackFromStringArray(string[][] table)
        {
            IList<TargetDTO> objs = new List<TargetDTO>();            
            TargetDTO obj = null;

            if (table == null)
                return objs;

            try
            {                
                for (int i = 0; i < table.Length; i++)
                {
                    obj
                        = new TargetDTO();

                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.Name = DBToVarConverter.ToString(table[i][1]);
                    obj.Note = DBToVarConverter.ToString(table[i][2]);
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objs;
        }

        private static string[] PackToStringArray(TargetDTO target)
        {
            string[] results = new string[3];

            results[0] = target.ID.ToString();            
            results[1] = target.Name.ToString();
            results[2] = target.Note.ToString();
            return results;
        }
        private static TargetDTO GetATargetByCol(TargetColumns col, string value)
        {
            IList<TargetDTO> targets = GetTargetsByCol(col, value);
            if (targets != null && targets.Count > 0)
                return targets[0];
            else
                return null;
        }

        /// <summary>
        /// A null value is accepted only with TargetColumns.All; any other column throws before the
        /// query runs, so GetTargetByCode(null) throws rather than returning null.
        /// </summary>
        private static IList<TargetDTO> GetTargetsByCol(TargetColumns col, string value)
        {
            if (value == null && col != TargetColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            string[][] table = null;
            TargetDT.GetTargetsByCol(col, value, out table);

            return UnPackFromStringArray(table);
        }


        public static bool Insert(TargetDTO obj)
        {
            string[] values = PackToStringArray(obj);
            return TargetDT.Insert(values);
        }

        public static bool UpdateByID(Guid iD, TargetDTO obj)
        {
            string[] values = PackToStringArray(obj);
            return TargetDT.UpdateByID(iD.ToString(), values);
        }

        /// <summary>
        /// Deletes by ID with no reference check, transaction or audit, returning TargetDT's
        /// result.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            return TargetDT.DeleteByID(id.ToString());
        }

        public static TargetDTO GetTargetByID(Guid id)
        {
            return GetATargetByCol(TargetColumns.ID, id.ToString());
        }

        /// <summary>
        /// Uses the All selector, the one case where a null value passes GetTargetsByCol, and
        /// copies the results into an IList&lt;ObjectDTO&gt;.
        /// </summary>
        public static IList<ObjectDTO> GetTargetList()
        {
            IList<TargetDTO> targetList = GetTargetsByCol(TargetColumns.All, null);
            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            for (int i = 0; i < targetList.Count; i++)
            {
                dtos.Add(targetList[i]);
            }
            return dtos;
        }

        /// <summary>
        /// Codes are matched against the Name column; returns the first match or null.
        /// </summary>
        public static TargetDTO GetTargetByCode(string code)
        {
            return GetATargetByCol(TargetColumns.Name, code);
        }
        #endregion
        /// <summary>
        /// Returns false without writing when validation fails; it needs the ObjectDTO constructor,
        /// which supplies both the rule and _obj.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                return TargetDT.Insert(values);
            }
            else
                return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                return TargetDT.UpdateByID(_obj.ID.ToString(), values);
            }
            else
                return false;
        }        

        /// <summary>
        /// Returns every matching row as an ObjectDTO, or an empty list when none match.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table;
            TargetDT.Search(filters, out table);
            IList<TargetDTO> targets = UnPackFromStringArray(table);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < targets.Count; i++)
            {
                objs.Add(targets[i]);
            }

            return objs;
        }

        /// <summary>
        /// Returns only the first match of the text search, or null.
        /// </summary>
        public static TargetDTO Search(string txt)
        {
            string[][] table;
            TargetDT.Search(txt, out table);
            IList<TargetDTO> targets = UnPackFromStringArray(table);
            if (targets.Count > 0)
                return targets[0];
            return null;
        }

        /// <summary>
        /// Set only by the ObjectDTO constructor; Save and Update read it.
        /// </summary>
        private TargetDTO _obj;
    }
}
