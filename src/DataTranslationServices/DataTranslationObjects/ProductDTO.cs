/*
 * Holds product data in a plain mutable object with no database access of its own. ProductDTO
 * derives from the empty ObjectDTO base and can be built three ways: empty, copied from another
 * instance, or from every field except ID.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Empty common base that adds no state or behaviour.
    /// </summary>
    public class ObjectDTO
    {
        public ObjectDTO()
        {
        }
    }

    public class ProductDTO : ObjectDTO
    {
        private Guid _iD;
        private Guid _productCategoryID;
        private string _code;
        private string _name;
        private string _description;
        private string _brandName;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public Guid ProductCategoryID
        {
            get { return _productCategoryID; }
            set { _productCategoryID = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public ProductDTO()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public ProductDTO(ProductDTO obj)
            : base()
        {
            // Copies the six fields directly, sharing the string references, which is harmless
            // because strings are immutable. obj must not be null, or this line throws.
            this._iD = obj._iD;
            this._productCategoryID = obj._productCategoryID;
            this._code = obj._code;
            this._name = obj._name;
            this._description = obj._description;
            this._brandName = obj._brandName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="productCategoryID"></param>
        /// <param name="code"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="brandName"></param>
        public ProductDTO(Guid productCategoryID, string code, string name, string description, string brandName)
        {
            // ID is not assigned here and keeps its default value until the ID property is set.
            this._productCategoryID = productCategoryID;
            this._code = code;
            this._name = name;
            this._description = description;
            this._brandName = brandName;
        }
    }
}
