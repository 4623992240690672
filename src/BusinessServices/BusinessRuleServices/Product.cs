/*
 * Business layer for products: it checks a ProductDTO against the rules registered in the
 * constructor and converts between ProductDTO objects and the string-array rows that ProductDT
 * uses. Reads go through GetProductsByCol or ProductDT.Search and then UnPackFromStringArray.
 * Writes go through PackToStringArray and ProductDT. Save, Update and DeleteByID run their write
 * and a SecurityManager audit entry inside one DBAccess transaction. The pack and unpack methods
 * share one positional column layout, so a change to that layout has to be made in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using BusinessObjects.BusinessRules;

using DataTranslationServices;
using TVAMS.Security;
using TVAMS.PresentationServices.Forms;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Product : BusinessObject
    {
        Guid _iD;
        Guid _productCategoryID;
        string _code;
        string _name;
        string _description;
        Guid _customerID;
        /// <summary>
        /// The DTO that validation, Save and Update work on; only the DTO constructor sets it.
        /// </summary>
        ProductDTO _obj;

        /// <summary>
        /// Registers no rules and leaves _obj null, so Save and Update rely on an instance built
        /// with the DTO constructor.
        /// </summary>
        public Product() { }

        public Product(ObjectDTO dto)
        {
            // The same DTO is kept here with its product type and in _dtoObj as a plain ObjectDTO.
            _obj = (ProductDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            // The number pairs set a length range for each property; Description's lower bound of
            // 0 allows it to be empty.
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            AddRule(new ValidateRequired("ProductCategoryID", "Loại sản phẩm"));
            // The product already stored under this Code is looked up now, at construction, and
            // passed to the rule, or null if there is none. A row that is added or changed after
            // construction is not seen by this rule.
            AddRule(new ValidateCode("Code", "ID", "Mã", GetAProductByCol(ProductColumns.Code, _obj.Code)));
        }

        /// <summary>
        /// Rows are read by position: 0 ID, 1 ProductCategoryID, 2 Code, 3 Description, 4
        /// BrandName, 5 Name. A null table returns an empty list, so callers can read Count without
        /// checking for null.
        /// </summary>
        private static IList<ProductDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ProductDTO> lis = new List<ProductDTO>();
            ProductDTO o = null;
            if (table == null) { return lis; }
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    o = new ProductDTO();
                    o.ID = DBToVarConverter.ToGuid(table[i][0]);
                    o.ProductCategoryID = DBToVarConverter.ToGuid(table[i][1]);
                    // Code is the only column converted with ToAnsiString instead of ToString.
                    o.Code = DBToVarConverter.ToAnsiString(table[i][2]);
                    o.Name = DBToVarConverter.ToString(table[i][5]);
                    o.Description = DBToVarConverter.ToString(table[i][3]);
                    o.BrandName = DBToVarConverter.ToString(table[i][4]);
                    lis.Add(o);
                }
            }
            catch (Exception ex) { throw ex; }

            return lis;
        }

        /// <summary>
        /// Builds a six-slot row in the same positional layout that UnPackFromStringArray reads.
        /// Each string property is converted with ToString(), so Code, Name, Description and
        /// BrandName must all be non-null or a NullReferenceException is thrown.
        /// </summary>
        private static string[] PackToStringArray(ProductDTO product)
        {
            string[] data = new string[6];
            data[0] = product.ID.ToString();
            data[1] = product.ProductCategoryID.ToString();
            data[2] = product.Code.ToString();
            data[5] = product.Name.ToString();
            data[3] = product.Description.ToString();
            data[4] = product.BrandName.ToString();
            return data;
        }

        /// <summary>
        /// Returns the first matching row, or null when nothing matches; any further matches are
        /// dropped.
        /// </summary>
        private static ProductDTO GetAProductByCol(ProductColumns col, string value)
        {
            IList<ProductDTO> lis = GetProductsByCol(col, value);
            if (lis != null && lis.Count > 0)
            {
                return lis[0];
            }

            return null;
        }

        private static IList<ProductDTO> GetProductsByCol(ProductColumns col, string value)
        {
            // A null value is allowed only with ProductColumns.All, which fetches every row; any
            // other column without a value throws before the database is queried.
            if (value == null && col != ProductColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            string[][] table = null;
            ProductDT.GetProductsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Writes directly through ProductDT, without rule checks, a transaction or an audit entry,
        /// unlike Save.
        /// </summary>
        public static bool Insert(ProductDTO obj)
        {
            string[] data = PackToStringArray(obj);
            return ProductDT.Insert(data);
        }

        /// <summary>
        /// Like Insert, skips validation and auditing; the target row is passed as iD, separately
        /// from obj.
        /// </summary>
        public static bool UpdateByID(Guid iD, ProductDTO obj)
        {
            string[] data = PackToStringArray(obj);
            return ProductDT.UpdateByID(iD.ToString(), data);
        }

        /// <summary>
        /// Refuses to delete while any tape still belongs to the product and sets msg for the user.
        /// Otherwise the delete and its audit record run in one transaction.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            var tapes = Tape.GetTapeByProduct(id);
            if (tapes.Count > 0)
            {
                msg = "Bạn phải xóa các băng hình của sản phẩm này trước";
                return false;
            }

            DBAccess.BeginTrans();
            // && short-circuits, so a failed delete skips the audit call; if either step returns
            // false, the whole transaction is rolled back.
            if (ProductDT.DeleteByID(id.ToString()) &&
             SecurityManager.Audit(ObjectCommand.Delete, "Product", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }

            DBAccess.RollbackTrans();
            return false;
        }

        public static ProductDTO GetProductByID(Guid id)
        {
            return GetAProductByCol(ProductColumns.ID, id.ToString());
        }

        /// <summary>
        /// Copies the items into a new list because IList&lt;ProductDTO&gt; cannot be passed where
        /// IList&lt;ObjectDTO&gt; is expected, since that interface is invariant.
        /// </summary>
        public static IList<ObjectDTO> GetProductList()
        {
            IList<ProductDTO> lis = GetProductsByCol(ProductColumns.All, null);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i=0; i<lis.Count; i++)
            {
                objs.Add(lis[i]);
            }
            return objs;
        }

        public static ProductDTO GetProductByCode(string objCode)
        {
            return GetAProductByCol(ProductColumns.Code, objCode);
        }

        #region Save
        /// <summary>
        /// Validate runs the constructor's rules first. Only a valid product is inserted, and the
        /// insert commits only if its Create audit entry also succeeds. Invalid data or any failed
        /// step returns false.
        /// </summary>
        public bool Save()
        {

            if (Validate())
            {
                string[] data = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (ProductDT.Insert(data) &&
               SecurityManager.Audit(ObjectCommand.Create, "Product", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }

                DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }
        #endregion

        #region Update
        public bool Update()
        {
            if (Validate())
            {
                // The stored row is read before the write so the audit can record old -> new
                // values; if no row exists, the method returns false without opening a
                // transaction.
                ProductDTO oldObj = GetAProductByCol(ProductColumns.ID, _obj.ID.ToString());
                if (oldObj == null)
                    return false;
                string diffs = DiffProducts(_obj, oldObj);
                string[] data = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (ProductDT.UpdateByID(_obj.ID.ToString(), data) &&
               SecurityManager.Audit(ObjectCommand.Update, "Product", oldObj.ID, diffs))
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
        /// Returns one CRLF-prefixed line for each changed field, in the order ID, category, code,
        /// description, brand, name; an unchanged product gives an empty string. Example: changing
        /// Code from A1 to B2 adds the line "Code: A1 -&gt; B2".
        /// </summary>
        static private string DiffProducts(ProductDTO newProduct, ProductDTO oldProduct)
        {
            string diffs = "";

            if (newProduct.ID != oldProduct.ID)
            {
                diffs += string.Format("\r\nID: {0} -> {1}", oldProduct.ID, newProduct.ID);
            }
            if (newProduct.ProductCategoryID != oldProduct.ProductCategoryID)
            {
                diffs += string.Format("\r\nProductCategoryID: {0} -> {1}", oldProduct.ProductCategoryID, newProduct.ProductCategoryID);
            }
            if (newProduct.Code != oldProduct.Code)
            {
                diffs += string.Format("\r\nCode: {0} -> {1}", oldProduct.Code, newProduct.Code);
            }
            if (newProduct.Description != oldProduct.Description)
            {
                diffs += string.Format("\r\nDescription: {0} -> {1}", oldProduct.Description, newProduct.Description);
            }
            if (newProduct.BrandName != oldProduct.BrandName)
            {
                diffs += string.Format("\r\nBrandName: {0} -> {1}", oldProduct.BrandName, newProduct.BrandName);
            }
            if (newProduct.Name != oldProduct.Name)
            {
                diffs += string.Format("\r\nName: {0} -> {1}", oldProduct.Name, newProduct.Name);
            }


            return diffs;
        }
        #endregion

        /// <summary>
        /// Passes the filters unchanged to ProductDT.Search and widens the results to ObjectDTO, as
        /// GetProductList does.
        /// </summary>
        internal static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table =null;
            ProductDT.Search(filters, out table);
            IList<ProductDTO> lis = UnPackFromStringArray(table);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < lis.Count; i++)
            {
                objs.Add(lis[i]);
            }
            return objs;
        }

        /// <summary>
        /// Returns the first product whose BrandName matches, or null.
        /// </summary>
        public static ProductDTO GetProductByBrandname(string brandName)
        {
            return GetAProductByCol(ProductColumns.BrandName, brandName);
        }

        /// <summary>
        /// Returns every product in the category, or an empty list when there are none.
        /// </summary>
        internal static IList<ProductDTO> GetProductByCategory(Guid id)
        {
            return GetProductsByCol(ProductColumns.ProductCategoryID, id.ToString());
        }

        /// <summary>
        /// Free-text search that keeps only the first row returned, in whatever order
        /// ProductDT.Search produces, or returns null when nothing matches.
        /// </summary>
        public static ProductDTO Search(string txt)
        {
                string[][] table = null;
                ProductDT.Search(txt, out table);
                IList<ProductDTO> lis = UnPackFromStringArray(table);
                if (lis.Count > 0)
                {
                    return lis[0];
                }
                return null;
            
        }
    }
}
