using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// The bill screens' part of BaseForm: the new/changed flags of the open bill, the window
    /// menu, deep copies and the business modules.
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>The open bill is new (not saved yet).</summary>
        protected bool gInsertSign;

        /// <summary>The open bill, a saved one, was changed.</summary>
        protected bool gChangeSign;

        /// <summary>A copy of the object and everything it holds (binary serialization); null for null.</summary>
        public static T CreateDeepCopy<T>(T source)
        {
            if (source == null)
            {
                return default(T);
            }
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>Shows and activates the dock panel whose caption is the clicked bar item's caption.</summary>
        protected void ActiveCurrentDockPannel(DockManager dockManager, object sender)
        {
            BarItem item = sender as BarItem;
            if (item == null)
            {
                return;
            }
            foreach (DockPanel panel in dockManager.Panels)
            {
                if (panel.Text == item.Caption)
                {
                    panel.Show();
                    dockManager.ActivePanel = panel;
                    return;
                }
            }
        }

        /// <summary>
        /// The business modules the lookups filter by, as "1"/"0" in the order 供应链, 零售, 会员,
        /// 积分, 酒店, 餐饮: this client is the supply chain's supplier side, so only 供应链 is on.
        /// </summary>
        protected IList Tabletime()
        {
            return new ArrayList { "1", "0", "0", "0", "0", "0" };
        }
    }
}
