/*
 * Range rule that reads one named property, converts it and the stored Min and Max to the chosen
 * data type, and passes only when the value lies between them, both ends included. Two Validate
 * overloads do the same work, one taking a business object and one taking a DTO;
 * BusinessObject.Validate calls the DTO overload. Any failure to read, convert or parse the value
 * is reported as invalid instead of being thrown.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects.BusinessRules
{
    public class ValidateRange: BusinessRule
    {
        /// <summary>
        /// Chooses which parse-and-compare branch Validate runs; a type with no matching case falls
        /// through to the final false.
        /// </summary>
        private ValidationDataType DataType { get; set; }

        private ValidationOperator Operator { get; set; }

        /// <summary>
        /// Bounds are stored as objects and converted through ToString on every call, so any value
        /// whose text parses as DataType works, such as the string "5" for Integer.
        /// </summary>
        private object Min { get; set; }

        private object Max { get; set; }

        /// <summary>
        /// The default message is built once here from the bounds' text; for example, Age with 18
        /// and 60 gives "Age must be between 18 and 60".
        /// </summary>
        public ValidateRange(string propertyName, object min, object max, ValidationOperator @operator, ValidationDataType dataType) : base(propertyName)
        {
            this.Min = min; 
            this.Max = max; 
            this.Operator = @operator; 
            this.DataType = dataType;
            ErrorMessage = propertyName + " must be between " + Min + " and " + Max;
        }

        /// <summary>
        /// Chains to the first constructor, then replaces its message with one that uses the
        /// description text in place of the property name.
        /// </summary>
        public ValidateRange(string propertyName, string description, object min, object max, ValidationOperator @operator, ValidationDataType dataType) : this(propertyName, min, max, @operator, dataType)
        {
            ErrorMessage = description + " phải trong khoảng " + Min + " đến " + Max;
        }

        public override bool Validate(BusinessObject businessObject)
        {
            try
            {
                // If GetPropertyValue returns null, ToString throws and the catch turns that into
                // false.
                var val = GetPropertyValue(businessObject).ToString();
                // This overload has no Float case, so Float rules checked against a business
                // object end at the final return false.
                switch (DataType)
                {
                    case ValidationDataType.Integer:
                        int min = int.Parse(Min.ToString());
                        int max = int.Parse(Max.ToString());
                        int med = int.Parse(val);
                        // Bounds are inclusive: with Min 1 and Max 10, "10" passes and "11" fails,
                        // while a non-numeric value such as "abc" makes int.Parse throw and gives
                        // false.
                        return (med >= min && med <= max);
                    case ValidationDataType.Double:
                        double minDouble = double.Parse(Min.ToString());
                        double maxDouble = double.Parse(Max.ToString());
                        // double.Parse with no format provider uses the current culture, so a
                        // decimal separator that differs from the culture's can fail or parse
                        // differently.
                        double medDouble = double.Parse(val);
                        return (medDouble >= minDouble && medDouble <= maxDouble);
                    case ValidationDataType.Decimal:
                        decimal minDecimal = decimal.Parse(Min.ToString());
                        decimal maxDecimal = decimal.Parse(Max.ToString());
                        decimal medDecimal = decimal.Parse(val);
                        return (medDecimal >= minDecimal && medDecimal <= maxDecimal);
                    case ValidationDataType.Date:
                        // Dates are parsed with the current culture too, and the comparison
                        // includes the time of day.
                        DateTime minDate = DateTime.Parse(Min.ToString());
                        DateTime maxDate = DateTime.Parse(Max.ToString());
                        DateTime medDate = DateTime.Parse(val);
                        return (medDate >= minDate && medDate <= maxDate);
                    case ValidationDataType.String:
                        var mins = Min.ToString();
                        var maxs = Max.ToString();
                        var meds = val;
                        // string.Compare with no options orders text in a culture-sensitive,
                        // case-sensitive way; with Min "A" and Max "M", "B" passes while "Z"
                        // fails.
                        return string.Compare(meds, mins) >= 0 && string.Compare(meds, maxs) <= 0;
                }
            }
            catch
            {
                // Format and overflow errors, such as "99999999999" for Integer, all land here and
                // count as invalid.
                return false;
            }
            return false;
        }

        /// <summary>
        /// Does the same work as the BusinessObject overload and adds a Float case. This is the
        /// overload that BusinessObject.Validate calls with its _dtoObj.
        /// </summary>
        public override bool Validate(ObjectDTO dtoObject)
        {
            try
            {
                var val = GetPropertyValue(dtoObject).ToString();
                switch (DataType)
                {
                    case ValidationDataType.Integer:
                        int min = int.Parse(Min.ToString());
                        int max = int.Parse(Max.ToString());
                        int med = int.Parse(val);
                        return (med >= min && med <= max);
                    case ValidationDataType.Float:
                        float minf = float.Parse(Min.ToString());
                        float maxf = float.Parse(Max.ToString());
                        float medf = float.Parse(val);
                        return (medf >= minf && medf <= maxf);
                    case ValidationDataType.Double:
                        double minDouble = double.Parse(Min.ToString());
                        double maxDouble = double.Parse(Max.ToString());
                        double medDouble = double.Parse(val);
                        return (medDouble >= minDouble && medDouble <= maxDouble);
                    case ValidationDataType.Decimal:
                        decimal minDecimal = decimal.Parse(Min.ToString());
                        decimal maxDecimal = decimal.Parse(Max.ToString());
                        decimal medDecimal = decimal.Parse(val);
                        return (medDecimal >= minDecimal && medDecimal <= maxDecimal);
                    case ValidationDataType.Date:
                        DateTime minDate = DateTime.Parse(Min.ToString());
                        DateTime maxDate = DateTime.Parse(Max.ToString());
                        DateTime medDate = DateTime.Parse(val);
                        return (medDate >= minDate && medDate <= maxDate);
                    case ValidationDataType.String:
                        var mins = Min.ToString();
                        var maxs = Max.ToString();
                        var meds = val;
                        return string.Compare(meds, mins) >= 0 && string.Compare(meds, maxs) <= 0;
                }
            }
            catch
            {
                return false;
            }
            // Reached only when DataType matches none of the cases.
            return false;
        }
    }
}
