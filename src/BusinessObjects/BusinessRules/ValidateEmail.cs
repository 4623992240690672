namespace BusinessObjects.BusinessRules
{
    public class ValidateEmail : ValidateRegex
    {
        #region constructors
        /// <summary>
        /// The pattern is anchored, so only a value that is address-shaped as a whole
        /// passes. The default message is built from the property name, and the second constructor
        /// replaces it.
        /// </summary>
        public ValidateEmail(string propertyName)
            : base(
            propertyName,
            @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$")
        {
            ErrorMessage = propertyName + " is not a valid email address";
        }

        public ValidateEmail(string propertyName, string errorMessage)
            : this(propertyName)
        {
            ErrorMessage = errorMessage;
        }
        #endregion
    }
}
