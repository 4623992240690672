/*
 * Checks one property of an object against another property of the same object using reflection.
 * The data type and operator are fixed when the rule is built. Both Validate overloads read the
 * two named properties, turn each value into its string form, parse both strings back into the
 * configured type and apply the operator. Any failure along the way is caught and reported as
 * false rather than thrown: an unknown property name, a null value or text that does not parse.
 * The rule reads only its own settings and the inherited PropertyName, so one instance can check
 * many objects.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects.BusinessRules
{
    public class ValidateCompare : BusinessRule
    {
        /// <summary>
        /// Name of the right-hand property, looked up on the validated object's runtime type at
        /// every call; PropertyName supplies the left-hand value.
        /// </summary>
        private string OtherPropertyName { get; set; }
        /// <summary>
        /// Picks the parser and comparison branch in Validate; a value outside the five handled
        /// cases falls through to a false result.
        /// </summary>
        private ValidationDataType DataType { get; set; }
        /// <summary>
        /// Applied as "PropertyName value &lt;op&gt; OtherPropertyName value"; an operator outside
        /// the six handled cases also yields false.
        /// </summary>
        private ValidationOperator Operator { get; set; }
        /// <summary>
        /// The default message uses the operator's enum name, so properties EndDate and StartDate
        /// with GreaterThan give "EndDate must be GreaterThan than StartDate".
        /// </summary>
        public ValidateCompare(string propertyName, string otherPropertyName, ValidationOperator @operator, ValidationDataType dataType)
            : base(propertyName)
        {
            OtherPropertyName = otherPropertyName;
            Operator = @operator;
            DataType = dataType;
            ErrorMessage = propertyName + " must be " + Operator + " than " + otherPropertyName;
        }

        /// <summary>
        /// Runs the other constructor first, so every setting is stored and the default message is
        /// built, then replaces that message with the supplied one.
        /// </summary>
        public ValidateCompare(string propertyName, string otherPropertyName, string errorMessage, ValidationOperator @operator, ValidationDataType dataType) : this(propertyName, otherPropertyName, @operator, dataType)
        {
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Returns true only when both properties are found, both values are non-null, both parse
        /// as DataType and the operator holds; every other path, including any exception, returns
        /// false.
        /// </summary>
        public override bool Validate(BusinessObject businessObject)
        {
            try
            {
                // GetProperty returns null for a name not found as a public property, and a
                // property can hold null; either way the chained call throws and the catch below
                // turns it into false.
                string StrValue = businessObject.GetType().GetProperty(PropertyName).GetValue(businessObject, null).ToString();
                string StrOtherValue = businessObject.GetType().GetProperty(OtherPropertyName).GetValue(businessObject, null).ToString();
                
                // Values go through their default string form and back using the current culture,
                // so formatting and parsing agree on the same machine; a string property holding
                // "3.5" checked as Integer throws in int.Parse and yields false.
                switch (DataType)
                {
                    case ValidationDataType.Integer:
                        int intValue = int.Parse(StrValue);
                        int intOtherValue = int.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return intValue == intOtherValue;
                            case ValidationOperator.NotEqual:
                                return intValue != intOtherValue;
                            case ValidationOperator.GreaterThan:
                                return intValue > intOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return intValue >= intOtherValue;
                            case ValidationOperator.LessThan:
                                return intValue < intOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return intValue <= intOtherValue;                                                           
                        }
                        // Reached only when Operator matches none of the cases above; control then
                        // goes to the final return false.
                        break;
                    case ValidationDataType.Double:
                        double doubleValue = double.Parse(StrValue);
                        double doubleOtherValue = double.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return doubleValue == doubleOtherValue;
                            case ValidationOperator.NotEqual:
                                return doubleValue != doubleOtherValue;
                            case ValidationOperator.GreaterThan:
                                return doubleValue > doubleOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return doubleValue >= doubleOtherValue;
                            case ValidationOperator.LessThan:
                                return doubleValue < doubleOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return doubleValue <= doubleOtherValue;  
                        }
                        break;
                    case ValidationDataType.Decimal:
                        decimal decimalValue = decimal.Parse(StrValue);
                        decimal decimalOtherValue = decimal.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return decimalValue == decimalOtherValue;
                            case ValidationOperator.NotEqual:
                                return decimalValue != decimalOtherValue;
                            case ValidationOperator.GreaterThan:
                                return decimalValue > decimalOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return decimalValue >= decimalOtherValue;
                            case ValidationOperator.LessThan:
                                return decimalValue < decimalOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return decimalValue <= decimalOtherValue;
                                
                        }
                        break;
                    case ValidationDataType.Date: 
                        // For DateTime properties the round trip through ToString() drops
                        // fractions of a second, so 10:00:00.2 and 10:00:00.9 compare as equal
                        // here.
                        DateTime dateValue = DateTime.Parse(StrValue);
                        DateTime dateOtherValue = DateTime.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return dateValue == dateOtherValue;
                            case ValidationOperator.NotEqual:
                                return dateValue != dateOtherValue;
                            case ValidationOperator.GreaterThan:
                                return dateValue > dateOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return dateValue >= dateOtherValue;
                            case ValidationOperator.LessThan:
                                return dateValue < dateOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return dateValue <= dateOtherValue;                                
                        }
                        break;
                    case ValidationDataType.String:
                        // Culture-aware ordering, not ordinal: "apple" against "Banana" gives a
                        // negative result (a before b), whereas comparing char codes would put
                        // "Banana" first because 'B' is 66 and 'a' is 97.
                        int i = string.Compare(StrValue,StrOtherValue, StringComparison.CurrentCulture);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return i == 0;
                            case ValidationOperator.NotEqual:
                                return i != 0;
                            case ValidationOperator.GreaterThan:
                                return i > 0;
                            case ValidationOperator.GreaterThanEqual:
                                return i >= 0;
                            case ValidationOperator.LessThan:
                                return i < 0;
                            case ValidationOperator.LessThanEqual:
                                return i <= 0;
                        }
                        break;                       
                }
                // Reached when DataType matches none of the cases, or when an inner operator
                // switch breaks out.
                return false;
            }
            catch
            {
                // Every exception type ends here, so the caller cannot tell a misnamed property
                // from a comparison that simply does not hold; both give false.
                return false;
            }
        }

        /// <summary>
        /// Same lookup, parsing and comparison as the BusinessObject overload, applied to a data
        /// transfer object; keep the two bodies in step so the rule behaves the same for both kinds
        /// of object.
        /// </summary>
        public override bool Validate(ObjectDTO dtoObject)
        {
            try
            {
                string StrValue = dtoObject.GetType().GetProperty(PropertyName).GetValue(dtoObject, null).ToString();
                string StrOtherValue = dtoObject.GetType().GetProperty(OtherPropertyName).GetValue(dtoObject, null).ToString();

                switch (DataType)
                {
                    case ValidationDataType.Integer:
                        int intValue = int.Parse(StrValue);
                        int intOtherValue = int.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return intValue == intOtherValue;
                            case ValidationOperator.NotEqual:
                                return intValue != intOtherValue;
                            case ValidationOperator.GreaterThan:
                                return intValue > intOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return intValue >= intOtherValue;
                            case ValidationOperator.LessThan:
                                return intValue < intOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return intValue <= intOtherValue; 
                        }
                        break;
                    case ValidationDataType.Double:
                        double doubleValue = double.Parse(StrValue);
                        double doubleOtherValue = double.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return doubleValue == doubleOtherValue;
                            case ValidationOperator.NotEqual:
                                return doubleValue != doubleOtherValue;
                            case ValidationOperator.GreaterThan:
                                return doubleValue > doubleOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return doubleValue >= doubleOtherValue;
                            case ValidationOperator.LessThan:
                                return doubleValue < doubleOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return doubleValue <= doubleOtherValue; 
                        }
                        break;
                    case ValidationDataType.Decimal:
                        decimal decimalValue = decimal.Parse(StrValue);
                        decimal decimalOtherValue = decimal.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return decimalValue == decimalOtherValue;
                            case ValidationOperator.NotEqual:
                                return decimalValue != decimalOtherValue;
                            case ValidationOperator.GreaterThan:
                                return decimalValue > decimalOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return decimalValue >= decimalOtherValue;
                            case ValidationOperator.LessThan:
                                return decimalValue < decimalOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return decimalValue <= decimalOtherValue;
                        }
                        break;
                    case ValidationDataType.Date:
                        DateTime dateValue = DateTime.Parse(StrValue);
                        DateTime dateOtherValue = DateTime.Parse(StrOtherValue);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return dateValue == dateOtherValue;
                            case ValidationOperator.NotEqual:
                                return dateValue != dateOtherValue;
                            case ValidationOperator.GreaterThan:
                                return dateValue > dateOtherValue;
                            case ValidationOperator.GreaterThanEqual:
                                return dateValue >= dateOtherValue;
                            case ValidationOperator.LessThan:
                                return dateValue < dateOtherValue;
                            case ValidationOperator.LessThanEqual:
                                return dateValue <= dateOtherValue; 
                        }
                        break;
                    case ValidationDataType.String:
                        // Uses the same culture-aware ordering as the other overload, so the
                        // outcome depends on the thread culture in effect at the time of the
                        // check.
                        int i = string.Compare(StrValue, StrOtherValue, StringComparison.CurrentCulture);
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return i == 0;
                            case ValidationOperator.NotEqual:
                                return i != 0;
                            case ValidationOperator.GreaterThan:
                                return i > 0;
                            case ValidationOperator.GreaterThanEqual:
                                return i >= 0;
                            case ValidationOperator.LessThan:
                                return i < 0;
                            case ValidationOperator.LessThanEqual:
                                return i <= 0;
                        }
                        break;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
