/*
 * Copies one playlist record between its model and the form's editors. The base detail form drives
 * it: DataToForm fills the editors from the controller's model, and FormToData writes the editor
 * values back onto that same model. GetControlFields lists every editor with a caption and the
 * model property it edits. The controller must be created in the constructor before either copy
 * runs, since both read its model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for one playlist (as-run) row.
    /// </summary>
    public partial class PlaylistFrm : DetailFrm
    {
        public PlaylistFrm()
        {
            InitializeComponent();
            // DataToForm and FormToData cast this controller's ObjModel to PlaylistModel, so it
            // must hold that type.
            _uIDetailCtrl = new UIPlaylistCtrl();
            BusinessObject = "Playlist";
            Info = "playlist";
            _objIdentify = "FileName";

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            PlaylistModel model = (PlaylistModel)_uIDetailCtrl.ObjModel;
            dateEdit_DatePlaylist.DateTime = model.DatePlaylist;
            textEdit_FileName.Text = model.FileName;
            textEdit_OnAir.Text = model.OnAir;
            textEdit_In.Text = model.In;
            textEdit_Out.Text = model.Out;
            textEdit_Duration.Text = model.Duration;
            memoEdit_Note.Text = model.Note;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            PlaylistModel model = (PlaylistModel)_uIDetailCtrl.ObjModel;
            // An empty date editor leaves the model's existing date unchanged instead of
            // overwriting it.
            if (dateEdit_DatePlaylist.EditValue != null) model.DatePlaylist = dateEdit_DatePlaylist.DateTime;
            model.FileName = textEdit_FileName.Text;
            model.OnAir = textEdit_OnAir.Text;
            model.In = textEdit_In.Text;
            model.Out = textEdit_Out.Text;
            model.Duration = textEdit_Duration.Text;
            model.Note = memoEdit_Note.Text;
            // The model is assigned back through the controller's setter, although it is the same
            // instance read above.
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// Each entry pairs an editor with its displayed caption and the PlaylistModel property
        /// name it maps to. These are the same seven fields that DataToForm and FormToData copy.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(dateEdit_DatePlaylist, "Ngày", "DatePlaylist"));
            controls.Add(new MyControl(textEdit_FileName, "Tên file", "FileName"));
            controls.Add(new MyControl(textEdit_OnAir, "Giờ phát", "OnAir"));
            controls.Add(new MyControl(textEdit_In, "In", "In"));
            controls.Add(new MyControl(textEdit_Out, "Out", "Out"));
            controls.Add(new MyControl(textEdit_Duration, "Thời lượng", "Duration"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }
    }
}
