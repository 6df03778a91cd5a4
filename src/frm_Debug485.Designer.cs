namespace Sensor_to_Cloud
{
    partial class frm_Debug485
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debug485));
            this.chk_DebugOn = new System.Windows.Forms.CheckBox();
            this.txt_DebugData = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // chk_DebugOn
            // 
            resources.ApplyResources(this.chk_DebugOn, "chk_DebugOn");
            this.chk_DebugOn.AutoCheck = false;
            this.chk_DebugOn.Name = "chk_DebugOn";
            this.chk_DebugOn.UseVisualStyleBackColor = true;
            this.chk_DebugOn.Click += new System.EventHandler(this.chk_DebugOn_Click);
            // 
            // txt_DebugData
            // 
            this.txt_DebugData.Multiline = true;
            this.txt_DebugData.ReadOnly = true;
            this.txt_DebugData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            resources.ApplyResources(this.txt_DebugData, "txt_DebugData");
            this.txt_DebugData.Name = "txt_DebugData";
            // 
            // frm_Debug485
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txt_DebugData);
            this.Controls.Add(this.chk_DebugOn);
            this.Name = "frm_Debug485";
            this.Load += new System.EventHandler(this.frm_Debug485_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chk_DebugOn;
        private System.Windows.Forms.TextBox txt_DebugData;
    }
}
