namespace Sensor_to_Cloud.IoSetting5
{
    partial class frm_IoAm23Setting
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_IoAm23Setting));
            this.lb_Am23TTime = new System.Windows.Forms.Label();
            this.lb_Am23HReSMS = new System.Windows.Forms.Label();
            this.lb_Am23TReSMS = new System.Windows.Forms.Label();
            this.lb_Am23HRecover = new System.Windows.Forms.Label();
            this.lb_Am23TRecover = new System.Windows.Forms.Label();
            this.lb_Am23HLlSMS = new System.Windows.Forms.Label();
            this.lb_IoAm23Setting = new System.Windows.Forms.Label();
            this.lb_Am23HLowLim = new System.Windows.Forms.Label();
            this.lb_Am23TLowLim = new System.Windows.Forms.Label();
            this.lb_Am23HHlSMS = new System.Windows.Forms.Label();
            this.lb_Am23THlSMS = new System.Windows.Forms.Label();
            this.lb_Am23HHighLim = new System.Windows.Forms.Label();
            this.lb_Am23THighLim = new System.Windows.Forms.Label();
            this.txt_Am23TTime = new System.Windows.Forms.TextBox();
            this.lb_Am23TSample = new System.Windows.Forms.Label();
            this.lb_Am23Tvalue = new System.Windows.Forms.Label();
            this.txt_Am23Tvalue = new System.Windows.Forms.TextBox();
            this.lb_AmTSetting = new System.Windows.Forms.Label();
            this.lb_Am23Hvalue = new System.Windows.Forms.Label();
            this.txt_Am23HReSMS = new System.Windows.Forms.TextBox();
            this.txt_Am23TReSMS = new System.Windows.Forms.TextBox();
            this.txt_Am23HLlSMS = new System.Windows.Forms.TextBox();
            this.txt_Am23TLlSMS = new System.Windows.Forms.TextBox();
            this.chk_Am23HRecover = new System.Windows.Forms.CheckBox();
            this.chk_Am23TRecover = new System.Windows.Forms.CheckBox();
            this.txt_Am23HLowLim = new System.Windows.Forms.TextBox();
            this.txt_Am23TLowLim = new System.Windows.Forms.TextBox();
            this.txt_Am23HHlSMS = new System.Windows.Forms.TextBox();
            this.txt_Am23THlSMS = new System.Windows.Forms.TextBox();
            this.txt_Am23HHighLim = new System.Windows.Forms.TextBox();
            this.txt_Am23THighLim = new System.Windows.Forms.TextBox();
            this.txt_Am23TSample = new System.Windows.Forms.TextBox();
            this.txt_Am23Hvalue = new System.Windows.Forms.TextBox();
            this.lb_AmHSetting = new System.Windows.Forms.Label();
            this.label4am230101 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2am230102 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5am230104 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8am230103 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_Am23TTime
            // 
            resources.ApplyResources(this.lb_Am23TTime, "lb_Am23TTime");
            this.lb_Am23TTime.Name = "lb_Am23TTime";
            // 
            // lb_Am23HReSMS
            // 
            resources.ApplyResources(this.lb_Am23HReSMS, "lb_Am23HReSMS");
            this.lb_Am23HReSMS.Name = "lb_Am23HReSMS";
            // 
            // lb_Am23TReSMS
            // 
            resources.ApplyResources(this.lb_Am23TReSMS, "lb_Am23TReSMS");
            this.lb_Am23TReSMS.Name = "lb_Am23TReSMS";
            // 
            // lb_Am23HRecover
            // 
            resources.ApplyResources(this.lb_Am23HRecover, "lb_Am23HRecover");
            this.lb_Am23HRecover.Name = "lb_Am23HRecover";
            // 
            // lb_Am23TRecover
            // 
            resources.ApplyResources(this.lb_Am23TRecover, "lb_Am23TRecover");
            this.lb_Am23TRecover.Name = "lb_Am23TRecover";
            // 
            // lb_Am23HLlSMS
            // 
            resources.ApplyResources(this.lb_Am23HLlSMS, "lb_Am23HLlSMS");
            this.lb_Am23HLlSMS.Name = "lb_Am23HLlSMS";
            // 
            // lb_IoAm23Setting
            // 
            resources.ApplyResources(this.lb_IoAm23Setting, "lb_IoAm23Setting");
            this.lb_IoAm23Setting.Name = "lb_IoAm23Setting";
            // 
            // lb_Am23HLowLim
            // 
            resources.ApplyResources(this.lb_Am23HLowLim, "lb_Am23HLowLim");
            this.lb_Am23HLowLim.Name = "lb_Am23HLowLim";
            // 
            // lb_Am23TLowLim
            // 
            resources.ApplyResources(this.lb_Am23TLowLim, "lb_Am23TLowLim");
            this.lb_Am23TLowLim.Name = "lb_Am23TLowLim";
            // 
            // lb_Am23HHlSMS
            // 
            resources.ApplyResources(this.lb_Am23HHlSMS, "lb_Am23HHlSMS");
            this.lb_Am23HHlSMS.Name = "lb_Am23HHlSMS";
            // 
            // lb_Am23THlSMS
            // 
            resources.ApplyResources(this.lb_Am23THlSMS, "lb_Am23THlSMS");
            this.lb_Am23THlSMS.Name = "lb_Am23THlSMS";
            // 
            // lb_Am23HHighLim
            // 
            resources.ApplyResources(this.lb_Am23HHighLim, "lb_Am23HHighLim");
            this.lb_Am23HHighLim.Name = "lb_Am23HHighLim";
            // 
            // lb_Am23THighLim
            // 
            resources.ApplyResources(this.lb_Am23THighLim, "lb_Am23THighLim");
            this.lb_Am23THighLim.Name = "lb_Am23THighLim";
            // 
            // txt_Am23TTime
            // 
            resources.ApplyResources(this.txt_Am23TTime, "txt_Am23TTime");
            this.txt_Am23TTime.Name = "txt_Am23TTime";
            this.txt_Am23TTime.TextChanged += new System.EventHandler(this.txt_Am23TTime_TextChanged);
            // 
            // lb_Am23TSample
            // 
            resources.ApplyResources(this.lb_Am23TSample, "lb_Am23TSample");
            this.lb_Am23TSample.Name = "lb_Am23TSample";
            // 
            // lb_Am23Tvalue
            // 
            resources.ApplyResources(this.lb_Am23Tvalue, "lb_Am23Tvalue");
            this.lb_Am23Tvalue.Name = "lb_Am23Tvalue";
            // 
            // txt_Am23Tvalue
            // 
            resources.ApplyResources(this.txt_Am23Tvalue, "txt_Am23Tvalue");
            this.txt_Am23Tvalue.Name = "txt_Am23Tvalue";
            // 
            // lb_AmTSetting
            // 
            resources.ApplyResources(this.lb_AmTSetting, "lb_AmTSetting");
            this.lb_AmTSetting.ForeColor = System.Drawing.Color.Black;
            this.lb_AmTSetting.Name = "lb_AmTSetting";
            // 
            // lb_Am23Hvalue
            // 
            resources.ApplyResources(this.lb_Am23Hvalue, "lb_Am23Hvalue");
            this.lb_Am23Hvalue.Name = "lb_Am23Hvalue";
            // 
            // txt_Am23HReSMS
            // 
            resources.ApplyResources(this.txt_Am23HReSMS, "txt_Am23HReSMS");
            this.txt_Am23HReSMS.Name = "txt_Am23HReSMS";
            this.txt_Am23HReSMS.TextChanged += new System.EventHandler(this.txt_Am23HReSMS_TextChanged);
            // 
            // txt_Am23TReSMS
            // 
            resources.ApplyResources(this.txt_Am23TReSMS, "txt_Am23TReSMS");
            this.txt_Am23TReSMS.Name = "txt_Am23TReSMS";
            this.txt_Am23TReSMS.TextChanged += new System.EventHandler(this.txt_Am23TReSMS_TextChanged);
            // 
            // txt_Am23HLlSMS
            // 
            resources.ApplyResources(this.txt_Am23HLlSMS, "txt_Am23HLlSMS");
            this.txt_Am23HLlSMS.Name = "txt_Am23HLlSMS";
            this.txt_Am23HLlSMS.TextChanged += new System.EventHandler(this.txt_Am23HLlSMS_TextChanged);
            // 
            // txt_Am23TLlSMS
            // 
            resources.ApplyResources(this.txt_Am23TLlSMS, "txt_Am23TLlSMS");
            this.txt_Am23TLlSMS.Name = "txt_Am23TLlSMS";
            this.txt_Am23TLlSMS.TextChanged += new System.EventHandler(this.txt_Am23TLlSMS_TextChanged);
            // 
            // chk_Am23HRecover
            // 
            resources.ApplyResources(this.chk_Am23HRecover, "chk_Am23HRecover");
            this.chk_Am23HRecover.Name = "chk_Am23HRecover";
            this.chk_Am23HRecover.UseVisualStyleBackColor = true;
            this.chk_Am23HRecover.CheckedChanged += new System.EventHandler(this.chk_Am23HRecover_CheckedChanged);
            // 
            // chk_Am23TRecover
            // 
            resources.ApplyResources(this.chk_Am23TRecover, "chk_Am23TRecover");
            this.chk_Am23TRecover.Name = "chk_Am23TRecover";
            this.chk_Am23TRecover.UseVisualStyleBackColor = true;
            this.chk_Am23TRecover.CheckedChanged += new System.EventHandler(this.chk_Am23TRecover_CheckedChanged);
            // 
            // txt_Am23HLowLim
            // 
            resources.ApplyResources(this.txt_Am23HLowLim, "txt_Am23HLowLim");
            this.txt_Am23HLowLim.Name = "txt_Am23HLowLim";
            this.txt_Am23HLowLim.TextChanged += new System.EventHandler(this.txt_Am23HLowLim_TextChanged);
            // 
            // txt_Am23TLowLim
            // 
            resources.ApplyResources(this.txt_Am23TLowLim, "txt_Am23TLowLim");
            this.txt_Am23TLowLim.Name = "txt_Am23TLowLim";
            this.txt_Am23TLowLim.TextChanged += new System.EventHandler(this.txt_Am23TLowLim_TextChanged);
            // 
            // txt_Am23HHlSMS
            // 
            resources.ApplyResources(this.txt_Am23HHlSMS, "txt_Am23HHlSMS");
            this.txt_Am23HHlSMS.Name = "txt_Am23HHlSMS";
            this.txt_Am23HHlSMS.TextChanged += new System.EventHandler(this.txt_Am23HHlSMS_TextChanged);
            // 
            // txt_Am23THlSMS
            // 
            resources.ApplyResources(this.txt_Am23THlSMS, "txt_Am23THlSMS");
            this.txt_Am23THlSMS.Name = "txt_Am23THlSMS";
            this.txt_Am23THlSMS.TextChanged += new System.EventHandler(this.txt_Am23THlSMS_TextChanged);
            // 
            // txt_Am23HHighLim
            // 
            resources.ApplyResources(this.txt_Am23HHighLim, "txt_Am23HHighLim");
            this.txt_Am23HHighLim.Name = "txt_Am23HHighLim";
            this.txt_Am23HHighLim.TextChanged += new System.EventHandler(this.txt_Am23HHighLim_TextChanged);
            // 
            // txt_Am23THighLim
            // 
            resources.ApplyResources(this.txt_Am23THighLim, "txt_Am23THighLim");
            this.txt_Am23THighLim.Name = "txt_Am23THighLim";
            this.txt_Am23THighLim.TextChanged += new System.EventHandler(this.txt_Am23THighLim_TextChanged);
            // 
            // txt_Am23TSample
            // 
            resources.ApplyResources(this.txt_Am23TSample, "txt_Am23TSample");
            this.txt_Am23TSample.Name = "txt_Am23TSample";
            this.txt_Am23TSample.TextChanged += new System.EventHandler(this.txt_Am23TSample_TextChanged);
            // 
            // txt_Am23Hvalue
            // 
            resources.ApplyResources(this.txt_Am23Hvalue, "txt_Am23Hvalue");
            this.txt_Am23Hvalue.Name = "txt_Am23Hvalue";
            // 
            // lb_AmHSetting
            // 
            resources.ApplyResources(this.lb_AmHSetting, "lb_AmHSetting");
            this.lb_AmHSetting.ForeColor = System.Drawing.Color.Black;
            this.lb_AmHSetting.Name = "lb_AmHSetting";
            // 
            // label4am230101
            // 
            resources.ApplyResources(this.label4am230101, "label4am230101");
            this.label4am230101.Name = "label4am230101";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2am230102
            // 
            resources.ApplyResources(this.label2am230102, "label2am230102");
            this.label2am230102.Name = "label2am230102";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5am230104
            // 
            resources.ApplyResources(this.label5am230104, "label5am230104");
            this.label5am230104.Name = "label5am230104";
            this.label5am230104.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8am230103
            // 
            resources.ApplyResources(this.label8am230103, "label8am230103");
            this.label8am230103.Name = "label8am230103";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.ForeColor = System.Drawing.Color.IndianRed;
            this.labelValue.Name = "labelValue";
            // 
            // frm_IoAm23Setting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label8am230103);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5am230104);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2am230102);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4am230101);
            this.Controls.Add(this.lb_Am23TTime);
            this.Controls.Add(this.lb_Am23HReSMS);
            this.Controls.Add(this.lb_Am23TReSMS);
            this.Controls.Add(this.lb_Am23HRecover);
            this.Controls.Add(this.lb_Am23TRecover);
            this.Controls.Add(this.lb_Am23HLlSMS);
            this.Controls.Add(this.lb_IoAm23Setting);
            this.Controls.Add(this.lb_Am23HLowLim);
            this.Controls.Add(this.lb_Am23TLowLim);
            this.Controls.Add(this.lb_Am23HHlSMS);
            this.Controls.Add(this.lb_Am23THlSMS);
            this.Controls.Add(this.lb_Am23HHighLim);
            this.Controls.Add(this.lb_Am23THighLim);
            this.Controls.Add(this.txt_Am23TTime);
            this.Controls.Add(this.lb_Am23TSample);
            this.Controls.Add(this.lb_Am23Tvalue);
            this.Controls.Add(this.txt_Am23Tvalue);
            this.Controls.Add(this.lb_AmTSetting);
            this.Controls.Add(this.lb_Am23Hvalue);
            this.Controls.Add(this.txt_Am23HReSMS);
            this.Controls.Add(this.txt_Am23TReSMS);
            this.Controls.Add(this.txt_Am23HLlSMS);
            this.Controls.Add(this.txt_Am23TLlSMS);
            this.Controls.Add(this.chk_Am23HRecover);
            this.Controls.Add(this.chk_Am23TRecover);
            this.Controls.Add(this.txt_Am23HLowLim);
            this.Controls.Add(this.txt_Am23TLowLim);
            this.Controls.Add(this.txt_Am23HHlSMS);
            this.Controls.Add(this.txt_Am23THlSMS);
            this.Controls.Add(this.txt_Am23HHighLim);
            this.Controls.Add(this.txt_Am23THighLim);
            this.Controls.Add(this.txt_Am23TSample);
            this.Controls.Add(this.txt_Am23Hvalue);
            this.Controls.Add(this.lb_AmHSetting);
            this.Name = "frm_IoAm23Setting";
            this.Load += new System.EventHandler(this.frm_IoAm23Setting_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frm_IoAm23Setting_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_Am23TTime;
        private System.Windows.Forms.Label lb_Am23HReSMS;
        private System.Windows.Forms.Label lb_Am23TReSMS;
        private System.Windows.Forms.Label lb_Am23HRecover;
        private System.Windows.Forms.Label lb_Am23TRecover;
        private System.Windows.Forms.Label lb_Am23HLlSMS;
        private System.Windows.Forms.Label lb_IoAm23Setting;
        private System.Windows.Forms.Label lb_Am23HLowLim;
        private System.Windows.Forms.Label lb_Am23TLowLim;
        private System.Windows.Forms.Label lb_Am23HHlSMS;
        private System.Windows.Forms.Label lb_Am23THlSMS;
        private System.Windows.Forms.Label lb_Am23HHighLim;
        private System.Windows.Forms.Label lb_Am23THighLim;
        private System.Windows.Forms.TextBox txt_Am23TTime;
        private System.Windows.Forms.Label lb_Am23TSample;
        private System.Windows.Forms.Label lb_Am23Tvalue;
        private System.Windows.Forms.TextBox txt_Am23Tvalue;
        private System.Windows.Forms.Label lb_AmTSetting;
        private System.Windows.Forms.Label lb_Am23Hvalue;
        private System.Windows.Forms.TextBox txt_Am23HReSMS;
        private System.Windows.Forms.TextBox txt_Am23TReSMS;
        private System.Windows.Forms.TextBox txt_Am23HLlSMS;
        private System.Windows.Forms.TextBox txt_Am23TLlSMS;
        private System.Windows.Forms.CheckBox chk_Am23HRecover;
        private System.Windows.Forms.CheckBox chk_Am23TRecover;
        private System.Windows.Forms.TextBox txt_Am23HLowLim;
        private System.Windows.Forms.TextBox txt_Am23TLowLim;
        private System.Windows.Forms.TextBox txt_Am23HHlSMS;
        private System.Windows.Forms.TextBox txt_Am23THlSMS;
        private System.Windows.Forms.TextBox txt_Am23HHighLim;
        private System.Windows.Forms.TextBox txt_Am23THighLim;
        private System.Windows.Forms.TextBox txt_Am23TSample;
        private System.Windows.Forms.TextBox txt_Am23Hvalue;
        private System.Windows.Forms.Label lb_AmHSetting;
        private System.Windows.Forms.Label label4am230101;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2am230102;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5am230104;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8am230103;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelValue;
    }
}
