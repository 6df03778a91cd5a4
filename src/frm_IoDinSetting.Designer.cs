namespace Sensor_to_Cloud
{
    partial class frm_IoDinSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_IoDinSetting));
            this.lb_DINSetting = new System.Windows.Forms.Label();
            this.label2din02 = new System.Windows.Forms.Label();
            this.textINtervalValue = new System.Windows.Forms.TextBox();
            this.txt_DinReSMS = new System.Windows.Forms.TextBox();
            this.lb_AlrmTime = new System.Windows.Forms.Label();
            this.lblCountTip = new System.Windows.Forms.Label();
            this.btn_ReadDINState = new System.Windows.Forms.Button();
            this.lb_DinSMS = new System.Windows.Forms.Label();
            this.lb_DINState = new System.Windows.Forms.Label();
            this.btn_DINCountClear = new System.Windows.Forms.Button();
            this.textSumValue = new System.Windows.Forms.TextBox();
            this.txt_DinSMS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbIntervelValue = new System.Windows.Forms.Label();
            this.chk_DinRecover = new System.Windows.Forms.CheckBox();
            this.textIntervalMessage = new System.Windows.Forms.TextBox();
            this.txt_DINState = new System.Windows.Forms.TextBox();
            this.lbSumValue = new System.Windows.Forms.Label();
            this.lbSumMessage = new System.Windows.Forms.Label();
            this.lbIntervelMessage = new System.Windows.Forms.Label();
            this.lb_DinReSMS = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_DinRecover = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_DinSample = new System.Windows.Forms.TextBox();
            this.lb_DinSample = new System.Windows.Forms.Label();
            this.textSumMessage = new System.Windows.Forms.TextBox();
            this.lbCountValue = new System.Windows.Forms.Label();
            this.btn_ReadDINCount = new System.Windows.Forms.Button();
            this.cmb_DinIt = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5din01 = new System.Windows.Forms.Label();
            this.textCountValue = new System.Windows.Forms.TextBox();
            this.lb_DinIt = new System.Windows.Forms.Label();
            this.txt_AlrmTime = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_DINSetting
            // 
            resources.ApplyResources(this.lb_DINSetting, "lb_DINSetting");
            this.lb_DINSetting.Name = "lb_DINSetting";
            // 
            // label2din02
            // 
            resources.ApplyResources(this.label2din02, "label2din02");
            this.label2din02.Name = "label2din02";
            // 
            // textINtervalValue
            // 
            resources.ApplyResources(this.textINtervalValue, "textINtervalValue");
            this.textINtervalValue.Name = "textINtervalValue";
            this.textINtervalValue.TextChanged += new System.EventHandler(this.textINtervalValue_TextChanged);
            this.textINtervalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_Set);
            // 
            // txt_DinReSMS
            // 
            resources.ApplyResources(this.txt_DinReSMS, "txt_DinReSMS");
            this.txt_DinReSMS.Name = "txt_DinReSMS";
            this.txt_DinReSMS.TextChanged += new System.EventHandler(this.txt_DinReSMS_TextChanged);
            // 
            // lb_AlrmTime
            // 
            resources.ApplyResources(this.lb_AlrmTime, "lb_AlrmTime");
            this.lb_AlrmTime.Name = "lb_AlrmTime";
            // 
            // lblCountTip
            // 
            resources.ApplyResources(this.lblCountTip, "lblCountTip");
            this.lblCountTip.Name = "lblCountTip";
            // 
            // btn_ReadDINState
            // 
            resources.ApplyResources(this.btn_ReadDINState, "btn_ReadDINState");
            this.btn_ReadDINState.Name = "btn_ReadDINState";
            this.btn_ReadDINState.UseVisualStyleBackColor = true;
            this.btn_ReadDINState.Click += new System.EventHandler(this.btn_ReadDINState_Click);
            // 
            // lb_DinSMS
            // 
            resources.ApplyResources(this.lb_DinSMS, "lb_DinSMS");
            this.lb_DinSMS.Name = "lb_DinSMS";
            // 
            // lb_DINState
            // 
            resources.ApplyResources(this.lb_DINState, "lb_DINState");
            this.lb_DINState.Name = "lb_DINState";
            // 
            // btn_DINCountClear
            // 
            resources.ApplyResources(this.btn_DINCountClear, "btn_DINCountClear");
            this.btn_DINCountClear.Name = "btn_DINCountClear";
            this.btn_DINCountClear.UseVisualStyleBackColor = true;
            this.btn_DINCountClear.Click += new System.EventHandler(this.btn_DINCountClear_Click);
            // 
            // textSumValue
            // 
            resources.ApplyResources(this.textSumValue, "textSumValue");
            this.textSumValue.Name = "textSumValue";
            this.textSumValue.TextChanged += new System.EventHandler(this.textSumValue_TextChanged);
            this.textSumValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_Set);
            // 
            // txt_DinSMS
            // 
            resources.ApplyResources(this.txt_DinSMS, "txt_DinSMS");
            this.txt_DinSMS.Name = "txt_DinSMS";
            this.txt_DinSMS.TextChanged += new System.EventHandler(this.txt_DinSMS_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lbIntervelValue
            // 
            resources.ApplyResources(this.lbIntervelValue, "lbIntervelValue");
            this.lbIntervelValue.Name = "lbIntervelValue";
            // 
            // chk_DinRecover
            // 
            resources.ApplyResources(this.chk_DinRecover, "chk_DinRecover");
            this.chk_DinRecover.Name = "chk_DinRecover";
            this.chk_DinRecover.UseVisualStyleBackColor = true;
            this.chk_DinRecover.CheckedChanged += new System.EventHandler(this.chk_DinRecover_CheckedChanged);
            // 
            // textIntervalMessage
            // 
            resources.ApplyResources(this.textIntervalMessage, "textIntervalMessage");
            this.textIntervalMessage.Name = "textIntervalMessage";
            this.textIntervalMessage.TextChanged += new System.EventHandler(this.textIntervalMessage_TxtChanged);
            // 
            // txt_DINState
            // 
            resources.ApplyResources(this.txt_DINState, "txt_DINState");
            this.txt_DINState.Name = "txt_DINState";
            this.txt_DINState.ReadOnly = true;
            this.txt_DINState.TextChanged += new System.EventHandler(this.txt_DINState_TextChanged);
            // 
            // lbSumValue
            // 
            resources.ApplyResources(this.lbSumValue, "lbSumValue");
            this.lbSumValue.Name = "lbSumValue";
            // 
            // lbSumMessage
            // 
            resources.ApplyResources(this.lbSumMessage, "lbSumMessage");
            this.lbSumMessage.Name = "lbSumMessage";
            // 
            // lbIntervelMessage
            // 
            resources.ApplyResources(this.lbIntervelMessage, "lbIntervelMessage");
            this.lbIntervelMessage.Name = "lbIntervelMessage";
            // 
            // lb_DinReSMS
            // 
            resources.ApplyResources(this.lb_DinReSMS, "lb_DinReSMS");
            this.lb_DinReSMS.Name = "lb_DinReSMS";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lb_DinRecover
            // 
            resources.ApplyResources(this.lb_DinRecover, "lb_DinRecover");
            this.lb_DinRecover.Name = "lb_DinRecover";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txt_DinSample
            // 
            resources.ApplyResources(this.txt_DinSample, "txt_DinSample");
            this.txt_DinSample.Name = "txt_DinSample";
            this.txt_DinSample.TextChanged += new System.EventHandler(this.txt_DinSample_TextChanged);
            this.txt_DinSample.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DinSample_KeyPress);
            this.txt_DinSample.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_DinSample_PreviewKeyDown);
            // 
            // lb_DinSample
            // 
            resources.ApplyResources(this.lb_DinSample, "lb_DinSample");
            this.lb_DinSample.Name = "lb_DinSample";
            // 
            // textSumMessage
            // 
            resources.ApplyResources(this.textSumMessage, "textSumMessage");
            this.textSumMessage.Name = "textSumMessage";
            this.textSumMessage.TextChanged += new System.EventHandler(this.textSumMessage_TextChanged);
            // 
            // lbCountValue
            // 
            resources.ApplyResources(this.lbCountValue, "lbCountValue");
            this.lbCountValue.Name = "lbCountValue";
            // 
            // btn_ReadDINCount
            // 
            resources.ApplyResources(this.btn_ReadDINCount, "btn_ReadDINCount");
            this.btn_ReadDINCount.Name = "btn_ReadDINCount";
            this.btn_ReadDINCount.UseVisualStyleBackColor = true;
            this.btn_ReadDINCount.Click += new System.EventHandler(this.btn_ReadDINCount_Click);
            // 
            // cmb_DinIt
            // 
            resources.ApplyResources(this.cmb_DinIt, "cmb_DinIt");
            this.cmb_DinIt.FormattingEnabled = true;
            this.cmb_DinIt.Items.AddRange(new object[] {
            resources.GetString("cmb_DinIt.Items"),
            resources.GetString("cmb_DinIt.Items1"),
            resources.GetString("cmb_DinIt.Items2"),
            resources.GetString("cmb_DinIt.Items3")});
            this.cmb_DinIt.Name = "cmb_DinIt";
            this.cmb_DinIt.Tag = "";
            this.cmb_DinIt.SelectedIndexChanged += new System.EventHandler(this.cmb_DinIt_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5din01
            // 
            resources.ApplyResources(this.label5din01, "label5din01");
            this.label5din01.Name = "label5din01";
            // 
            // textCountValue
            // 
            resources.ApplyResources(this.textCountValue, "textCountValue");
            this.textCountValue.Name = "textCountValue";
            // 
            // lb_DinIt
            // 
            resources.ApplyResources(this.lb_DinIt, "lb_DinIt");
            this.lb_DinIt.Name = "lb_DinIt";
            // 
            // txt_AlrmTime
            // 
            resources.ApplyResources(this.txt_AlrmTime, "txt_AlrmTime");
            this.txt_AlrmTime.Name = "txt_AlrmTime";
            this.txt_AlrmTime.TextChanged += new System.EventHandler(this.txt_AlrmTime_TextChanged);
            this.txt_AlrmTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_AlrmTime_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_DinIt);
            this.groupBox1.Controls.Add(this.lb_DinSample);
            this.groupBox1.Controls.Add(this.lb_DinSMS);
            this.groupBox1.Controls.Add(this.lb_DinReSMS);
            this.groupBox1.Controls.Add(this.lb_DinRecover);
            this.groupBox1.Controls.Add(this.cmb_DinIt);
            this.groupBox1.Controls.Add(this.txt_DinSample);
            this.groupBox1.Controls.Add(this.txt_DinSMS);
            this.groupBox1.Controls.Add(this.chk_DinRecover);
            this.groupBox1.Controls.Add(this.txt_DinReSMS);
            this.groupBox1.Controls.Add(this.lb_AlrmTime);
            this.groupBox1.Controls.Add(this.txt_AlrmTime);
            this.groupBox1.Controls.Add(this.lb_DINState);
            this.groupBox1.Controls.Add(this.txt_DINState);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btn_ReadDINState);
            this.groupBox1.Controls.Add(this.label2din02);
            this.groupBox1.Controls.Add(this.label5din01);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblCountTip);
            this.groupBox2.Controls.Add(this.lbIntervelValue);
            this.groupBox2.Controls.Add(this.btn_DINCountClear);
            this.groupBox2.Controls.Add(this.textINtervalValue);
            this.groupBox2.Controls.Add(this.btn_ReadDINCount);
            this.groupBox2.Controls.Add(this.lbSumValue);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textSumValue);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lbIntervelMessage);
            this.groupBox2.Controls.Add(this.textCountValue);
            this.groupBox2.Controls.Add(this.textIntervalMessage);
            this.groupBox2.Controls.Add(this.lbCountValue);
            this.groupBox2.Controls.Add(this.lbSumMessage);
            this.groupBox2.Controls.Add(this.textSumMessage);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // frm_IoDinSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_DINSetting);
            this.Name = "frm_IoDinSetting";
            this.Load += new System.EventHandler(this.frm_IoSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_DINSetting;
        private System.Windows.Forms.Label label2din02;
        private System.Windows.Forms.TextBox textINtervalValue;
        private System.Windows.Forms.TextBox txt_DinReSMS;
        private System.Windows.Forms.Label lb_AlrmTime;
        private System.Windows.Forms.Label lblCountTip;
        private System.Windows.Forms.Button btn_ReadDINState;
        private System.Windows.Forms.Label lb_DinSMS;
        private System.Windows.Forms.Label lb_DINState;
        private System.Windows.Forms.Button btn_DINCountClear;
        private System.Windows.Forms.TextBox textSumValue;
        private System.Windows.Forms.TextBox txt_DinSMS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbIntervelValue;
        private System.Windows.Forms.CheckBox chk_DinRecover;
        private System.Windows.Forms.TextBox textIntervalMessage;
        private System.Windows.Forms.TextBox txt_DINState;
        private System.Windows.Forms.Label lbSumValue;
        private System.Windows.Forms.Label lbSumMessage;
        private System.Windows.Forms.Label lbIntervelMessage;
        private System.Windows.Forms.Label lb_DinReSMS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_DinRecover;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_DinSample;
        private System.Windows.Forms.Label lb_DinSample;
        private System.Windows.Forms.TextBox textSumMessage;
        private System.Windows.Forms.Label lbCountValue;
        private System.Windows.Forms.Button btn_ReadDINCount;
        public System.Windows.Forms.ComboBox cmb_DinIt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5din01;
        private System.Windows.Forms.TextBox textCountValue;
        private System.Windows.Forms.Label lb_DinIt;
        private System.Windows.Forms.TextBox txt_AlrmTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
