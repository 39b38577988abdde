using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace PropertyGrid_Project
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()] public partial class RadForm1 : RadForm
    {
        // RadForm overrides dispose to clean up the component list.
        [DebuggerNonUserCode()] protected override void Dispose(bool disposing) { try { if (disposing && components != null) components.Dispose(); } finally { base.Dispose(disposing); } }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [DebuggerStepThrough()] private void InitializeComponent()
        {
            this.RadPropertyGrid1 = new Telerik.WinControls.UI.RadPropertyGrid();
            this.RadButton1 = new Telerik.WinControls.UI.RadButton();
            this.RadDock1 = new Telerik.WinControls.UI.Docking.RadDock();
            this.ToolWindow1 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.ToolTabStrip1 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.DocumentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.ToolTabStrip2 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.ToolWindow2 = new Telerik.WinControls.UI.Docking.ToolWindow();
            ((System.ComponentModel.ISupportInitialize)this.RadPropertyGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RadButton1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RadDock1).BeginInit();
            this.RadDock1.SuspendLayout();
            this.ToolWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ToolTabStrip1).BeginInit();
            this.ToolTabStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DocumentContainer1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ToolTabStrip2).BeginInit();
            this.ToolTabStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // RadPropertyGrid1
            // 
            this.RadPropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadPropertyGrid1.ItemHeight = 28;
            this.RadPropertyGrid1.ItemIndent = 28;
            this.RadPropertyGrid1.Location = new System.Drawing.Point(0, 28);
            this.RadPropertyGrid1.Name = "RadPropertyGrid1";
            this.RadPropertyGrid1.Size = new System.Drawing.Size(294, 483);
            this.RadPropertyGrid1.TabIndex = 0;
            // 
            // RadButton1
            // 
            this.RadButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.RadButton1.Location = new System.Drawing.Point(0, 0);
            this.RadButton1.Name = "RadButton1";
            this.RadButton1.Size = new System.Drawing.Size(294, 28);
            this.RadButton1.TabIndex = 1;
            this.RadButton1.Text = "RadButton1";
            // 
            // RadDock1
            // 
            this.RadDock1.ActiveWindow = this.ToolWindow1;
            this.RadDock1.CausesValidation = false;
            this.RadDock1.Controls.Add(this.ToolTabStrip1);
            this.RadDock1.Controls.Add(this.DocumentContainer1);
            this.RadDock1.Controls.Add(this.ToolTabStrip2);
            this.RadDock1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadDock1.IsCleanUpTarget = true;
            this.RadDock1.Location = new System.Drawing.Point(0, 0);
            this.RadDock1.MainDocumentContainer = this.DocumentContainer1;
            this.RadDock1.Name = "RadDock1";
            this.RadDock1.Padding = new System.Windows.Forms.Padding(0);
            this.RadDock1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.RadDock1.Size = new System.Drawing.Size(730, 549);
            this.RadDock1.SplitterWidth = 8;
            this.RadDock1.TabIndex = 2;
            this.RadDock1.TabStop = false;
            // 
            // ToolWindow1
            // 
            this.ToolWindow1.Caption = null;
            this.ToolWindow1.Controls.Add(this.RadPropertyGrid1);
            this.ToolWindow1.Controls.Add(this.RadButton1);
            this.ToolWindow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.ToolWindow1.Location = new System.Drawing.Point(4, 34);
            this.ToolWindow1.Name = "ToolWindow1";
            this.ToolWindow1.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.ToolWindow1.Size = new System.Drawing.Size(294, 511);
            this.ToolWindow1.Text = "toolWindow1";
            // 
            // ToolTabStrip1
            // 
            this.ToolTabStrip1.CausesValidation = false;
            this.ToolTabStrip1.Controls.Add(this.ToolWindow1);
            this.ToolTabStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolTabStrip1.Name = "ToolTabStrip1";
            this.ToolTabStrip1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.ToolTabStrip1.SelectedIndex = 0;
            this.ToolTabStrip1.Size = new System.Drawing.Size(302, 549);
            this.ToolTabStrip1.SizeInfo.AbsoluteSize = new System.Drawing.Size(302, 200);
            this.ToolTabStrip1.SizeInfo.SplitterCorrection = new System.Drawing.Size(102, 0);
            this.ToolTabStrip1.TabIndex = 1;
            this.ToolTabStrip1.TabStop = false;
            // 
            // DocumentContainer1
            // 
            this.DocumentContainer1.Name = "DocumentContainer1";
            this.DocumentContainer1.Padding = new Padding(0);
            this.DocumentContainer1.RootElement.MinSize = new Size(25, 25);
            this.DocumentContainer1.SizeInfo.AbsoluteSize = new Size(212, 200);
            this.DocumentContainer1.SizeInfo.SizeMode = SplitPanelSizeMode.Fill;
            this.DocumentContainer1.SizeInfo.SplitterCorrection = new Size(-102, 0);
            this.DocumentContainer1.SplitterWidth = 8;
            this.DocumentContainer1.TabIndex = 2;
            // 
            // ToolTabStrip2
            // 
            this.ToolTabStrip2.Controls.Add(this.ToolWindow2);
            this.ToolTabStrip2.Location = new System.Drawing.Point(530, 0);
            this.ToolTabStrip2.Name = "ToolTabStrip2";
            this.ToolTabStrip2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.ToolTabStrip2.SelectedIndex = 0;
            this.ToolTabStrip2.Size = new System.Drawing.Size(200, 549);
            this.ToolTabStrip2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2229917F, 0f);
            this.ToolTabStrip2.TabIndex = 2;
            this.ToolTabStrip2.TabStop = false;
            // 
            // ToolWindow2
            // 
            this.ToolWindow2.Caption = null;
            this.ToolWindow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.ToolWindow2.Location = new System.Drawing.Point(4, 34);
            this.ToolWindow2.Name = "ToolWindow2";
            this.ToolWindow2.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.ToolWindow2.Size = new System.Drawing.Size(192, 511);
            this.ToolWindow2.Text = "toolWindow2";
            // 
            // RadForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 549);
            this.Controls.Add(this.RadDock1);
            this.Name = "RadForm1";
            this.Text = "RadForm1";
            ((System.ComponentModel.ISupportInitialize)this.RadPropertyGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RadButton1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RadDock1).EndInit();
            this.RadDock1.ResumeLayout(false);
            this.ToolWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ToolTabStrip1).EndInit();
            this.ToolTabStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.DocumentContainer1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ToolTabStrip2).EndInit();
            this.ToolTabStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }

        private RadDock _RadDock1;

        internal virtual RadDock RadDock1
        {
            get
            {
                return _RadDock1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _RadDock1 = value;
            }
        }

        private RadButton _RadButton1;

        internal virtual RadButton RadButton1
        {
            get
            {
                return _RadButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _RadButton1 = value;
            }
        }

        private RadPropertyGrid _RadPropertyGrid1;

        internal virtual RadPropertyGrid RadPropertyGrid1
        {
            get
            {
                return _RadPropertyGrid1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                if (_RadPropertyGrid1 != null)
                {
                    _RadPropertyGrid1.KeyDown -= RadPropertyGrid1_KeyDown;
                    _RadPropertyGrid1.EditorInitialized -= RadPropertyGrid1_EditorInitialized;
                }

                _RadPropertyGrid1 = value;
                if (_RadPropertyGrid1 != null)
                {
                    _RadPropertyGrid1.KeyDown += RadPropertyGrid1_KeyDown;
                    _RadPropertyGrid1.EditorInitialized += RadPropertyGrid1_EditorInitialized;
                }
            }
        }

        private ToolWindow _ToolWindow1;

        internal virtual ToolWindow ToolWindow1
        {
            get
            {
                return _ToolWindow1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ToolWindow1 = value;
            }
        }

        private ToolTabStrip _ToolTabStrip1;

        internal virtual ToolTabStrip ToolTabStrip1
        {
            get
            {
                return _ToolTabStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ToolTabStrip1 = value;
            }
        }

        private DocumentContainer _DocumentContainer1;

        internal virtual DocumentContainer DocumentContainer1
        {
            get
            {
                return _DocumentContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _DocumentContainer1 = value;
            }
        }

        private ToolTabStrip _ToolTabStrip2;

        internal virtual ToolTabStrip ToolTabStrip2
        {
            get
            {
                return _ToolTabStrip2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ToolTabStrip2 = value;
            }
        }

        private ToolWindow _ToolWindow2;

        internal virtual ToolWindow ToolWindow2
        {
            get
            {
                return _ToolWindow2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ToolWindow2 = value;
            }
        }
    }
}
