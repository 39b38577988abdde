// Stand-in for the property grid of Telerik UI for WinForms: it lists the browsable properties of
// SelectedObject under their categories and edits them through each property's TypeConverter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public delegate void PropertyGridItemEditorInitializedEventHandler(object sender, PropertyGridItemEditorInitializedEventArgs e);

    public class PropertyGridItemEditorInitializedEventArgs : EventArgs
    {
        public PropertyGridItemEditorInitializedEventArgs(BaseInputEditor editor)
        {
            Editor = editor;
        }

        public BaseInputEditor Editor { get; }
    }

    public class PropertyGridItem
    {
        internal PropertyGridItem(PropertyDescriptor descriptor)
        {
            Descriptor = descriptor;
        }

        /// <summary>
        /// Internal here, and it is this stub's only member; Telerik's PropertyGridItem exposes
        /// public members such as Name, Label and Value.
        /// </summary>
        internal PropertyDescriptor Descriptor { get; }
    }

    // Holds the control that edits a value: a TextBox inside a RadTextBoxItem, or a drop-down list of standard values.
    public class BaseInputEditor
    {
        internal BaseInputEditor(Control control)
        {
            Control = control;
            if (control is TextBox textBox)
                EditorElement.Children.Add(new RadTextBoxItem(textBox));
        }

        internal Control Control { get; }

        public RadElement EditorElement { get; } = new RadElement();
    }

    public class RadTextBoxItem : RadElement
    {
        internal RadTextBoxItem(TextBox hostedControl)
        {
            HostedControl = hostedControl;
        }

        public TextBox HostedControl { get; }
    }

    public class RadPropertyGrid : RadControl
    {
        private object selectedObject;
        private PropertyGridItem selectedGridItem;

        public RadPropertyGrid()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = SystemColors.Window;
        }

        public event PropertyGridItemEditorInitializedEventHandler EditorInitialized;

        public int ItemHeight { get; set; } = 28;
        public int ItemIndent { get; set; } = 28;
        public List<PropertyGridItem> Items { get; } = new List<PropertyGridItem>();
        public BaseInputEditor ActiveEditor { get; private set; }

        public object SelectedObject
        {
            get { return selectedObject; }
            set
            {
                selectedObject = value;
                Items.Clear();
                Items.AddRange(TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p => new PropertyGridItem(p)));
                Invalidate();
            }
        }

        // Choosing another item ends the edit and keeps the typed value.
        public PropertyGridItem SelectedGridItem
        {
            get { return selectedGridItem; }
            set
            {
                if (value != selectedGridItem)
                    EndEdit(true);
                selectedGridItem = value;
                Invalidate();
            }
        }

        // The rows as drawn: each category's name, then its items.
        private List<object> Rows()
        {
            var rows = new List<object>();
            foreach (var category in Items.GroupBy(item => item.Descriptor.Category))
            {
                rows.Add(category.Key);
                rows.AddRange(category);
            }
            return rows;
        }

        private string ValueText(PropertyGridItem item) => item.Descriptor.Converter.ConvertToString(item.Descriptor.GetValue(selectedObject));

        private Rectangle ValueBounds(int y) => new Rectangle(Width / 2, y, Width - Width / 2, ItemHeight);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            int y = 0;
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                foreach (object row in Rows())
                {
                    var item = row as PropertyGridItem;
                    if (item == null)
                    {
                        e.Graphics.FillRectangle(SystemBrushes.Control, 0, y, Width, ItemHeight);
                        TextRenderer.DrawText(e.Graphics, (string)row, bold, new Rectangle(4, y, Width, ItemHeight), ForeColor, flags);
                    }
                    else
                    {
                        bool selected = item == selectedGridItem;
                        var label = new Rectangle(ItemIndent, y, Width / 2 - ItemIndent, ItemHeight);
                        if (selected)
                            e.Graphics.FillRectangle(SystemBrushes.Highlight, label);
                        TextRenderer.DrawText(e.Graphics, item.Descriptor.DisplayName, Font, label, selected ? SystemColors.HighlightText : ForeColor, flags);
                        TextRenderer.DrawText(e.Graphics, ValueText(item), Font, ValueBounds(y), item.Descriptor.IsReadOnly ? SystemColors.GrayText : ForeColor, flags);
                        e.Graphics.DrawLine(SystemPens.ControlLight, ItemIndent, y + ItemHeight - 1, Width, y + ItemHeight - 1);
                    }
                    y += ItemHeight;
                }
                if (selectedGridItem != null)
                {
                    int top = Height - 3 * Font.Height - 12;
                    e.Graphics.FillRectangle(SystemBrushes.Control, 0, top, Width, Height - top);
                    TextRenderer.DrawText(e.Graphics, selectedGridItem.Descriptor.DisplayName, bold, new Point(4, top + 4), ForeColor);
                    TextRenderer.DrawText(e.Graphics, selectedGridItem.Descriptor.Description, Font, new Rectangle(4, top + 8 + Font.Height, Width - 8, 2 * Font.Height), ForeColor, TextFormatFlags.WordBreak);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var item = Rows().ElementAtOrDefault(e.Y / ItemHeight) as PropertyGridItem;
            if (item == selectedGridItem)
                BeginEdit();
            else if (item != null)
                SelectedGridItem = item;
        }

        // Tab is the grid's own key, for its KeyDown handlers.
        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Tab || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2))
                BeginEdit();
        }

        /// <summary>
        /// Private in this stub, while Telerik's RadPropertyGrid offers BeginEdit, EndEdit and
        /// CancelEdit as public methods.
        /// </summary>
        private void BeginEdit()
        {
            var item = selectedGridItem;
            if (item == null || ActiveEditor != null || item.Descriptor.IsReadOnly)
                return;
            var converter = item.Descriptor.Converter;
            Control control;
            if (converter.GetStandardValuesSupported())
            {
                var list = new ComboBox { DropDownStyle = converter.GetStandardValuesExclusive() ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown };
                list.Items.AddRange(converter.GetStandardValues().Cast<object>().Select(converter.ConvertToString).ToArray());
                control = list;
            }
            else
                control = new TextBox();
            control.Text = ValueText(item);
            control.Bounds = ValueBounds(Rows().IndexOf(item) * ItemHeight);
            control.KeyDown += EditorKeyDown;
            control.Leave += (sender, e) => EndEdit(true);
            Controls.Add(control);
            ActiveEditor = new BaseInputEditor(control);
            EditorInitialized?.Invoke(this, new PropertyGridItemEditorInitializedEventArgs(ActiveEditor));
            control.Focus();
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.Handled = e.SuppressKeyPress = true;
                EndEdit(e.KeyCode == Keys.Enter);
            }
        }

        // Writes the editor's text through the converter; a text that it refuses leaves the old value.
        private void EndEdit(bool commit)
        {
            var editor = ActiveEditor;
            if (editor == null)
                return;
            ActiveEditor = null;
            var item = selectedGridItem;
            if (commit && editor.Control.Text != ValueText(item))
            {
                try
                {
                    item.Descriptor.SetValue(selectedObject, item.Descriptor.Converter.ConvertFromString(editor.Control.Text));
                }
                catch (Exception)
                {
                }
            }
            if (editor.Control.ContainsFocus)
                Focus();
            Controls.Remove(editor.Control);
            editor.Control.Dispose();
            Invalidate();
        }
    }
}
