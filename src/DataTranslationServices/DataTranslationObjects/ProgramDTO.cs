/*
 * Describes a program: an ID, code and name, a start and end time, a description, the block it is
 * linked to by BlockID, and seven independent boolean flags named Mo, Tu, We, Th, Fr, Sa and Su.
 * The copy constructor carries all fourteen fields across. The long constructor sets every field
 * except ID, so such an instance has Guid.Empty as its key until one is assigned. The class holds
 * data only, with no validation of times or flags.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class ProgramDTO : ObjectDTO
    {
         
        /// <summary>
        /// Guid.Empty when built by the default or long constructor, and set only through the
        /// property or by copying.
        /// </summary>
        private System.Guid _iD;
        private string _code;
        private string _name;
        /// <summary>
        /// StartTime and EndTime are full DateTime values, and nothing here requires StartTime to
        /// come before EndTime.
        /// </summary>
        private DateTime _startTime;
        private DateTime _endTime;
        private string _description;
        /// <summary>
        /// Links the program to a block by Guid, and Guid.Empty when no block has been given.
        /// </summary>
        private System.Guid _blockID;
        /// <summary>
        /// The seven flags are independent booleans that all default to false, so any combination,
        /// including none set, can be stored.
        /// </summary>
        private bool _mo;
        private bool _tu;
        private bool _we;
        private bool _th;
        private bool _fr;
        private bool _sa;
        private bool _su;

        #region Properties

        #region ID
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        #endregion
        #region Code
        /// <summary>
        /// Code
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        #endregion

        #region Name
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion

        #region StartTime
        /// <summary>
        /// StartTime
        /// </summary>
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        #endregion

        #region EndTime
        /// <summary>
        /// EndTime
        /// </summary>
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        #endregion

        #region Description
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion

        #region BlockID
        /// <summary>
        /// BlockID
        /// </summary>
        public Guid BlockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }
        #endregion

        #region Mo
        /// <summary>
        /// Mo
        /// </summary>
        public bool Mo
        {
            get { return _mo; }
            set { _mo = value; }
        }
        #endregion

        #region Tu
        /// <summary>
        /// Tu
        /// </summary>
        public bool Tu
        {
            get { return _tu; }
            set { _tu = value; }
        }
        #endregion

        #region We
        /// <summary>
        /// We
        /// </summary>
        public bool We
        {
            get { return _we; }
            set { _we = value; }
        }
        #endregion

        #region Th
        /// <summary>
        /// Th
        /// </summary>
        public bool Th
        {
            get { return _th; }
            set { _th = value; }
        }
        #endregion

        #region Fr
        /// <summary>
        /// Fr
        /// </summary>
        public bool Fr
        {
            get { return _fr; }
            set { _fr = value; }
        }
        #endregion

        #region Sa
        /// <summary>
        /// Sa
        /// </summary>
        public bool Sa
        {
            get { return _sa; }
            set { _sa = value; }
        }
        #endregion

        #region Su
        /// <summary>
        /// Su
        /// </summary>
        public bool Su
        {
            get { return _su; }
            set { _su = value; }
        }
        #endregion
        #endregion

        #region Contructures
        /// <summary>
        /// Program
        /// </summary>
        public ProgramDTO()
            : base()
        {
        }

        /// <summary>
        /// Program
        /// </summary>
        /// <param name="obj">Object cần copy</param>
        public ProgramDTO(ProgramDTO obj)
        {
            // Copies all fourteen fields, including the ID, so the copy refers to the same program
            // record as obj.
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _startTime = obj._startTime;
            _endTime = obj._endTime;
            _description = obj._description;
            _blockID = obj._blockID;
            _mo = obj._mo;
            _tu = obj._tu;
            _we = obj._we;
            _th = obj._th;
            _fr = obj._fr;
            _sa = obj._sa;
            _su = obj._su;
        }

        /// <summary>
        /// Program
        /// </summary>
        /// <param name="code">Code</param>
        /// <param name="name">Name</param>
        /// <param name="startTime">StartTime</param>
        /// <param name="endTime">EndTime</param>
        /// <param name="description">Description</param>
        /// <param name="blockID">BlockID</param>
        /// <param name="mo">Mo</param>
        /// <param name="tu">Tu</param>
        /// <param name="we">We</param>
        /// <param name="th">Th</param>
        /// <param name="fr">Fr</param>
        /// <param name="sa">Sa</param>
        /// <param name="su">Su</param>
        public ProgramDTO(string code, string name, DateTime startTime, DateTime endTime, string description, Guid blockID, bool mo, bool tu, bool we, bool th, bool fr, bool sa, bool su)
        {
            // ID is left at Guid.Empty here, while every other field takes its argument.
            _code = code;
            _name = name;
            _startTime = startTime;
            _endTime = endTime;
            _description = description;
            _blockID = blockID;
            // The flags are taken positionally in the order Mo, Tu, We, Th, Fr, Sa, Su, so callers
            // must pass their booleans in this order.
            _mo = mo;
            _tu = tu;
            _we = we;
            _th = th;
            _fr = fr;
            _sa = sa;
            _su = su;
        }
        #endregion
    }
}
