/*
 * Holds one detail line of a priority policy: the owning policy's ID, a name, a spot position, a
 * unit, a policy type, and a percent and a fixed amount to add to a price. There are three
 * constructors: an empty one, a copy constructor that copies all nine fields, and one that takes
 * values but leaves ID and spot position at their defaults.
 */
using System;
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class PriorityPolicyDetailDTO : ObjectDTO
    {
        /// <summary>  
        /// Item ID 
        /// </summary>
        private Guid _iD;
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// PriorityPolicy ID
        /// </summary>
        private Guid _priorityPolicyID;
        public Guid PriorityPolicyID
        {
            get { return _priorityPolicyID; }
            set { _priorityPolicyID = value; }
        }

        /// <summary>
        /// PriorityPolicy name
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// A single char that holds '\0' until set; the value-taking constructor never sets it.
        /// </summary>
        private char _spotPos;
        public char SpotPos
        {
            get { return _spotPos; }
            set { _spotPos = value; }
        }


        private int _unit;
        public int Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Type of rule for calculating price
        /// </summary>
        private Int16 _policyType;
        /// <summary>
        /// Stored as Int16; how each type uses AddedPercent and AddedValue is decided by the code
        /// that reads this object.
        /// </summary>
        public Int16 PolicyType
        {
            get { return _policyType; }
            set { _policyType = value; }
        }

        /// <summary>
        /// Percent of price will be added
        /// </summary>
        private decimal _addedPercent;
        public decimal AddedPercent
        {
            get { return _addedPercent; }
            set { _addedPercent = value; }
        }

        /// <summary>
        /// Value will be added
        /// </summary>
        private decimal _addedValue;
        public decimal AddedValue
        {
            get { return _addedValue; }
            set { _addedValue = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        #region 3 constructors
        /// <summary>
        /// UC30: Xử lý (thêm, sửa, xoá chi tiết) chính sách ưu tiên.
        /// </summary>
        public PriorityPolicyDetailDTO() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public PriorityPolicyDetailDTO(PriorityPolicyDetailDTO obj)
        {
            // Every field is a value type or a string, and strings cannot be changed, so the copy
            // shares nothing mutable with obj. A null obj throws NullReferenceException.
            _iD = obj._iD;
            _priorityPolicyID = obj._priorityPolicyID;
            _name = obj._name;
            _spotPos = obj._spotPos;
            _unit = obj._unit;
            _policyType = obj._policyType;
            _addedPercent = obj._addedPercent;
            _addedValue = obj._addedValue;
            _description = obj._description;
        }


        /// <summary>
        /// addedPercent and addedValue come in as int and widen to decimal, so a fractional value
        /// such as 2.5 percent cannot be passed here; set AddedPercent instead. ID stays Guid.Empty
        /// and SpotPos stays '\0'.
        /// </summary>
        public PriorityPolicyDetailDTO(Guid priorityPolicyID, string name, int unit, Int16 policyType, int addedPercent, int addedValue, string description)
        {
            _priorityPolicyID = priorityPolicyID;
            _name = name;
            _unit = unit;
            _policyType = policyType;
            _addedPercent = addedPercent;
            _addedValue = addedValue;
            _description = description;
        }
        #endregion
    }
}
