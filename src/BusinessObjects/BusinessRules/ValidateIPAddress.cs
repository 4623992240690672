namespace BusinessObjects.BusinessRules
{
    /// <summary>
    /// Handles is ipAddress is valid or not 
    /// In case of bad validation, set ErrorMessage property
    /// </summary>
    public class ValidateIPAddress : ValidateRegex
    {

        public ValidateIPAddress(string propertyName)
            : base(propertyName, @"^((25[0-5]|2[0-4][0-9]|[01]?[0-9]?[0-9])\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9]?[0-9])$")
        {
            ErrorMessage = propertyName + " is not a valid IP Address";
        }

        /// <summary>
        /// Same pattern as above, with the caller's text replacing the default message.
        /// </summary>
        public ValidateIPAddress(string propertyName, string errorMessage)
            : this(propertyName)
        {
            ErrorMessage = errorMessage;
        }
    }
}
