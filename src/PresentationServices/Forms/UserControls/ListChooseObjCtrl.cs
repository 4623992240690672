/*
 * Keeps an ordered list of code and name pairs picked through the embedded lookup box, shown
 * one-to-one in a list box so that a list box index is also an index into Objs. Thêm reads the
 * lookup's code, skips empty or already listed codes, appends the entry and clears the lookup. Xóa
 * deletes every selected entry from both lists. Both buttons end by raising the control's own
 * TextChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.UserControls
{
    /// <summary>
    /// A list of chosen objects: pick one with buttonEditUserCtrl1, "Thêm" adds it to Objs,
    /// "Xóa" removes the selected entries; both raise TextChanged, which detail forms watch.
    /// </summary>
    public class ListChooseObjCtrl : UserControl
    {
        public ButtonEditUserCtrl buttonEditUserCtrl1;
        private readonly ListBox listBox_Objs;
        private readonly Button button_Add;
        private readonly Button button_Remove;
        /// <summary>
        /// Must keep the same count and order as listBox_Objs.Items, because button_Remove_Click
        /// removes from both by the list box's indices; Add and Clear change both together.
        /// </summary>
        private readonly IList<ChoosenObj> _objs = new List<ChoosenObj>();

        public ListChooseObjCtrl()
        {
            buttonEditUserCtrl1 = new ButtonEditUserCtrl();
            buttonEditUserCtrl1.Dock = DockStyle.Fill;
            button_Add = new Button { Text = "Thêm", Dock = DockStyle.Right, Width = 50 };
            button_Add.Click += button_Add_Click;
            button_Remove = new Button { Text = "Xóa", Dock = DockStyle.Right, Width = 50 };
            button_Remove.Click += button_Remove_Click;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 22 };
            top.Controls.Add(buttonEditUserCtrl1);
            top.Controls.Add(button_Add);
            top.Controls.Add(button_Remove);
            // MultiExtended lets several rows be selected and removed in one click.
            listBox_Objs = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };
            Controls.Add(listBox_Objs);
            // The top panel is added last, so WinForms docks it first along the top and the list
            // box fills what is left.
            Controls.Add(top);
            Size = new System.Drawing.Size(300, 120);
        }

        /// <summary>
        /// The chosen objects, in the order they were added.
        /// </summary>
        internal IList<ChoosenObj> Objs
        {
            get
            {
                return _objs;
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            // Code is the bracketed part of the lookup text; when it is empty nothing was picked,
            // so nothing is added and TextChanged is not raised.
            string code = buttonEditUserCtrl1.Code;
            if (code.Length == 0)
            {
                return;
            }
            // Duplicates are dropped silently: with "C01" already listed, pressing Thêm for "C01"
            // returns with no change and no TextChanged.
            foreach (ChoosenObj obj in _objs)
            {
                if (obj.Code == code)
                {
                    return;
                }
            }
            // The name is read from the lookup text before the next line clears it.
            Add(code, ObjectModel.GetNameFrom(buttonEditUserCtrl1.EditButtonText));
            buttonEditUserCtrl1.EditButtonText = "";
            OnTextChanged(e);
        }

        /// <summary>
        /// Adds an entry to Objs and to the list shown; Clear empties both.
        /// </summary>
        internal void Add(string code, string name)
        {
            _objs.Add(new ChoosenObj { Code = code, Name = name });
            listBox_Objs.Items.Add(ObjectModel.ToCode(code, name));
        }

        internal void Clear()
        {
            _objs.Clear();
            listBox_Objs.Items.Clear();
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            // Walks the selected indices from last to first so a removal does not shift the rows
            // still to be removed: with rows 1 and 3 selected, row 3 goes first, then row 1 keeps
            // its index.
            for (int i = listBox_Objs.SelectedIndices.Count - 1; i >= 0; i--)
            {
                int index = listBox_Objs.SelectedIndices[i];
                _objs.RemoveAt(index);
                listBox_Objs.Items.RemoveAt(index);
            }
            // Raised even when no row was selected.
            OnTextChanged(e);
        }
    }
}
