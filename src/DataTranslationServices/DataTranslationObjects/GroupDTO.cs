/*
 * Holds one group record, made of an ID, a code, a name and a description, for passing between the
 * data and business layers.
 */
using System;
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class GroupDTO : ObjectDTO
    {
        public GroupDTO()
        {
        }

        /// <summary>
        /// Create other instance base on the current
        /// </summary>
        /// <param name="obj"></param>
        public GroupDTO(GroupDTO obj)
        {
            // Makes a field-by-field copy of all four values, so changing the copy's properties
            // leaves obj unchanged.
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _description = obj._description;
        }

        public GroupDTO(string code, string name, string description)
        {
            // Only code, name and description are set here; ID keeps its default until it is
            // assigned.
            _code = code;
            _name = name;
            _description = description;
        }

        #region Mapping Database
        
		private System.Guid _iD;
		public System.Guid ID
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
        private string _description;
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		
		
		#endregion
    }
}
