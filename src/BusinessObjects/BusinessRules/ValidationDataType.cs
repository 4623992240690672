/*
 * Six data kinds, String through Float, with fixed values 0 to 5.
 */
namespace BusinessObjects.BusinessRules
{
    public enum ValidationDataType
    {
        String = 0,
        Integer = 1,
        Double = 2,
        Decimal = 3,
        Date = 4,
        Float = 5,
    }
}
