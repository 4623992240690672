/*
 * Converts CNPSNO records between five-column string rows from CNPSNODT and CNPSNODTO objects.
 * Reads go through GetCNPSNOsByCol or GetCNPSNO, which unpack each row by fixed index. Writes pack
 * a DTO back in the same column order before calling Insert, UpdateByID or DeleteByID. The
 * internal Update works as an upsert keyed on time, section and tape code. Save and the
 * parameterless Update run Validate first and then write _obj.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessObjects
{
    public class CNPSNO : BusinessObject
    {
        /// <summary>
        /// Row width shared by packing and unpacking; indices 0 to 4 are ID, Section, TapeCode,
        /// Time and CNPS.
        /// </summary>
        private const int COLS_NUM = 5;
        #region Fields
        /// <summary>
        /// DTO written by Save and the parameterless Update.
        /// </summary>
        private CNPSNODTO _obj;
        #endregion

        #region Constructor
        public CNPSNO()
        { }
        #endregion

        #region Utility methods
        /// <summary>
        /// Unpacks string array returned from data access layer
        /// </summary>
        /// <param name="CNPSNOs">the object array return from data access</param>
        /// <returns></returns>
        private static IList<CNPSNODTO> UnPackFromStringArray(string[][] table)
        {
            // The list starts empty, so a null table returns an empty list rather than null, and
            // callers can test Count directly.
            IList<CNPSNODTO> CNPSNOs = new List<CNPSNODTO>();
            CNPSNODTO CNPSNO = null;

            if (table == null)
            {
                return CNPSNOs;
            }

            try
            {
                for (int rows = 0; rows < table.Length; rows++)
                {
                    CNPSNO = new CNPSNODTO();
                    // Each row must hold at least five cells in the order ID, Section, TapeCode,
                    // Time, CNPS; a shorter row throws IndexOutOfRangeException.
                    CNPSNO.ID = DBToVarConverter.ToGuid(table[rows][0]);
                    CNPSNO.Section = DBToVarConverter.ToString(table[rows][1]);
                    CNPSNO.TapeCode = DBToVarConverter.ToString(table[rows][2]);
                    CNPSNO.Time = DBToVarConverter.ToDateTime(table[rows][3]);
                    CNPSNO.CNPS = DBToVarConverter.ToString(table[rows][4]);                 
                    CNPSNOs.Add(CNPSNO);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CNPSNOs;
        }


        /// <summary>
        /// Packs an object into a string array
        /// </summary>
        /// <param name="CNPSNO">object to be packed</param>
        /// <returns></returns>
        private static string[] PackToStringArray(CNPSNODTO cNPSNO)
        {
            string[] table = new string[COLS_NUM];

            // Every string property must be non-null, because each value is passed through
            // ToString. Time uses current-culture formatting, the same format GetCNPSNO sends as
            // its lookup key.
            table[0] = cNPSNO.ID.ToString();
            table[1] = cNPSNO.Section.ToString();
            table[2] = cNPSNO.TapeCode.ToString();
            table[3] = cNPSNO.Time.ToString();
            table[4] = cNPSNO.CNPS.ToString();

            return table;
        }

        #endregion

        private static CNPSNODTO GetACNPSNOByCol(CNPSNOColumns col, string value)
        {
            IList<CNPSNODTO> CNPSNOs = GetCNPSNOsByCol(col, value);
            // Only the first match is returned; if the column value is not unique, later rows are
            // ignored.
            if (CNPSNOs != null && CNPSNOs.Count > 0) return CNPSNOs[0];
            return null;
        }

        private static IList<CNPSNODTO> GetCNPSNOsByCol(CNPSNOColumns col, string value)
        {
            // A null value is accepted only with CNPSNOColumns.All, which lists every record; any
            // other column needs a value to filter on.
            if (value == null && col != CNPSNOColumns.All)
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            String[][] tbl=null;

            // tbl stays null if the data layer returns no rows; UnPackFromStringArray then yields
            // an empty list.
            CNPSNODT.GetCNPSNOsByCol(col, value, out tbl);

            return UnPackFromStringArray(tbl);
        }

        /// <summary>
        /// Insert a CNPSNO
        /// </summary>
        /// <param name="CNPSNO"></param>
        protected static bool Insert(CNPSNODTO obj)
        {
            string[] CNPSNO = PackToStringArray(obj); 
            return (CNPSNODT.Insert(CNPSNO));
        }

        /// <summary>
        /// Update a specific CNPSNO by its ID
        /// </summary>
        /// <param name="CNPSNO">CNPSNO ID</param>
        /// <param name="CNPSNO"></param> object data
        protected bool UpdateByID(Guid iD, CNPSNODTO obj)
        {
            string[] CNPSNO = PackToStringArray(obj);

            // The target row is chosen by iD, not by obj.ID, so the two can differ.
            return (CNPSNODT.UpdateByID(iD.ToString(), CNPSNO));
        }

        /// <summary>
        /// Deletes a specific CNPSNO by thats its ID
        /// </summary>
        /// <param name="CNPSNO">CNPSNO ID</param>
        protected bool DeleteByID(Guid id)
        {            
           return CNPSNODT.DeleteByID(id.ToString());
        }

        public CNPSNODTO GetCNPSNOByID(Guid id)
        {
            return GetACNPSNOByCol(CNPSNOColumns.ID, id.ToString());
        }

        public IList<CNPSNODTO> GetCNPSNOList()
        {
            return GetCNPSNOsByCol(CNPSNOColumns.All, null);
        }

        #region Non-static methods

        /// <summary>
        /// Save
        /// </summary>
        public bool Save()
        {
            // Nothing is written when validation fails, and the caller gets false just as it would
            // for a failed insert.
            if (Validate())
            {
                string[] CNPSNO = PackToStringArray(_obj);
                return CNPSNODT.Insert(CNPSNO);
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                string[] CNPSNO = PackToStringArray(_obj);
                // The row key comes from _obj.ID, so the DTO must already carry the ID of an
                // existing record.
                return (CNPSNODT.UpdateByID(_obj.ID.ToString(), CNPSNO));
            }
            return false;
        }
        #endregion

        internal void Update(DateTime dateTime, string section, string tape, string soCNPS)
        {
            // Upsert: if a record with the same time, section and tape exists, only its CNPS
            // changes; otherwise a new record with a fresh Guid is inserted.
            CNPSNODTO noDTO = GetCNPSNO(dateTime, section, tape);
            if (noDTO != null)
            {
                noDTO.CNPS = soCNPS;
                this.UpdateByID(noDTO.ID, noDTO);
            }
            else
            {// ko co thi tao moi
                noDTO = new CNPSNODTO();
                noDTO.ID = System.Guid.NewGuid();
                noDTO.Section = section;
                noDTO.TapeCode = tape;
                noDTO.Time = dateTime;
                noDTO.CNPS = soCNPS;
                Insert(noDTO);
            }
        }

        private CNPSNODTO GetCNPSNO(DateTime dateTime, string section, string tape)
        {
            string[][] result = null;
            // The time is sent as dateTime.ToString(), so the lookup matches only rows stored in
            // the same culture format.
            CNPSNODT.GetCNPSNO(dateTime.ToString(), section, tape, out result);
            IList<CNPSNODTO> list = UnPackFromStringArray(result);
            // When several rows match, the first one is the one that gets updated.
            if (list.Count > 0) return list[0];
            return null;
        }
    }
}
