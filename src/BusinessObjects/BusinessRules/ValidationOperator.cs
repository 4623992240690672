/*
 * Numbers six comparison operators, from Equal at 0 to LessThanEqual at 5.
 */
namespace BusinessObjects.BusinessRules
{
    public enum ValidationOperator
    {
        Equal = 0,
        NotEqual = 1,
        GreaterThan = 2,
        GreaterThanEqual = 3,
        LessThan = 4,
        LessThanEqual = 5
    }
}
