/*
 * Checks one property against a regular expression: Validate reads the value with
 * GetPropertyValue, turns it into text with ToString, and returns whether Regex.Match found the
 * pattern.
 */
namespace BusinessObjects.BusinessRules
{
    public class ValidateRegex : BusinessRule
    {
        #region Constructors
        public ValidateRegex(string propertyName, string pattern)
            : base(propertyName)
        {
            Pattern = pattern;
        }

        public ValidateRegex(string propertyName, string errorMessage, string pattern)
            : this(propertyName, pattern)
        {
            ErrorMessage = errorMessage;
        }

        #endregion

        #region Properties

        protected string Pattern { get; set; }

        #endregion

        #region Methods
        public override bool Validate(BusinessObject businessObject)
        {
            // Regex.Match succeeds when the pattern matches anywhere in the text. A full-value
            // check therefore needs an anchored pattern, like the one ValidateEmail passes in.
            return System.Text.RegularExpressions.Regex.Match(
                GetPropertyValue(businessObject).ToString(),
                Pattern).Success;
        }

        #endregion
    }
}
