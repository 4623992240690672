/*
 * Checks a property value in two ways. For a business object, the value is parsed as an integer
 * and passes only when it is zero or more. For a DTO, the value is compared with the same property
 * on a stored object, ignoring case and surrounding spaces. If the values differ the check passes;
 * if they match, the check fails only when the IDs under _idName also differ, so a record keeps
 * its own code. Any exception in either check makes it return false.
 */
using System;
using BusinessObjects;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects.BusinessRules
{
    public class ValidateCode : BusinessRule
    {        
        private ObjectDTO _existedObject;
        private ValidateCodeOperator _op;
        private string _idName;
        /// <summary>
        /// Stores the name of the ID property, which lets the DTO check tell a clash with another
        /// record from a record matching itself.
        /// </summary>
        public ValidateCode(string propertyName, string idName, string description, ObjectDTO existedObject)
            : base(propertyName)
        {
            ErrorMessage = description + " đã tồn tại";
            _existedObject = existedObject;
            _idName = idName;
            _op = ValidateCodeOperator.Update;
        }

        /// <summary>
        /// Sets only the message suffix and the comparison object; _idName and _op keep their
        /// default values.
        /// </summary>
        public ValidateCode(string propertyName, string description, ObjectDTO existedObject)
            : base(propertyName)
        {
            ErrorMessage = description + " đã tồn tại";
            _existedObject = existedObject;
        }

        public override bool Validate(BusinessObject businessObject)
        {
            try
            {
                // Example: "12" passes and "-3" fails. "abc" or a null value throws and is caught,
                // so it returns false.
                int val = int.Parse(GetPropertyValue(businessObject).ToString());
                if (val >= 0)
                    return true;
                return false;                
            }
            catch
            {
                return false;
            }
        }

        public override bool Validate(ObjectDTO businessObject)
        {
            try
            {
                // Both sides are trimmed and upper-cased first, so " ab " and "AB" count as the
                // same code.
                if (GetPropertyValue(_existedObject).ToString().Trim().ToUpper()
                    != GetPropertyValue(businessObject).ToString().Trim().ToUpper())
                    return true;
                else if (GetPropertyValue(_existedObject, _idName).ToString().Trim().ToUpper()
                    != GetPropertyValue(businessObject, _idName).ToString().Trim().ToUpper())
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }


    }
}
