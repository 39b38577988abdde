// Stand-in for Telerik UI for WinForms, a commercial library that no registry here serves:
// plain Windows Forms controls with only the members that src/ calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadControl : Control, ISupportInitialize
    {
        public static bool EnableRadAutoScale { get; set; }

        public RadElement RootElement { get; } = new RadElement();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadElement
    {
        internal List<RadElement> Children { get; } = new List<RadElement>();

        public Size MinSize { get; set; }

        public T FindDescendant<T>() where T : RadElement
        {
            foreach (var child in Children)
            {
                var found = child as T ?? child.FindDescendant<T>();
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
