namespace Sensor_to_Cloud.IoSetting5
{
    partial class frm_IoDoSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_IoDoSetting));
            this.lb_DoCount = new System.Windows.Forms.Label();
            this.txt_DOBreak = new System.Windows.Forms.TextBox();
            this.lb_DOBreak = new System.Windows.Forms.Label();
            this.txt_DOClose = new System.Windows.Forms.TextBox();
            this.lb_DOClose = new System.Windows.Forms.Label();
            this.txt_DoCount = new System.Windows.Forms.TextBox();
            this.lb_Do = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2do01 = new System.Windows.Forms.Label();
            this.lb_DoTest = new System.Windows.Forms.Label();
            this.btn_Break = new System.Windows.Forms.Button();
            this.btn_Pulse = new System.Windows.Forms.Button();
            this.btn_Oftenclosed = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txt_DinHighSMS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_DinLowSMS = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lb_DoCount
            // 
            resources.ApplyResources(this.lb_DoCount, "lb_DoCount");
            this.lb_DoCount.Name = "lb_DoCount";
            // 
            // txt_DOBreak
            // 
            resources.ApplyResources(this.txt_DOBreak, "txt_DOBreak");
            this.txt_DOBreak.Name = "txt_DOBreak";
            this.txt_DOBreak.TextChanged += new System.EventHandler(this.txt_DOBreak_TextChanged);
            // 
            // lb_DOBreak
            // 
            resources.ApplyResources(this.lb_DOBreak, "lb_DOBreak");
            this.lb_DOBreak.Name = "lb_DOBreak";
            this.lb_DOBreak.Click += new System.EventHandler(this.lb_DOBreak_Click);
            // 
            // txt_DOClose
            // 
            resources.ApplyResources(this.txt_DOClose, "txt_DOClose");
            this.txt_DOClose.Name = "txt_DOClose";
            this.txt_DOClose.TextChanged += new System.EventHandler(this.txt_DOClose_TextChanged);
            // 
            // lb_DOClose
            // 
            resources.ApplyResources(this.lb_DOClose, "lb_DOClose");
            this.lb_DOClose.Name = "lb_DOClose";
            // 
            // txt_DoCount
            // 
            resources.ApplyResources(this.txt_DoCount, "txt_DoCount");
            this.txt_DoCount.Name = "txt_DoCount";
            this.txt_DoCount.TextChanged += new System.EventHandler(this.txt_DoCount_TextChanged);
            // 
            // lb_Do
            // 
            resources.ApplyResources(this.lb_Do, "lb_Do");
            this.lb_Do.ForeColor = System.Drawing.Color.Black;
            this.lb_Do.Name = "lb_Do";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2do01
            // 
            resources.ApplyResources(this.label2do01, "label2do01");
            this.label2do01.Name = "label2do01";
            // 
            // lb_DoTest
            // 
            resources.ApplyResources(this.lb_DoTest, "lb_DoTest");
            this.lb_DoTest.ForeColor = System.Drawing.Color.Black;
            this.lb_DoTest.Name = "lb_DoTest";
            // 
            // btn_Break
            // 
            resources.ApplyResources(this.btn_Break, "btn_Break");
            this.btn_Break.Name = "btn_Break";
            this.btn_Break.UseVisualStyleBackColor = true;
            this.btn_Break.Click += new System.EventHandler(this.btn_Break_Click);
            // 
            // btn_Pulse
            // 
            resources.ApplyResources(this.btn_Pulse, "btn_Pulse");
            this.btn_Pulse.Name = "btn_Pulse";
            this.btn_Pulse.UseVisualStyleBackColor = true;
            this.btn_Pulse.Click += new System.EventHandler(this.btn_Pulse_Click);
            // 
            // btn_Oftenclosed
            // 
            resources.ApplyResources(this.btn_Oftenclosed, "btn_Oftenclosed");
            this.btn_Oftenclosed.Name = "btn_Oftenclosed";
            this.btn_Oftenclosed.UseVisualStyleBackColor = true;
            this.btn_Oftenclosed.Click += new System.EventHandler(this.btn_Oftenclosed_Click);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txt_DinHighSMS
            // 
            resources.ApplyResources(this.txt_DinHighSMS, "txt_DinHighSMS");
            this.txt_DinHighSMS.Name = "txt_DinHighSMS";
            this.txt_DinHighSMS.TextChanged += new System.EventHandler(this.txt_DinHighSMS_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txt_DinLowSMS
            // 
            resources.ApplyResources(this.txt_DinLowSMS, "txt_DinLowSMS");
            this.txt_DinLowSMS.Name = "txt_DinLowSMS";
            this.txt_DinLowSMS.TextChanged += new System.EventHandler(this.txt_DinLowSMS_TextChanged);
            // 
            // frm_IoDoSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_DinLowSMS);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_DinHighSMS);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btn_Break);
            this.Controls.Add(this.btn_Pulse);
            this.Controls.Add(this.btn_Oftenclosed);
            this.Controls.Add(this.lb_DoTest);
            this.Controls.Add(this.label2do01);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_DoCount);
            this.Controls.Add(this.txt_DOBreak);
            this.Controls.Add(this.lb_DOBreak);
            this.Controls.Add(this.txt_DOClose);
            this.Controls.Add(this.lb_DOClose);
            this.Controls.Add(this.txt_DoCount);
            this.Controls.Add(this.lb_Do);
            this.Name = "frm_IoDoSetting";
            this.Load += new System.EventHandler(this.frm_IoDoSetting_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frm_IoDoSetting_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_DoCount;
        private System.Windows.Forms.TextBox txt_DOBreak;
        private System.Windows.Forms.Label lb_DOBreak;
        private System.Windows.Forms.TextBox txt_DOClose;
        private System.Windows.Forms.Label lb_DOClose;
        private System.Windows.Forms.TextBox txt_DoCount;
        private System.Windows.Forms.Label lb_Do;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2do01;
        private System.Windows.Forms.Label lb_DoTest;
        private System.Windows.Forms.Button btn_Break;
        private System.Windows.Forms.Button btn_Pulse;
        private System.Windows.Forms.Button btn_Oftenclosed;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txt_DinHighSMS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_DinLowSMS;
    }
}
