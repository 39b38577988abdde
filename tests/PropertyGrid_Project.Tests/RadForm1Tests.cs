/*
 * Drives the real RadForm1 against the stub property grid. Each test builds a fresh form, shows it
 * and feeds key presses through the same preprocessing path the message loop uses. The assertions
 * rely on the grid's item order, with items 0, 1 and 2 editing TM, S and TT, and on S starting at
 * 0. Edits are opened with F2 or Enter, typed straight into the hosted TextBox, and closed by
 * Enter, Escape, Tab or by choosing another item.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace PropertyGrid_Project.Tests
{
    public class RadForm1Tests
    {
        /// <summary>
        /// WndProc is protected, so it is reached through reflection, and Invoke on this virtual
        /// method runs the control's own override.
        /// </summary>
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        // Shows the real main window, which loads its GridClass, with the focus in the grid.
        private static void WithForm(Action<RadForm1, RadPropertyGrid, GridClass> test)
        {
            using (var form = new RadForm1())
            {
                form.Show();
                // Pumps queued messages so the form is laid out and visible before the grid is
                // focused, since Focus does nothing on a control that cannot take focus yet.
                Application.DoEvents();
                form.RadPropertyGrid1.Focus();
                test(form, form.RadPropertyGrid1, (GridClass)form.RadPropertyGrid1.SelectedObject);
            }
        }

        // Hands a key to the focused control as the message loop does: preprocessing first, then the control itself.
        private static void Press(Form form, Keys key)
        {
            var target = form.ActiveControl;
            var message = Message.Create(target.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)key, IntPtr.Zero);
            // A key taken in preprocessing as a dialog or command key never reaches WndProc, and
            // the grid's IsInputKey override keeps Tab out of the form's focus navigation so it
            // arrives as a KeyDown.
            if (target.PreProcessControlMessage(ref message) != PreProcessControlState.MessageProcessed)
                WndProc.Invoke(target, new object[] { message });
            Application.DoEvents();
        }

        private static void Type(RadPropertyGrid grid, string text)
        {
            // Sets the text only, and nothing is written until the edit is committed. It works
            // only while a TextBox editor is open, because only a TextBox gets a RadTextBoxItem.
            grid.ActiveEditor.EditorElement.FindDescendant<RadTextBoxItem>().HostedControl.Text = text;
        }

        [Fact]
        public void OpensWithAGridClassInItsGridAndTheDocumentAreaInTheMiddle()
        {
            WithForm((form, grid, gridClass) =>
            {
                Assert.NotNull(gridClass);
                Assert.Equal(7, grid.Items.Count);
                // Right is exclusive, so these strict comparisons need a positive splitter width
                // between neighbouring panels.
                Assert.True(form.ToolTabStrip1.Right < form.DocumentContainer1.Left && form.DocumentContainer1.Right < form.ToolTabStrip2.Left);
                int middle = form.DocumentContainer1.Width;
                form.Width += 100;
                Application.DoEvents();
                // The Fill container gets the client width minus the splitters and the fixed
                // panels, so 100 more pixels of width all go to it.
                Assert.Equal(middle + 100, form.DocumentContainer1.Width);
            });
        }

        [Fact]
        public void TabMovesToTheNextItem()
        {
            WithForm((form, grid, gridClass) =>
            {
                grid.SelectedGridItem = grid.Items[0];
                Press(form, Keys.Tab);
                Assert.Same(grid.Items[1], grid.SelectedGridItem);
                grid.SelectedGridItem = grid.Items.Last();
                Press(form, Keys.Tab);
                Assert.Same(grid.Items[0], grid.SelectedGridItem);

                grid.SelectedGridItem = grid.Items[1];
                Press(form, Keys.F2);
                Type(grid, "7");
                // Tab inside the open editor must commit the typed 7 and still move the selection.
                Press(form, Keys.Tab);
                Assert.Equal(7, gridClass.S);
                Assert.Same(grid.Items[2], grid.SelectedGridItem);
                Press(form, Keys.Tab);
                Assert.Same(grid.Items[3], grid.SelectedGridItem);
            });
        }
    
        [Fact]
        public void EditsTextNumbersAndListValues()
        {
            WithForm((form, grid, gridClass) =>
            {
                grid.SelectedGridItem = grid.Items[0];
                Press(form, Keys.F2);
                Type(grid, "abc");
                Press(form, Keys.Enter);
                Assert.Equal("abc", gridClass.TM);

                grid.SelectedGridItem = grid.Items[1];
                Press(form, Keys.Enter);
                Type(grid, "12");
                // Choosing another item commits the open edit through the SelectedGridItem setter,
                // with no Enter.
                grid.SelectedGridItem = grid.Items[2];
                Assert.Equal(12, gridClass.S);

                Press(form, Keys.F2);
                var list = grid.Controls.OfType<ComboBox>().Single();
                Assert.Equal(new[] { "Standard", "T Standard", "T G", "Mono" }, list.Items.Cast<string>());
                // The converter marks its standard values exclusive, so the list accepts no free
                // text.
                Assert.Equal(ComboBoxStyle.DropDownList, list.DropDownStyle);
                list.SelectedItem = "T G";
                Press(form, Keys.Enter);
                Assert.Equal("T G", gridClass.TT);
            });
        }

        [Fact]
        public void RefusedTextsAndReadOnlyPropertiesKeepTheOldValue()
        {
            WithForm((form, grid, gridClass) =>
            {
                grid.SelectedGridItem = grid.Items[1];
                // Both texts must fail conversion; EndEdit swallows the failure, keeps 0 and still
                // closes the editor.
                foreach (var text in new[] { "x1", "" })
                {
                    Press(form, Keys.F2);
                    Type(grid, text);
                    Press(form, Keys.Enter);
                    Assert.Equal(0, gridClass.S);
                    Assert.Null(grid.ActiveEditor);
                }
                Press(form, Keys.F2);
                Type(grid, "5");
                // Escape closes the edit without writing the typed 5.
                Press(form, Keys.Escape);
                Assert.Equal(0, gridClass.S);

                grid.SelectedGridItem = grid.Items[0];
                try
                {
                    // An unknown property name must leave TM editable.
                    gridClass.SetReadOnlyProperty("Unknown", true);
                    Press(form, Keys.F2);
                    Assert.NotNull(grid.ActiveEditor);
                    Press(form, Keys.Escape);
                    gridClass.SetReadOnlyProperty("TM", true);
                    Press(form, Keys.F2);
                    // BeginEdit checks IsReadOnly on every call and Items are not rebuilt, so the
                    // change must show through the descriptors the grid already holds.
                    Assert.Null(grid.ActiveEditor);
                    gridClass.SetReadOnlyProperty("S", true);
                    grid.SelectedGridItem = grid.Items[3];
                    Press(form, Keys.F2);
                    Assert.NotNull(grid.ActiveEditor);
                    Press(form, Keys.Escape);
                    grid.SelectedGridItem = grid.Items[1];
                    Press(form, Keys.F2);
                    Assert.Null(grid.ActiveEditor);
                }
                finally
                {
                    // Clears both flags even when an assertion fails.
                    gridClass.SetReadOnlyProperty("TM", false);
                    gridClass.SetReadOnlyProperty("S", false);
                }
            });
        }
    }
}
