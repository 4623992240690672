/*
 * Drives a detail screen for one business object through the use-case controller in _uCCtrl, which
 * only the subclasses at the end of the file assign. Setting ObjID or ObjCode fetches a DTO and
 * maps it into _objModel through Mapper; an empty key gives a fresh blank model instead. The
 * screen edits ObjModel, then Save maps it back to a DTO and calls Update or Add depending on Mode
 * and the stored key. After a failed Save, ErrorsMsg holds the controller's validation errors.
 * Every setter and method that touches _uCCtrl needs a subclass to have set it first.
 */
using System;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;
using TVAMS.Security;

namespace TVAMS.PresentationServices.UIController
{
    public class UIDetailCtrl
    {
        /// <summary>
        /// Chooses which stored key, _objID or _objCode, makes Save treat the object as existing
        /// and call Update.
        /// </summary>
        public enum UIDetailMode
        {
            ID, Code
        }
        protected UCManageInfoCtrl _uCCtrl;

        protected Guid _objID;
        protected string _objCode;
        protected UIDetailMode _mode;
        public UIDetailMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// A non-empty code loads by code and takes _objID from the loaded model. If no DTO is
        /// found, _objModel and _objID keep their earlier values. A null or empty code resets to a
        /// blank model and Guid.Empty.
        /// </summary>
        public virtual string ObjCode
        {
            set
            {
                _objCode = value;
                if (!string.IsNullOrEmpty(_objCode))
                {
                    ObjectDTO dto = _uCCtrl.GetByCode(_objCode);
                    if (dto != null)
                    {
                        _objModel = Mapper.FromDTO(dto);
                        _objID = _objModel.GetID();
                    }
                }
                else
                {
                    _objModel = Mapper.CreateObjectModel(_uCCtrl.GetDTOType());
                    _objID = Guid.Empty;
                }
            }
        }
 
        /// <summary>
        /// Set only by the ObjID setter, and null when the loaded DTO is not a BookSchedulerDTO; a
        /// failed lookup or an empty ID does not clear it.
        /// </summary>
        protected BookSchedulerDTO _currentBook;
        public BookSchedulerDTO CurrentBook
        {
            get { return _currentBook; }
        }
        public Guid ObjID
        {
            get { return _objID; }
            // Unlike ObjCode, a missing DTO still gives a blank model, and _objID keeps the
            // requested value.
            set
            {
                _objID = value;
                if (_objID != Guid.Empty)
                {
                    ObjectDTO dto = _uCCtrl.GetByID(_objID);
                    if (dto != null)
                    {
                        _currentBook = dto as BookSchedulerDTO;
                        _objModel = Mapper.FromDTO(dto);
                    }
                    else
                    {
                        _objModel = Mapper.CreateObjectModel(_uCCtrl.GetDTOType());
                    }
                }
                else
                {
                    _objModel = Mapper.CreateObjectModel(_uCCtrl.GetDTOType());
                }
            }
        }

        public UIDetailCtrl()
        {

        }
        protected ObjectModel _objModel;
        public ObjectModel ObjModel
        {
            get
            {
                return _objModel;
            }
            set
            {
                _objModel = value;
            }
        }

        /// <summary>
        /// Counts successful Adds over this controller's lifetime; nothing resets it.
        /// </summary>
        int _newRowCount = 0;
        public int NewRowCount
        {
            get
            {
                return _newRowCount;
            }
        }
        
        /// <summary>
        /// Example: in Mode ID with a non-empty _objID, or in Mode Code with _objCode "X", Save
        /// updates; in any other case, such as Mode ID with Guid.Empty, it adds a new row.
        /// </summary>
        public virtual bool Save()
        {            
            if ((_objID != Guid.Empty && Mode == UIDetailMode.ID) || (!string.IsNullOrEmpty(_objCode) && Mode == UIDetailMode.Code))
            {
                // Writes the key into the model before mapping so that the DTO sent to Update
                // carries the right ID.
                _objModel.SetID(_objID);
                // Copies the stored code into the model only in ID mode.
                if (!string.IsNullOrEmpty(_objCode) && Mode == UIDetailMode.ID)
                {
                    _objModel.SetCode(_objCode);
                }
                ObjectDTO dto = Mapper.ToDTO(_objModel);

                ObjectDTO dto1 = _uCCtrl.GetByID(_objID); //Kiem tra va update object

                if (_uCCtrl.Update(dto))
                {
                    return true;
                }
                else
                {
                    // ErrorsMsg is rebuilt only on failure, so a later success leaves the old
                    // message in place.
                    GetErrors();
                    return false;
                }
            }
            else
            {
                if (_uCCtrl.Add(Mapper.ToDTO(_objModel)))
                {
                    _newRowCount += 1;
                    return true;
                }
                else
                {
                    GetErrors();
                    return false;
                }
            }
        }

        /// <summary>
        /// Clears ErrorsMsg first so errors from earlier calls are not kept, then appends each
        /// validation error followed by CRLF.
        /// </summary>
        private void GetErrors()
        {
            ErrorsMsg = "";
            foreach (string err in _uCCtrl.ValidationErrors)
            {
                ErrorsMsg += err + "\r\n";
            }
        }
        
        public string ErrorsMsg { get; set; }

        public string BusinessObject
        {
            get;
            set;
        }

        /// <summary>
        /// Looks up the permission by the BusinessObject name, which callers must set.
        /// </summary>
        internal Permission GetPermission()
        {
            return SecurityManager.GetPermission(BusinessObject);
        }

        /// <summary>
        /// Links p to the object currently held in ObjID, so ObjID must be set first.
        /// </summary>
        internal bool AddMember( Guid p)
        {
            return _uCCtrl.AddMember(p, ObjID);
        }

        /// <summary>
        /// Unlinks the user's ID from the object held in ObjID.
        /// </summary>
        internal bool DeleteMem(AppUserModel appUserModel)
        {
            return _uCCtrl.DeleteMem(appUserModel.ID, ObjID);
        }
    }

    /// <summary>
    /// Binds the detail logic to the playlist use-case controller.
    /// </summary>
    class UIPlaylistCtrl : UIDetailCtrl
    {
        public UIPlaylistCtrl()
        {
            _uCCtrl = new UCManagePlaylistCtrl();
        }
    }

    /// <summary>
    /// Binds the detail logic to the daily schedule use-case controller.
    /// </summary>
    class UIDailyScheduleCtrl : UIDetailCtrl
    {
        public UIDailyScheduleCtrl()
        {
            _uCCtrl = new UCManageDailyScheduleCtrl();
        }
    }
}
