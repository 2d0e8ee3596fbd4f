using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// Base of the module's screens: the shared tool bar image collection and the helpers the screens call.
    /// </summary>
    public partial class BaseForm : Form
    {
        /// <summary>The tool bar images; made here so that each screen's InitializeComponent can fill and use it.</summary>
        protected ImageCollection imageCollection = new ImageCollection();

        /// <summary>
        /// The values of an enum with their display texts (the Description attribute where there is one,
        /// else the name), for lookup editors that show the text and keep the value.
        /// </summary>
        public IDictionary<int, string> GetHashTableFromEnumValue(Type enumType)
        {
            IDictionary<int, string> values = new Dictionary<int, string>();
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                values[Convert.ToInt32(field.GetValue(null))] = description != null ? description.Description : field.Name;
            }
            return values;
        }
    }
}
