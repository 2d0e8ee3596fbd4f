// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>An item of a card layout: its place, size and caption settings.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string customizationFormText;

        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public bool TextVisible { get; set; } = true;
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }

        /// <summary>The item's caption in the customization form; falls back to DefaultCustomizationFormText when never set.</summary>
        public string CustomizationFormText
        {
            get { return customizationFormText ?? DefaultCustomizationFormText; }
            set { customizationFormText = value; }
        }

        protected virtual string DefaultCustomizationFormText
        {
            get { return Text ?? string.Empty; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
