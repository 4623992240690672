/*
 * Wraps one forecast GRP record (a date range, program, market, target, user, note and GRP value)
 * and moves it between ForecastGRPDTO objects and the string arrays that ForecastGRPDT reads and
 * writes. The static members map reads, inserts, updates, deletes and searches onto ForecastGRPDT
 * calls. Each read goes through UnPackFromStringArray and each write through PackToStringArray, so
 * the two column orders must stay in step. An instance built from a DTO carries three
 * required-field rules, and Save and Update write only after Validate succeeds.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// ForecastGRP
    /// </summary>
    public class ForecastGRP : global::BusinessObjects.BusinessObject
    {
        /// <summary>
        /// Typed view of the DTO given to the constructor; it stays null after the parameterless
        /// constructor, so Save and Update are meant for instances built from a DTO.
        /// </summary>
        private ForecastGRPDTO _obj = null;

        public ForecastGRP()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException unless dto is a ForecastGRPDTO; the same object is
        /// also kept in the inherited _dtoObj field.
        /// </summary>
        public ForecastGRP(ObjectDTO dto)
        {
            _obj = (ForecastGRPDTO)dto;
            _dtoObj = dto;
            // ForecastGRPDT reads forecasts back through inner joins on these three.
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("ProgramID", "Chương trình"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("MarketID", "Market"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("TargetID", "Target"));
        }

        #region private members

        /// <summary>
        /// Each row has at least 13 cells: 0–7 are the stored fields, 8 is the GRP value and 9–12
        /// are the program, market, target and user display names. A null table gives an empty
        /// list, not null.
        /// </summary>
        private static System.Collections.Generic.IList<ForecastGRPDTO> UnPackFromStringArray(string[][] table)
        {
            System.Collections.Generic.IList<ForecastGRPDTO> objList = new System.Collections.Generic.List<ForecastGRPDTO>();
            ForecastGRPDTO dto = null;

            if (table == null) return objList;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    dto = new ForecastGRPDTO();

                    dto.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    dto.FromDate = global::DataTranslationServices.DBToVarConverter.ToDateTime(table[i][1]);
                    dto.ToDate = global::DataTranslationServices.DBToVarConverter.ToDateTime(table[i][2]);
                    dto.ProgramID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][3]);
                    dto.MarketID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][4]);
                    dto.TargetID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][5]);
                    dto.UserID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][6]);
                    dto.Note = global::DataTranslationServices.DBToVarConverter.ToString(table[i][7]);

                    dto.Program = global::DataTranslationServices.DBToVarConverter.ToString(table[i][9]);
                    dto.Market = global::DataTranslationServices.DBToVarConverter.ToString(table[i][10]);
                    dto.Target = global::DataTranslationServices.DBToVarConverter.ToString(table[i][11]);
                    dto.User = global::DataTranslationServices.DBToVarConverter.ToString(table[i][12]);

                    // GRP comes from cell 8, between the stored fields and the display names,
                    // which is the same position PackToStringArray gives it.
                    dto.GRP = global::DataTranslationServices.DBToVarConverter.ToDecimal(table[i][8]);

                    objList.Add(dto);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return objList;
        }

        /// <summary>
        /// Writes the nine stored fields in the order of cells 0–8 of the read layout; the display
        /// names are not sent back. Dates and the decimal are turned into text with the current
        /// culture.
        /// </summary>
        private static string[] PackToStringArray(ForecastGRPDTO forecastGRP)
        {
            string[] temp = new string[9];

            temp[0] = forecastGRP.ID.ToString();
            temp[1] = forecastGRP.FromDate.ToString();
            temp[2] = forecastGRP.ToDate.ToString();
            temp[3] = forecastGRP.ProgramID.ToString();
            temp[4] = forecastGRP.MarketID.ToString();
            temp[5] = forecastGRP.TargetID.ToString();
            temp[6] = forecastGRP.UserID.ToString();
            temp[7] = forecastGRP.Note.ToString();
            temp[8] = forecastGRP.GRP.ToString();

            return temp;
        }

        /// <summary>
        /// Returns the first matching row, or null when nothing matches.
        /// </summary>
        private static ForecastGRPDTO GetAForecastGRPByCol(ForecastGRPColumns col, string value)
        {
            System.Collections.Generic.IList<ForecastGRPDTO> objList = GetForecastGRPsByCol(col, value);
            if (objList != null && objList.Count > 0) return objList[0];
            return null;
        }

        /// <summary>
        /// A null value is allowed only with ForecastGRPColumns.All. For example, (ID, null)
        /// throws, while (All, null) asks ForecastGRPDT for every row.
        /// </summary>
        private static System.Collections.Generic.IList<ForecastGRPDTO> GetForecastGRPsByCol(ForecastGRPColumns col, string value)
        {
            if (value == null && col != ForecastGRPColumns.All)
            {
                System.Exception ex = new System.Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] table = null;
            ForecastGRPDT.GetForecastGRPsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        #endregion

        /// <summary>
        /// Unlike Save, this writes the DTO directly and does not run the required-field rules.
        /// </summary>
        public static bool Insert(ForecastGRPDTO obj)
        {
            string[] stores = PackToStringArray(obj);

            return ForecastGRPDT.Insert(stores);
        }

        public static bool UpdateByID(System.Guid iD, ForecastGRPDTO obj)
        {
            string[] stores = PackToStringArray(obj);
            return ForecastGRPDT.UpdateByID(iD.ToString(), stores);
        }

        public static bool DeleteByID(System.Guid id)
        {
            return ForecastGRPDT.DeleteByID(id.ToString());
        }

        public static ForecastGRPDTO GetForecastGRPByID(System.Guid id)
        {
            return GetAForecastGRPByCol(ForecastGRPColumns.ID, id.ToString());
        }

        /// <summary>
        /// The rows are copied one by one because an IList&lt;ForecastGRPDTO&gt; cannot be handed
        /// back as IList&lt;ObjectDTO&gt;.
        /// </summary>
        public static System.Collections.Generic.IList<ObjectDTO> GetForecastGRPList()
        {
            System.Collections.Generic.IList<ForecastGRPDTO> temp = GetForecastGRPsByCol(ForecastGRPColumns.All, null);
            System.Collections.Generic.IList<ObjectDTO> temp2 = new System.Collections.Generic.List<ObjectDTO>();
            
            for (int i = 0; i < temp.Count; i++)
            {
                temp2.Add(temp[i]);
            }

            return temp2;
        }

        /// <summary>
        /// The lookup runs on the UserID column, with the given code as its value.
        /// </summary>
        public static ForecastGRPDTO GetForecastGRPByCode(string code)
        {
            return GetAForecastGRPByCol(ForecastGRPColumns.UserID, code);
        }

        /// <summary>
        /// Returns false when validation fails; otherwise it returns whatever ForecastGRPDT.Insert
        /// reports.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] temp = PackToStringArray(_obj);

                return ForecastGRPDT.Insert(temp);
            }
            return false;
        }

        /// <summary>
        /// The row to update is chosen by the ID inside _obj, so the ID must be set before the
        /// call.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                string[] temp = PackToStringArray(_obj);

                return ForecastGRPDT.UpdateByID(_obj.ID.ToString(), temp);
            }
            return false;
        }

        /// <summary>
        /// The filters go to ForecastGRPDT unchanged; the rows come back through the usual
        /// unpacking and are widened to ObjectDTO.
        /// </summary>
        public static System.Collections.Generic.IList<ObjectDTO> Search(System.Collections.Generic.IList<SearchFilter> filters)
        {
            string[][] temp;
            ForecastGRPDT.Search(filters, out temp);
            System.Collections.Generic.IList<ForecastGRPDTO> temp2 = UnPackFromStringArray(temp);
            System.Collections.Generic.IList<ObjectDTO> temp3 = new System.Collections.Generic.List<ObjectDTO>();

            for (int i = 0; i < temp2.Count; i++)
            {
                temp3.Add(temp2[i]);
            }
            return temp3;
        }

        /// <summary>
        /// Only the first hit of the text search is returned, or null if there is none.
        /// </summary>
        public static ForecastGRPDTO Search(string txt)
        {
            string[][] temp;
            ForecastGRPDT.Search(txt, out temp);
            System.Collections.Generic.IList<ForecastGRPDTO> temp2 = UnPackFromStringArray(temp);
            if (temp2.Count > 0) return temp2[0];
            else return null;
        }
    }
}
