namespace Sensor_to_Cloud
{
    partial class frm_BasicSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_BasicSetting));
            this.lb_DevID = new System.Windows.Forms.Label();
            this.txt_DevID = new System.Windows.Forms.TextBox();
            this.lb_WkMode = new System.Windows.Forms.Label();
            this.cmb_WkMode = new System.Windows.Forms.ComboBox();
            this.lb_DevDescript = new System.Windows.Forms.Label();
            this.txt_DevDescript = new System.Windows.Forms.TextBox();
            this.lb_SimCardNum = new System.Windows.Forms.Label();
            this.txt_SimCardNum = new System.Windows.Forms.TextBox();
            this.lb_PIN = new System.Windows.Forms.Label();
            this.txt_PIN = new System.Windows.Forms.TextBox();
            this.lb_DevModel = new System.Windows.Forms.Label();
            this.txt_DevModel = new System.Windows.Forms.TextBox();
            this.lb_SoftVersion = new System.Windows.Forms.Label();
            this.txt_SoftVersion = new System.Windows.Forms.TextBox();
            this.lb_GsmSigVal = new System.Windows.Forms.Label();
            this.txt_GsmSigVal = new System.Windows.Forms.TextBox();
            this.lb_IMEI = new System.Windows.Forms.Label();
            this.txt_IMEI = new System.Windows.Forms.TextBox();
            this.lb_SimCode = new System.Windows.Forms.Label();
            this.txt_SimCode = new System.Windows.Forms.TextBox();
            this.btn_GetCurrentData = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_DevID
            // 
            resources.ApplyResources(this.lb_DevID, "lb_DevID");
            this.lb_DevID.Name = "lb_DevID";
            // 
            // txt_DevID
            // 
            resources.ApplyResources(this.txt_DevID, "txt_DevID");
            this.txt_DevID.Name = "txt_DevID";
            this.txt_DevID.TextChanged += new System.EventHandler(this.txt_DevID_TextChanged);
            // 
            // lb_WkMode
            // 
            resources.ApplyResources(this.lb_WkMode, "lb_WkMode");
            this.lb_WkMode.Name = "lb_WkMode";
            // 
            // cmb_WkMode
            // 
            resources.ApplyResources(this.cmb_WkMode, "cmb_WkMode");
            this.cmb_WkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WkMode.FormattingEnabled = true;
            this.cmb_WkMode.Items.AddRange(new object[] {
            resources.GetString("cmb_WkMode.Items"),
            resources.GetString("cmb_WkMode.Items1")});
            this.cmb_WkMode.Name = "cmb_WkMode";
            this.cmb_WkMode.SelectedIndexChanged += new System.EventHandler(this.cmb_WkMode_SelectedIndexChanged);
            // 
            // lb_DevDescript
            // 
            resources.ApplyResources(this.lb_DevDescript, "lb_DevDescript");
            this.lb_DevDescript.Name = "lb_DevDescript";
            // 
            // txt_DevDescript
            // 
            resources.ApplyResources(this.txt_DevDescript, "txt_DevDescript");
            this.txt_DevDescript.Name = "txt_DevDescript";
            this.txt_DevDescript.TextChanged += new System.EventHandler(this.txt_DevDescript_TextChanged);
            // 
            // lb_SimCardNum
            // 
            resources.ApplyResources(this.lb_SimCardNum, "lb_SimCardNum");
            this.lb_SimCardNum.Name = "lb_SimCardNum";
            // 
            // txt_SimCardNum
            // 
            resources.ApplyResources(this.txt_SimCardNum, "txt_SimCardNum");
            this.txt_SimCardNum.Name = "txt_SimCardNum";
            this.txt_SimCardNum.TextChanged += new System.EventHandler(this.txt_SimCardNum_TextChanged);
            // 
            // lb_PIN
            // 
            resources.ApplyResources(this.lb_PIN, "lb_PIN");
            this.lb_PIN.Name = "lb_PIN";
            // 
            // txt_PIN
            // 
            resources.ApplyResources(this.txt_PIN, "txt_PIN");
            this.txt_PIN.Name = "txt_PIN";
            this.txt_PIN.TextChanged += new System.EventHandler(this.txt_PIN_TextChanged);
            // 
            // lb_DevModel
            // 
            resources.ApplyResources(this.lb_DevModel, "lb_DevModel");
            this.lb_DevModel.Name = "lb_DevModel";
            // 
            // txt_DevModel
            // 
            resources.ApplyResources(this.txt_DevModel, "txt_DevModel");
            this.txt_DevModel.Name = "txt_DevModel";
            this.txt_DevModel.ReadOnly = true;
            // 
            // lb_SoftVersion
            // 
            resources.ApplyResources(this.lb_SoftVersion, "lb_SoftVersion");
            this.lb_SoftVersion.Name = "lb_SoftVersion";
            // 
            // txt_SoftVersion
            // 
            resources.ApplyResources(this.txt_SoftVersion, "txt_SoftVersion");
            this.txt_SoftVersion.Name = "txt_SoftVersion";
            this.txt_SoftVersion.ReadOnly = true;
            // 
            // lb_GsmSigVal
            // 
            resources.ApplyResources(this.lb_GsmSigVal, "lb_GsmSigVal");
            this.lb_GsmSigVal.Name = "lb_GsmSigVal";
            // 
            // txt_GsmSigVal
            // 
            resources.ApplyResources(this.txt_GsmSigVal, "txt_GsmSigVal");
            this.txt_GsmSigVal.Name = "txt_GsmSigVal";
            this.txt_GsmSigVal.ReadOnly = true;
            // 
            // lb_IMEI
            // 
            resources.ApplyResources(this.lb_IMEI, "lb_IMEI");
            this.lb_IMEI.Name = "lb_IMEI";
            // 
            // txt_IMEI
            // 
            resources.ApplyResources(this.txt_IMEI, "txt_IMEI");
            this.txt_IMEI.Name = "txt_IMEI";
            this.txt_IMEI.ReadOnly = true;
            // 
            // lb_SimCode
            // 
            resources.ApplyResources(this.lb_SimCode, "lb_SimCode");
            this.lb_SimCode.Name = "lb_SimCode";
            // 
            // txt_SimCode
            // 
            resources.ApplyResources(this.txt_SimCode, "txt_SimCode");
            this.txt_SimCode.Name = "txt_SimCode";
            this.txt_SimCode.ReadOnly = true;
            // 
            // btn_GetCurrentData
            // 
            resources.ApplyResources(this.btn_GetCurrentData, "btn_GetCurrentData");
            this.btn_GetCurrentData.Name = "btn_GetCurrentData";
            this.btn_GetCurrentData.UseVisualStyleBackColor = true;
            this.btn_GetCurrentData.Click += new System.EventHandler(this.btn_GetCurrentData_Click);
            // 
            // frm_BasicSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lb_DevID);
            this.Controls.Add(this.txt_DevID);
            this.Controls.Add(this.lb_WkMode);
            this.Controls.Add(this.cmb_WkMode);
            this.Controls.Add(this.lb_DevDescript);
            this.Controls.Add(this.txt_DevDescript);
            this.Controls.Add(this.lb_SimCardNum);
            this.Controls.Add(this.txt_SimCardNum);
            this.Controls.Add(this.lb_PIN);
            this.Controls.Add(this.txt_PIN);
            this.Controls.Add(this.lb_DevModel);
            this.Controls.Add(this.txt_DevModel);
            this.Controls.Add(this.lb_SoftVersion);
            this.Controls.Add(this.txt_SoftVersion);
            this.Controls.Add(this.lb_GsmSigVal);
            this.Controls.Add(this.txt_GsmSigVal);
            this.Controls.Add(this.lb_IMEI);
            this.Controls.Add(this.txt_IMEI);
            this.Controls.Add(this.lb_SimCode);
            this.Controls.Add(this.txt_SimCode);
            this.Controls.Add(this.btn_GetCurrentData);
            this.Name = "frm_BasicSetting";
            this.Load += new System.EventHandler(this.frm_BasicSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_DevID;
        private System.Windows.Forms.TextBox txt_DevID;
        private System.Windows.Forms.Label lb_WkMode;
        private System.Windows.Forms.ComboBox cmb_WkMode;
        private System.Windows.Forms.Label lb_DevDescript;
        private System.Windows.Forms.TextBox txt_DevDescript;
        private System.Windows.Forms.Label lb_SimCardNum;
        private System.Windows.Forms.TextBox txt_SimCardNum;
        private System.Windows.Forms.Label lb_PIN;
        private System.Windows.Forms.TextBox txt_PIN;
        private System.Windows.Forms.Label lb_DevModel;
        private System.Windows.Forms.TextBox txt_DevModel;
        private System.Windows.Forms.Label lb_SoftVersion;
        private System.Windows.Forms.TextBox txt_SoftVersion;
        private System.Windows.Forms.Label lb_GsmSigVal;
        private System.Windows.Forms.TextBox txt_GsmSigVal;
        private System.Windows.Forms.Label lb_IMEI;
        private System.Windows.Forms.TextBox txt_IMEI;
        private System.Windows.Forms.Label lb_SimCode;
        private System.Windows.Forms.TextBox txt_SimCode;
        private System.Windows.Forms.Button btn_GetCurrentData;
    }
}
