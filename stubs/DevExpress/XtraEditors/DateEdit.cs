// Stands in for DevExpress.XtraEditors.DateEdit: a date picker that can also be empty (EditValue null).
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : DateTimePicker
    {
        // Like the DevExpress editor, a new DateEdit is empty and reports DateTime.MinValue.
        private bool _empty = true;

        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit();
            Properties.Changed += delegate { ApplyFormat(); };
            ApplyFormat();
        }

        public RepositoryItemDateEdit Properties { get; private set; }

        public DateTime DateTime
        {
            get { return _empty ? DateTime.MinValue : Value; }
            set
            {
                if (value < MinDate || value > MaxDate)
                {
                    _empty = true;
                }
                else
                {
                    _empty = false;
                    Value = value;
                }
                ApplyFormat();
            }
        }

        public object EditValue
        {
            get { return _empty ? null : (object)Value; }
            set
            {
                if (value == null || value is DBNull)
                {
                    _empty = true;
                    ApplyFormat();
                }
                else
                {
                    DateTime = Convert.ToDateTime(value);
                }
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            ShowPicked();
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            ShowPicked();
            base.OnCloseUp(eventargs);
        }

        // A date picked by the user fills an empty editor.
        private void ShowPicked()
        {
            if (_empty && Focused)
            {
                _empty = false;
                ApplyFormat();
            }
        }

        // An empty editor shows a blank; otherwise the mask ("MM/yyyy", "yyyy", ...) or display format is used.
        private void ApplyFormat()
        {
            string format = null;
            if (Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask))
            {
                format = Properties.Mask.EditMask;
            }
            else if (!string.IsNullOrEmpty(Properties.DisplayFormat.FormatString))
            {
                format = Properties.DisplayFormat.FormatString;
            }
            else if (!string.IsNullOrEmpty(Properties.Mask.EditMask))
            {
                format = Properties.Mask.EditMask;
            }
            if (string.IsNullOrEmpty(format) || format.Length == 1)
            {
                format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
            Format = DateTimePickerFormat.Custom;
            CustomFormat = _empty ? " " : format;
        }
    }
}
