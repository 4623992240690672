/*
 * Holds one configuration entry as an ID plus Code, Description and Value strings.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
   public class ConfigurationDTO:ObjectDTO
    {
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
         private string _description;  

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
         private string _value;  

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public ConfigurationDTO()
		{
            // The parameterless constructor assigns a new ID. The copy constructor keeps the
            // source's ID, and the three-string constructor leaves it Guid.Empty.
            _iD = System.Guid.NewGuid();
		}

		public ConfigurationDTO(ConfigurationDTO obj)
		{
			 this._iD=  obj._iD ;
			 this._code=  obj._code ;
			 this._description=  obj._description ;
			 this._value=  obj._value ;
		}

		public ConfigurationDTO(
 			 string code,
 			 string description,
 			 string value
			)
		{
			 // Value is stored only as a string, so its readers must convert it to any other type
			 // themselves.
			 this._code =  code ;
			 this._description =  description ;
			 this._value =  value ; 
		}
     }
}
