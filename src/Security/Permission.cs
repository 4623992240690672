using System;

namespace TVAMS.Security
{
    /// <summary>
    /// Quyá»n truy cáº­p cá»§a ngÆ°á»?i dÃ¹ng vÃ o má»™t nguá»“n tÃ i nguyÃªn
    /// </summary>
    /// <remarks>
    /// Má»—i nguá»“n tÃ i nguyÃªn sáº½ cÃ³ má»™t Ä‘á»‘i tÆ°á»£ng Permission cho biet
    /// nguá»“n tÃ i nguyÃªn Ä‘Ã³ cÃ³ thá»ƒ thá»±c hiá»‡n nhá»¯ng hÃ nh Ä‘á»™ng gÃ¬ vá»›i ngÆ°á»?i dÃ¹ng hiá»‡n hÃ nh.
    /// </remarks>
    public class Permission
    {
        #region ---- Member Variables ----
        /// <summary>
        /// Each right is a distinct power of two so rights can be combined with |. FULL_PERMISSION
        /// is 1+2+4+8+16 = 31.
        /// </summary>
        public const int CAN_READ = 1;
        public const int CAN_UPDATE = 2;
        public const int CAN_CREATE = 4;
        public const int CAN_DELETE = 8;
        public const int CAN_PRINT_REPORT = 16;
        public const int FULL_PERMISSION = CAN_READ | CAN_UPDATE | CAN_CREATE | CAN_DELETE | CAN_PRINT_REPORT; //31
        /// <summary>
        /// Rights are kept as separate bools. Nothing in this class converts between them and the
        /// bit constants above.
        /// </summary>
        private bool _canRead;
        private bool _canUpdate;
        private bool _canDelete;
        private bool _canCreate;
        private bool _canPrintReport;

        private System.Guid _groupID;
        private System.Guid _resourceID;
        private System.Guid _userID;
        #endregion


        #region ---- Properties ----
        //Kiá»ƒm tra ngÆ°á»?i dÃ¹ng cÃ³ Ä‘Æ°á»£c Ä‘á»?c tÃ i nguyÃªn nÃ y
        public bool CanRead
        {
            get { return _canRead; }
        }
        /// <summary>
        /// Write-only and protected, so subclasses can set each right while other callers can only
        /// read it.
        /// </summary>
        protected bool Read
        {
            set { _canRead = value; }
        }
        //Kiá»ƒm tra ngÆ°á»?i dÃ¹ng cÃ³ Ä‘Æ°á»£c sá»­a tÃ i nguyÃªn nÃ y
        public bool CanUpdate
        {
            get { return _canUpdate; }
        }
        protected bool Update
        {
            set { _canUpdate = value; }
        }
        //Kiá»ƒm tra ngÆ°á»?i dÃ¹ng cÃ³ Ä‘Æ°á»£c xoÃ¡ tÃ i nguyÃªn nÃ y
        public bool CanDelete
        {
            get { return _canDelete; }
        }
        protected bool Delete
        {
            set { _canDelete = value; }
        }
        //Kiá»ƒm tra ngÆ°á»?i dÃ¹ng cÃ³ Ä‘Æ°á»£c sá»­a tÃ i nguyÃªn nÃ y
        public bool CanCreate
        {
            get { return _canCreate; }
        }
        protected bool Create
        {
            set { _canCreate = value; }
        }
        //Kiá»ƒm tra ngÆ°á»?i dÃ¹ng cÃ³ Ä‘Æ°á»£c in bÃ¡o cÃ¡o tÃ i nguyÃªn nÃ y
        public bool CanPrintReport
        {
            get { return _canPrintReport; }
        }
        protected bool PrintReport
        {
            set { _canPrintReport = value; }
        }
        public System.Guid GroupID
        {
            get { return _groupID; }
        }
        public System.Guid ResourceID
        {
            get { return _resourceID; }
        }
        public System.Guid UserID
        {
            get { return _userID; }

        }
        #endregion


        #region ---- Constructors ----
        /// <summary>
        /// The protected constructors and CreateInstance mean a Permission that carries group,
        /// resource and user IDs comes only from this class or a subclass.
        /// </summary>
        protected Permission()
            : base()
        {
        }
        /// <summary>
        /// Parameter order is read, update, create, delete, print; create comes before delete.
        /// Passing arguments in field order would silently swap the create and delete rights. The
        /// three IDs stay at their default.
        /// </summary>
        public Permission(bool canRead, bool canUpdate, bool canCreate, bool canDelete, bool canPrintReport)
            : base()
        {
            this._canRead = canRead;
            this._canUpdate = canUpdate;
            this._canCreate = canCreate;
            this._canDelete = canDelete;
            this._canPrintReport = canPrintReport;
        }
        protected Permission(bool canRead,
            bool canUpdate,
            bool canCreate,
            bool canDelete,
            bool canPrintReport,
            System.Guid groupID,
            System.Guid resourceID,
            System.Guid userID)
            : base()
        {
            this._canRead = canRead;
            this._canUpdate = canUpdate;
            this._canCreate = canCreate;
            this._canDelete = canDelete;
            this._canPrintReport = canPrintReport;
            this._groupID = groupID;
            this._resourceID = resourceID;
            this._userID = userID;
        }
        /// <summary>
        /// Sets only the IDs; every right stays false until a subclass sets it.
        /// </summary>
        protected Permission(System.Guid groupID,
            System.Guid resourceID,
            System.Guid userID)
        {
            this._groupID = groupID;
            this._resourceID = resourceID;
            this._userID = userID;
        }
        #endregion


        /// <summary>
        /// Protected, so only Permission and its subclasses can call it.
        /// </summary>
        protected static Permission CreateInstance(System.Guid groupID, System.Guid resourceID, System.Guid userID)
        {
            return new Permission(groupID, resourceID, userID);
        }
        protected static Permission CreateInstance(bool canRead, bool canUpdate, bool canCreate, bool canDelete, bool canPrintReport,
                        System.Guid groupID, System.Guid resourceID, System.Guid userID)
        {
            return new Permission(canRead, canUpdate, canCreate, canDelete, canPrintReport, groupID, resourceID, userID);
        }

    } // class Permission							
}// namespace TVAMS.Security
