/*
 * Moves resource records between ResourceDTO objects and the five-cell string rows used by
 * ResourceDT. The DTO constructor registers validation rules with the base class. These cover
 * required fields, uniqueness checks against stored resources with the same Code or Name, and
 * length limits. Save and Update run Validate over those rules before writing. Writes go straight
 * to ResourceDT, with no transaction or audit step. The static members give lookups and
 * unvalidated writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Resource : BusinessObject
    {
        private ResourceDTO _obj;

        /// <summary>
        /// Leaves _obj null and registers no rules.
        /// </summary>
        public Resource()
            : base()
        {
        }

        public Resource(ObjectDTO dto)
        {
            _obj = (ResourceDTO)dto;
            _dtoObj = dto;
            this.AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("Code", "Mã"));
            this.AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("Name", "Tên"));
            // The stored record with the same Code is looked up once, at construction, and passed
            // to ValidateCode with the "ID" field name. When Code is null the lookup is skipped,
            // because GetResourcesByCol would throw. A record added later is not seen by Validate.
            this.AddRule(new global::BusinessObjects.BusinessRules.ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : (ObjectDTO)GetAResourceByCol(ResourceColumns.Code, _obj.Code)));
            this.AddRule(new global::BusinessObjects.BusinessRules.ValidateCode("Name", "ID", "Tên", _obj.Name == null ? null : (ObjectDTO)GetAResourceByCol(ResourceColumns.Name, _obj.Name)));
            // Code must be 1 to 100 characters and Name 1 to 255; Description may be empty, up to
            // 255.
            this.AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Code", "Mã", 1, 100));
            this.AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Name", "Tên", 1, 255));
            this.AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Description", "Mô tả", 0, 255));
        }

        #region BusinessLogic

        /// <summary>
        /// Column order is ID, Code, Name, Description, Type. A null table gives an empty list, and
        /// a row shorter than five cells throws IndexOutOfRangeException.
        /// </summary>
        private static IList<ResourceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ResourceDTO> list = new List<ResourceDTO>();
            ResourceDTO resource = null;
            if (table == null)
                return list;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    resource = new ResourceDTO();
                    resource.ID = DBToVarConverter.ToGuid(table[i][0]);
                    resource.Code = DBToVarConverter.ToString(table[i][1]);
                    resource.Name = DBToVarConverter.ToString(table[i][2]);
                    resource.Description = DBToVarConverter.ToString(table[i][3]);
                    resource.Type = DBToVarConverter.ToInt32(table[i][4]);
                    list.Add(resource);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Calls ToString on each member, so Code and Name must not be null here; a null Description
        /// is written as an empty string. The order matches UnPackFromStringArray.
        /// </summary>
        private static string[] PackToStringArray(ResourceDTO resource)
        {
            string[] valueResult = new string[5];
            valueResult[0] = resource.ID.ToString();
            valueResult[1] = resource.Code.ToString();
            valueResult[2] = resource.Name.ToString();
            valueResult[3] = resource.Description == null ? string.Empty : resource.Description.ToString();
            valueResult[4] = resource.Type.ToString();
            return valueResult;
        }

        /// <summary>
        /// First match or null; with several matches the rest are dropped.
        /// </summary>
        private static ResourceDTO GetAResourceByCol(ResourceColumns col, string value)
        {
            IList<ResourceDTO> resourcees = GetResourcesByCol(col, value);
            if (resourcees != null && resourcees.Count > 0)
                return resourcees[0];
            return null;
        }

        private static IList<ResourceDTO> GetResourcesByCol(ResourceColumns col, string value)
        {
            // A null value is accepted only together with All; otherwise it throws before
            // ResourceDT is called.
            if (value == null && col != ResourceColumns.All)
            {
                Exception ex;
                ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] result = null;
            ResourceDT.GetResourcesByCol(col, value, out result);
            return UnPackFromStringArray(result);
        }

        /// <summary>
        /// Writes with no Validate call, so none of the constructor's rules apply.
        /// </summary>
        public static bool Insert(ResourceDTO obj)
        {
            string[] value = PackToStringArray(obj);
            return ResourceDT.Insert(value);
        }

        /// <summary>
        /// Keyed by the iD argument rather than obj.ID, and not validated.
        /// </summary>
        public static bool UpdateByID(Guid iD, ResourceDTO obj)
        {
            string[] value = PackToStringArray(obj);
            return ResourceDT.UpdateByID(iD.ToString(), value);
        }

        public static bool DeleteByID(Guid id)
        {
            return ResourceDT.DeleteByID(id.ToString());
        }

        public static ResourceDTO GetResourceByID(Guid id)
        {
            return GetAResourceByCol(ResourceColumns.ID, id.ToString());
        }

        /// <summary>
        /// Loads every row and upcasts each ResourceDTO to ObjectDTO.
        /// </summary>
        public static IList<ObjectDTO> GetResourceList()
        {
            IList<ResourceDTO> temp = GetResourcesByCol(ResourceColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
            {
                list.Add(temp[i]);
            }
            return list;
        }

        /// <summary>
        /// A null code throws from GetResourcesByCol; an unknown code returns null.
        /// </summary>
        public static ResourceDTO GetResourceByCode(string code)
        {
            return GetAResourceByCol(ResourceColumns.Code, code);
        }

        /// <summary>
        /// Validate, then a single insert whose result is returned; there is no transaction around
        /// it.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] value = PackToStringArray(_obj);
                return ResourceDT.Insert(value);
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                string[] value = PackToStringArray(_obj);
                // The update is keyed by _obj.ID, so the DTO must carry the ID of an existing row.
                return ResourceDT.UpdateByID(_obj.ID.ToString(), value);
            }
            return false;
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] result = null;
            ResourceDT.Search(filters, out result);
            IList<ResourceDTO> temp = UnPackFromStringArray(result);
            IList<ObjectDTO> searchResult = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
            {
                searchResult.Add(temp[i]);
            }
            return searchResult;
        }
        #endregion
    }
}
