/*
 * Drives a list screen by fetching DTOs through the use-case controller in _uCCtrl and mapping
 * each one into _objModels with Mapper. The list can hold every object, the children of ParentID,
 * or the results of a filtered search. Subclasses set _uCCtrl, ObjType and the search config file
 * name, and the grid layout path is built from that name. ParentID is mirrored into _uCCtrl, so
 * _uCCtrl must be set before ParentID is assigned.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.Forms;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;
using TVAMS.Global;

namespace TVAMS.PresentationServices.UIController
{
    public class UIListCtrl
    {
        protected UCManageInfoCtrl _uCCtrl;
        protected Type _type;
        private Guid _parentID;

        /// <summary>
        /// Drops the last four characters of the config name, taken as the extension. Example:
        /// "BookScheduler.xml" gives "{RefPath}\Layouts\BookScheduler_Layout.xml". An empty name
        /// returns "", and a non-empty name shorter than four characters would throw.
        /// </summary>
        public string LayoutPath
        {
            get
            {
                if (string.IsNullOrEmpty(_searchConfigFile))
                {
                    return "";
                }

                return string.Format("{0}\\Layouts\\{1}_Layout.xml", Global.Global.RefPath, _searchConfigFile.Substring(0, _searchConfigFile.Length - 4));
            }
        }
        public string SearchConfigFile
        {
            get
            {
                return _searchConfigFile;
            }
            set
            {
                _searchConfigFile = value;
            }
        }

        public Type ObjType
        {
            get { return _type; }
            set { _type = value; }
        }
        protected IList<ObjectModel> _objModels = new List<ObjectModel>();

        /// <summary>
        /// The setter ignores its value, so this always returns the same list instance, which
        /// refreshes and searches refill in place.
        /// </summary>
        public IList<ObjectModel> ObjModels
        {
            get
            {
                return _objModels;
            }            
            set
            {
            }
        }

        protected string _searchConfigFile = "";
        public UIListCtrl()
        {

        }

        public Guid ParentID
        {
            get
            {
                return _parentID;
            }
            // Also pushes the value into _uCCtrl, which must already exist.
            set
            {
                _parentID = value;
                _uCCtrl.ParentID = value;
            }

        }

        /// <summary>
        /// Guid.Empty loads every object, and any other value loads only that parent's children.
        /// The list is cleared first, so its contents are replaced rather than appended to.
        /// </summary>
        public void RefreshObjectModels()
        {
            IList<ObjectDTO> dtos;
            if (ParentID == Guid.Empty)
            {
                dtos = _uCCtrl.GetDTOList();
            }
            else
            {
                dtos = _uCCtrl.GetDTOListByParentID(ParentID);
            }
            _objModels.Clear();
            for (int i = 0; i < dtos.Count; i++)
            {
                _objModels.Add(Mapper.FromDTO(dtos[i]));
            }
        }

        /// <summary>
        /// Read these after a false result from Delete to see why it failed.
        /// </summary>
        public IList<string> ValidationErrors
        {
            get
            {
                return _uCCtrl.ValidationErrors;
            }
        }
        /// <summary>
        /// Passes the controller's result straight through.
        /// </summary>
        public bool Delete(Guid SelectedID)
        {
            if (_uCCtrl.Delete(SelectedID))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the controller's ParentID before searching so the search runs with this list's
        /// parent, then replaces the list contents with the results.
        /// </summary>
        public void Search(IList<SearchFilter> filters)
        {
            _uCCtrl.ParentID = ParentID;
            IList<ObjectDTO> dtos = _uCCtrl.Search(filters);
            _objModels.Clear();
            for (int i = 0; i < dtos.Count; i++)
            {
                _objModels.Add(Mapper.FromDTO(dtos[i]));
            }

        }
        public string BusinessObj { get; set; }

        internal string GetFullCode(string txt)
        {
            return _uCCtrl.GetFullCode(txt);
        }
    }

    /// <summary>
    /// Binds the list logic to book schedules: its rows are BookSchedulerModel, and its layout file
    /// resolves to BookScheduler_Layout.xml.
    /// </summary>
    public class UIBookSchedulerListCtrl : UIListCtrl
    {
        public UIBookSchedulerListCtrl()
        {
            _uCCtrl = new UCManageBookSchedulerCtrl();
            this.ObjType = typeof(BookSchedulerModel);
            this._searchConfigFile = "BookScheduler.xml";
        }
    }
}
