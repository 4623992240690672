/*
 * Two small static helpers: a generic swap of two variables and a trim-and-uppercase normalizer.
 */
using System;

namespace TVAMS.UTIL
{
    public class DataUtil
    {
        public static void Swap<T>(ref T obj1, ref T obj2)
        {
            T tempObj = obj1;
            obj1 = obj2;
            obj2 = tempObj;
        }

        /// <summary>
        /// For example, " ab c " becomes "AB C"; a null string throws.
        /// </summary>
        public static string FromatToNormal(string str)
        {
            return str.Trim().ToUpper();
        }
    }
}
