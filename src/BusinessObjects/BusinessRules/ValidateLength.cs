namespace BusinessObjects.BusinessRules
{
    /// <summary>
    /// Ensures that length of string lies in a given range
    /// </summary>
    public class ValidateLength : BusinessRule
    {
        private int _min; // Minimum string length
        private int _max; // Maximum string length

        /// <summary>
        /// Creates a new instance of ValidateLength
        /// </summary>
        /// <param name="propertyName">Name of business object property validate</param>
        /// <param name="min">Minimum string length of property</param>
        /// <param name="max">Maximum string length of property</param>
        public ValidateLength(string propertyName, int min, int max)
            : base(propertyName)
        {
            // Store min and max
            _min = min;
            _max = max;

            // Default English message; the four-argument constructor replaces it.
            ErrorMessage = propertyName + " must be between " + _min + " and " + _max + " characters long.";
        }

        public ValidateLength(string propertyName, string description, int min, int max)
            : this(propertyName, min, max)
        {
            // Replaces the English message with a localized one using the description, not the
            // property name.
            ErrorMessage = description + " phải có độ dài trong khoảng " + _min + " đến " + _max + " ký tự.";
        }

        /// <summary>
        /// Bounds are inclusive: with min 1 and max 50, lengths 1 to 50 pass. A null property value
        /// throws NullReferenceException at ToString. Non-string values are checked on their
        /// ToString text.
        /// </summary>
        public override bool Validate(BusinessObject businessObject)
        {
            int length = GetPropertyValue(businessObject).ToString().Length;  // Get length of string

            // Check if length is within bounds
            return (length >= _min && length <= _max);
        }

        /// <summary>
        /// Same inclusive check as the BusinessObject overload, applied to a DTO property.
        /// </summary>
        public override bool Validate(TVAMS.DataTranslationServices.DataTranslationObjects.ObjectDTO dtoObject)
        {
            int length = GetPropertyValue(dtoObject).ToString().Length;  // Get length of string

            // Check if length is within bounds
            return (length >= _min && length <= _max);
        }
    } // public class ValidateLength ...
}
