/*
 * Spells a money amount in Vietnamese words. PrintWords splits the integer part into groups of
 * three digits and reads each non-zero group with DocSo3ChuSo. It then appends the matching scale
 * word from Tien and joins the groups with commas.
 */
using System;

namespace TVAMS.UTIL
{
    public class NumToWord
    {
        static string[] ChuSo = new string[] { " không", " một", " hai", " ba", " bốn", " năm", " sáu", " bẩy", " tám", " chín" };
        /// <summary>
        /// Scale words indexed by three-digit group, from units at 0 up to the largest group at 5.
        /// </summary>
        static string[] Tien = new string[] { "", " nghìn", " triệu", " tỷ" ," nghìn tỷ"," triệu tỷ"};
        public static string PrintWords(decimal num, string strTail)
        {
            System.Int32 i, j;
            decimal donvi;
            string ChuSoView = "";
            string ds = "";
            System.Int32[] so = new int[6];

            // Negative and zero amounts return fixed messages; amounts above 8999999999999999
            // return an empty string.
            if (num < 0) return "Số tiền âm !";
            if (num == 0) return "Không đồng !";
            if (num > 0)
            {
                donvi = num;
            }
            else
            {
                donvi = -num;
            }

            if (num > 8999999999999999)
            {
                num = 0;
                return "";
            }
            // The top three groups are taken by division and subtracted. The lower three come from
            // integer remainders, which also drop any fraction, so 12.75 reads as twelve. For
            // 1234567, so[2] = 1, so[1] = 234 and so[0] = 567.
            so[5] = (System.Int32)(donvi / 1000000000000000);
            donvi -= Int64.Parse(so[5].ToString()) * 1000000000000000;

            so[4] = (System.Int32)(donvi / 1000000000000);
            donvi -= Int64.Parse(so[4].ToString()) * 1000000000000;

            so[3] = (System.Int32)(donvi / 1000000000);
            donvi -= Int64.Parse(so[3].ToString()) * 1000000000;

            so[2] = (System.Int32)(donvi / 1000000);

            so[1] = ((System.Int32)donvi % 1000000) / 1000;
            so[0] = (System.Int32)donvi % 1000;
            // i marks the highest non-zero group, so the output starts there.
            if (so[5] > 0)
            {
                i = 5;
            }
            else if (so[4] > 0)
            {
                i = 4;
            }
            else if (so[3] > 0)
            {
                i = 3;
            }
            else if (so[2] > 0)
            {
                i = 2;
            }
            else if (so[1] > 0)
            {
                i = 1;
            }
            else
            {
                i = 0;
            }
            for (j = i; j >= 0; j--)
            {
                ChuSoView = DocSo3ChuSo(so[j]);
                ds += ChuSoView;
                if (so[j] != 0) ds += Tien[j];
                // Zero groups add nothing, neither a scale word nor a comma. For example, 1234567
                // becomes " một triệu, hai trăm ba mươi bốn nghìn, năm trăm sáu mươi bẩy".
                if (j > 0 && !String.IsNullOrEmpty(ChuSoView)) ds += ",";
            }
            // A trailing comma appears when the lower groups are all zero, as with 1000000. It is
            // removed before the tail is added and the first letter is capitalised.
            if (ds.Substring(ds.Length - 1, 1) == ",")
                ds = ds.Substring(0, ds.Length - 1);
            ds = ds.Trim() + strTail;
            return (ds.Substring(0, 1).ToUpper() + ds.Substring(1));
        }

        /// <summary>
        /// Reads one group of 0 to 999, returning an empty string for 0. For example, 105 gives "
        /// một trăm linh năm", 15 gives " mười lăm" and 21 gives " hai mươi mốt".
        /// </summary>
        private static string DocSo3ChuSo(System.Int32 baso)
        {
            System.Int32 tram, chuc, donvi;
            string KetQua = "";
            tram = (System.Int32)(baso / 100);
            chuc = (System.Int32)((baso % 100) / 10);
            donvi = baso % 10;
            if (tram == 0 && chuc == 0 && donvi == 0) return "";
            if (tram != 0)
            {
                KetQua += ChuSo[tram] + " trăm";
                if ((chuc == 0) && (donvi != 0)) KetQua += " linh";
            }
            if ((chuc != 0) && (chuc != 1))
            {
                KetQua += ChuSo[chuc] + " mươi";
                if ((chuc == 0) && (donvi != 0)) KetQua += " linh";
            }
            if (chuc == 1) KetQua += " mười";
            switch ((System.Int32)donvi)
            {
                case 1:
                    if ((chuc != 0) && (chuc != 1))
                    {
                        KetQua += " mốt";
                    }
                    else
                    {
                        KetQua += ChuSo[donvi];
                    }
                    break;
                case 5:
                    if (chuc == 0)
                    {
                        KetQua += ChuSo[donvi];

                    }
                    else
                    {
                        KetQua += " lăm";
                    }
                    break;
                default:
                    if (donvi != 0)
                    {
                        KetQua += ChuSo[donvi];
                    }
                    break;
            }
            return KetQua;
        }


    }
}
