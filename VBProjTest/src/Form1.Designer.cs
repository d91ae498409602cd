namespace VBProjTest {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::RDIFramework.WinForm.Utilities.BaseForm {
        
        private System.ComponentModel.IContainer components;
        
        //可使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnDisannul = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.ToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnDisannul, this.ToolStripSeparator1, this.btnFind });
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(616, 25);
            this.ToolStrip1.TabIndex = 2;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 22);
            this.btnAdd.Text = "添加";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 22);
            this.btnEdit.Text = "修改";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            // 
            // btnDisannul
            // 
            this.btnDisannul.Image = (System.Drawing.Image)resources.GetObject("btnDisannul.Image");
            this.btnDisannul.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisannul.Name = "btnDisannul";
            this.btnDisannul.Size = new System.Drawing.Size(52, 22);
            this.btnDisannul.Text = "作废";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFind
            // 
            this.btnFind.Image = (System.Drawing.Image)resources.GetObject("btnFind.Image");
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(52, 22);
            this.btnFind.Text = "查找";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(169, 130);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(175, 14);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "VB.NET开发的窗体运行效果";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(616, 375);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ToolStrip1);
            this.DoubleBuffered = true;
            this.Name = "Form1";
            this.Text = "VB.NET窗体测试";
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("ToolStrip1")]
        private System.Windows.Forms.ToolStrip _ToolStrip1;

        internal virtual System.Windows.Forms.ToolStrip ToolStrip1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._ToolStrip1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ToolStrip1 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("btnAdd")]
        private System.Windows.Forms.ToolStripButton _btnAdd;

        internal virtual System.Windows.Forms.ToolStripButton btnAdd {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._btnAdd;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._btnAdd = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("btnEdit")]
        private System.Windows.Forms.ToolStripButton _btnEdit;

        internal virtual System.Windows.Forms.ToolStripButton btnEdit {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._btnEdit;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._btnEdit = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("btnDelete")]
        private System.Windows.Forms.ToolStripButton _btnDelete;

        internal virtual System.Windows.Forms.ToolStripButton btnDelete {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._btnDelete;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._btnDelete = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("btnDisannul")]
        private System.Windows.Forms.ToolStripButton _btnDisannul;

        internal virtual System.Windows.Forms.ToolStripButton btnDisannul {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._btnDisannul;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._btnDisannul = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripSeparator1")]
        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._ToolStripSeparator1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ToolStripSeparator1 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("btnFind")]
        private System.Windows.Forms.ToolStripButton _btnFind;

        internal virtual System.Windows.Forms.ToolStripButton btnFind {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._btnFind;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._btnFind = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label1 = value;
            }
        }
    }
}
