/*
 * Starts the client: sets up WinForms rendering, loads the supplier, user and node from the
 * application settings into Global, and only then opens the requested screen. If the supplier is
 * not found, the application exits without showing a window.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Galvilix.Model.MDM;
using LANVELIN.Service;
using Mono.Data.Sqlite;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// The start: signs in from the settings (the sign-in stand-in) and opens the screen named by the first argument.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Both rendering calls must run before any window is created, which is why they come
            // before SignIn can show a message box.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!SignIn())
            {
                return;
            }
            // Without a command-line argument the browse screen FrmCTFBrowse opens; an unknown
            // name throws from CreateForm and is not caught here.
            Application.Run(CreateForm(args.Length > 0 ? args[0] : "FrmCTFBrowse"));
        }

        /// <summary>Fills Global from the settings; false, after a message, when the supplier is not in tbSupplier.</summary>
        public static bool SignIn()
        {
            string supplierCode = ConfigurationManager.AppSettings["SupplierCode"];
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, "SELECT SupplierName FROM tbSupplier WHERE SupplierCode = @code", "@code", supplierCode))
            {
                object supplierName = command.ExecuteScalar();
                // ExecuteScalar returns null only when no row matches, so an unknown supplier code
                // stops sign-in here and Global.Supplier stays unset.
                if (supplierName == null)
                {
                    XtraMessageBox.Show("供应商 " + supplierCode + " 不存在，请在设置 SupplierCode 中填写 tbSupplier 中的供应商编码。", "登录");
                    return false;
                }
                Global.Supplier = new SupplierInfo { SupplierCode = supplierCode, SupplierName = (string)supplierName };
            }
            // The user and node values are taken from the settings unchecked; a missing key leaves
            // that property null.
            Global.CurrentUser = new EmployeeInfo { EmployeeCode = ConfigurationManager.AppSettings["EmployeeCode"], EmployeeName = ConfigurationManager.AppSettings["EmployeeName"] };
            Global.CurrentNode = new NodeInfo { Code = ConfigurationManager.AppSettings["NodeCode"] };
            return true;
        }

        public static Form CreateForm(string name)
        {
            switch (name)
            {
                case "FrmCTFBrowse":
                    return new FrmCTFBrowse();
                case "FrmCTFBill":
                    // The bill screen is always opened with an empty string argument.
                    return new FrmCTFBill("");
                case "FrmSelectCTF":
                    return new FrmSelectCTF();
                default:
                    throw new ArgumentException("没有名为 " + name + " 的界面。");
            }
        }
    }
}
