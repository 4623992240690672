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
        // The characters typed since the editor last showed a date (null when none): Mono's DateTimePicker takes
        // no typed date (and, empty, no key at all), so they are gathered here and shown until they make a date.
        private string _typed;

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
            // Mono's DateTimePicker raises no TextChanged for a new date, as Windows' does; the detail forms watch it to enable Save.
            OnTextChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            ShowPicked();
            base.OnCloseUp(eventargs);
        }

        // A date typed in the editor's format is taken as soon as it is complete; Backspace takes back a character.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!(c == '\b' || char.IsDigit(c) || c == ' ' || (char.IsPunctuation(c) && c != '\'')))
            {
                base.OnKeyPress(e);
                return;
            }
            e.Handled = true;
            _typed = c != '\b' ? _typed + c : string.IsNullOrEmpty(_typed) ? "" : _typed.Substring(0, _typed.Length - 1);
            DateTime typed;
            if (DateTime.TryParseExact(_typed, EditFormat(), CultureInfo.CurrentCulture, DateTimeStyles.None, out typed))
            {
                _typed = null;
                DateTime = typed;
            }
            ApplyFormat();
        }

        // Mono's DateTimePicker does not take the focus when clicked, so the keys typed next went to the control focused before.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        // Leaving the editor drops an unfinished date: it shows its date again.
        protected override void OnLostFocus(EventArgs e)
        {
            _typed = null;
            ApplyFormat();
            base.OnLostFocus(e);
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

        // An empty editor shows a blank, one being typed into the typed characters; otherwise its format.
        private void ApplyFormat()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = _typed != null ? "'" + _typed + " '" : _empty ? " " : EditFormat();
            // Mono's DateTimePicker does not redraw itself when its CustomFormat changes.
            Invalidate();
        }

        // The mask ("MM/yyyy", "yyyy", ...) or display format, else the culture's short date.
        private string EditFormat()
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
            return format;
        }
    }
}
