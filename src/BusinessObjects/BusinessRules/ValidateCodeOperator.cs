/*
 * Two-value enum with Insert fixed at 0 and Update at 1.
 */
namespace BusinessObjects.BusinessRules
{
    public enum ValidateCodeOperator
    {
        Insert = 0,
        Update = 1,
    }
}
