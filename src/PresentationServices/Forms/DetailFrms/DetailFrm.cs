/*
 * A base form shows one business object for viewing and editing. A subclass copies the model held
 * by _uIDetailCtrl into its controls in DataToForm and reads them back in FormToData; this class
 * handles the rest. Display loads the object by ID or by code, checks permissions and fills the
 * controls through PopulateContent. After that, edits from child controls go to
 * ChildControlsChanged, which enables Save. Save pulls the form into the model, stores it, reloads
 * it and refreshes the owning list. Closing with unsaved edits asks first, then hides the form
 * instead of disposing it, and two added system-menu items open authorization and audit.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using TVAMS.DataMapper;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.Forms.UserControls;
using TVAMS.PresentationServices.UIController;
using TVAMS.Security;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class DetailFrm : Form, IView
    {
        /// <summary>
        /// WM_SYSCOMMAND is the Win32 message for system-menu choices, and MF_BYPOSITION makes
        /// InsertMenu treat its position argument as an index. MYMENU1 and MUMENU2 are the IDs of
        /// the two items that DetailFrm_Load inserts and WndProc matches.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int MF_BYPOSITION = 0x400;
        public const int MYMENU1 = 1000;
        public const int MUMENU2 = 1001;

        /// <summary>
        /// This holds the loaded model and its lookup mode (ID or code). Every load, save and
        /// permission query goes through it.
        /// </summary>
        protected UIDetailCtrl _uIDetailCtrl = new UIDetailCtrl();

        private string _info = "";
        private string _code = "";
        /// <summary>
        /// This is the name of the model property shown as the object's code. SetCodeTitle falls
        /// back to "Code" when it is empty.
        /// </summary>
        protected string _objIdentify = "";

        private Guid _parentID = Guid.Empty;
        private Guid _defaultContractSection = Guid.Empty;

        /// <summary>
        /// It is true only between PopulateContent and the next Display or GetNewContent. While it
        /// is false, text changes (including those raised while DataToForm fills the controls)
        /// neither enable Save nor tag controls as changed.
        /// </summary>
        protected bool _boundData;
        protected Guid SelectedID;

        /// <summary>
        /// These Win32 calls let DetailFrm_Load add items to the window's system menu.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        private static extern bool InsertMenu(IntPtr hMenu, int wPosition, int wFlags, int wIDNewItem, string lpNewItem);

        /// <summary>
        /// Only the two added system-menu commands are handled here. Every other message, including
        /// other system commands, falls through to base.WndProc. MYMENU1 opens the authorization
        /// form for an admin and otherwise shows a refusal; MUMENU2 opens the audit list.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_SYSCOMMAND)
            {
                // For WM_SYSCOMMAND, WParam carries the ID of the chosen menu item.
                switch (msg.WParam.ToInt32())
                {
                    case MYMENU1:
                        if (SecurityManager.IsAdminAuthorizated())
                        {
                            var authorizationFrm = new AuthorizationFrm();
                            authorizationFrm.Display(BusinessObject);
                            return;
                        }
                        XtraMessageBox.Show(string.Format("Bạn không có quyền phân quyền cho form {0}", _info), "Không thể thực thi chức năng phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    case MUMENU2:
                        ShowAudit();
                        return;
                }
            }
            base.WndProc(ref msg);
        }
        
        public Guid ParentID
        {
            get
            {
                return _parentID;
            }
            set
            {
                _parentID = value;
            }
        }

        /// <summary>
        /// Turning search mode on shows only the Search footer button and retitles the form.
        /// Turning it off restores the buttons but not the title.
        /// </summary>
        protected bool SearchMode
        {
            get
            {
                return _searchMode;
            }
            set
            {
                _searchMode = value;
                button_Search.Visible = _searchMode;
                button_Add.Visible = !_searchMode;
                button_Save.Visible = !_searchMode;
                if (_searchMode)
                    Text = "Tìm kiếm " + _info;
            }

        }
        public int NewRowsCount
        {
            get
            {
                return _uIDetailCtrl.NewRowCount;
            }
        }
        /// <summary>
        /// Setting Code also updates the header. A null or empty code shows "[Thêm mới]" there,
        /// while _code keeps the empty value.
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
                if (string.IsNullOrEmpty(value))
                    detailInfrmUserCtrl2.Code = "[Thêm mới]";
                else
                    detailInfrmUserCtrl2.Code = _code;
            }
        }
        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
                detailInfrmUserCtrl2.DetailName = _info;
            }
        }
        
        /// <summary>
        /// Only direct children of the form are hooked. Controls nested inside panels or other
        /// containers need their own subscription from a subclass.
        /// </summary>
        protected virtual void AddTextChangedEvents()
        {
            foreach (Control ctrl in Controls)//Can't handle for the container controls
            {
                ctrl.TextChanged += ChildControlsChanged;
            }
        }
        /// <summary>
        /// If the object is existing and bound, and the Save button's state differs from the update
        /// permission, an asterisk is appended to the header code. Example: bound, updatable, Save
        /// still disabled → header becomes code + "*". The Save buttons then follow update
        /// permission and binding. While bound, the sender's Tag is set to "changed" for IsChanged
        /// to read.
        /// </summary>
        protected virtual void ChildControlsChanged(object sender, EventArgs e)
        {
            if (!ISNew && simpleButton_Save.Enabled != _canUpdate && _boundData)
            {
                detailInfrmUserCtrl2.Code = _code + ((_canUpdate && _boundData) ? "*" : "");
                try
                {
                    ((Control)sender).Tag = "changed";
                }
                catch (Exception ex)
                {
                    Console.Write("Error when assign control with tag changed");
                }
            }
            // This runs on every change, so while _boundData is false (during loading) Save stays
            // disabled.
            button_Save.Enabled = _canUpdate && _boundData;
            simpleButton_Save.Enabled = _canUpdate && _boundData;
            if (_boundData)
            {
                try
                {
                    ((Control)sender).Tag = "changed";
                }
                catch (Exception ex)
                {
                    Console.Write("Error when assign control with tag changed");
                }
            }

        }

        public DetailFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Subclasses must override both this and FormToData. DataToForm copies
        /// _uIDetailCtrl.ObjModel into the controls, and FormToData rebuilds the model from them;
        /// the base versions throw.
        /// </summary>
        virtual protected void DataToForm()
        {
            throw new Exception("Detail form DataToForm not implemented");
        }
        virtual protected void FormToData()
        {
            throw new Exception("Detail form FormToData not implemented");
        }
        public bool ISNew
        {
            get
            {
                return _iSNew;
            }
            set
            {
                _iSNew = value;
            }
        }
        /// <summary>
        /// In Code mode the object is looked up by Code. If nothing matches, a message appears, the
        /// mode switches to ID and the method recurses with Guid.Empty. In ID mode an empty ID
        /// marks the object as new. Either way the model is then copied into the controls, the code
        /// and name are read back, binding starts, and the title becomes "Chi tiết " plus the
        /// identifying value.
        /// </summary>
        virtual protected void PopulateContent(Guid SelectedID)
        {
            if (_uIDetailCtrl.Mode == UIDetailCtrl.UIDetailMode.Code)
            {
                // Assigning ObjCode makes the controller look up the model; ObjModel is null when
                // no object matches.
                _uIDetailCtrl.ObjCode = Code;
                if (_uIDetailCtrl.ObjModel == null)
                {
                    XtraMessageBox.Show("Không tìm thấy " + _info + " " + Code);
                    _uIDetailCtrl.Mode = UIDetailCtrl.UIDetailMode.ID;
                    PopulateContent(Guid.Empty);
                }
            }
            else
            {
                if (SelectedID == Guid.Empty)
                    ISNew = true;
                else
                    ISNew = false;
 
                _uIDetailCtrl.ObjID = SelectedID;
            }
            // This must run before _boundData is set, so TextChanged events raised while filling
            // the controls do not mark the form as changed.
            DataToForm();
            SetCodeTitle(SelectedID);
            _boundData = true;

            Text = "Chi tiết " + GetValueOfProperty(_objIdentify);
        }
        /// <summary>
        /// FormToData turns the controls into the model, and a null model afterwards throws. Code
        /// is refreshed from the model, and binding is cleared so further text changes do not count
        /// until the next PopulateContent.
        /// </summary>
        protected void GetNewContent()
        {
            FormToData();
            if (_uIDetailCtrl.ObjModel == null)
                throw new Exception("Can't get data from form");

            Code = GetValueOfProperty(_objIdentify);
            _boundData = false;
        }
        /// <summary>
        /// This is the entry point by ID. With more than one entry in IDs, the header shows "[Chọn
        /// nhiều]" and a new, empty object is loaded; SaveThisDetail later writes the form to each
        /// ID. Save starts disabled and security is read. Without read permission the form closes
        /// with a message; otherwise content is loaded. This overload does not show the form.
        /// </summary>
        public virtual void Display(Guid SelectedID)
        {
            if (IDs != null && IDs.Count > 1)
            {
                detailInfrmUserCtrl2.Code = "[Chọn nhiều]";
                SelectedID = Guid.Empty;
            }
            SetButtonLocations();
            button_Save.Enabled = false;
            simpleButton_Save.Enabled = false;
            _boundData = false;
            _uIDetailCtrl.Mode = UIDetailCtrl.UIDetailMode.ID;
            this.SelectedID = SelectedID;
            _updated = false;
            SetupSecurity();
            if (!_permission.CanRead)
            {
                Close();
                XtraMessageBox.Show(string.Format("Bạn không có quyền xem thông tin chi tiết của {0}", _info, MessageBoxButtons.OK, MessageBoxIcon.Information));
                return;
            }
            this.PopulateContent(SelectedID);
        }
        
        /// <summary>
        /// Reads the _objIdentify property (default "Code") into Code, which also updates the
        /// header, and reads the Name property into _objName.
        /// </summary>
        private void SetCodeTitle(Guid SelectedID)
        {
            _objIdentify = string.IsNullOrEmpty(_objIdentify) ? "Code" : _objIdentify;
            string theCode = GetValueOfProperty(_objIdentify);
            Code = theCode;
            string theName = GetValueOfProperty("Name");
            _objName = theName;
        }
        /// <summary>
        /// This reads a public property of the current model by reflection and returns its
        /// ToString(). It returns null when there is no model or no property of that name.
        /// </summary>
        private string GetValueOfProperty(string proName)
        {
            if (_uIDetailCtrl.ObjModel==null)
                return null;
            var pro_name = _uIDetailCtrl.ObjModel.GetType().GetProperty(proName);
            if (pro_name != null)
            {
                string name = pro_name.GetValue(_uIDetailCtrl.ObjModel, null).ToString();
                return name;
            }
            return null;
        }
        
        /// <summary>
        /// Without create permission nothing changes. Unsaved edits (Save enabled) prompt a choice:
        /// Yes saves and stops if that fails, No discards the edits, Cancel stops. The ID and code
        /// are then cleared and content is loaded for Guid.Empty.
        /// </summary>
        public virtual bool Add()
        {
            if(!_permission.CanCreate)return false;
            if (simpleButton_Save.Enabled)
            {
                switch (XtraMessageBox.Show("Nội dung của " + _info + " " + _code + " đã thay đổi, bạn có muốn lưu nội dung hiện tại trước khi thêm " + _info + " mới?", "Lưu nội dung hiện tại", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!Save())
                            return false;
                        break;
                    case DialogResult.No:                        
                        break;
                    case DialogResult.Cancel:
                        return false;
                }
            }
            SelectedID = Guid.Empty;
            _code = "";
            PopulateContent(Guid.Empty);
            simpleButton_Save.Enabled = false;
            return false;
        }

        private bool _searchMode = false;
        private bool _iSNew;
        /// <summary>
        /// It is set after a successful save and reset by each Display, so callers can read Updated
        /// after the form closes.
        /// </summary>
        protected bool _updated;
        private string _objName;

        public bool Updated
        {
            get
            {
                return _updated;
            }
        }
        /// <summary>
        /// This is the ID of the model the controller currently holds.
        /// </summary>
        public Guid ObjID
        {
            get
            {
                return _uIDetailCtrl.ObjID;
            }
        }
        /// <summary>
        /// A time span typed as "hh:mm - hh:mm", the layout the session and sub-block models cut at
        /// fixed places; anything else is refused with a message naming the field.
        /// </summary>
        protected bool IsTimeSpan(string text, string field)
        {
            // Hours must be two digits from 00 to 23 and minutes 00 to 59, with exactly " - "
            // between the two times. Example: "19:00 - 19:30" passes, but "9:00 - 19:30" and
            // "24:00 - 01:00" fail.
            if (System.Text.RegularExpressions.Regex.IsMatch(text, @"^([01][0-9]|2[0-3]):[0-5][0-9] - ([01][0-9]|2[0-3]):[0-5][0-9]$"))
                return true;
            XtraMessageBox.Show(field + " phải có dạng hh:mm - hh:mm (ví dụ 19:00 - 19:30).", "Lỗi khi lưu " + Info, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// It is virtual so a subclass can add steps around SaveThisDetail.
        /// </summary>
        public virtual bool Save()
        {
            return SaveThisDetail();
        }
        /// <summary>
        /// Saving is refused without create permission for a new object or update permission for an
        /// existing one. With several IDs, each ID is loaded into the controller, filled from the
        /// form and saved; a failure shows the error and re-enables Save, and the loop goes on. The
        /// current content is then saved. On failure, Save and binding are restored so the edits
        /// still count; on success, the object is reloaded, Updated is set and the list is
        /// refreshed.
        /// </summary>
        protected bool  SaveThisDetail()
        {
            if (ISNew && !_permission.CanCreate)
                return false;
            if (!ISNew && !_permission.CanUpdate)
                return false;

            if (IDs != null && IDs.Count > 1)
            {
                for (int i = 0; i < IDs.Count; i++)
                {
                    _uIDetailCtrl.ObjID = IDs[i];
                    GetNewContent();
                    if (!_uIDetailCtrl.Save())
                    {
                        XtraMessageBox.Show(_uIDetailCtrl.ErrorsMsg, "Lỗi khi lưu " + Info + " " + Code, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        simpleButton_Save.Enabled = true;
                        _boundData = true;
                    }
                }
            }
            GetNewContent();
            simpleButton_Save.Enabled = false;
            if (!_uIDetailCtrl.Save())
            {
                XtraMessageBox.Show(_uIDetailCtrl.ErrorsMsg, "Lỗi khi lưu " + Info + " " + Code, MessageBoxButtons.OK, MessageBoxIcon.Error);
                simpleButton_Save.Enabled = true;
                _boundData = true;
                return false;
            }
            // Reloading by the stored ID clears ISNew and shows the code as it was saved.
            PopulateContent(_uIDetailCtrl.ObjModel.GetID());
            simpleButton_Save.Enabled = false;
            // The hidden plain button too: its EnabledChanged (raised whenever the window is
            // disabled and enabled again, as Mono does around every modal dialog) copies its state
            // back onto simpleButton_Save, which would mark the saved form changed again.
            button_Save.Enabled = false;
            _updated = true;
            RefreshListFrm();
            return true;
        }

        /// <summary>
        /// The owning list form, when one is set, refreshes the row for the saved object's ID.
        /// </summary>
        protected void RefreshListFrm()
        {
            if (ListFrm != null)
            {
                ListFrm.RefreshRowData(_uIDetailCtrl.ObjModel.GetID());
            }
        }
        
        /// <summary>
        /// The prompt runs only when Save is enabled outside search mode. Yes saves and keeps the
        /// form open if saving fails, No discards the edits, and Cancel keeps the form open. Except
        /// when the MDI parent itself is closing, the form is then hidden and the close cancelled,
        /// so the same instance stays alive and can be displayed again.
        /// </summary>
        private void DetailFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (simpleButton_Save.Enabled && !SearchMode)
            {
                switch (XtraMessageBox.Show("Nội dung của " + _info + " " + _code + " đã thay đổi, bạn có muốn lưu nội dung hiện tại trước khi thoát?", "Lưu nội dung hiện tại", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
            // Closed with the main window: the answer above stands (Cancel keeps the program open).
            if (e.CloseReason == CloseReason.MdiFormClosing)
                return;
            Hide();
            // For Mono: it un-maximizes the other MDI children while this one is in front and does not maximize the one left in front when it is hidden.
            Form front = MdiParent != null ? MdiParent.ActiveMdiChild : null;
            if (front != null) front.WindowState = FormWindowState.Maximized;
            e.Cancel = true;
        }

        // Mono gives back the forms a modal dialog disabled only when the dialog really closes
        // (Form.OnFormClosed); this one is hidden instead, so it gives them back itself.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // This reads, by reflection, Form's private list of windows disabled by ShowDialog,
            // but only when a modal form becomes hidden. If that field is not there, the ?. and
            // the as cast leave disabled null and nothing happens. The list is cleared so the same
            // windows are not enabled again later.
            System.Collections.ArrayList disabled = Modal && !Visible ? typeof(Form).GetField("disabled_by_showdialog", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as System.Collections.ArrayList : null;
            if (disabled != null) { foreach (Control form in disabled) form.Enabled = true; disabled.Clear(); }
        }
        
        /// <summary>
        /// Ctrl+S saves, Ctrl+N adds and Ctrl+X closes. Without Ctrl, F8 opens the audit list, F1
        /// calls help for BusinessObject and Escape closes. KeyPreview, set in the designer, lets
        /// keys typed in child controls reach this handler.
        /// </summary>
        private void DetailFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.S:
                        Save();
                        break;
                    case Keys.N:
                        Add();
                        break;
                    case Keys.X:
                        Close();
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F8:
                        ShowAudit();
                        break;
                    case Keys.F1:
                        string str = "";
                        str = Util.CallHelpProvider(str, BusinessObject);
                        break;
                    case Keys.Escape:
                        Close();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Opens the audit list for the ID of the loaded object.
        /// </summary>
        private void ShowAudit()
        {
            var frmCret = new AuditObjectListFrm();
            frmCret.Display(_uIDetailCtrl.ObjID);
        }
        private void button_Save_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void button_Add_Click(object sender, EventArgs e)
        {
            Add();
        }
        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// This is the entry point by code: Code mode makes PopulateContent look the object up by
        /// code and fall back to a new object when none matches. It then shows the form modally and
        /// returns only after the form is hidden or closed.
        /// </summary>
        public virtual void Display(string code)
        {
            SetButtonLocations();
            simpleButton_Save.Enabled = false;
            _boundData = false;
            _uIDetailCtrl.Mode = UIDetailCtrl.UIDetailMode.Code;
            _code = code;
            _updated = false;
            SetupSecurity();
            if (!_permission.CanRead)
            {
                Close();
                XtraMessageBox.Show(string.Format("Bạn không có quyền xem thông tin chi tiết của {0}", _info, MessageBoxButtons.OK, MessageBoxIcon.Information));
                return;
            }
            PopulateContent(SelectedID);
            ShowDialog();
        }
        private void SetButtonLocations()
        {
        }
        /// <summary>
        /// If the settings file exists, its elements are read in order. BackColor sets the form
        /// color and FooterColor sets panel1's color, both from a "color" attribute parsed as an
        /// ARGB integer; other elements are ignored. Example: color="-1" gives opaque white. With
        /// XmlResolver null, external resources referenced by the file are not fetched.
        /// </summary>
        public void LoadSettings()
        {
            if (System.IO.File.Exists(Global.Global.Settings))
            {
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(Global.Global.Settings);
                reader.XmlResolver = null;
                reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;

                while (reader.Read())
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader.Name == "BackColor")
                            this.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(reader.GetAttribute("color")));
                        else if (reader.Name == "InfoImgPath")
                        {

                        }
                        else if (reader.Name == "FooterColor")
                            panel1.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(reader.GetAttribute("color")));

                    }
                }
                reader.Close();
            }
        }
        /// <summary>
        /// In search mode this reads the controls into the model as search criteria and closes;
        /// Search then returns that model.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            GetNewContent();
            Close();
        }
        /// <summary>
        /// Opens the form in search mode on a new object and shows it modally only if read is
        /// allowed. Afterwards it returns whatever model the controller holds, mapped to a DTO.
        /// </summary>
        public ObjectDTO Search()
        {
            SearchMode = true;
            Display(System.Guid.Empty);
            if (_permission != null && _permission.CanRead)
                ShowDialog();
            return Mapper.ToDTO(_uIDetailCtrl.ObjModel);
        }

        /// <summary>
        /// By default this returns an empty list; subclasses return their field controls.
        /// </summary>
        public virtual IList<MyControl> GetControlFields()
        {
            IList<MyControl> myControls = new List<MyControl>();
            return myControls;
        }

        /// <summary>
        /// The value list of a dictionary-backed field (for example Status); none by default.
        /// </summary>
        public virtual object GetDictionary(string name)
        {
            return null;
        }

        /// <summary>
        /// Links the object with this id as a child of the one shown (many-to-many lists);
        /// nothing by default.
        /// </summary>
        internal virtual void AddChildObj(Guid SelectedID)
        {
        }

        /// <summary>
        /// Unlinks the selected child row from the one shown (many-to-many lists); nothing by
        /// default.
        /// </summary>
        internal virtual void DeleteChildObj(object SelectedObj)
        {
        }

        /// <summary>
        /// Reloads the current object by its ID and discards unsaved edits, so a model must already
        /// be loaded.
        /// </summary>
        public virtual void InvalidateContent()
        {
            PopulateContent(_uIDetailCtrl.ObjModel.GetID());
            simpleButton_Save.Enabled = false;
        }

        public string ObjName
        {
            get
            {
                return _objName;
            }
        }
        public Guid DefaultValueID
        {
            get
            {
                return _defaultContractSection;
            }
            set
            {
                _defaultContractSection = value;
            }
        }

        /// <summary>
        /// SetupSecurity copies these from _permission, and the Can* properties expose them.
        /// </summary>
        private bool _canRead;
        private bool _canUpdate;
        private bool _canCreate;
        private bool _canDelete;
        private bool _canPrint;

        protected Permission _permission;
        
        public bool CanUpdate
        {
            get
            {
                return _canUpdate;
            }
        }

        public bool CanCreate
        {
            get
            {
                return _canCreate;
            }
        }

        public bool CanDelete
        {
            get
            {
                return _canDelete;
            }
        }

        public bool CanPrint
        {
            get
            {
                return _canPrint;
            }
        }

        public string BusinessObject { get; set; }

        /// <summary>
        /// This must run before _permission is read; both Display overloads call it first. It
        /// passes BusinessObject to the controller, caches the flags and enables Add by create
        /// permission. It also anchors every direct child except split containers to the top-left,
        /// so those controls do not stretch when the form is resized.
        /// </summary>
        public void SetupSecurity()
        {
            _uIDetailCtrl.BusinessObject = BusinessObject;
            _permission = _uIDetailCtrl.GetPermission();
            _canRead = _permission.CanRead;
            _canUpdate = _permission.CanUpdate;
            _canCreate = _permission.CanCreate;
            _canDelete = _permission.CanDelete;
            _canPrint = _permission.CanPrintReport;

            button_Add.Enabled = _canCreate;

            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i].GetType() != typeof(SplitContainer) && Controls[i].GetType() != typeof(SplitContainerControl))
                    Controls[i].Anchor = AnchorStyles.Left | AnchorStyles.Top;
            }
        }

        public ListObjectsFrm ListFrm { get; set; }

        private void DetailFrm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// The object is looked up by code through the controller, which replaces the model it
        /// holds. It returns ObjectModel.ToCode built from the identifying value and the name, or
        /// "" when nothing matches.
        /// </summary>
        public string SearchObjCode(string str)
        {
            _uIDetailCtrl.ObjCode = str;
            if (_uIDetailCtrl.ObjModel != null)
                return ViewObjects.ObjectModel.ToCode(GetValueOfProperty(_objIdentify), GetValueOfProperty("Name"));
            else
                return "";
        }

        private void DetailFrm_Load(object sender, EventArgs e)
        {
            // The authorization and audit items go in at menu positions 5 and 6, using the IDs
            // that WndProc handles.
            IntPtr hMenu = GetSystemMenu(this.Handle, false);
            InsertMenu(hMenu, 5, MF_BYPOSITION, MYMENU1, string.Format("Phân quyền cho form {0}", _info));
            InsertMenu(hMenu, 6, MF_BYPOSITION, MUMENU2, "Xem audit");

            // The four image buttons are moved into the header control, so they sit in its
            // coordinates.
            detailInfrmUserCtrl2.Controls.Add(simpleButton_Add);
            detailInfrmUserCtrl2.Controls.Add(simpleButton_Save);
            detailInfrmUserCtrl2.Controls.Add(simpleButton_Del);
            detailInfrmUserCtrl2.Controls.Add(simpleButton_Close);
            // The header spans the form's width, whatever its design width, with the buttons lined up
            // at its right end, so a form narrower or wider than the header's design shows them all.
            detailInfrmUserCtrl2.Width = ClientSize.Width;
            // It keeps spanning it when the form is resized (an MDI child shown maximized), so the buttons stay in sight.
            detailInfrmUserCtrl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Starting at the header's right edge, each button is placed 4 px left of the previous
            // one. Example: an 800-wide header with 75-wide buttons puts Close at 721, Del at 642,
            // Save at 563 and Add at 484.
            int left = detailInfrmUserCtrl2.Width;
            foreach (Control button in new Control[] { simpleButton_Close, simpleButton_Del, simpleButton_Save, simpleButton_Add })
            {
                left -= button.Width + 4;
                button.Left = left;
                button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }

            // The plain buttons stay active while hidden, and button_Save's EnabledChanged still
            // drives simpleButton_Save.
            button_Add.Visible = false;
            button_Close.Visible = false;
            button_Save.Visible = false;

            detailInfrmUserCtrl2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            // Under Mono, choosing an item of a drop-down list combo raises no TextChanged (Windows
            // raises it), so the form's combos also give the change notice on SelectedIndexChanged.
            foreach (Control c in Controls)
                if (c is ComboBox) ((ComboBox)c).SelectedIndexChanged += ChildControlsChanged;
        }

        /// <summary>
        /// It returns true for button-edit user controls, panels and list user controls, matching
        /// the exact type only.
        /// </summary>
        private bool IsExcludedType(object sender)
        {
            Type ctrlType = sender.GetType();
            return ctrlType == typeof(ButtonEditUserCtrl)
            || ctrlType == typeof(Panel)
            || ctrlType == typeof(ListObjectsUserCtrl);
        }
        protected void ctrl_Leave(object sender, EventArgs e)
        {

        }
        protected void ctrl_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This mirrors the hidden plain Save button onto the visible one, so anything that sets
        /// button_Save.Enabled moves both.
        /// </summary>
        private void button_Save_EnabledChanged(object sender, EventArgs e)
        {
            simpleButton_Save.Enabled = button_Save.Enabled;
        }

        /// <summary>
        /// With more than one ID set, Display loads a blank object and SaveThisDetail writes the
        /// form's contents to each ID.
        /// </summary>
        public List<Guid> IDs { get; set; }
        /// <summary>
        /// It returns true for controls that ChildControlsChanged tagged as "changed" while data
        /// was bound.
        /// </summary>
        protected bool IsChanged(Control ct)
        {
            return ct.Tag == "changed";
        }
    }
}
