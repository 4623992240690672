/*
 * Builds SQL text for the [PriorityPolicyDetail] table and runs it through one static DBAccess
 * instance. Each row hangs off a PriorityPolicyID and holds a name, a fixed-length SpotPos code, a
 * unit, a policy type, and an added percent and added value. EcsField decides how each column's
 * value is typed and escaped before it is concatenated into the statement. The class covers lookup
 * by a chosen column, insert, update by ID and delete by ID.
 */
using System;
using System.Linq;
using DataTranslationServices;
using DataAccessServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class PriorityPolicyDetailDT
    {
        #region Fields, Properties, Constructors

        //Tên table DB 
        private const string TABLE_NAME = "[PriorityPolicyDetail]";

        //Các cột trong table DB
        private const string ID = "[ID]";
        private const string PRIORITYPOLICYID = "[PriorityPolicyID]";
        private const string NAME = "[Name]";
        private const string SPOTPOS = "[SpotPos]";
        private const string UNIT = "[Unit]";
        private const string POLICYTYPE = "[PolicyType]";
        private const string ADDEDPERCENT = "[AddedPercent]";
        private const string ADDEDVALUE = "[AddedValue]";
        private const string DESCRIPTION = "[Description]";

        /// <summary>
        /// A static instance shared by all methods of the class and created at type initialisation.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #endregion

        #region Public Methods

        /// <summary>
        /// Escapes the value for the specified field.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string EcsField(string field, string value)
        {
            // Column types: GUIDs for the two IDs, a string for Name, a fixed-length ANSI string
            // for SpotPos, Int32 for Unit and AddedValue, Int16 for PolicyType, and Numeric for
            // AddedPercent.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PRIORITYPOLICYID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case SPOTPOS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiStringFixedLength, DBVar.DBNull.NotAble);
                case UNIT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case POLICYTYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case ADDEDPERCENT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBNumeric, DBVar.DBNull.NotAble);
                case ADDEDVALUE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    // Description is the only column passed DBNull.Able; every other column here
                    // is escaped as non-nullable.
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
            }
            // Unknown field text returns null, which becomes empty text once concatenated into the
            // SQL.
            return null;
        }


        public static bool GetPriorityPolicyDetailsByCol(PriorityPolicyDetailColumns col, string value, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // Passing All returns every row. Otherwise the enum name from DTUtil.GetEnumName
            // becomes the WHERE column and the key used to escape value.
            if (col != PriorityPolicyDetailColumns.All)
            {
                string c = DTUtil.GetEnumName(typeof(PriorityPolicyDetailColumns), col);
                sql += " WHERE " + c + " = " + EcsField(c, value);
            }

            return _dBProvider.DARetrieve(sql, out table);

        }

        /// <summary>
        /// Inserts the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static bool Insert(string[] data)
        {
            // data is read by position and needs nine entries: [0] ID, [1] PriorityPolicyID, [2]
            // Name, [3] SpotPos, [4] Unit, [5] PolicyType, [6] AddedPercent, [7] AddedValue, [8]
            // Description. A shorter array throws IndexOutOfRangeException.
            string sql = " INSERT " + " INTO " + TABLE_NAME + "(" +
                            string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", ID, PRIORITYPOLICYID, NAME, SPOTPOS, UNIT, POLICYTYPE,
                                                                                       ADDEDPERCENT, ADDEDVALUE, DESCRIPTION) +
                            ") VALUES (" +
                                string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", EcsField(ID, data[0]),
                                                                                        EcsField(PRIORITYPOLICYID, data[1]),
                                                                                        EcsField(NAME, data[2]),
                                                                                        EcsField(SPOTPOS, data[3]),
                                                                                        EcsField(UNIT, data[4]),
                                                                                        EcsField(POLICYTYPE, data[5]),
                                                                                        EcsField(ADDEDPERCENT, data[6]),
                                                                                        EcsField(ADDEDVALUE, data[7]),
                                                                                        EcsField(DESCRIPTION, data[8])
                                         ) +
                            ")";

            return _dBProvider.DAQuery(sql);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Sets all eight non-key columns from data[1] to data[8], so data still needs nine
            // entries even though data[0] is ignored. The target row comes from the iD argument.
            string sql = " UPDATE " + TABLE_NAME + " SET " + string.Format(PRIORITYPOLICYID + " = {0} , " + NAME + " = {1} , " + SPOTPOS + " = {2} , " + UNIT + " = {3} , " + POLICYTYPE + " = {4} , " + ADDEDPERCENT + " = {5} , " + ADDEDVALUE + " = {6} , " + DESCRIPTION + " = {7}",
                        EcsField(PRIORITYPOLICYID, data[1]),
                        EcsField(NAME, data[2]),
                        EcsField(SPOTPOS, data[3]),
                        EcsField(UNIT, data[4]),
                        EcsField(POLICYTYPE, data[5]),
                        EcsField(ADDEDPERCENT, data[6]),
                        EcsField(ADDEDVALUE, data[7]),
                        EcsField(DESCRIPTION, data[8])) +
                      " WHERE " + ID + " = " + EcsField(ID, iD);


            return _dBProvider.DAQuery(sql);
        }

        public static bool DeleteByID(string iD)
        {
            // Removes only the row whose ID equals the escaped iD. Returns the DAQuery result.
            string sql = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sql);
        }

        #endregion
    }
}
