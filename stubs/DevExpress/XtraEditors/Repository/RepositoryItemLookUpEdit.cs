// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of a lookup: the editor's value is the ValueMember of a row of DataSource (a
    /// BindingSource, DataTable, IList or dictionary) and it shows that row's DisplayMember.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        private object dataSource;
        private IBindingList boundList;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;
        private string nullText = string.Empty;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null)
                {
                    boundList.ListChanged -= OnListChanged;
                }
                dataSource = value;
                boundList = GetList() as IBindingList;
                if (boundList != null)
                {
                    boundList.ListChanged += OnListChanged;
                }
                OnPropertiesChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        /// <summary>The text shown when the value is null or matches no row.</summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            return new LookUpEdit(this);
        }

        public override string GetDisplayText(object editValue)
        {
            List<KeyValuePair<object, string>> rows = GetRows();
            int index = IndexOf(rows, editValue);
            return index < 0 ? nullText : rows[index].Value;
        }

        /// <summary>The rows of DataSource as pairs of value (ValueMember) and display text (DisplayMember).</summary>
        internal List<KeyValuePair<object, string>> GetRows()
        {
            var rows = new List<KeyValuePair<object, string>>();
            IEnumerable list = GetList();
            if (list == null) return rows;
            foreach (object item in list)
            {
                object text = GetMemberValue(item, displayMember);
                rows.Add(new KeyValuePair<object, string>(GetMemberValue(item, valueMember),
                    text == null || text == DBNull.Value ? string.Empty : text.ToString()));
            }
            return rows;
        }

        /// <summary>The index of the row whose value equals the given one (compared as text when the types differ), or -1.</summary>
        internal static int IndexOf(List<KeyValuePair<object, string>> rows, object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < rows.Count; i++)
            {
                object key = rows[i].Key;
                if (key != null && (key.Equals(value) || key.ToString() == value.ToString()))
                {
                    return i;
                }
            }
            return -1;
        }

        private IEnumerable GetList()
        {
            IListSource listSource = dataSource as IListSource;
            return listSource != null ? listSource.GetList() : dataSource as IEnumerable;
        }

        private static object GetMemberValue(object item, string member)
        {
            if (string.IsNullOrEmpty(member)) return item;
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, true);
            return property == null ? null : property.GetValue(item);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertiesChanged();
        }
    }
}
