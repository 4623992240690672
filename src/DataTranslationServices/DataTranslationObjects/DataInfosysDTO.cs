/*
 * Holds one imported row with date, ad code, GRP, insertions, campaign, market, target and gross.
 * Three non-generic comparers sort such rows. Each comparer casts both arguments to
 * DataInfosysDTO, so comparing any other type throws InvalidCastException.
 */
using System;
using System.Collections.Generic;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    class DataInfosysDTO
    {
        public DateTime Date { get; set; }
        public string AdCode { get; set; }
        public decimal GRP { get; set; }
        public int Insertions { get; set; }
        public string Campaign { get; set; }
        public string Market { get; set; }
        public string Target { get; set; }
        public decimal Gross { get; set; }

        public DataInfosysDTO()
        {
        }

        /// <summary>
        /// Orders by Date, then AdCode, then Campaign, each with its type's CompareTo. A null
        /// AdCode or Campaign on the first row throws once that step is reached.
        /// </summary>
        public class DataInfosysDTOCompDate : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object obj1, object obj2)
            {
                DataInfosysDTO first = (DataInfosysDTO)obj1;
                DataInfosysDTO second = (DataInfosysDTO)obj2;
                int ret = 0;
                ret = first.Date.CompareTo(second.Date);
                if (ret != 0)
                {
                    return ret;
                }
                ret = first.AdCode.CompareTo(second.AdCode);
                if (ret != 0)
                {
                    return ret;
                }
                ret = first.Campaign.CompareTo(second.Campaign);
                return ret;
            }
        }

        /// <summary>
        /// Orders by AdCode alone, so rows with equal codes compare as 0 whatever their dates or
        /// campaigns.
        /// </summary>
        public class DataInfosysDTOCompCUT : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object obj1, object obj2)
            {
                DataInfosysDTO first = (DataInfosysDTO)obj1;
                DataInfosysDTO second = (DataInfosysDTO)obj2;
                return first.AdCode.CompareTo(second.AdCode);
            }
        }

        /// <summary>
        /// Orders by Campaign alone with string.CompareTo, which uses culture-sensitive comparison.
        /// </summary>
        public class DataInfosysDTOCompTape : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object obj1, object obj2)
            {
                DataInfosysDTO first = (DataInfosysDTO)obj1;
                DataInfosysDTO second = (DataInfosysDTO)obj2;
                return first.Campaign.CompareTo(second.Campaign);
            }
        }
    }
}
