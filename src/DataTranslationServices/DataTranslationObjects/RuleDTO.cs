/*
 * Holds a rule's ID, name, condition text, validity dates, group and note as plain properties on
 * an ObjectDTO. No constructor is declared, so C#'s implicit parameterless one leaves ID as
 * Guid.Empty, both dates as DateTime.MinValue and the strings as null until they are set.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class RuleDTO : ObjectDTO
    {
        #region Local Variables

        private Guid _iD;
        private string _name;
        private string _conditional;
        private DateTime _validFrom;
        private DateTime _validTo;
        private string _group;
        private string _note;
        #endregion

        #region Gets/Sets

        public Guid ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public string Conditional
        {
            set { _conditional = value; }
            get { return _conditional; }
        }

        public DateTime ValidFrom
        {
            set { _validFrom = value; }
            get { return _validFrom; }
        }

        public DateTime ValidTo
        {
            set { _validTo = value; }
            get { return _validTo; }
        }

        public string Group
        {
            set { _group = value; }
            get { return _group; }
        }

        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion
        
    }
}
