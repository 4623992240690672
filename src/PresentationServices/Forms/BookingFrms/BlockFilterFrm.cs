using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace TVAMS.PresentationServices.Forms.BookingFrms
{
    /// <summary>
    /// Lọc CUT: the booking grid's CUTs as a checked list; the ticked ones are kept by the grid
    /// filter.
    /// </summary>
    public partial class BlockFilterFrm : Form
    {
        /// <summary>
        /// One CUT of the booking grid.
        /// </summary>
        public class Item
        {
            public string FilterName { get; set; }
        }

        private IList<Item> _items = new List<Item>();

        public BlockFilterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The CUTs to choose from, filled by the caller before ShowDialog.
        /// </summary>
        public IList<Item> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// The ticked CUTs, in list order.
        /// </summary>
        public IList<Item> GetSelecteds()
        {
            IList<Item> selecteds = new List<Item>();
            for (int i = 0; i < checkedListBoxControl_CUT.Items.Count; i++)
            {
                if (checkedListBoxControl_CUT.Items[i].CheckState == CheckState.Checked)
                {
                    selecteds.Add((Item)checkedListBoxControl_CUT.Items[i].Value);
                }
            }
            return selecteds;
        }

        private void BlockFilterFrm_Load(object sender, EventArgs e)
        {
            // Every CUT starts ticked, so OK without changes keeps the whole grid.
            CheckedListBoxItem[] items = new CheckedListBoxItem[_items.Count];
            for (int i = 0; i < _items.Count; i++)
            {
                items[i] = new CheckedListBoxItem(_items[i], _items[i].FilterName, CheckState.Checked);
            }
            checkedListBoxControl_CUT.Items.Clear();
            checkedListBoxControl_CUT.Items.AddRange(items);
            checkEdit_All.Checked = true;
        }

        private void checkEdit_All_CheckedChanged(object sender, EventArgs e)
        {
            // Only a click on "Tất cả" itself changes the list.
            if (!checkEdit_All.ContainsFocus)
                return;
            for (int i = 0; i < checkedListBoxControl_CUT.Items.Count; i++)
            {
                checkedListBoxControl_CUT.Items[i].CheckState = checkEdit_All.CheckState;
            }
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            if (GetSelecteds().Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn phải chọn ít nhất 1 CUT", "Lọc CUT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
