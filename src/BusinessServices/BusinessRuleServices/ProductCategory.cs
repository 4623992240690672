/*
 * Manages product category rows, each an ID, Code, Name and Desciption, through ProductCategoryDT,
 * converting between ProductCategoryDTO objects and four-string rows. The ObjectDTO constructor
 * registers validation rules, covering required fields, lengths and a code check that uses the
 * stored category with the same code. Every read goes through GetProductCategorysByCol, which
 * calls the data layer and unpacks the result with UnPackFromStringArray. The instance Save and
 * Update methods validate and then write and audit inside one DBAccess transaction. The static
 * Insert and UpdateByID write directly, and DeleteByID refuses to delete while products still
 * belong to the category.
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
   public class ProductCategory: BusinessObject
   {
       private Guid _iD;
       private string _code;
       private string _name;
       private string _desciption;
       /// <summary>
       /// The DTO this instance wraps; the validation rules registered in the constructor check its
       /// properties by name.
       /// </summary>
       private ProductCategoryDTO _obj;
       #region Constructor ProductCategory(), ProductCategory(ObjectDTO dto)
       /// <summary>
       /// Khởi tạo đối tượng ProductCategory
       /// </summary>
       public ProductCategory()
       {

       }

       /// <summary>
       /// Khởi tạo đối tượng ProductCategory với tham số ProductCategoryDTO
       /// </summary>
       /// <param name="dto">thông tin của ProductCategory</param>
      public ProductCategory(ObjectDTO dto)
       {
		   // The cast throws InvalidCastException when the argument is not a ProductCategoryDTO.
		   _obj = (ProductCategoryDTO)dto;
		   _dtoObj = dto;
           // The rules require Code and Name, limit Code to 1 to 50 characters and Name to 1 to
           // 255, and let Desciption be empty but no longer than 255; the second argument of each
           // rule is its display label.
           AddRule(new ValidateRequired("Code", "Mã"));
           AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Desciption", "Mô tả", 0, 255));
            // The stored category with the same code is fetched once, here at construction, and
            // passed to ValidateCode along with the "Code" and "ID" property names. A null
            // _obj.Code makes this lookup throw before the constructor finishes.
            AddRule(new ValidateCode("Code", "ID", "Mã",GetAProductCategoryByCol(ProductCategoryColumns.Code, _obj.Code )));
       }
       #endregion

       #region UnPackFromStringArray (string[][] table)
       /// <summary>
       /// Lấy dữ liệu từ mảng string ra ProductCategoryDTO
       /// </summary>
       /// <param name="table">string[][] có các thông tin theo thứ tự của ProductCategory</param>
       /// <returns>ProductCategoryDTO</returns>
       private static IList<ProductCategoryDTO> UnPackFromStringArray(string[][] table)
       {
           IList<ProductCategoryDTO> productCategorys = new List<ProductCategoryDTO>();
           if (table == null)
               return productCategorys;
           ProductCategoryDTO productCategory = null;
           try
           {
               for (int i = 0; i < table.Length; i++)
               {
                   productCategory = new ProductCategoryDTO();
                   productCategory.ID = DBToVarConverter.ToGuid(table[i][0]);
                   // Code is read with ToAnsiString, unlike the other text columns, which use
                   // ToString.
                   productCategory.Code = DBToVarConverter.ToAnsiString(table[i][1]);
                   productCategory.Name = DBToVarConverter.ToString(table[i][2]);
                   productCategory.Desciption = DBToVarConverter.ToString(table[i][3]);
                   productCategorys.Add(productCategory);
               }
           }
           catch (Exception ex)
           {
               throw ex;
           }
           return productCategorys;
       }
       #endregion

       #region PackToStringArray (ProductCategoryDTO productCategory)
       /// <summary>
       /// Lấy dữ liệu theo thứ tự của ProductCategory
       /// </summary>
       /// <param name="productCategory">ProductCategoryDTO</param>
       /// <returns>string[]</returns>
       private static string[] PackToStringArray(ProductCategoryDTO productCategory)
       {
           // Slot order must match what UnPackFromStringArray reads. Each string property is
           // passed through ToString, so Code, Name and Desciption must all be non-null or a
           // NullReferenceException is thrown.
           string[] dataPackage = new string[4];
           dataPackage[0] = productCategory.ID.ToString();
           dataPackage[1] = productCategory.Code.ToString();
           dataPackage[2] = productCategory.Name.ToString();
           dataPackage[3] = productCategory.Desciption.ToString();
           return dataPackage;
       }
       #endregion

       #region GetAProductCategoryByCol (ProductCategoryColumns col, string value)
       /// <summary>
       /// Truy vấn DB, lấy về dữ liệu theo cột và giá trị
       /// </summary>
       /// <param name="col">tên hằng số của cột</param>
       /// <param name="value">giá trị truy vấn</param>
       /// <returns>ProductCategoryDTO</returns>
       private static ProductCategoryDTO GetAProductCategoryByCol(ProductCategoryColumns col, string value)
       {
           // Returns the first matching row, or null when nothing matches.
           IList<ProductCategoryDTO> productCategorys = GetProductCategorysByCol(col, value);
           if (productCategorys != null && productCategorys.Count > 0)
           {
               return productCategorys[0];
           }
           return null;
       }
       #endregion

       #region GetProductCategorysByCol (ProductCategoryColumns col, string value)
       /// <summary>
       /// Truy vấn DB, lấy về mảng dữ liệu theo cột và giá trị
       /// </summary>
       /// <param name="col">tên hằng số của cột</param>
       /// <param name="value">giá trị truy vấn</param>
       /// <returns>ProductCategoryDTO</returns>
       private static IList<ProductCategoryDTO> GetProductCategorysByCol(ProductCategoryColumns col, string value)
       {
           // A null value is allowed only with ProductCategoryColumns.All, as
           // GetProductCategoryList passes it.
           if (value == null && col != ProductCategoryColumns.All)
           {
               Exception ex = new Exception("The number of columns and their values is not equal");
               throw ex;
           }
           string[][] table = null;
           ProductCategoryDT.GetProductCategorysByCol(col, value, out table);
           return UnPackFromStringArray(table);
       }
       #endregion

       #region Insert (ProductCategoryDTO obj)
       /// <summary>
       /// Thêm mới dữ liệu
       /// </summary>
       /// <param name="obj">ProductCategoryDTO</param>
       /// <returns>kết quả boolean</returns>
       public static Boolean Insert(ProductCategoryDTO obj)
       {
           // Writes without validation, a transaction or an audit entry, and returns the data
           // layer's result directly.
           string[] dataPackage = PackToStringArray(obj);
           return ProductCategoryDT.Insert(dataPackage);
       }
       #endregion
      
       #region UpdateByID (Guid iD, ProductCategoryDTO obj)
       /// <summary>
       /// Cập nhật dữ liệu
       /// </summary>
       /// <param name="iD">ID của ProductCategory</param>
       /// <param name="obj">ProductCategoryDTO</param>
       /// <returns>kết quả boolean</returns>
       public static Boolean UpdateByID(Guid iD, ProductCategoryDTO obj)
       {
           // The row to change is chosen by the iD argument, not by obj.ID, and the packed data,
           // including obj.ID, is written into it.
           string[] dataPackage = PackToStringArray(obj);
           return ProductCategoryDT.UpdateByID(iD.ToString(), dataPackage);
       }
       #endregion

       #region DeleteByID (Guid id)
       /// <summary>
       /// Xóa dữ liệu
       /// </summary>
       /// <param name="id">ID của ProductCategory</param>
       /// <returns>kết quả boolean</returns>
       public static Boolean DeleteByID(Guid id,ref string msg)
       {
           // If any product still points at this category, msg is set to a user-facing message and
           // false is returned before a transaction is opened.
           IList<ProductDTO> lis = Product.GetProductByCategory(id);
           if (lis.Count > 0)
           {
               msg = "Bạn phải xóa các sản phẩm của nhóm sản phẩm này trước";
               return false;
           }
           DBAccess.BeginTrans();
           // The delete and its audit share one transaction; the audit runs only after a
           // successful delete, and failure of either rolls both back.
           if (ProductCategoryDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "ProductCategory",id,""))
           {    
               DBAccess.CommitTrans();
               return true;
           }
           DBAccess.RollbackTrans();
           return false;
       }
       #endregion

       #region Save ()
       /// <summary>
       /// Insert ProductCategory
       /// </summary>
       /// <returns>status of process</returns>
       public bool Save()
       {
           // The insert and its Create audit entry commit together or roll back together; when
           // validation fails, nothing is written.
           if (Validate())
           {
               string[] dataPackage = PackToStringArray(this._obj);
               DBAccess.BeginTrans();
               if (ProductCategoryDT.Insert(dataPackage) && SecurityManager.Audit(ObjectCommand.Create, "ProductCategory", this._obj.ID, ""))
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
       /// Update ProductCategory
       /// </summary>
       /// <returns>status of process</returns>
       public bool Update()
       {
           if (Validate())
           {
               // The stored row is loaded before the transaction, so the audit text reflects the
               // state before this update.
               ProductCategoryDTO objOld = GetAProductCategoryByCol(ProductCategoryColumns.ID, this._obj.ID.ToString());
               string diff = DiffProductCategorys(this._obj, objOld);
               string[] dataPackage = PackToStringArray(this._obj);
               DBAccess.BeginTrans();
               // The Update audit entry records the field changes computed above, under the stored
               // row's ID; a false result from either call rolls the update back.
               if (ProductCategoryDT.UpdateByID(this._obj.ID.ToString(), dataPackage) && SecurityManager.Audit(ObjectCommand.Update, "ProductCategory",objOld.ID, diff))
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

       #region DiffProductCategorys (ProductCategoryDTO newProductCategory, ProductCategoryDTO oldProductCategory)
       /// <summary>
       /// Timf khac nhau giữa 2 ProductCategory
       /// </summary>
       /// <param name="newProductCategory">ProductCategory co sau thay doi</param>
       /// <param name="oldProductCategory">ProductCategory co trước thay doi</param>
       /// <returns>khác nhau giữa 2 ProductCategory</returns>
       private static string DiffProductCategorys(ProductCategoryDTO newProductCategory, ProductCategoryDTO oldProductCategory)
       {
           // One "\r\nField: old -> new" line per changed field; for example, Name going from A to
           // B gives "\r\nName: A -> B", and unchanged rows give an empty string.
           string diff="";
           if (newProductCategory.ID != oldProductCategory.ID)
               diff += string.Format("\r\nID: {0} -> {1}", oldProductCategory.ID,newProductCategory.ID);           
           if (newProductCategory.Code != oldProductCategory.Code)
               diff += string.Format("\r\nCode: {0} -> {1}", oldProductCategory.Code,newProductCategory.Code);           
           if (newProductCategory.Name != oldProductCategory.Name)
               diff += string.Format("\r\nName: {0} -> {1}", oldProductCategory.Name,newProductCategory.Name);           
           if (newProductCategory.Desciption != oldProductCategory.Desciption)
               diff += string.Format("\r\nDesciption: {0} -> {1}", oldProductCategory.Desciption,newProductCategory.Desciption);           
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
            // Filtered search whose rows are unpacked and upcast to ObjectDTO, because IList<T> is
            // invariant.
            string[][] table = null;
            ProductCategoryDT.Search(filters, out table);
            IList<ProductCategoryDTO> lis = UnPackFromStringArray(table);
            IList<ObjectDTO> output = new List<ObjectDTO>();
            for (int i = 0; i < lis.Count; i++)
            {
                output.Add((ObjectDTO)lis[i]);
            }
            return output;
        }
        #endregion

        /// <summary>
        /// Passes All with a null value, the only case where GetProductCategorysByCol accepts a
        /// null value.
        /// </summary>
        internal static IList<ObjectDTO> GetProductCategoryList()
        {
            IList<ProductCategoryDTO> lis = GetProductCategorysByCol(ProductCategoryColumns.All, null);
            IList<ObjectDTO> output = new List<ObjectDTO>();
            for (int i = 0; i < lis.Count; i++)
            {
                output.Add((ObjectDTO)lis[i]);
            }
            return output;
        }
        /// <summary>
        /// Returns null when no category has this ID.
        /// </summary>
        internal static ProductCategoryDTO GetProductCategoryByID(Guid objID)
        {
            return GetAProductCategoryByCol(ProductCategoryColumns.ID,objID.ToString());
        }
        /// <summary>
        /// Returns the first category with this code, or null; a null code throws.
        /// </summary>
        internal static ProductCategoryDTO GetProductCategoryByCode(string code)
        {
            return GetAProductCategoryByCol(ProductCategoryColumns.Code, code);
        }

        /// <summary>
        /// Free-text search that keeps only the first row found, or returns null when the data
        /// layer returns no rows.
        /// </summary>
        public static ProductCategoryDTO Search(string txt)
        {
            string[][] table = null;
            ProductCategoryDT.Search(txt, out table);
            IList<ProductCategoryDTO> lis = UnPackFromStringArray(table);
            if (lis.Count > 0)
                return lis[0];
            else
                return null;
        }

   }
}
