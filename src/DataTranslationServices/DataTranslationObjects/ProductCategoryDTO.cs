/*
 * Holds one product category: ID, Code, Name and Desciption, with copy and value constructors.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class ProductCategoryDTO : ObjectDTO
    {
        /// <summary>
        /// No constructor assigns an ID, so new instances keep Guid.Empty until it is set. The copy
        /// constructor keeps the source's ID.
        /// </summary>
        private Guid _iD;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private string _code;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _desciption;

        /// <summary>
        /// The property is named Desciption, so code that reads it by name, such as a
        /// BusinessRule's PropertyName, must use that exact spelling.
        /// </summary>
        public string Desciption
        {
            get { return _desciption; }
            set { _desciption = value; }
        }
        public ProductCategoryDTO()
		{
		}

        public ProductCategoryDTO(ProductCategoryDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._desciption = obj._desciption;
        }

        public ProductCategoryDTO(string code, string name, string desciption)
        {
            this._code = code;
            this._name = name;
            this._desciption = desciption;
        }
     }
}
