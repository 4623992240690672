// Stands in for DevExpress.XtraEditors.SpinEdit: a Windows Forms numeric up-down without a practical range limit.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit();
            Minimum = -999999999999m;
            Maximum = 999999999999m;
        }

        public RepositoryItemSpinEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }
    }
}
