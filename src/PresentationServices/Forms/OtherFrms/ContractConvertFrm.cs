/*
 * Looks up a contract by its code and converts it between the two kinds from
 * ContractModel.GetCTypeDic, whose index 0 matches CType false and index 1 matches CType true. A
 * search stores the contract in _contract and shows its code, name, current kind and section
 * count. Converting needs that stored contract, a kind different from the current one and a
 * confirmation; it then passes the choice to UCContractConvertCtrl.Convert and redisplays the
 * contract.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Converts a contract, found by its code, between "HĐ spot" and "HĐ GRP"; its sections follow.
    /// </summary>
    public partial class ContractConvertFrm : Form
    {
        private UCContractConvertCtrl _uCCtrl = new UCContractConvertCtrl();
        /// <summary>
        /// Null until a search succeeds, and reset to null by a failed one, which blocks
        /// conversion.
        /// </summary>
        private ContractDTO _contract;

        public ContractConvertFrm()
        {
            InitializeComponent();
            comboBoxEdit_Type.Properties.Items.AddRange(ContractModel.GetCTypeDic());
        }

        private void simpleButton_Find_Click(object sender, EventArgs e)
        {
            _contract = _uCCtrl.GetContract(textEdit_Code.Text.Trim());
            if (_contract == null)
            {
                labelControl_Info.Text = "";
                XtraMessageBox.Show(string.Format("Không tìm thấy hợp đồng [{0}] trong hệ thống", textEdit_Code.Text.Trim()));
                return;
            }
            ShowContract();
        }

        /// <summary>
        /// Shows the found contract and proposes the other kind.
        /// </summary>
        private void ShowContract()
        {
            string[] types = ContractModel.GetCTypeDic();
            labelControl_Info.Text = string.Format("{0} - {1}\r\nLoại hiện tại: {2}, số điều khoản: {3}",
                _contract.Code, _contract.Name, types[_contract.CType ? 1 : 0], _uCCtrl.GetSections(_contract.ID).Count);
            // Preselects the opposite kind: a contract with CType true gets index 0, and one with
            // false gets index 1.
            comboBoxEdit_Type.SelectedIndex = _contract.CType ? 0 : 1;
        }

        private void simpleButton_Convert_Click(object sender, EventArgs e)
        {
            if (_contract == null)
            {
                XtraMessageBox.Show("Vui lòng tìm hợp đồng cần chuyển đổi");
                return;
            }
            // Example: a contract with CType false and index 1 chosen gives toGRP true, which
            // differs, so it proceeds; choosing index 0 instead stops at the check below.
            bool toGRP = comboBoxEdit_Type.SelectedIndex == 1;
            if (toGRP == _contract.CType)
            {
                XtraMessageBox.Show("Hợp đồng đã thuộc loại này");
                return;
            }
            if (XtraMessageBox.Show(string.Format("Chuyển hợp đồng [{0}] và các điều khoản của nó sang loại \"{1}\"?", _contract.Code, comboBoxEdit_Type.Text),
                "Chuyển đổi hợp đồng", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (_uCCtrl.Convert(_contract, toGRP))
            {
                XtraMessageBox.Show("Chuyển đổi hợp đồng thành công");
                // Rebuilds the label from the same _contract object and asks the controller again
                // for its sections.
                ShowContract();
            }
            else
            {
                XtraMessageBox.Show("Không chuyển đổi được hợp đồng");
            }
        }
    }
}
