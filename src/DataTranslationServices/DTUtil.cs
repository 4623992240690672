/*
 * Turns an enum value into its member name wrapped in square brackets, so Code becomes [Code].
 */
using System;

namespace DataTranslationServices
{
    public class DTUtil
    {
        public static string GetEnumName(Type type, object value)
        {
            string fieldName = Enum.GetName(type, value);
            fieldName = String.Format("[{0}]", fieldName);
            return fieldName;
        }
    }
}
