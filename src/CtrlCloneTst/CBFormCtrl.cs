/*
 * Captures a WinForms control as a serializable snapshot made of its type name, its namespace and
 * a table of property names to values. The static constructor registers a clipboard data format
 * named after this class's full type name, and Format exposes it. The Control constructor walks
 * the control's property descriptors. It keeps only properties whose declared type and current
 * value are serializable, and it logs and skips any property whose read throws.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace CtrlCloneTst
{
    [Serializable]
    public class CBFormCtrl
    {
        // format id cho form control clone
        private static System.Windows.Forms.DataFormats.Format format;

        private string ctrlName;
        private string partialName;

        static CBFormCtrl()
        {
            // GetFormat registers the name if it is new and returns the same Format for that name
            // on later calls.
            format = System.Windows.Forms.DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
        }

        public static System.Windows.Forms.DataFormats.Format Format
        {
            get { return format; }
        }

        public string CtrlName
        {
            get { return ctrlName; }
            set { ctrlName = value; }
        }

        public string PartialName
        {
            get { return partialName; }
            set { partialName = value; }
        }

        // danh sách các thuộc tính của form control
        public Hashtable PropertyList
        {
            get { return propertyList; }
        }

        private Hashtable propertyList = new Hashtable();

        public CBFormCtrl()
        {
        }

        public CBFormCtrl(Control ctrl)
        {
            CtrlName = ctrl.GetType().Name;
            PartialName = ctrl.GetType().Namespace;

            // thêm mới các thuộc tính của control
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(ctrl);
            foreach (PropertyDescriptor prop in properties)
            {
                try
                {
                    // The check uses the declared property type and the type of the value held.
                    if (prop.PropertyType.IsSerializable)
                    {
                        object value = prop.GetValue(ctrl);
                        // Null values are stored as well, since they need no serialization check.
                        if (value == null || value.GetType().IsSerializable)
                        {
                            // Hashtable.Add throws on a duplicate name; the catch below traces
                            // that and moves on to the next property.
                            propertyList.Add(prop.Name, value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }
        }
    }
}
