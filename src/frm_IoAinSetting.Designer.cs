namespace Sensor_to_Cloud
{
    partial class frm_IoAinSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Analog input page: sampling, confirm time, range, alarm limits and alarm SMS texts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_IoAinSetting));
            this.lb_IoAinSetting = new System.Windows.Forms.Label();
            this.lb_AinSample = new System.Windows.Forms.Label();
            this.txt_AinSample = new System.Windows.Forms.TextBox();
            this.lb_AinSampleUnit = new System.Windows.Forms.Label();
            this.lb_AinTime = new System.Windows.Forms.Label();
            this.txt_AinTime = new System.Windows.Forms.TextBox();
            this.lb_AinTimeUnit = new System.Windows.Forms.Label();
            this.lb_AinHigh = new System.Windows.Forms.Label();
            this.txt_AinHigh = new System.Windows.Forms.TextBox();
            this.lb_AinLow = new System.Windows.Forms.Label();
            this.txt_AinLow = new System.Windows.Forms.TextBox();
            this.lb_AinHighLim = new System.Windows.Forms.Label();
            this.txt_AinHighLim = new System.Windows.Forms.TextBox();
            this.lb_AinLowLim = new System.Windows.Forms.Label();
            this.txt_AinLowLim = new System.Windows.Forms.TextBox();
            this.lb_AinHlSMS = new System.Windows.Forms.Label();
            this.txt_AinHlSMS = new System.Windows.Forms.TextBox();
            this.lb_AinLlSMS = new System.Windows.Forms.Label();
            this.txt_AinLlSMS = new System.Windows.Forms.TextBox();
            this.lb_AinRecover = new System.Windows.Forms.Label();
            this.chk_AinRecover = new System.Windows.Forms.CheckBox();
            this.lb_AinReSMS = new System.Windows.Forms.Label();
            this.txt_AinReSMS = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lb_IoAinSetting
            // 
            resources.ApplyResources(this.lb_IoAinSetting, "lb_IoAinSetting");
            this.lb_IoAinSetting.Name = "lb_IoAinSetting";
            // 
            // lb_AinSample
            // 
            resources.ApplyResources(this.lb_AinSample, "lb_AinSample");
            this.lb_AinSample.Name = "lb_AinSample";
            // 
            // txt_AinSample
            // 
            resources.ApplyResources(this.txt_AinSample, "txt_AinSample");
            this.txt_AinSample.Name = "txt_AinSample";
            this.txt_AinSample.TabIndex = 0;
            this.txt_AinSample.TextChanged += new System.EventHandler(this.txt_AinSample_TextChanged);
            // 
            // lb_AinSampleUnit
            // 
            resources.ApplyResources(this.lb_AinSampleUnit, "lb_AinSampleUnit");
            this.lb_AinSampleUnit.Name = "lb_AinSampleUnit";
            // 
            // lb_AinTime
            // 
            resources.ApplyResources(this.lb_AinTime, "lb_AinTime");
            this.lb_AinTime.Name = "lb_AinTime";
            // 
            // txt_AinTime
            // 
            resources.ApplyResources(this.txt_AinTime, "txt_AinTime");
            this.txt_AinTime.Name = "txt_AinTime";
            this.txt_AinTime.TabIndex = 1;
            this.txt_AinTime.TextChanged += new System.EventHandler(this.txt_AinTime_TextChanged);
            // 
            // lb_AinTimeUnit
            // 
            resources.ApplyResources(this.lb_AinTimeUnit, "lb_AinTimeUnit");
            this.lb_AinTimeUnit.Name = "lb_AinTimeUnit";
            // 
            // lb_AinHigh
            // 
            resources.ApplyResources(this.lb_AinHigh, "lb_AinHigh");
            this.lb_AinHigh.Name = "lb_AinHigh";
            // 
            // txt_AinHigh
            // 
            resources.ApplyResources(this.txt_AinHigh, "txt_AinHigh");
            this.txt_AinHigh.Name = "txt_AinHigh";
            this.txt_AinHigh.TabIndex = 2;
            this.txt_AinHigh.TextChanged += new System.EventHandler(this.txt_AinHigh_TextChanged);
            // 
            // lb_AinLow
            // 
            resources.ApplyResources(this.lb_AinLow, "lb_AinLow");
            this.lb_AinLow.Name = "lb_AinLow";
            // 
            // txt_AinLow
            // 
            resources.ApplyResources(this.txt_AinLow, "txt_AinLow");
            this.txt_AinLow.Name = "txt_AinLow";
            this.txt_AinLow.TabIndex = 3;
            this.txt_AinLow.TextChanged += new System.EventHandler(this.txt_AinLow_TextChanged);
            // 
            // lb_AinHighLim
            // 
            resources.ApplyResources(this.lb_AinHighLim, "lb_AinHighLim");
            this.lb_AinHighLim.Name = "lb_AinHighLim";
            // 
            // txt_AinHighLim
            // 
            resources.ApplyResources(this.txt_AinHighLim, "txt_AinHighLim");
            this.txt_AinHighLim.Name = "txt_AinHighLim";
            this.txt_AinHighLim.TabIndex = 4;
            this.txt_AinHighLim.TextChanged += new System.EventHandler(this.txt_AinHighLim_TextChanged);
            // 
            // lb_AinLowLim
            // 
            resources.ApplyResources(this.lb_AinLowLim, "lb_AinLowLim");
            this.lb_AinLowLim.Name = "lb_AinLowLim";
            // 
            // txt_AinLowLim
            // 
            resources.ApplyResources(this.txt_AinLowLim, "txt_AinLowLim");
            this.txt_AinLowLim.Name = "txt_AinLowLim";
            this.txt_AinLowLim.TabIndex = 5;
            this.txt_AinLowLim.TextChanged += new System.EventHandler(this.txt_AinLowLim_TextChanged);
            // 
            // lb_AinHlSMS
            // 
            resources.ApplyResources(this.lb_AinHlSMS, "lb_AinHlSMS");
            this.lb_AinHlSMS.Name = "lb_AinHlSMS";
            // 
            // txt_AinHlSMS
            // 
            resources.ApplyResources(this.txt_AinHlSMS, "txt_AinHlSMS");
            this.txt_AinHlSMS.Name = "txt_AinHlSMS";
            this.txt_AinHlSMS.TabIndex = 6;
            this.txt_AinHlSMS.TextChanged += new System.EventHandler(this.txt_AinHlSMS_TextChanged);
            // 
            // lb_AinLlSMS
            // 
            resources.ApplyResources(this.lb_AinLlSMS, "lb_AinLlSMS");
            this.lb_AinLlSMS.Name = "lb_AinLlSMS";
            // 
            // txt_AinLlSMS
            // 
            resources.ApplyResources(this.txt_AinLlSMS, "txt_AinLlSMS");
            this.txt_AinLlSMS.Name = "txt_AinLlSMS";
            this.txt_AinLlSMS.TabIndex = 7;
            this.txt_AinLlSMS.TextChanged += new System.EventHandler(this.txt_AinLlSMS_TextChanged);
            // 
            // lb_AinRecover
            // 
            resources.ApplyResources(this.lb_AinRecover, "lb_AinRecover");
            this.lb_AinRecover.Name = "lb_AinRecover";
            // 
            // chk_AinRecover
            // 
            resources.ApplyResources(this.chk_AinRecover, "chk_AinRecover");
            this.chk_AinRecover.Name = "chk_AinRecover";
            this.chk_AinRecover.TabIndex = 8;
            this.chk_AinRecover.UseVisualStyleBackColor = true;
            this.chk_AinRecover.CheckedChanged += new System.EventHandler(this.chk_AinRecover_CheckedChanged);
            // 
            // lb_AinReSMS
            // 
            resources.ApplyResources(this.lb_AinReSMS, "lb_AinReSMS");
            this.lb_AinReSMS.Name = "lb_AinReSMS";
            // 
            // txt_AinReSMS
            // 
            resources.ApplyResources(this.txt_AinReSMS, "txt_AinReSMS");
            this.txt_AinReSMS.Name = "txt_AinReSMS";
            this.txt_AinReSMS.TabIndex = 9;
            this.txt_AinReSMS.TextChanged += new System.EventHandler(this.txt_AinReSMS_TextChanged);
            // 
            // frm_IoAinSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lb_IoAinSetting);
            this.Controls.Add(this.lb_AinSample);
            this.Controls.Add(this.txt_AinSample);
            this.Controls.Add(this.lb_AinSampleUnit);
            this.Controls.Add(this.lb_AinTime);
            this.Controls.Add(this.txt_AinTime);
            this.Controls.Add(this.lb_AinTimeUnit);
            this.Controls.Add(this.lb_AinHigh);
            this.Controls.Add(this.txt_AinHigh);
            this.Controls.Add(this.lb_AinLow);
            this.Controls.Add(this.txt_AinLow);
            this.Controls.Add(this.lb_AinHighLim);
            this.Controls.Add(this.txt_AinHighLim);
            this.Controls.Add(this.lb_AinLowLim);
            this.Controls.Add(this.txt_AinLowLim);
            this.Controls.Add(this.lb_AinHlSMS);
            this.Controls.Add(this.txt_AinHlSMS);
            this.Controls.Add(this.lb_AinLlSMS);
            this.Controls.Add(this.txt_AinLlSMS);
            this.Controls.Add(this.lb_AinRecover);
            this.Controls.Add(this.chk_AinRecover);
            this.Controls.Add(this.lb_AinReSMS);
            this.Controls.Add(this.txt_AinReSMS);
            this.Name = "frm_IoAinSetting";
            this.Load += new System.EventHandler(this.frm_IoAinSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_IoAinSetting;
        private System.Windows.Forms.Label lb_AinSample;
        private System.Windows.Forms.TextBox txt_AinSample;
        private System.Windows.Forms.Label lb_AinSampleUnit;
        private System.Windows.Forms.Label lb_AinTime;
        private System.Windows.Forms.TextBox txt_AinTime;
        private System.Windows.Forms.Label lb_AinTimeUnit;
        private System.Windows.Forms.Label lb_AinHigh;
        private System.Windows.Forms.TextBox txt_AinHigh;
        private System.Windows.Forms.Label lb_AinLow;
        private System.Windows.Forms.TextBox txt_AinLow;
        private System.Windows.Forms.Label lb_AinHighLim;
        private System.Windows.Forms.TextBox txt_AinHighLim;
        private System.Windows.Forms.Label lb_AinLowLim;
        private System.Windows.Forms.TextBox txt_AinLowLim;
        private System.Windows.Forms.Label lb_AinHlSMS;
        private System.Windows.Forms.TextBox txt_AinHlSMS;
        private System.Windows.Forms.Label lb_AinLlSMS;
        private System.Windows.Forms.TextBox txt_AinLlSMS;
        private System.Windows.Forms.Label lb_AinRecover;
        private System.Windows.Forms.CheckBox chk_AinRecover;
        private System.Windows.Forms.Label lb_AinReSMS;
        private System.Windows.Forms.TextBox txt_AinReSMS;
    }
}
