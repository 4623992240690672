/*
 * Lets the user pick advertisement types through one shared dialog instance that every caller
 * reuses. Display enables or disables three of the list items depending on the mode, shows the
 * form modally, then rebuilds the static _styles list from the values of the ticked, enabled
 * items. While the form is open, the "All" box and the item list keep each other in step.
 * FormClosing keeps the dialog open until at least one type is picked. AdStyle and NotApproved
 * read the result of the last Display, so they are only meaningful after it has run.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class TVCTypesChoosenFrm : Form
    {
        #region Khai báo
        static IList<string> _styles = new List<string>();
        /// <summary>
        /// Created once by the static initializer and never replaced, so ticks and the NotApproved
        /// box carry over from one Display call to the next.
        /// </summary>
        static TVCTypesChoosenFrm _frm = new TVCTypesChoosenFrm();
        #endregion

        #region Constructor
        public TVCTypesChoosenFrm()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Danh sách hình thức quảng cáo
        /// </summary>
        public static IList<string> Styles
        {
            get { return _styles; }
        }
        #endregion

        #region Nghiệp vụ chính
        /// <summary>
        /// Hiển thị form
        /// </summary>
        private void TVCTypesChoosenFrm_Load(object sender, EventArgs e)
        {
            // Cleared on load so a new showing starts empty; Display refills the list once the
            // dialog has closed.
            _styles.Clear();
            
            for (int i = 0; i < checkedListBoxControl_TVCTypes.Items.Count; i++)
            {
                if (checkedListBoxControl_TVCTypes.Items[i].CheckState != CheckState.Checked)
                {
                    checkEdit_All.Checked = false;
                    return;
                }
            }
            checkEdit_All.Checked = true;
        }

        private void simpleButton_Show_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        public static void Display(TVCDisplay display)
        {
            bool isDailySchedule = (display == TVCDisplay.DailySchedule);
            // Indexes 6, 7 and 8 are the items with values "1", "2" and "3", in the order the
            // designer adds them; when they are disabled, Display and FormClosing leave them out
            // even if they are ticked.
            _frm.checkedListBoxControl_TVCTypes.Items[6].Enabled = !isDailySchedule;
            _frm.checkedListBoxControl_TVCTypes.Items[7].Enabled = !isDailySchedule;
            _frm.checkedListBoxControl_TVCTypes.Items[8].Enabled = !isDailySchedule;
            // Passes null arguments, so it only copies the All state to the items if the All box
            // holds focus at this point.
            _frm.checkEdit_All_CheckedChanged(null, null);
            _frm.ShowDialog();

            // Rebuilds the shared _styles from the final ticks, replacing what FormClosing added.
            _styles.Clear();
            for (int i = 0; i < _frm.checkedListBoxControl_TVCTypes.Items.Count; i++)
            {
                if (_frm.checkedListBoxControl_TVCTypes.Items[i].CheckState == CheckState.Checked
                    && _frm.checkedListBoxControl_TVCTypes.Items[i].Enabled)
                {
                    _styles.Add(_frm.checkedListBoxControl_TVCTypes.Items[i].Value.ToString());
                }
            }
        }

        private void checkEdit_All_CheckedChanged(object sender, EventArgs e)
        {
            // Only a toggle that the user makes on the All box pushes its state to every item.
            // When ItemCheck sets All from code, or when checkEdit_NotApproved fires this shared
            // handler, the item ticks are left unchanged.
            if (checkEdit_All.ContainsFocus)
            {
                for (int i = 0; i < checkedListBoxControl_TVCTypes.Items.Count; i++)
                {
                    checkedListBoxControl_TVCTypes.Items[i].CheckState = checkEdit_All.CheckState;
                }
            }
        }

        private void checkedListBoxControl_TVCTypes_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {            
            // Skipped while the All box is pushing its state to the items, so this handler does
            // not reset All partway through that loop.
            if (checkEdit_All.ContainsFocus) return;

            for (int i = 0; i < checkedListBoxControl_TVCTypes.Items.Count; i++)
            {
                if (checkedListBoxControl_TVCTypes.Items[i].CheckState != CheckState.Checked)
                {
                    checkEdit_All.Checked = false;
                    return;
                }
            }
            checkEdit_All.Checked = true;
        }

        private void TVCTypesChoosenFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int i = 0; i < checkedListBoxControl_TVCTypes.Items.Count; i++)
            {
                if (checkedListBoxControl_TVCTypes.Items[i].CheckState == CheckState.Checked
                    && checkedListBoxControl_TVCTypes.Items[i].Enabled)
                {
                    _styles.Add(checkedListBoxControl_TVCTypes.Items[i].Value.ToString());
                }
            }

            // An empty selection cancels the close whatever the close reason, so the dialog stays
            // open.
            if(_styles.Count <= 0)
            {
                XtraMessageBox.Show("Bạn phải chọn ít nhất 1 hình thức quảng cáo", "Chọn hình thức quảng cáo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else e.Cancel = false;
        }

        public static TVCStyle AdStyle()
        {
            // Styles follow the item order "0","4","5","8",… For example, ["5","8"] skips this
            // return and reaches the check below, giving ThongTinTongHop. ["0","5"] returns
            // QuangCao here, and ["5","8","6"] passes this check but matches none of the rules
            // below, so it also ends at QuangCao.
            if(Styles.Count > 1)
            {
                if(Styles[0] != "5" || Styles[1] != "8") return TVCStyle.QuangCao;
            }
            if(Styles.Count == 1 && Styles[0] == "5") return TVCStyle.ThongTinTongHop;
            if(Styles.Count == 1 && Styles[0] == "8") return TVCStyle.ThongTinTongHop;
            if (Styles.Count == 2 && Styles[0] == "5" && Styles[1] == "8") return TVCStyle.ThongTinTongHop;
            if(Styles.Count == 1 && Styles[0] == "7") return TVCStyle.Trailer;
            return TVCStyle.QuangCao;
        }

        /// <summary>
        /// Reads the shared form's box, so it reflects the state left by the last dialog.
        /// </summary>
        public static bool NotApproved
        {
            get { return _frm.checkEdit_NotApproved.Checked; }
        }

        #endregion
    }
}
