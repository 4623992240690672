/*
 * Carries one block group between layers. Each property passes straight through to its field with
 * no checks, so unset strings stay null and the ID stays Guid.Empty.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class BlockGroupDTO : ObjectDTO
    {
        #region Local Variables

        private Guid _iD;
        private string _name;
        /// <summary>
        /// Code and PrintedName are independent of Name; none of them is derived from another.
        /// </summary>
        private string _code;
        private string _printedName;
        /// <summary>
        /// Status is a short whose meaning this class does not define, and any value is accepted.
        /// </summary>
        private short _status;
        private string _description;

        #endregion

        #region Constructor

        public BlockGroupDTO()
        {
        }

        #endregion

        #region Gets/Sets

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string PrintedName
        {
            get { return _printedName; }
            set { _printedName = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        #endregion
    }
}
