/*
 * The base for view models. Its abstract ID and code accessors let controllers handle any model,
 * and its static helpers build and parse "[code] name" display strings.
 */
using System;
using System.Linq;

namespace TVAMS.PresentationServices.ViewObjects
{
    public abstract class ObjectModel
    {
        public abstract Guid GetID();
        public abstract void SetID(Guid id);
        public abstract string GetCode();
        public abstract void SetCode(string code);

        /// <summary>
        /// Example: "[AB1] Tape" splits into "", "AB1", " Tape" and returns "AB1". Text with no '['
        /// is returned whole, and null gives "".
        /// </summary>
        public static string GetCodeFrom(string str)
        {
            if (str == null) return "";

            if (!str.Contains('[')) return str;

            if (str != null && str.Length > 1)
            {
                string[] strArr = str.Split('[', ']');
                if (strArr.Length > 1)
                    return strArr[1];
            }
            return "";
        }

        /// <summary>
        /// Example: "[AB1] Tape" splits at ']' into "[AB1" and " Tape", then drops the leading
        /// space to return "Tape". This needs a ']' followed by at least one character.
        /// </summary>
        public static string GetNameFrom(string str)
        {
            if (str == null) return "";

            if (!str.Contains('[')) return str;

            if (str != null && str.Length > 1)
            {
                string[] strArr = str.Split(']');
                return strArr[1].Substring(1);
            }
            return "";
        }

        /// <summary>
        /// Produces the format that GetCodeFrom and GetNameFrom parse back.
        /// </summary>
        public static string ToCode(string code, string name)
        {
            return string.Format("[{0}] {1}", code, name);
        }
    }
}
