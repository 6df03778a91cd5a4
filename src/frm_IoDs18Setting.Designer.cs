namespace Sensor_to_Cloud
{
    partial class frm_IoDs18Setting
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
        /// Temperature probe page: sampling, confirm time, temperature limits and alarm SMS texts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_IoDs18Setting));
            this.lb_IoDs18Setting = new System.Windows.Forms.Label();
            this.lb_Ds18Sample = new System.Windows.Forms.Label();
            this.txt_Ds18Sample = new System.Windows.Forms.TextBox();
            this.lb_Ds18SampleUnit = new System.Windows.Forms.Label();
            this.lb_DS18Time = new System.Windows.Forms.Label();
            this.txt_DS18Time = new System.Windows.Forms.TextBox();
            this.lb_DS18TimeUnit = new System.Windows.Forms.Label();
            this.lb_Ds18HighLim = new System.Windows.Forms.Label();
            this.txt_Ds18HighLim = new System.Windows.Forms.TextBox();
            this.lb_Ds18LowLim = new System.Windows.Forms.Label();
            this.txt_Ds18LowLim = new System.Windows.Forms.TextBox();
            this.lb_Ds18HlSMS = new System.Windows.Forms.Label();
            this.txt_Ds18HlSMS = new System.Windows.Forms.TextBox();
            this.lb_Ds18LlSMS = new System.Windows.Forms.Label();
            this.txt_Ds18LlSMS = new System.Windows.Forms.TextBox();
            this.lb_Ds18Recover = new System.Windows.Forms.Label();
            this.chk_Ds18Recover = new System.Windows.Forms.CheckBox();
            this.lb_Ds18ReSMS = new System.Windows.Forms.Label();
            this.txt_Ds18ReSMS = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lb_IoDs18Setting
            // 
            resources.ApplyResources(this.lb_IoDs18Setting, "lb_IoDs18Setting");
            this.lb_IoDs18Setting.Name = "lb_IoDs18Setting";
            // 
            // lb_Ds18Sample
            // 
            resources.ApplyResources(this.lb_Ds18Sample, "lb_Ds18Sample");
            this.lb_Ds18Sample.Name = "lb_Ds18Sample";
            // 
            // txt_Ds18Sample
            // 
            resources.ApplyResources(this.txt_Ds18Sample, "txt_Ds18Sample");
            this.txt_Ds18Sample.Name = "txt_Ds18Sample";
            this.txt_Ds18Sample.TabIndex = 0;
            this.txt_Ds18Sample.TextChanged += new System.EventHandler(this.txt_Ds18Sample_TextChanged);
            // 
            // lb_Ds18SampleUnit
            // 
            resources.ApplyResources(this.lb_Ds18SampleUnit, "lb_Ds18SampleUnit");
            this.lb_Ds18SampleUnit.Name = "lb_Ds18SampleUnit";
            // 
            // lb_DS18Time
            // 
            resources.ApplyResources(this.lb_DS18Time, "lb_DS18Time");
            this.lb_DS18Time.Name = "lb_DS18Time";
            // 
            // txt_DS18Time
            // 
            resources.ApplyResources(this.txt_DS18Time, "txt_DS18Time");
            this.txt_DS18Time.Name = "txt_DS18Time";
            this.txt_DS18Time.TabIndex = 1;
            this.txt_DS18Time.TextChanged += new System.EventHandler(this.txt_DS18Time_TextChanged);
            // 
            // lb_DS18TimeUnit
            // 
            resources.ApplyResources(this.lb_DS18TimeUnit, "lb_DS18TimeUnit");
            this.lb_DS18TimeUnit.Name = "lb_DS18TimeUnit";
            // 
            // lb_Ds18HighLim
            // 
            resources.ApplyResources(this.lb_Ds18HighLim, "lb_Ds18HighLim");
            this.lb_Ds18HighLim.Name = "lb_Ds18HighLim";
            // 
            // txt_Ds18HighLim
            // 
            resources.ApplyResources(this.txt_Ds18HighLim, "txt_Ds18HighLim");
            this.txt_Ds18HighLim.Name = "txt_Ds18HighLim";
            this.txt_Ds18HighLim.TabIndex = 2;
            this.txt_Ds18HighLim.TextChanged += new System.EventHandler(this.txt_Ds18HighLim_TextChanged);
            // 
            // lb_Ds18LowLim
            // 
            resources.ApplyResources(this.lb_Ds18LowLim, "lb_Ds18LowLim");
            this.lb_Ds18LowLim.Name = "lb_Ds18LowLim";
            // 
            // txt_Ds18LowLim
            // 
            resources.ApplyResources(this.txt_Ds18LowLim, "txt_Ds18LowLim");
            this.txt_Ds18LowLim.Name = "txt_Ds18LowLim";
            this.txt_Ds18LowLim.TabIndex = 3;
            this.txt_Ds18LowLim.TextChanged += new System.EventHandler(this.txt_Ds18LowLim_TextChanged);
            // 
            // lb_Ds18HlSMS
            // 
            resources.ApplyResources(this.lb_Ds18HlSMS, "lb_Ds18HlSMS");
            this.lb_Ds18HlSMS.Name = "lb_Ds18HlSMS";
            // 
            // txt_Ds18HlSMS
            // 
            resources.ApplyResources(this.txt_Ds18HlSMS, "txt_Ds18HlSMS");
            this.txt_Ds18HlSMS.Name = "txt_Ds18HlSMS";
            this.txt_Ds18HlSMS.TabIndex = 4;
            this.txt_Ds18HlSMS.TextChanged += new System.EventHandler(this.txt_Ds18HlSMS_TextChanged);
            // 
            // lb_Ds18LlSMS
            // 
            resources.ApplyResources(this.lb_Ds18LlSMS, "lb_Ds18LlSMS");
            this.lb_Ds18LlSMS.Name = "lb_Ds18LlSMS";
            // 
            // txt_Ds18LlSMS
            // 
            resources.ApplyResources(this.txt_Ds18LlSMS, "txt_Ds18LlSMS");
            this.txt_Ds18LlSMS.Name = "txt_Ds18LlSMS";
            this.txt_Ds18LlSMS.TabIndex = 5;
            this.txt_Ds18LlSMS.TextChanged += new System.EventHandler(this.txt_Ds18LlSMS_TextChanged);
            // 
            // lb_Ds18Recover
            // 
            resources.ApplyResources(this.lb_Ds18Recover, "lb_Ds18Recover");
            this.lb_Ds18Recover.Name = "lb_Ds18Recover";
            // 
            // chk_Ds18Recover
            // 
            resources.ApplyResources(this.chk_Ds18Recover, "chk_Ds18Recover");
            this.chk_Ds18Recover.Name = "chk_Ds18Recover";
            this.chk_Ds18Recover.TabIndex = 6;
            this.chk_Ds18Recover.UseVisualStyleBackColor = true;
            this.chk_Ds18Recover.CheckedChanged += new System.EventHandler(this.chk_Ds18Recover_CheckedChanged);
            // 
            // lb_Ds18ReSMS
            // 
            resources.ApplyResources(this.lb_Ds18ReSMS, "lb_Ds18ReSMS");
            this.lb_Ds18ReSMS.Name = "lb_Ds18ReSMS";
            // 
            // txt_Ds18ReSMS
            // 
            resources.ApplyResources(this.txt_Ds18ReSMS, "txt_Ds18ReSMS");
            this.txt_Ds18ReSMS.Name = "txt_Ds18ReSMS";
            this.txt_Ds18ReSMS.TabIndex = 7;
            this.txt_Ds18ReSMS.TextChanged += new System.EventHandler(this.txt_Ds18ReSMS_TextChanged);
            // 
            // frm_IoDs18Setting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lb_IoDs18Setting);
            this.Controls.Add(this.lb_Ds18Sample);
            this.Controls.Add(this.txt_Ds18Sample);
            this.Controls.Add(this.lb_Ds18SampleUnit);
            this.Controls.Add(this.lb_DS18Time);
            this.Controls.Add(this.txt_DS18Time);
            this.Controls.Add(this.lb_DS18TimeUnit);
            this.Controls.Add(this.lb_Ds18HighLim);
            this.Controls.Add(this.txt_Ds18HighLim);
            this.Controls.Add(this.lb_Ds18LowLim);
            this.Controls.Add(this.txt_Ds18LowLim);
            this.Controls.Add(this.lb_Ds18HlSMS);
            this.Controls.Add(this.txt_Ds18HlSMS);
            this.Controls.Add(this.lb_Ds18LlSMS);
            this.Controls.Add(this.txt_Ds18LlSMS);
            this.Controls.Add(this.lb_Ds18Recover);
            this.Controls.Add(this.chk_Ds18Recover);
            this.Controls.Add(this.lb_Ds18ReSMS);
            this.Controls.Add(this.txt_Ds18ReSMS);
            this.Name = "frm_IoDs18Setting";
            this.Load += new System.EventHandler(this.frm_IoDs18Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_IoDs18Setting;
        private System.Windows.Forms.Label lb_Ds18Sample;
        private System.Windows.Forms.TextBox txt_Ds18Sample;
        private System.Windows.Forms.Label lb_Ds18SampleUnit;
        private System.Windows.Forms.Label lb_DS18Time;
        private System.Windows.Forms.TextBox txt_DS18Time;
        private System.Windows.Forms.Label lb_DS18TimeUnit;
        private System.Windows.Forms.Label lb_Ds18HighLim;
        private System.Windows.Forms.TextBox txt_Ds18HighLim;
        private System.Windows.Forms.Label lb_Ds18LowLim;
        private System.Windows.Forms.TextBox txt_Ds18LowLim;
        private System.Windows.Forms.Label lb_Ds18HlSMS;
        private System.Windows.Forms.TextBox txt_Ds18HlSMS;
        private System.Windows.Forms.Label lb_Ds18LlSMS;
        private System.Windows.Forms.TextBox txt_Ds18LlSMS;
        private System.Windows.Forms.Label lb_Ds18Recover;
        private System.Windows.Forms.CheckBox chk_Ds18Recover;
        private System.Windows.Forms.Label lb_Ds18ReSMS;
        private System.Windows.Forms.TextBox txt_Ds18ReSMS;
    }
}
