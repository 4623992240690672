namespace BusinessObjects.BusinessRules
{
    /// <summary>
    /// Validates that a string is a credit card number.
    /// </summary>
    public class ValidateCreditcard : ValidateRegex
    {
        #region  Constructors 

        /// <summary>
        /// A constructor for the ValidateCreditCard rule.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to associate witht this rule.
        /// </param>
        public ValidateCreditcard(string propertyName)
            : base(propertyName,
            "^((\\d{4}[- ]?){3}\\d{4})$")
        {
            // The regex takes four groups of four digits, each of the first three optionally
            // followed by one dash or space. For example "1234-5678 9012 3456" and
            // "1234567890123456" both match.
            ErrorMessage = propertyName + " is not a valid credit card number";
        }

        /// <summary>
        /// A constructor for the ValidateCreditCard rule.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to associate witht this rule.
        /// </param>
        /// <param name="errorMessage">
        /// Overrides ErrorMessage.
        /// </param>
        public ValidateCreditcard(string propertyName, string errorMessage)
            : this(propertyName)
        {
            // The base message is set first by the chained constructor and then replaced here.
            ErrorMessage = errorMessage;
        }

        #endregion
    }
}
