/*
 * Displays a screen's stored description in a label that fills the control; each SetValue call
 * queries tbModuleDesc by form name on a fresh connection and replaces the text.
 */
using System;
using System.Windows.Forms;
using LANVELIN.Service;
using Mono.Data.Sqlite;

namespace LANVELIN.WinClient
{
    /// <summary>Shows the description of a screen, kept in the database (tbModuleDesc).</summary>
    public class ModuleDescUC : UserControl
    {
        private readonly Label description = new Label { Dock = DockStyle.Fill, Padding = new Padding(6) };

        public ModuleDescUC()
        {
            Controls.Add(description);
        }

        public void SetValue(string formName)
        {
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, "SELECT Description FROM tbModuleDesc WHERE FormName = @form", "@form", formName))
            {
                // No matching row gives null and a NULL column gives DBNull; both convert to an
                // empty string, which clears the label.
                description.Text = Convert.ToString(command.ExecuteScalar());
            }
        }
    }
}
