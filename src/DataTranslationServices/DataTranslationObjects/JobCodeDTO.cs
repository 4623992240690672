/*
 * Holds one job code: ID, Code, Name and Description, with copy and value constructors.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class JobCodeDTO : ObjectDTO
    {
        /// <summary>
        /// Neither the parameterless nor the value constructor assigns an ID, so it stays
        /// Guid.Empty until set. The copy constructor carries the source's ID over.
        /// </summary>
        private Guid _iD;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private string _code;

        /// <summary>
        /// Business rules read properties by name, so renaming Code or Name must be matched in any
        /// rule's PropertyName.
        /// </summary>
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
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public JobCodeDTO()
		{
		}

        public JobCodeDTO(JobCodeDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._description = obj._description;
        }

        public JobCodeDTO(string code, string name, string description)
        {
            this._code = code;
            this._name = name;
            this._description = description;
        }
     }
}
