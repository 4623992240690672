/*
 * Holds a resource's ID, code, name, description and integer type as a mutable object with plain
 * properties. The constructors are empty, a full field copy, and a value form without ID.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class ResourceDTO : ObjectDTO
    {
        #region Declare variable

        private Guid _iD;
        private string _code;
        private string _name;
        private string _description;
        private int _type;
        
        #endregion

        #region Properties
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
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

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion

        #region Constructor

        public ResourceDTO() { }

        /// <summary>
        /// Copies all five fields; the string references are shared, which is unobservable since
        /// strings are immutable.
        /// </summary>
        public ResourceDTO(ResourceDTO obj)
        {
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _description = obj._description;
            _type = obj._type;
        }

        /// <summary>
        /// ID stays Guid.Empty until it is assigned through the ID property.
        /// </summary>
        public ResourceDTO(string code, string name, string description, int type)
        {
            _code = code;
            _name = name;
            _description = description;
            _type = type;
        }
        
        #endregion

        
    }
}
