namespace BusinessObjects.BusinessRules
{
    public class ValidateId : BusinessRule
    {
        public ValidateId(string propertyName) : base (propertyName)
        {
            ErrorMessage = propertyName + " is an invalid identifier";
        }

        public ValidateId(string propertyName, string errorMessage)
            : base(propertyName)
        {
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Passes only for text that int.Parse accepts with a value of zero or more; null,
        /// non-numeric text, and values beyond Int32 all land in the catch and fail.
        /// </summary>
        public override bool Validate(BusinessObject businessObject)
        {
            try
            {
                // The calculation below will fail if the value cannot be parsed as an integer.
                int i = int.Parse(GetPropertyValue(businessObject).ToString());
                
                // The current range accepts all non-negative integer values.
                return i >= 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
