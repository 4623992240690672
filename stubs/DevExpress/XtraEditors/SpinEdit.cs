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

        // The value is read from the text first: Mono's NumericUpDown can miss a typed number (after rewriting its
        // text unchanged it takes the next edit for its own), and then keeps the old value unless Tab or an arrow is used.
        public new decimal Value
        {
            get { ParseEditText(); return base.Value; }
            set { base.Value = value; }
        }

        // DevExpress's SpinEdit keeps a typed fraction; NumericUpDown shows the value rounded to DecimalPlaces (0), which Value above would read back.
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            if (!Hexadecimal && DecimalPlaces == 0 && base.Value != decimal.Truncate(base.Value))
            {
                ChangingText = true;
                Text = base.Value.ToString(ThousandsSeparator ? "#,0.##########" : "0.##########", System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }
    }
}
