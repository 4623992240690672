using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.UserControls
{
    /// <summary>
    /// Lookup box: shows "[Code] Name" and opens its ListFrm as a picker when its button is
    /// pressed. SelectedID is the ID of the chosen row, as text ("" when nothing is chosen).
    /// </summary>
    public class ButtonEditUserCtrl : UserControl
    {
        public ButtonEdit buttonEdit1;
        private string _selectedID = "";
        private bool _settingText;

        public ButtonEditUserCtrl()
        {
            buttonEdit1 = new ButtonEdit();
            buttonEdit1.Dock = DockStyle.Fill;
            buttonEdit1.Name = "buttonEdit1";
            buttonEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
            buttonEdit1.ButtonClick += buttonEdit1_ButtonClick;
            buttonEdit1.TextChanged += buttonEdit1_TextChanged;
            Controls.Add(buttonEdit1);
            Size = new System.Drawing.Size(200, 20);
        }

        /// <summary>
        /// The list form opened to pick a row.
        /// </summary>
        public ListObjectsFrm ListFrm { get; set; }

        /// <summary>
        /// When set, the picker shows only the children of this object.
        /// </summary>
        public Guid ParentID { get; set; }

        public string EditButtonText
        {
            get
            {
                return buttonEdit1.Text;
            }
            set
            {
                // Forgotten before the text is set, so a TextChanged handler looks the new code up.
                _selectedID = "";
                _settingText = true;
                buttonEdit1.Text = value ?? "";
                _settingText = false;
            }
        }

        /// <summary>
        /// The code part of EditButtonText ("[C01] Kênh 1" gives "C01").
        /// </summary>
        public string Code
        {
            get
            {
                return ObjectModel.GetCodeFrom(EditButtonText);
            }
        }

        /// <summary>
        /// ID of the chosen row. After EditButtonText was set in code, it is looked up by Code
        /// in ListFrm's rows.
        /// </summary>
        public string SelectedID
        {
            get
            {
                if (_selectedID.Length == 0 && ListFrm != null && Code.Length > 0)
                {
                    Guid id = ListFrm.FindID(Code, ParentID);
                    if (id != Guid.Empty)
                    {
                        _selectedID = id.ToString();
                    }
                }
                return _selectedID;
            }
            set
            {
                _selectedID = value ?? "";
            }
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ListFrm == null)
            {
                return;
            }
            if (ListFrm.Choose(ParentID))
            {
                EditButtonText = ListFrm.SelectedCode;
                _selectedID = ListFrm.SelectedID.ToString();
            }
        }

        private void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            // Typing forgets the chosen row; the ID is then looked up again from the code.
            if (!_settingText)
            {
                _selectedID = "";
            }
            // The lookup's own TextChanged is what detail forms watch to mark the field changed.
            OnTextChanged(e);
        }
    }
}
