namespace VBProjTest {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form2 : global::RDIFramework.WinForm.Utilities.BaseForm {
        
        private System.ComponentModel.IContainer components;
        
        //可使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // Form2
            // 
            this.ClientSize = new System.Drawing.Size(616, 375);
            this.DoubleBuffered = true;
            this.Name = "Form2";
            this.Text = "测试Vb.NET窗口";
            this.ResumeLayout(false);
        }
    }
}
