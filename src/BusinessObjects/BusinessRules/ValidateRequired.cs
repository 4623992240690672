/*
 * Rule that fails when a property's value is missing or its text form is empty, for either a
 * business object or a DTO. The two-argument constructor builds its message from a description
 * instead of the property name.
 */
namespace BusinessObjects.BusinessRules
{
    public class ValidateRequired : BusinessRule
    {
        public ValidateRequired(string propertyName)
            : base(propertyName)
        {
            ErrorMessage = propertyName + " is a required field.";
        }

        public ValidateRequired(string propertyName, string propertyDescription)
            : base(propertyName)
        {
            ErrorMessage = propertyDescription + " không được để trống.";
        }

        public override bool Validate(BusinessObject businessObject)
        {
            try
            {
                // If the value is null, calling ToString on it throws, and the catch turns that
                // into false, so a missing value counts as empty instead of stopping validation.
                return GetPropertyValue(businessObject).ToString().Length > 0;
            }
            catch
            {
                return false;
            }
        }

        public override bool Validate(TVAMS.DataTranslationServices.DataTranslationObjects.ObjectDTO dtoObject)
        {
            try
            {
                return GetPropertyValue(dtoObject).ToString().Length > 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
