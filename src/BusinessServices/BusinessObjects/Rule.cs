/*
 * Moves rule records between RuleDTO objects and the string-array rows that RuleDT reads and
 * writes, with column positions 0 to 6 fixed in both directions. Every lookup goes through
 * GetRulesByCol, which asks RuleDT for a jagged string table and unpacks each row into a DTO. Save
 * and Update run Validate first. They then put the RuleDT write and a SecurityManager.Audit call
 * in one DBAccess transaction, committing only when both return true and rolling back otherwise.
 * Update reloads the stored row first so that Diff can record the changed fields in the audit
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;

namespace TVAMS.BusinessServices.BusinessObjects
{
    class Rule : BusinessObject
    {
        /// <summary>
        /// Width of a packed row; must match the indexes 0 to 6 used by PackToStringArray and
        /// UnPackFromStringArray.
        /// </summary>
        private const int COLS_NUM = 7;
        /// <summary>
        /// The DTO that Save and Update act on; the constructor casts to RuleDTO, so any other
        /// ObjectDTO subtype throws InvalidCastException there.
        /// </summary>
        private RuleDTO _obj;

        public Rule(ObjectDTO obj)
        {
            this._obj = (RuleDTO)obj;
        }


        #region BusinessLogic

        /// <summary>
        /// Reads the columns in the same order PackToStringArray writes them. A null table yields
        /// an empty list, and a row with fewer than seven cells throws IndexOutOfRangeException.
        /// </summary>
        private static IList<RuleDTO> UnPackFromStringArray(string[][] table)
        {
            IList<RuleDTO> list = new List<RuleDTO>();
            RuleDTO rule = null;
            if (table == null)
                return list;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    // A new DTO per row, so the list entries share no state.
                    rule = new RuleDTO();
                    rule.ID = DBToVarConverter.ToGuid(table[i][0]);
                    rule.Name = DBToVarConverter.ToString(table[i][1]);
                    rule.Conditional = DBToVarConverter.ToString(table[i][2]);
                    rule.ValidFrom = DBToVarConverter.ToDateTime(table[i][3]);
                    rule.ValidTo = DBToVarConverter.ToDateTime(table[i][4]);
                    rule.Group = DBToVarConverter.ToString(table[i][5]);
                    rule.Note = DBToVarConverter.ToString(table[i][6]);
                    list.Add(rule);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Cell i here must hold the same field as cell i in UnPackFromStringArray, or
        /// round-tripped rules come back with fields swapped.
        /// </summary>
        private static string[] PackToStringArray(RuleDTO rule)
        {
            string[] valueResult = new string[COLS_NUM];
            valueResult[0] = Convert.ToString(rule.ID);
            valueResult[1] = Convert.ToString(rule.Name);
            valueResult[2] = Convert.ToString(rule.Conditional);
            valueResult[3] = Convert.ToString(rule.ValidFrom);
            valueResult[4] = Convert.ToString(rule.ValidTo);
            valueResult[5] = Convert.ToString(rule.Group);
            valueResult[6] = Convert.ToString(rule.Note);
            return valueResult;
        }

        /// <summary>
        /// Returns the first match, or null when nothing matches; any further matches are dropped.
        /// </summary>
        private static RuleDTO GetARuleByCol(RuleColumns col, string value)
        {
            IList<RuleDTO> rules = GetRulesByCol(col, value);
            if (rules != null && rules.Count > 0)
                return rules[0];
            return null;
        }

        private static IList<RuleDTO> GetRulesByCol(RuleColumns col, string value)
        {
            // Only the All column may be queried without a value; any other column with a null
            // value throws before RuleDT is called.
            if (value == null && col != RuleColumns.All)
            {
                Exception ex;
                ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }
            string[][] result = null;
            // RuleDT fills result through the out parameter; a null result becomes an empty list
            // in UnPackFromStringArray.
            RuleDT.GetRulesByCol(col, value, out result);
            return UnPackFromStringArray(result);
        }

        /// <summary>
        /// Writes directly, with no Validate, transaction or audit entry, unlike Save.
        /// </summary>
        protected static bool Insert(RuleDTO obj)
        {
            string[] value = PackToStringArray(obj);
            return RuleDT.Insert(value);
        }

        /// <summary>
        /// The row is keyed by the iD argument, not by obj.ID; as with Insert, no validation or
        /// audit happens.
        /// </summary>
        protected bool UpdateByID(Guid iD, RuleDTO obj)
        {
            string[] value = PackToStringArray(obj);
            return RuleDT.UpdateByID(iD.ToString(), value);
        }

        public static bool DeleteByID(Guid id)
        {
            return RuleDT.DeleteByID(id.ToString());
        }

        public static RuleDTO GetRuleByID(Guid id)
        {
            return GetARuleByCol(RuleColumns.ID, id.ToString());
        }

        public IList<RuleDTO> GetRuleList()
        {
            // All with a null value is the one combination GetRulesByCol accepts without a value.
            return GetRulesByCol(RuleColumns.All, null);
        }

        public  bool Save()
        {
            if (Validate())
            {
                string[] value = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // && short-circuits, so Audit is skipped when Insert fails; if Audit fails, the
                // rollback undoes the insert.
                if (RuleDT.Insert(value) && SecurityManager.Audit(ObjectCommand.Create, "Rule", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // A missing stored row returns false before any transaction is opened.
                RuleDTO oldObj = GetARuleByCol(RuleColumns.ID, _obj.ID.ToString());
                if (oldObj == null)
                    return false;
                // The diff must be taken before the write, because afterwards the stored row
                // equals _obj.
                string diffs = Diff(_obj, oldObj);
                string[] value = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (RuleDT.UpdateByID(_obj.ID.ToString(), value) && SecurityManager.Audit(ObjectCommand.Update, "Rule", oldObj.ID, diffs))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Appends one line per changed field as "\r\nField: old -&gt; new", old value first. For
        /// example, a change of Name from A to B alone gives "\r\nName: A -&gt; B". With no changes
        /// the result is an empty string.
        /// </summary>
        private  static string Diff(RuleDTO newRule, RuleDTO oldRule)
        {
            string diffs = "";
            if (newRule.ID != oldRule.ID)
                diffs += string.Format("\r\nID: {0} -> {1}", oldRule.ID, newRule.ID);
            if (newRule.Name != oldRule.Name)
                diffs += string.Format("\r\nName: {0} -> {1}", oldRule.Name, newRule.Name);
            if (newRule.Conditional != oldRule.Conditional)
                diffs += string.Format("\r\nConditional: {0} -> {1}", oldRule.Conditional, newRule.Conditional);
            if (newRule.ValidFrom != oldRule.ValidFrom)
                diffs += string.Format("\r\nValidFrom: {0} -> {1}", oldRule.ValidFrom, newRule.ValidFrom);
            if (newRule.ValidTo != oldRule.ValidTo)
                diffs += string.Format("\r\nValidTo: {0} -> {1}", oldRule.ValidTo, newRule.ValidTo);
            if (newRule.Group != oldRule.Group)
                diffs += string.Format("\r\nGroup: {0} -> {1}", oldRule.Group, newRule.Group);
            if (newRule.Note != oldRule.Note)
                diffs += string.Format("\r\nNote: {0} -> {1}", oldRule.Note, newRule.Note);
            return diffs;
        }

        /// <summary>
        /// Runs the filtered query in RuleDT and upcasts each RuleDTO to ObjectDTO for callers that
        /// work on the base type.
        /// </summary>
        public  static IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] result = null;
            RuleDT.Search(filters, out result);
            IList<RuleDTO> temp = UnPackFromStringArray(result);
            IList<ObjectDTO> searchResult = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
            {
                searchResult.Add(temp[i]);
            }
            return searchResult;
        }

        #endregion
    }
}
