/*
 * Builds SQL statements for the PriceDetail table and runs them on one shared DBAccess instance,
 * reading rows through DARetrieve into a jagged string table and writing through DAQuery. EcsField
 * maps each bracketed column to a DBVar type, such as Guid for ID and AdType_PriceID, decimal for
 * Amount and DateTime for FromDate and ToDate. Every value is escaped through it before being put
 * into the statement text. Row arrays follow the column order ID, Unit, PriceType, MinDur, MaxDur,
 * Amount, AdType_PriceID, AdType, FromDate, ToDate. The lookups filter by AdType_PriceID alone or
 * together with Unit.
 */
using System;
using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>

    /// <Description>

    /// Class PriceDetailDT is used for query datatable  <PriceDetail>

    /// </Description>

    /// </summary>   

    public class PriceDetailDT
    {
        #region Contructors

        public PriceDetailDT()
        {
        }

        #endregion
        #region Variables

        private const string TABLE_NAME = "[PriceDetail]";
        private const string ID = "[ID]";
        private const string UNIT = "[Unit]";
        private const string PRICETYPE = "[PriceType]";
        private const string MINDUR = "[MinDur]";
        private const string MAXDUR = "[MaxDur]";
        private const string AMOUNT = "[Amount]";
        private const string ADTYPE_PRICEID = "[AdType_PriceID]";
        private const string ADTYPE = "[AdType]";
        private const string FROMDATE = "[FromDate]";
        private const string TODATE = "[ToDate]";
        #endregion

        #region Escape string

        /// <summary>

        /// <Description>

        /// Escave the string to valid format

        /// </Description>

        /// </summary>         

        /// <param name="field"> string,contain a name of field</param>

        /// <param name="value"> string, contain a value that need to escape</param>

        /// <returns>string: contain the escaped value</returns>
        public static String EcsField(String field, String value)
        {
            // Matches the exact bracketed name; anything else returns null. PriceType is escaped
            // as a 16-bit integer, while Unit, MinDur, MaxDur and AdType use 32-bit. No column
            // here allows a database null.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case UNIT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case PRICETYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case MINDUR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case MAXDUR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case AMOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case ADTYPE_PRICEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case ADTYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case FROMDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case TODATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                default:
                    return null;
            }
        }
        #endregion

        #region Get by Column

        /// <summary>
        /// With All, every row is returned. Otherwise the enum name serves as both the column and
        /// the EcsField key, so it must match a bracketed constant. Rows come newest FromDate
        /// first, then by MinDur, so for two rows sharing a FromDate, MinDur 0 precedes MinDur 30.
        /// </summary>
        public static bool GetPriceDetailsByCol(PriceDetailColumns col, string value, out string[][] table)
        {
            string getPriceDetails = " SELECT  *  FROM [PriceDetail]";

            if (col != PriceDetailColumns.All)
            {
                string Col = DTUtil.GetEnumName(typeof(PriceDetailColumns), col);
                getPriceDetails += " WHERE " + Col + " = " + EcsField(Col, value);
            }
            getPriceDetails += " ORDER BY FromDate desc, MinDur";

            return _dBProvider.DARetrieve(getPriceDetails, out table);

        }

        #endregion

        #region Insert

        /// <summary>
        /// data needs at least ten entries, one per column, in the same order as the column list.
        /// Returns DAQuery's result.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string insertString = " INSERT  INTO [PriceDetail](" + String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}", ID, UNIT, PRICETYPE, MINDUR, MAXDUR, AMOUNT, ADTYPE_PRICEID, ADTYPE, FROMDATE, TODATE)
                                            + ") VALUES ("
                                           + String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}",
                                           EcsField(ID, data[0])
                                           , EcsField(UNIT, data[1])
                                           , EcsField(PRICETYPE, data[2])
                                           , EcsField(MINDUR, data[3])
                                           , EcsField(MAXDUR, data[4])
                                           , EcsField(AMOUNT, data[5])
                                           , EcsField(ADTYPE_PRICEID, data[6])
                                           , EcsField(ADTYPE, data[7])
                                           , EcsField(FROMDATE, data[8])
                                           , EcsField(TODATE, data[9]))
                                           + ")";


            return _dBProvider.DAQuery(insertString);
        }

        #endregion

        #region UpdateByID

        /// <summary>
        /// data[0] is not read; the row is matched on iD, and data[1] to data[9] overwrite every
        /// other column. This lets the Insert layout be reused.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string updateByIDString = " UPDATE [PriceDetail] SET " + String.Format("[Unit] = {0} , [PriceType] = {1} , [MinDur] = {2} , [MaxDur] = {3} , [Amount] = {4} , [AdType_PriceID] = {5} , [AdType] = {6} , [FromDate] = {7} , [ToDate] = {8}",
                EcsField(UNIT, data[1])
                , EcsField(PRICETYPE, data[2])
                , EcsField(MINDUR, data[3])
                , EcsField(MAXDUR, data[4])
                , EcsField(AMOUNT, data[5])
                , EcsField(ADTYPE_PRICEID, data[6])
                , EcsField(ADTYPE, data[7])
                , EcsField(FROMDATE, data[8])
                , EcsField(TODATE, data[9]))
                + " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(updateByIDString);
        }
        #endregion

        #region DeleteByID

        public static bool DeleteByID(string iD)
        {
            // The ID is escaped as a Guid, so every row whose ID equals iD is removed.
            string DeleteByIDString = " DELETE  FROM [PriceDetail] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(DeleteByIDString);
        }
        #endregion


        /// <summary>
        /// Returns all price details for one AdType_PriceID. There is no ORDER BY, so row order is
        /// left to the database.
        /// </summary>
        public static bool GetPriceDetailsByAdTypeAndPrice(string adType_PriceID, out string[][] table)
        {
            string SqlString = @" SELECT  *  FROM [PriceDetail] WHERE [AdType_PriceID] = " + EcsField(ADTYPE_PRICEID, adType_PriceID);
            return _dBProvider.DARetrieve(SqlString, out table);

        }

        /// <summary>
        /// Created once when the class is initialised and shared by every query method here.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetPriceDetailByAdTypeAndUnit(string adType_PriceID, string unit, out string[][] table)
        {
            // Narrows the rows by both AdType_PriceID and Unit, each escaped for its column type;
            // no ordering is applied.
            string SqlString = @" SELECT  *  FROM [PriceDetail] WHERE [AdType_PriceID] = " + EcsField(ADTYPE_PRICEID, adType_PriceID) + " AND [Unit] = " + EcsField(UNIT, unit);
            return _dBProvider.DARetrieve(SqlString, out table);

        }

        /// <summary>
        /// Uses the same filter as GetPriceDetailByAdTypeAndUnit, sorted ascending by FromDate,
        /// oldest first. This is the reverse of the order GetPriceDetailsByCol uses.
        /// </summary>
        public static bool GetPriceDetailOrderByFromDate(string adType_PriceID, string unit, out string[][] table)
        {
            string SqlString = @" SELECT  *  FROM [PriceDetail] WHERE [AdType_PriceID] = " + EcsField(ADTYPE_PRICEID, adType_PriceID) + " AND [Unit] = " + EcsField(UNIT, unit)
                + " ORDER  BY [FromDate]";
            return _dBProvider.DARetrieve(SqlString, out table);

        }
    }
}
