/*
 * Shows a GridClass in the property grid and makes Tab move the selection through the grid items
 * in a loop. Tab pressed on the grid itself is consumed in KeyDown. Tab pressed inside a text
 * editor is caught by a PreviewKeyDown handler on the editor's hosted text box, which
 * EditorInitialized attaches each time an editor opens. Both paths end in SelectNextItem.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace PropertyGrid_Project
{
    public partial class RadForm1
    {
        public RadForm1()
        {
            InitializeComponent();
            RadControl.EnableRadAutoScale = false;
            Load += RadForm1_Load;
        }

        private void RadForm1_Load(object sender, EventArgs e)
        {
            RadPropertyGrid1.SelectedObject = new GridClass();
            var P_GridClass = (GridClass)RadPropertyGrid1.SelectedObject;
            // TM already declares ReadOnly(false), so this call leaves it editable and changes the
            // existing attribute rather than adding one.
            P_GridClass.SetReadOnlyProperty("TM", false);
        }

        private void RadPropertyGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Marking the key handled and suppressed keeps the grid from also running its own
                // Tab handling.
                e.Handled = true;
                e.SuppressKeyPress = true;
                SelectNextItem();
            }
        }

        private void SelectNextItem()
        {
            // If the selection is not a PropertyGridItem, the cast gives null, IndexOf returns -1,
            // and the next index becomes 0. With N items, index N-1 wraps back to 0.
            int index = RadPropertyGrid1.Items.IndexOf(RadPropertyGrid1.SelectedGridItem as PropertyGridItem);
            if (index < (RadPropertyGrid1.Items.Count - 1))
                index += 1;
            else
                index = 0;
            RadPropertyGrid1.SelectedGridItem = RadPropertyGrid1.Items[index];
        }

        private void RadPropertyGrid1_EditorInitialized(object sender, PropertyGridItemEditorInitializedEventArgs e)
        {

            var P_Editor = e.Editor as BaseInputEditor;
            RadTextBoxItem P_Item = P_Editor.EditorElement.FindDescendant<RadTextBoxItem>();

            if (P_Item != null)
            {
                // Removing the handler before adding it keeps at most one subscription, even when
                // the same text box is initialized again.
                P_Item.HostedControl.PreviewKeyDown -= this.HostedControl_PreviewKeyDown;
                P_Item.HostedControl.PreviewKeyDown += this.HostedControl_PreviewKeyDown;
            }
        }

        private void HostedControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                var P_Editor = RadPropertyGrid1.ActiveEditor as BaseInputEditor;
                RadTextBoxItem P_Item = P_Editor.EditorElement.FindDescendant<RadTextBoxItem>();

                if (P_Item != null)
                    P_Item.HostedControl.PreviewKeyDown -= this.HostedControl_PreviewKeyDown;

                SelectNextItem();
            }
        }

        private void HostedControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                var P_Editor = RadPropertyGrid1.ActiveEditor as BaseInputEditor;
                RadTextBoxItem P_Item = P_Editor.EditorElement.FindDescendant<RadTextBoxItem>();

                // The handler detaches itself before moving on, and the next editor's
                // EditorInitialized attaches it again.
                if (P_Item != null)
                    P_Item.HostedControl.PreviewKeyDown -= this.HostedControl_PreviewKeyDown;

                SelectNextItem();
            }
        }
    }
}
