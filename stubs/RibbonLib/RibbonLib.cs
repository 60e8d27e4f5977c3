// Stand-in for Windows Ribbon for WinForms (the Windows Ribbon framework runs on Windows only): a
// ToolStrip that reads the commands of the application's ribbon markup and shows them as buttons.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using RibbonLib.Interop;

namespace RibbonLib
{
    public class RecentItemsPropertySet
    {
        public string Label { get; set; }
        public string LabelDescription { get; set; }
        public bool Pinned { get; set; }
    }

    public class Ribbon : ToolStrip
    {
        private readonly Dictionary<uint, string> labelTitles = new Dictionary<uint, string>();
        private string resourceName;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            LayoutStyle = ToolStripLayoutStyle.Flow;
        }

        /// <summary>
        /// Names the ribbon markup among the caller's embedded resources; its Command elements give
        /// each command ID its label.
        /// </summary>
        public string ResourceName
        {
            get { return resourceName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceName = value;
                using (Stream markup = Assembly.GetCallingAssembly().GetManifestResourceStream(value))
                {
                    foreach (XElement command in XDocument.Load(markup).Descendants().Where(element => element.Name.LocalName == "Command"))
                    {
                        labelTitles[(uint)command.Attribute("Id")] = (string)command.Attribute("LabelTitle");
                    }
                }
            }
        }

        internal string GetLabelTitle(uint commandId) { return labelTitles[commandId]; }
    }

    public class RibbonButton
    {
        public event EventHandler<ExecuteEventArgs> ExecuteEvent;

        public RibbonButton(Ribbon ribbon, uint commandId)
        {
            ToolStripButton button = new ToolStripButton(ribbon.GetLabelTitle(commandId));
            button.Click += delegate { if (ExecuteEvent != null) ExecuteEvent(this, new ExecuteEventArgs(null)); };
            ribbon.Items.Add(button);
        }
    }

    public class RibbonRecentItems
    {
        public event EventHandler<ExecuteEventArgs> ExecuteEvent;
        public IList<RecentItemsPropertySet> RecentItems { get; set; }

        /// <summary>The drop-down lists RecentItems as they are when it opens.</summary>
        public RibbonRecentItems(Ribbon ribbon, uint commandId)
        {
            ToolStripDropDownButton button = new ToolStripDropDownButton(ribbon.GetLabelTitle(commandId));
            button.DropDownOpening += delegate
            {
                button.DropDownItems.Clear();
                foreach (RecentItemsPropertySet item in RecentItems)
                {
                    ToolStripItem menuItem = button.DropDownItems.Add(item.Label);
                    menuItem.ToolTipText = item.LabelDescription;
                    menuItem.Click += delegate { if (ExecuteEvent != null) ExecuteEvent(this, new ExecuteEventArgs(item)); };
                }
            };
            ribbon.Items.Add(button);
        }
    }
}

namespace RibbonLib.Interop
{
    public class ExecuteEventArgs : EventArgs
    {
        /// <summary>The chosen recent item; null for a button.</summary>
        public readonly RecentItemsPropertySet SelectedItem;

        public ExecuteEventArgs(RecentItemsPropertySet selectedItem) { SelectedItem = selectedItem; }
    }
}
