/*
 * Reads and writes configuration rows, each an ID, Code, Description and Value, through
 * ConfigurationDT, converting between ConfigurationDTO objects and four-string rows. Every read
 * goes through GetConfigurationsByCol, which calls the data layer and turns the returned string
 * table into DTOs with UnPackFromStringArray; single-row lookups keep only the first match. The
 * instance Save and Update methods check Validate first, pack _obj into a row and run the data
 * call inside a DBAccess transaction that is committed on success and rolled back otherwise. The
 * static Save(code, des, value) inserts or updates by Code, and GetValue and GetValueDescrypt read
 * a value by Code or fall back to a caller-supplied default.
 */
using System;
using System.Collections.Generic;

using System.Collections;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;
using DataTranslationServices;
using System.Xml.Serialization;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
   public class Configuration: BusinessObject
   {
        public enum ConfigInfor
        {
            CompanyFullname,
            CompanyAddress,
            CompanyShortname,
            CompanyName,
            Chanel
        }
       /// <summary>
       /// The DTO this instance wraps; only the ObjectDTO constructor sets it, and Save and Update
       /// read from it.
       /// </summary>
       private ConfigurationDTO _obj;
       #region Constructor Configuration(), Configuration(ObjectDTO dto)
       /// <summary>
       /// Khởi tạo đối tượng Configuration
       /// </summary>
       public Configuration()
       {

       }

       /// <summary>
       /// Khởi tạo đối tượng Configuration với tham số ConfigurationDTO
       /// </summary>
       /// <param name="dto">thông tin của Configuration</param>
      public Configuration(ObjectDTO dto)
       {
		   // The cast throws InvalidCastException when the argument is some other ObjectDTO type.
		   _obj = (ConfigurationDTO)dto;
		   _dtoObj = dto;
       }
       #endregion

       #region UnPackFromStringArray (string[][] table)
       /// <summary>
       /// Lấy dữ liệu từ mảng string ra ConfigurationDTO
       /// </summary>
       /// <param name="table">string[][] có các thông tin theo thứ tự của Configuration</param>
       /// <returns>ConfigurationDTO</returns>
       private static IList<ConfigurationDTO> UnPackFromStringArray(string[][] table)
       {
           IList<ConfigurationDTO> configurations = new List<ConfigurationDTO>();
           // A null table gives an empty list rather than null, so callers can read Count straight
           // away.
           if (table == null)
               return configurations;
           ConfigurationDTO configuration = null;
           try
           {
               // Column order is fixed at 0 ID, 1 Code, 2 Description, 3 Value, the same order
               // PackToStringArray writes; a row with fewer than four cells throws
               // IndexOutOfRangeException.
               for (int i = 0; i < table.Length; i++)
               {
                   configuration = new ConfigurationDTO();
                   configuration.ID = DBToVarConverter.ToGuid(table[i][0]);
                   configuration.Code = DBToVarConverter.ToString(table[i][1]);
                   configuration.Description = DBToVarConverter.ToString(table[i][2]);
                   configuration.Value = DBToVarConverter.ToString(table[i][3]);
                   configurations.Add(configuration);
               }
           }
           catch (Exception ex)
           {
               throw ex;
           }
           return configurations;
       }
       #endregion

       #region PackToStringArray (ConfigurationDTO configuration)
       /// <summary>
       /// Lấy dữ liệu theo thứ tự của Configuration
       /// </summary>
       /// <param name="configuration">ConfigurationDTO</param>
       /// <returns>string[]</returns>
       private static string[] PackToStringArray(ConfigurationDTO configuration)
       {
           // Slot order must match the column order UnPackFromStringArray reads.
           string[] dataPackage = new string[4];
           dataPackage[0] = configuration.ID.ToString();
           dataPackage[1] = configuration.Code;
           // A null Description or Value is sent as an empty string, while Code is passed through
           // unchanged and may be null.
           dataPackage[2] = configuration.Description ?? string.Empty;
           dataPackage[3] = configuration.Value ?? string.Empty;
           return dataPackage;
       }
       #endregion

       #region GetAConfigurationByCol (ConfigurationColumns col, string value)
       /// <summary>
       /// Truy vấn DB, lấy về dữ liệu theo cột và giá trị
       /// </summary>
       /// <param name="col">tên hằng số của cột</param>
       /// <param name="value">giá trị truy vấn</param>
       /// <returns>ConfigurationDTO</returns>
       private static ConfigurationDTO GetAConfigurationByCol(ConfigurationColumns col, string value)
       {
           // Returns the first matching row, or null when nothing matches; with several matches,
           // the one returned depends on the row order the data layer gives.
           IList<ConfigurationDTO> configurations = GetConfigurationsByCol(col, value);
           if (configurations != null && configurations.Count > 0)
           {
               return configurations[0];
           }
           return null;
       }
       #endregion

       #region GetConfigurationsByCol (ConfigurationColumns col, string value)
       /// <summary>
       /// Truy vấn DB, lấy về mảng dữ liệu theo cột và giá trị
       /// </summary>
       /// <param name="col">tên hằng số của cột</param>
       /// <param name="value">giá trị truy vấn</param>
       /// <returns>ConfigurationDTO</returns>
       private static IList<ConfigurationDTO> GetConfigurationsByCol(ConfigurationColumns col, string value)
       {
           // A null value is allowed only together with ConfigurationColumns.All, as in
           // GetConfigurationList; for example, GetConfigurationByCode(null) throws here before
           // any query runs.
           if (value == null && col != ConfigurationColumns.All)
           {
               Exception ex = new Exception("The number of columns and their values is not equal");
               throw ex;
           }
           string[][] table = null;
           ConfigurationDT.GetConfigurationsByCol(col, value, out table);
           return UnPackFromStringArray(table);
       }
       #endregion
      
       #region DeleteByID (Guid id)
       /// <summary>
       /// Xóa dữ liệu
       /// </summary>
       /// <param name="id">ID của Configuration</param>
       /// <returns>kết quả boolean</returns>
       public static Boolean DeleteByID(Guid id,ref string msg)
       {
           // The delete and its audit entry share one transaction, and because of && the audit
           // runs only after a successful delete; if either returns false, both are rolled back.
           DBAccess.BeginTrans();
           if (ConfigurationDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "Configuration",id,""))
           {    
               DBAccess.CommitTrans();
               return true;
           }
           DBAccess.RollbackTrans();
           return false;
       }
       #endregion

       #region GetConfigurationByID (Guid id)
       /// <summary>
       /// lấy dữ liệu
       /// </summary>
       /// <param name="id">ID của Configuration</param>
        /// <returns>ConfigurationDTO</returns>
       public static ConfigurationDTO GetConfigurationByID(Guid id)
       {
           // The Guid is turned into a string for the column lookup; the result is null if no row
           // has this ID.
           return GetAConfigurationByCol(ConfigurationColumns.ID, id.ToString());
       }
       #endregion

       #region GetConfigurationList ()
       /// <summary>
       /// lấy dữ liệu
       /// </summary>
        /// <returns>ConfigurationDTO</returns>
       public static IList<ObjectDTO> GetConfigurationList()
       {
           // The rows are copied one by one into a new list because IList<ConfigurationDTO> cannot
           // be used as IList<ObjectDTO>, since IList<T> is invariant.
           IList<ConfigurationDTO> lis = GetConfigurationsByCol(ConfigurationColumns.All, null);
           IList<ObjectDTO> output = new List<ObjectDTO>();
           for (int i = 0; i < lis.Count; i++)
           {
               output.Add((ObjectDTO)lis[i]);
           }
           return output;
       }
       #endregion
        /// <summary>
        /// Returns the first row with this Code, or null; a null code throws in
        /// GetConfigurationsByCol.
        /// </summary>
        public static ConfigurationDTO GetConfigurationByCode(string code)
        {
            return GetAConfigurationByCol(ConfigurationColumns.Code, code);
        }
       #region Save ()
       /// <summary>
       /// Insert Configuration
       /// </summary>
       /// <returns>status of process</returns>
       public bool Save()
       {
           // When validation fails, the method returns false without opening a transaction; on
           // success it inserts the row as packed from _obj, including whatever ID the DTO
           // carries.
           if (Validate())
           {
               string[] dataPackage = PackToStringArray(this._obj);
               DBAccess.BeginTrans();
               if (ConfigurationDT.Insert(dataPackage))
               {
                   DBAccess.CommitTrans();
                   return true;
               }
               DBAccess.RollbackTrans();
               return false;
           }
           else
               return false;
       }
       #endregion
       #region Update ()
       /// <summary>
       /// Update Configuration
       /// </summary>
       /// <returns>status of process</returns>
       public bool Update()
       {
           if (Validate())
           {
               // The stored row is fetched by ID before the transaction opens and compared with
               // the edited DTO.
               ConfigurationDTO objOld = GetAConfigurationByCol(ConfigurationColumns.ID, this._obj.ID.ToString());
               string diff = DiffConfigurations(this._obj, objOld);
               string[] dataPackage = PackToStringArray(this._obj);
               DBAccess.BeginTrans();
               // The row is matched by _obj.ID, and the update commits only when the data layer
               // returns true.
               if (ConfigurationDT.UpdateByID(this._obj.ID.ToString(), dataPackage))
               {
                   DBAccess.CommitTrans();
                   return true;
               }
               DBAccess.RollbackTrans();
               return false;
           }
           else
               return false;
       }
       #endregion

       #region DiffConfigurations (ConfigurationDTO newConfiguration, ConfigurationDTO oldConfiguration)
       /// <summary>
       /// Timf khac nhau giữa 2 Configuration
       /// </summary>
       /// <param name="newConfiguration">Configuration co sau thay doi</param>
       /// <param name="oldConfiguration">Configuration co trước thay doi</param>
       /// <returns>khác nhau giữa 2 Configuration</returns>
       private static string DiffConfigurations(ConfigurationDTO newConfiguration, ConfigurationDTO oldConfiguration)
       {
           // Builds one "\r\nField: old -> new" line for each field that differs; for example, a
           // Value changed from 10 to 20 gives "\r\nValue: 10 -> 20", and identical rows give an
           // empty string. Strings are compared by value.
           string diff="";
           if (newConfiguration.ID != oldConfiguration.ID)
               diff += string.Format("\r\nID: {0} -> {1}", oldConfiguration.ID,newConfiguration.ID);           
           if (newConfiguration.Code != oldConfiguration.Code)
               diff += string.Format("\r\nCode: {0} -> {1}", oldConfiguration.Code,newConfiguration.Code);           
           if (newConfiguration.Description != oldConfiguration.Description)
               diff += string.Format("\r\nDescription: {0} -> {1}", oldConfiguration.Description,newConfiguration.Description);           
           if (newConfiguration.Value != oldConfiguration.Value)
               diff += string.Format("\r\nValue: {0} -> {1}", oldConfiguration.Value,newConfiguration.Value);           
           return diff;
       }
		#endregion

       #region Search(IList<SearchFilter> filters)
       /// <summary>
       /// Tìm kiếm với thông tin SearchFilters
       /// </summary>
       /// <param name="filters">thông tin tìm kiếm</param>
		public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            // The filters are passed through to the data layer unchanged; the resulting rows are
            // unpacked and upcast the same way as in GetConfigurationList.
            string[][] table = null;
            ConfigurationDT.Search(filters, out table);
            IList<ConfigurationDTO> lis = UnPackFromStringArray(table);
            IList<ObjectDTO> output = new List<ObjectDTO>();
            for (int i = 0; i < lis.Count; i++)
            {
                output.Add((ObjectDTO)lis[i]);
            }
            return output;
        }
        #endregion

        /// <summary>
        /// Inserts or updates by code. If a row with this code exists, only its Description and
        /// Value are replaced and Update runs, so ID and Code stay as stored. Otherwise a new DTO
        /// holding the three values is inserted through Save.
        /// </summary>
        public static bool Save(string code, string des, string value)
        {
            ConfigurationDTO dto=GetAConfigurationByCol(ConfigurationColumns.Code,code);
            if (dto != null)
            {
                dto.Description = des;
                dto.Value = value;
                Configuration obj=new Configuration(dto);
                return obj.Update();
            }
            dto = new ConfigurationDTO();
            dto.Code = code;
            dto.Description = des;
            dto.Value = value;
            Configuration cf = new Configuration(dto);
            return cf.Save();
        }

        /// <summary>
        /// Returns the stored Value whenever a row exists, even if that value is empty or null; def
        /// is used only when no row has the code.
        /// </summary>
        public static string GetValue(string code,string def)
        {
            ConfigurationDTO configDTO = GetConfigurationByCode(code);
            if (configDTO != null)
                return configDTO.Value;
            return def;
        }

        /// <summary>
        /// The stored value goes through Encryption.Crypto.ActionDecrypt before it is returned, but
        /// def is returned exactly as passed, without decryption.
        /// </summary>
        public static string GetValueDescrypt(string code, string def)
        {
            ConfigurationDTO configDTO = GetConfigurationByCode(code);
            if (configDTO != null)
                return Encryption.Crypto.ActionDecrypt(configDTO.Value);

            return def;
        }
   }
}
