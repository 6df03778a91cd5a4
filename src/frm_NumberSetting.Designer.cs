namespace Sensor_to_Cloud
{
    partial class frm_NumberSetting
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_NumberSetting));
            this.lb_HdNumber = new System.Windows.Forms.Label();
            this.lb_HdAlarm = new System.Windows.Forms.Label();
            this.lb_HdTim = new System.Windows.Forms.Label();
            this.lb_HdLowsignal = new System.Windows.Forms.Label();
            this.lb_HdGprsFail = new System.Windows.Forms.Label();
            this.lb_HdCall = new System.Windows.Forms.Label();
            this.lb_UsrTel1 = new System.Windows.Forms.Label();
            this.txt_UsrTel1 = new System.Windows.Forms.TextBox();
            this.chk_Alarm1 = new System.Windows.Forms.CheckBox();
            this.chk_Tim1 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal1 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail1 = new System.Windows.Forms.CheckBox();
            this.chk_call1 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel2 = new System.Windows.Forms.Label();
            this.txt_UsrTel2 = new System.Windows.Forms.TextBox();
            this.chk_Alarm2 = new System.Windows.Forms.CheckBox();
            this.chk_Tim2 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal2 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail2 = new System.Windows.Forms.CheckBox();
            this.chk_call2 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel3 = new System.Windows.Forms.Label();
            this.txt_UsrTel3 = new System.Windows.Forms.TextBox();
            this.chk_Alarm3 = new System.Windows.Forms.CheckBox();
            this.chk_Tim3 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal3 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail3 = new System.Windows.Forms.CheckBox();
            this.chk_call3 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel4 = new System.Windows.Forms.Label();
            this.txt_UsrTel4 = new System.Windows.Forms.TextBox();
            this.chk_Alarm4 = new System.Windows.Forms.CheckBox();
            this.chk_Tim4 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal4 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail4 = new System.Windows.Forms.CheckBox();
            this.chk_call4 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel5 = new System.Windows.Forms.Label();
            this.txt_UsrTel5 = new System.Windows.Forms.TextBox();
            this.chk_Alarm5 = new System.Windows.Forms.CheckBox();
            this.chk_Tim5 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal5 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail5 = new System.Windows.Forms.CheckBox();
            this.chk_call5 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel6 = new System.Windows.Forms.Label();
            this.txt_UsrTel6 = new System.Windows.Forms.TextBox();
            this.chk_Alarm6 = new System.Windows.Forms.CheckBox();
            this.chk_Tim6 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal6 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail6 = new System.Windows.Forms.CheckBox();
            this.chk_call6 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel7 = new System.Windows.Forms.Label();
            this.txt_UsrTel7 = new System.Windows.Forms.TextBox();
            this.chk_Alarm7 = new System.Windows.Forms.CheckBox();
            this.chk_Tim7 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal7 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail7 = new System.Windows.Forms.CheckBox();
            this.chk_call7 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel8 = new System.Windows.Forms.Label();
            this.txt_UsrTel8 = new System.Windows.Forms.TextBox();
            this.chk_Alarm8 = new System.Windows.Forms.CheckBox();
            this.chk_Tim8 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal8 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail8 = new System.Windows.Forms.CheckBox();
            this.chk_call8 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel9 = new System.Windows.Forms.Label();
            this.txt_UsrTel9 = new System.Windows.Forms.TextBox();
            this.chk_Alarm9 = new System.Windows.Forms.CheckBox();
            this.chk_Tim9 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal9 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail9 = new System.Windows.Forms.CheckBox();
            this.chk_call9 = new System.Windows.Forms.CheckBox();
            this.lb_UsrTel10 = new System.Windows.Forms.Label();
            this.txt_UsrTel10 = new System.Windows.Forms.TextBox();
            this.chk_Alarm10 = new System.Windows.Forms.CheckBox();
            this.chk_Tim10 = new System.Windows.Forms.CheckBox();
            this.chk_lowsignal10 = new System.Windows.Forms.CheckBox();
            this.chk_gprsFail10 = new System.Windows.Forms.CheckBox();
            this.chk_call10 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lb_HdNumber
            // 
            resources.ApplyResources(this.lb_HdNumber, "lb_HdNumber");
            this.lb_HdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HdNumber.Name = "lb_HdNumber";
            // 
            // lb_HdAlarm
            // 
            resources.ApplyResources(this.lb_HdAlarm, "lb_HdAlarm");
            this.lb_HdAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HdAlarm.Name = "lb_HdAlarm";
            // 
            // lb_HdTim
            // 
            resources.ApplyResources(this.lb_HdTim, "lb_HdTim");
            this.lb_HdTim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HdTim.Name = "lb_HdTim";
            // 
            // lb_HdLowsignal
            // 
            resources.ApplyResources(this.lb_HdLowsignal, "lb_HdLowsignal");
            this.lb_HdLowsignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HdLowsignal.Name = "lb_HdLowsignal";
            // 
            // lb_HdGprsFail
            // 
            resources.ApplyResources(this.lb_HdGprsFail, "lb_HdGprsFail");
            this.lb_HdGprsFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HdGprsFail.Name = "lb_HdGprsFail";
            // 
            // lb_HdCall
            // 
            resources.ApplyResources(this.lb_HdCall, "lb_HdCall");
            this.lb_HdCall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HdCall.Name = "lb_HdCall";
            // 
            // lb_UsrTel1
            // 
            resources.ApplyResources(this.lb_UsrTel1, "lb_UsrTel1");
            this.lb_UsrTel1.Name = "lb_UsrTel1";
            // 
            // txt_UsrTel1
            // 
            resources.ApplyResources(this.txt_UsrTel1, "txt_UsrTel1");
            this.txt_UsrTel1.Name = "txt_UsrTel1";
            this.txt_UsrTel1.TextChanged += new System.EventHandler(this.txt_UsrTel1_TextChanged);
            // 
            // chk_Alarm1
            // 
            resources.ApplyResources(this.chk_Alarm1, "chk_Alarm1");
            this.chk_Alarm1.Name = "chk_Alarm1";
            this.chk_Alarm1.UseVisualStyleBackColor = true;
            this.chk_Alarm1.CheckedChanged += new System.EventHandler(this.chk_Alarm1_CheckedChanged);
            // 
            // chk_Tim1
            // 
            resources.ApplyResources(this.chk_Tim1, "chk_Tim1");
            this.chk_Tim1.Name = "chk_Tim1";
            this.chk_Tim1.UseVisualStyleBackColor = true;
            this.chk_Tim1.CheckedChanged += new System.EventHandler(this.chk_Tim1_CheckedChanged);
            // 
            // chk_lowsignal1
            // 
            resources.ApplyResources(this.chk_lowsignal1, "chk_lowsignal1");
            this.chk_lowsignal1.Name = "chk_lowsignal1";
            this.chk_lowsignal1.UseVisualStyleBackColor = true;
            this.chk_lowsignal1.CheckedChanged += new System.EventHandler(this.chk_lowsignal1_CheckedChanged);
            // 
            // chk_gprsFail1
            // 
            resources.ApplyResources(this.chk_gprsFail1, "chk_gprsFail1");
            this.chk_gprsFail1.Name = "chk_gprsFail1";
            this.chk_gprsFail1.UseVisualStyleBackColor = true;
            this.chk_gprsFail1.CheckedChanged += new System.EventHandler(this.chk_gprsFail1_CheckedChanged);
            // 
            // chk_call1
            // 
            resources.ApplyResources(this.chk_call1, "chk_call1");
            this.chk_call1.Name = "chk_call1";
            this.chk_call1.UseVisualStyleBackColor = true;
            this.chk_call1.CheckedChanged += new System.EventHandler(this.chk_call1_CheckedChanged);
            // 
            // lb_UsrTel2
            // 
            resources.ApplyResources(this.lb_UsrTel2, "lb_UsrTel2");
            this.lb_UsrTel2.Name = "lb_UsrTel2";
            // 
            // txt_UsrTel2
            // 
            resources.ApplyResources(this.txt_UsrTel2, "txt_UsrTel2");
            this.txt_UsrTel2.Name = "txt_UsrTel2";
            this.txt_UsrTel2.TextChanged += new System.EventHandler(this.txt_UsrTel2_TextChanged);
            // 
            // chk_Alarm2
            // 
            resources.ApplyResources(this.chk_Alarm2, "chk_Alarm2");
            this.chk_Alarm2.Name = "chk_Alarm2";
            this.chk_Alarm2.UseVisualStyleBackColor = true;
            this.chk_Alarm2.CheckedChanged += new System.EventHandler(this.chk_Alarm2_CheckedChanged);
            // 
            // chk_Tim2
            // 
            resources.ApplyResources(this.chk_Tim2, "chk_Tim2");
            this.chk_Tim2.Name = "chk_Tim2";
            this.chk_Tim2.UseVisualStyleBackColor = true;
            this.chk_Tim2.CheckedChanged += new System.EventHandler(this.chk_Tim2_CheckedChanged);
            // 
            // chk_lowsignal2
            // 
            resources.ApplyResources(this.chk_lowsignal2, "chk_lowsignal2");
            this.chk_lowsignal2.Name = "chk_lowsignal2";
            this.chk_lowsignal2.UseVisualStyleBackColor = true;
            this.chk_lowsignal2.CheckedChanged += new System.EventHandler(this.chk_lowsignal2_CheckedChanged);
            // 
            // chk_gprsFail2
            // 
            resources.ApplyResources(this.chk_gprsFail2, "chk_gprsFail2");
            this.chk_gprsFail2.Name = "chk_gprsFail2";
            this.chk_gprsFail2.UseVisualStyleBackColor = true;
            this.chk_gprsFail2.CheckedChanged += new System.EventHandler(this.chk_gprsFail2_CheckedChanged);
            // 
            // chk_call2
            // 
            resources.ApplyResources(this.chk_call2, "chk_call2");
            this.chk_call2.Name = "chk_call2";
            this.chk_call2.UseVisualStyleBackColor = true;
            this.chk_call2.CheckedChanged += new System.EventHandler(this.chk_call2_CheckedChanged);
            // 
            // lb_UsrTel3
            // 
            resources.ApplyResources(this.lb_UsrTel3, "lb_UsrTel3");
            this.lb_UsrTel3.Name = "lb_UsrTel3";
            // 
            // txt_UsrTel3
            // 
            resources.ApplyResources(this.txt_UsrTel3, "txt_UsrTel3");
            this.txt_UsrTel3.Name = "txt_UsrTel3";
            this.txt_UsrTel3.TextChanged += new System.EventHandler(this.txt_UsrTel3_TextChanged);
            // 
            // chk_Alarm3
            // 
            resources.ApplyResources(this.chk_Alarm3, "chk_Alarm3");
            this.chk_Alarm3.Name = "chk_Alarm3";
            this.chk_Alarm3.UseVisualStyleBackColor = true;
            this.chk_Alarm3.CheckedChanged += new System.EventHandler(this.chk_Alarm3_CheckedChanged);
            // 
            // chk_Tim3
            // 
            resources.ApplyResources(this.chk_Tim3, "chk_Tim3");
            this.chk_Tim3.Name = "chk_Tim3";
            this.chk_Tim3.UseVisualStyleBackColor = true;
            this.chk_Tim3.CheckedChanged += new System.EventHandler(this.chk_Tim3_CheckedChanged);
            // 
            // chk_lowsignal3
            // 
            resources.ApplyResources(this.chk_lowsignal3, "chk_lowsignal3");
            this.chk_lowsignal3.Name = "chk_lowsignal3";
            this.chk_lowsignal3.UseVisualStyleBackColor = true;
            this.chk_lowsignal3.CheckedChanged += new System.EventHandler(this.chk_lowsignal3_CheckedChanged);
            // 
            // chk_gprsFail3
            // 
            resources.ApplyResources(this.chk_gprsFail3, "chk_gprsFail3");
            this.chk_gprsFail3.Name = "chk_gprsFail3";
            this.chk_gprsFail3.UseVisualStyleBackColor = true;
            this.chk_gprsFail3.CheckedChanged += new System.EventHandler(this.chk_gprsFail3_CheckedChanged);
            // 
            // chk_call3
            // 
            resources.ApplyResources(this.chk_call3, "chk_call3");
            this.chk_call3.Name = "chk_call3";
            this.chk_call3.UseVisualStyleBackColor = true;
            this.chk_call3.CheckedChanged += new System.EventHandler(this.chk_call3_CheckedChanged);
            // 
            // lb_UsrTel4
            // 
            resources.ApplyResources(this.lb_UsrTel4, "lb_UsrTel4");
            this.lb_UsrTel4.Name = "lb_UsrTel4";
            // 
            // txt_UsrTel4
            // 
            resources.ApplyResources(this.txt_UsrTel4, "txt_UsrTel4");
            this.txt_UsrTel4.Name = "txt_UsrTel4";
            this.txt_UsrTel4.TextChanged += new System.EventHandler(this.txt_UsrTel4_TextChanged);
            // 
            // chk_Alarm4
            // 
            resources.ApplyResources(this.chk_Alarm4, "chk_Alarm4");
            this.chk_Alarm4.Name = "chk_Alarm4";
            this.chk_Alarm4.UseVisualStyleBackColor = true;
            this.chk_Alarm4.CheckedChanged += new System.EventHandler(this.chk_Alarm4_CheckedChanged);
            // 
            // chk_Tim4
            // 
            resources.ApplyResources(this.chk_Tim4, "chk_Tim4");
            this.chk_Tim4.Name = "chk_Tim4";
            this.chk_Tim4.UseVisualStyleBackColor = true;
            this.chk_Tim4.CheckedChanged += new System.EventHandler(this.chk_Tim4_CheckedChanged);
            // 
            // chk_lowsignal4
            // 
            resources.ApplyResources(this.chk_lowsignal4, "chk_lowsignal4");
            this.chk_lowsignal4.Name = "chk_lowsignal4";
            this.chk_lowsignal4.UseVisualStyleBackColor = true;
            this.chk_lowsignal4.CheckedChanged += new System.EventHandler(this.chk_lowsignal4_CheckedChanged);
            // 
            // chk_gprsFail4
            // 
            resources.ApplyResources(this.chk_gprsFail4, "chk_gprsFail4");
            this.chk_gprsFail4.Name = "chk_gprsFail4";
            this.chk_gprsFail4.UseVisualStyleBackColor = true;
            this.chk_gprsFail4.CheckedChanged += new System.EventHandler(this.chk_gprsFail4_CheckedChanged);
            // 
            // chk_call4
            // 
            resources.ApplyResources(this.chk_call4, "chk_call4");
            this.chk_call4.Name = "chk_call4";
            this.chk_call4.UseVisualStyleBackColor = true;
            this.chk_call4.CheckedChanged += new System.EventHandler(this.chk_call4_CheckedChanged);
            // 
            // lb_UsrTel5
            // 
            resources.ApplyResources(this.lb_UsrTel5, "lb_UsrTel5");
            this.lb_UsrTel5.Name = "lb_UsrTel5";
            // 
            // txt_UsrTel5
            // 
            resources.ApplyResources(this.txt_UsrTel5, "txt_UsrTel5");
            this.txt_UsrTel5.Name = "txt_UsrTel5";
            this.txt_UsrTel5.TextChanged += new System.EventHandler(this.txt_UsrTel5_TextChanged);
            // 
            // chk_Alarm5
            // 
            resources.ApplyResources(this.chk_Alarm5, "chk_Alarm5");
            this.chk_Alarm5.Name = "chk_Alarm5";
            this.chk_Alarm5.UseVisualStyleBackColor = true;
            this.chk_Alarm5.CheckedChanged += new System.EventHandler(this.chk_Alarm5_CheckedChanged);
            // 
            // chk_Tim5
            // 
            resources.ApplyResources(this.chk_Tim5, "chk_Tim5");
            this.chk_Tim5.Name = "chk_Tim5";
            this.chk_Tim5.UseVisualStyleBackColor = true;
            this.chk_Tim5.CheckedChanged += new System.EventHandler(this.chk_Tim5_CheckedChanged);
            // 
            // chk_lowsignal5
            // 
            resources.ApplyResources(this.chk_lowsignal5, "chk_lowsignal5");
            this.chk_lowsignal5.Name = "chk_lowsignal5";
            this.chk_lowsignal5.UseVisualStyleBackColor = true;
            this.chk_lowsignal5.CheckedChanged += new System.EventHandler(this.chk_lowsignal5_CheckedChanged);
            // 
            // chk_gprsFail5
            // 
            resources.ApplyResources(this.chk_gprsFail5, "chk_gprsFail5");
            this.chk_gprsFail5.Name = "chk_gprsFail5";
            this.chk_gprsFail5.UseVisualStyleBackColor = true;
            this.chk_gprsFail5.CheckedChanged += new System.EventHandler(this.chk_gprsFail5_CheckedChanged);
            // 
            // chk_call5
            // 
            resources.ApplyResources(this.chk_call5, "chk_call5");
            this.chk_call5.Name = "chk_call5";
            this.chk_call5.UseVisualStyleBackColor = true;
            this.chk_call5.CheckedChanged += new System.EventHandler(this.chk_call5_CheckedChanged);
            // 
            // lb_UsrTel6
            // 
            resources.ApplyResources(this.lb_UsrTel6, "lb_UsrTel6");
            this.lb_UsrTel6.Name = "lb_UsrTel6";
            // 
            // txt_UsrTel6
            // 
            resources.ApplyResources(this.txt_UsrTel6, "txt_UsrTel6");
            this.txt_UsrTel6.Name = "txt_UsrTel6";
            this.txt_UsrTel6.TextChanged += new System.EventHandler(this.txt_UsrTel6_TextChanged);
            // 
            // chk_Alarm6
            // 
            resources.ApplyResources(this.chk_Alarm6, "chk_Alarm6");
            this.chk_Alarm6.Name = "chk_Alarm6";
            this.chk_Alarm6.UseVisualStyleBackColor = true;
            this.chk_Alarm6.CheckedChanged += new System.EventHandler(this.chk_Alarm6_CheckedChanged);
            // 
            // chk_Tim6
            // 
            resources.ApplyResources(this.chk_Tim6, "chk_Tim6");
            this.chk_Tim6.Name = "chk_Tim6";
            this.chk_Tim6.UseVisualStyleBackColor = true;
            this.chk_Tim6.CheckedChanged += new System.EventHandler(this.chk_Tim6_CheckedChanged);
            // 
            // chk_lowsignal6
            // 
            resources.ApplyResources(this.chk_lowsignal6, "chk_lowsignal6");
            this.chk_lowsignal6.Name = "chk_lowsignal6";
            this.chk_lowsignal6.UseVisualStyleBackColor = true;
            this.chk_lowsignal6.CheckedChanged += new System.EventHandler(this.chk_lowsignal6_CheckedChanged);
            // 
            // chk_gprsFail6
            // 
            resources.ApplyResources(this.chk_gprsFail6, "chk_gprsFail6");
            this.chk_gprsFail6.Name = "chk_gprsFail6";
            this.chk_gprsFail6.UseVisualStyleBackColor = true;
            this.chk_gprsFail6.CheckedChanged += new System.EventHandler(this.chk_gprsFail6_CheckedChanged);
            // 
            // chk_call6
            // 
            resources.ApplyResources(this.chk_call6, "chk_call6");
            this.chk_call6.Name = "chk_call6";
            this.chk_call6.UseVisualStyleBackColor = true;
            this.chk_call6.CheckedChanged += new System.EventHandler(this.chk_call6_CheckedChanged);
            // 
            // lb_UsrTel7
            // 
            resources.ApplyResources(this.lb_UsrTel7, "lb_UsrTel7");
            this.lb_UsrTel7.Name = "lb_UsrTel7";
            // 
            // txt_UsrTel7
            // 
            resources.ApplyResources(this.txt_UsrTel7, "txt_UsrTel7");
            this.txt_UsrTel7.Name = "txt_UsrTel7";
            this.txt_UsrTel7.TextChanged += new System.EventHandler(this.txt_UsrTel7_TextChanged);
            // 
            // chk_Alarm7
            // 
            resources.ApplyResources(this.chk_Alarm7, "chk_Alarm7");
            this.chk_Alarm7.Name = "chk_Alarm7";
            this.chk_Alarm7.UseVisualStyleBackColor = true;
            this.chk_Alarm7.CheckedChanged += new System.EventHandler(this.chk_Alarm7_CheckedChanged);
            // 
            // chk_Tim7
            // 
            resources.ApplyResources(this.chk_Tim7, "chk_Tim7");
            this.chk_Tim7.Name = "chk_Tim7";
            this.chk_Tim7.UseVisualStyleBackColor = true;
            this.chk_Tim7.CheckedChanged += new System.EventHandler(this.chk_Tim7_CheckedChanged);
            // 
            // chk_lowsignal7
            // 
            resources.ApplyResources(this.chk_lowsignal7, "chk_lowsignal7");
            this.chk_lowsignal7.Name = "chk_lowsignal7";
            this.chk_lowsignal7.UseVisualStyleBackColor = true;
            this.chk_lowsignal7.CheckedChanged += new System.EventHandler(this.chk_lowsignal7_CheckedChanged);
            // 
            // chk_gprsFail7
            // 
            resources.ApplyResources(this.chk_gprsFail7, "chk_gprsFail7");
            this.chk_gprsFail7.Name = "chk_gprsFail7";
            this.chk_gprsFail7.UseVisualStyleBackColor = true;
            this.chk_gprsFail7.CheckedChanged += new System.EventHandler(this.chk_gprsFail7_CheckedChanged);
            // 
            // chk_call7
            // 
            resources.ApplyResources(this.chk_call7, "chk_call7");
            this.chk_call7.Name = "chk_call7";
            this.chk_call7.UseVisualStyleBackColor = true;
            this.chk_call7.CheckedChanged += new System.EventHandler(this.chk_call7_CheckedChanged);
            // 
            // lb_UsrTel8
            // 
            resources.ApplyResources(this.lb_UsrTel8, "lb_UsrTel8");
            this.lb_UsrTel8.Name = "lb_UsrTel8";
            // 
            // txt_UsrTel8
            // 
            resources.ApplyResources(this.txt_UsrTel8, "txt_UsrTel8");
            this.txt_UsrTel8.Name = "txt_UsrTel8";
            this.txt_UsrTel8.TextChanged += new System.EventHandler(this.txt_UsrTel8_TextChanged);
            // 
            // chk_Alarm8
            // 
            resources.ApplyResources(this.chk_Alarm8, "chk_Alarm8");
            this.chk_Alarm8.Name = "chk_Alarm8";
            this.chk_Alarm8.UseVisualStyleBackColor = true;
            this.chk_Alarm8.CheckedChanged += new System.EventHandler(this.chk_Alarm8_CheckedChanged);
            // 
            // chk_Tim8
            // 
            resources.ApplyResources(this.chk_Tim8, "chk_Tim8");
            this.chk_Tim8.Name = "chk_Tim8";
            this.chk_Tim8.UseVisualStyleBackColor = true;
            this.chk_Tim8.CheckedChanged += new System.EventHandler(this.chk_Tim8_CheckedChanged);
            // 
            // chk_lowsignal8
            // 
            resources.ApplyResources(this.chk_lowsignal8, "chk_lowsignal8");
            this.chk_lowsignal8.Name = "chk_lowsignal8";
            this.chk_lowsignal8.UseVisualStyleBackColor = true;
            this.chk_lowsignal8.CheckedChanged += new System.EventHandler(this.chk_lowsignal8_CheckedChanged);
            // 
            // chk_gprsFail8
            // 
            resources.ApplyResources(this.chk_gprsFail8, "chk_gprsFail8");
            this.chk_gprsFail8.Name = "chk_gprsFail8";
            this.chk_gprsFail8.UseVisualStyleBackColor = true;
            this.chk_gprsFail8.CheckedChanged += new System.EventHandler(this.chk_gprsFail8_CheckedChanged);
            // 
            // chk_call8
            // 
            resources.ApplyResources(this.chk_call8, "chk_call8");
            this.chk_call8.Name = "chk_call8";
            this.chk_call8.UseVisualStyleBackColor = true;
            this.chk_call8.CheckedChanged += new System.EventHandler(this.chk_call8_CheckedChanged);
            // 
            // lb_UsrTel9
            // 
            resources.ApplyResources(this.lb_UsrTel9, "lb_UsrTel9");
            this.lb_UsrTel9.Name = "lb_UsrTel9";
            // 
            // txt_UsrTel9
            // 
            resources.ApplyResources(this.txt_UsrTel9, "txt_UsrTel9");
            this.txt_UsrTel9.Name = "txt_UsrTel9";
            this.txt_UsrTel9.TextChanged += new System.EventHandler(this.txt_UsrTel9_TextChanged);
            // 
            // chk_Alarm9
            // 
            resources.ApplyResources(this.chk_Alarm9, "chk_Alarm9");
            this.chk_Alarm9.Name = "chk_Alarm9";
            this.chk_Alarm9.UseVisualStyleBackColor = true;
            this.chk_Alarm9.CheckedChanged += new System.EventHandler(this.chk_Alarm9_CheckedChanged);
            // 
            // chk_Tim9
            // 
            resources.ApplyResources(this.chk_Tim9, "chk_Tim9");
            this.chk_Tim9.Name = "chk_Tim9";
            this.chk_Tim9.UseVisualStyleBackColor = true;
            this.chk_Tim9.CheckedChanged += new System.EventHandler(this.chk_Tim9_CheckedChanged);
            // 
            // chk_lowsignal9
            // 
            resources.ApplyResources(this.chk_lowsignal9, "chk_lowsignal9");
            this.chk_lowsignal9.Name = "chk_lowsignal9";
            this.chk_lowsignal9.UseVisualStyleBackColor = true;
            this.chk_lowsignal9.CheckedChanged += new System.EventHandler(this.chk_lowsignal9_CheckedChanged);
            // 
            // chk_gprsFail9
            // 
            resources.ApplyResources(this.chk_gprsFail9, "chk_gprsFail9");
            this.chk_gprsFail9.Name = "chk_gprsFail9";
            this.chk_gprsFail9.UseVisualStyleBackColor = true;
            this.chk_gprsFail9.CheckedChanged += new System.EventHandler(this.chk_gprsFail9_CheckedChanged);
            // 
            // chk_call9
            // 
            resources.ApplyResources(this.chk_call9, "chk_call9");
            this.chk_call9.Name = "chk_call9";
            this.chk_call9.UseVisualStyleBackColor = true;
            this.chk_call9.CheckedChanged += new System.EventHandler(this.chk_call9_CheckedChanged);
            // 
            // lb_UsrTel10
            // 
            resources.ApplyResources(this.lb_UsrTel10, "lb_UsrTel10");
            this.lb_UsrTel10.Name = "lb_UsrTel10";
            // 
            // txt_UsrTel10
            // 
            resources.ApplyResources(this.txt_UsrTel10, "txt_UsrTel10");
            this.txt_UsrTel10.Name = "txt_UsrTel10";
            this.txt_UsrTel10.TextChanged += new System.EventHandler(this.txt_UsrTel10_TextChanged);
            // 
            // chk_Alarm10
            // 
            resources.ApplyResources(this.chk_Alarm10, "chk_Alarm10");
            this.chk_Alarm10.Name = "chk_Alarm10";
            this.chk_Alarm10.UseVisualStyleBackColor = true;
            this.chk_Alarm10.CheckedChanged += new System.EventHandler(this.chk_Alarm10_CheckedChanged);
            // 
            // chk_Tim10
            // 
            resources.ApplyResources(this.chk_Tim10, "chk_Tim10");
            this.chk_Tim10.Name = "chk_Tim10";
            this.chk_Tim10.UseVisualStyleBackColor = true;
            this.chk_Tim10.CheckedChanged += new System.EventHandler(this.chk_Tim10_CheckedChanged);
            // 
            // chk_lowsignal10
            // 
            resources.ApplyResources(this.chk_lowsignal10, "chk_lowsignal10");
            this.chk_lowsignal10.Name = "chk_lowsignal10";
            this.chk_lowsignal10.UseVisualStyleBackColor = true;
            this.chk_lowsignal10.CheckedChanged += new System.EventHandler(this.chk_lowsignal10_CheckedChanged);
            // 
            // chk_gprsFail10
            // 
            resources.ApplyResources(this.chk_gprsFail10, "chk_gprsFail10");
            this.chk_gprsFail10.Name = "chk_gprsFail10";
            this.chk_gprsFail10.UseVisualStyleBackColor = true;
            this.chk_gprsFail10.CheckedChanged += new System.EventHandler(this.chk_gprsFail10_CheckedChanged);
            // 
            // chk_call10
            // 
            resources.ApplyResources(this.chk_call10, "chk_call10");
            this.chk_call10.Name = "chk_call10";
            this.chk_call10.UseVisualStyleBackColor = true;
            this.chk_call10.CheckedChanged += new System.EventHandler(this.chk_call10_CheckedChanged);
            // 
            // frm_NumberSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lb_HdNumber);
            this.Controls.Add(this.lb_HdAlarm);
            this.Controls.Add(this.lb_HdTim);
            this.Controls.Add(this.lb_HdLowsignal);
            this.Controls.Add(this.lb_HdGprsFail);
            this.Controls.Add(this.lb_HdCall);
            this.Controls.Add(this.lb_UsrTel1);
            this.Controls.Add(this.txt_UsrTel1);
            this.Controls.Add(this.chk_Alarm1);
            this.Controls.Add(this.chk_Tim1);
            this.Controls.Add(this.chk_lowsignal1);
            this.Controls.Add(this.chk_gprsFail1);
            this.Controls.Add(this.chk_call1);
            this.Controls.Add(this.lb_UsrTel2);
            this.Controls.Add(this.txt_UsrTel2);
            this.Controls.Add(this.chk_Alarm2);
            this.Controls.Add(this.chk_Tim2);
            this.Controls.Add(this.chk_lowsignal2);
            this.Controls.Add(this.chk_gprsFail2);
            this.Controls.Add(this.chk_call2);
            this.Controls.Add(this.lb_UsrTel3);
            this.Controls.Add(this.txt_UsrTel3);
            this.Controls.Add(this.chk_Alarm3);
            this.Controls.Add(this.chk_Tim3);
            this.Controls.Add(this.chk_lowsignal3);
            this.Controls.Add(this.chk_gprsFail3);
            this.Controls.Add(this.chk_call3);
            this.Controls.Add(this.lb_UsrTel4);
            this.Controls.Add(this.txt_UsrTel4);
            this.Controls.Add(this.chk_Alarm4);
            this.Controls.Add(this.chk_Tim4);
            this.Controls.Add(this.chk_lowsignal4);
            this.Controls.Add(this.chk_gprsFail4);
            this.Controls.Add(this.chk_call4);
            this.Controls.Add(this.lb_UsrTel5);
            this.Controls.Add(this.txt_UsrTel5);
            this.Controls.Add(this.chk_Alarm5);
            this.Controls.Add(this.chk_Tim5);
            this.Controls.Add(this.chk_lowsignal5);
            this.Controls.Add(this.chk_gprsFail5);
            this.Controls.Add(this.chk_call5);
            this.Controls.Add(this.lb_UsrTel6);
            this.Controls.Add(this.txt_UsrTel6);
            this.Controls.Add(this.chk_Alarm6);
            this.Controls.Add(this.chk_Tim6);
            this.Controls.Add(this.chk_lowsignal6);
            this.Controls.Add(this.chk_gprsFail6);
            this.Controls.Add(this.chk_call6);
            this.Controls.Add(this.lb_UsrTel7);
            this.Controls.Add(this.txt_UsrTel7);
            this.Controls.Add(this.chk_Alarm7);
            this.Controls.Add(this.chk_Tim7);
            this.Controls.Add(this.chk_lowsignal7);
            this.Controls.Add(this.chk_gprsFail7);
            this.Controls.Add(this.chk_call7);
            this.Controls.Add(this.lb_UsrTel8);
            this.Controls.Add(this.txt_UsrTel8);
            this.Controls.Add(this.chk_Alarm8);
            this.Controls.Add(this.chk_Tim8);
            this.Controls.Add(this.chk_lowsignal8);
            this.Controls.Add(this.chk_gprsFail8);
            this.Controls.Add(this.chk_call8);
            this.Controls.Add(this.lb_UsrTel9);
            this.Controls.Add(this.txt_UsrTel9);
            this.Controls.Add(this.chk_Alarm9);
            this.Controls.Add(this.chk_Tim9);
            this.Controls.Add(this.chk_lowsignal9);
            this.Controls.Add(this.chk_gprsFail9);
            this.Controls.Add(this.chk_call9);
            this.Controls.Add(this.lb_UsrTel10);
            this.Controls.Add(this.txt_UsrTel10);
            this.Controls.Add(this.chk_Alarm10);
            this.Controls.Add(this.chk_Tim10);
            this.Controls.Add(this.chk_lowsignal10);
            this.Controls.Add(this.chk_gprsFail10);
            this.Controls.Add(this.chk_call10);
            this.Name = "frm_NumberSetting";
            this.Load += new System.EventHandler(this.frm_NumberSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_HdNumber;
        private System.Windows.Forms.Label lb_HdAlarm;
        private System.Windows.Forms.Label lb_HdTim;
        private System.Windows.Forms.Label lb_HdLowsignal;
        private System.Windows.Forms.Label lb_HdGprsFail;
        private System.Windows.Forms.Label lb_HdCall;
        private System.Windows.Forms.Label lb_UsrTel1;
        private System.Windows.Forms.TextBox txt_UsrTel1;
        private System.Windows.Forms.CheckBox chk_Alarm1;
        private System.Windows.Forms.CheckBox chk_Tim1;
        private System.Windows.Forms.CheckBox chk_lowsignal1;
        private System.Windows.Forms.CheckBox chk_gprsFail1;
        private System.Windows.Forms.CheckBox chk_call1;
        private System.Windows.Forms.Label lb_UsrTel2;
        private System.Windows.Forms.TextBox txt_UsrTel2;
        private System.Windows.Forms.CheckBox chk_Alarm2;
        private System.Windows.Forms.CheckBox chk_Tim2;
        private System.Windows.Forms.CheckBox chk_lowsignal2;
        private System.Windows.Forms.CheckBox chk_gprsFail2;
        private System.Windows.Forms.CheckBox chk_call2;
        private System.Windows.Forms.Label lb_UsrTel3;
        private System.Windows.Forms.TextBox txt_UsrTel3;
        private System.Windows.Forms.CheckBox chk_Alarm3;
        private System.Windows.Forms.CheckBox chk_Tim3;
        private System.Windows.Forms.CheckBox chk_lowsignal3;
        private System.Windows.Forms.CheckBox chk_gprsFail3;
        private System.Windows.Forms.CheckBox chk_call3;
        private System.Windows.Forms.Label lb_UsrTel4;
        private System.Windows.Forms.TextBox txt_UsrTel4;
        private System.Windows.Forms.CheckBox chk_Alarm4;
        private System.Windows.Forms.CheckBox chk_Tim4;
        private System.Windows.Forms.CheckBox chk_lowsignal4;
        private System.Windows.Forms.CheckBox chk_gprsFail4;
        private System.Windows.Forms.CheckBox chk_call4;
        private System.Windows.Forms.Label lb_UsrTel5;
        private System.Windows.Forms.TextBox txt_UsrTel5;
        private System.Windows.Forms.CheckBox chk_Alarm5;
        private System.Windows.Forms.CheckBox chk_Tim5;
        private System.Windows.Forms.CheckBox chk_lowsignal5;
        private System.Windows.Forms.CheckBox chk_gprsFail5;
        private System.Windows.Forms.CheckBox chk_call5;
        private System.Windows.Forms.Label lb_UsrTel6;
        private System.Windows.Forms.TextBox txt_UsrTel6;
        private System.Windows.Forms.CheckBox chk_Alarm6;
        private System.Windows.Forms.CheckBox chk_Tim6;
        private System.Windows.Forms.CheckBox chk_lowsignal6;
        private System.Windows.Forms.CheckBox chk_gprsFail6;
        private System.Windows.Forms.CheckBox chk_call6;
        private System.Windows.Forms.Label lb_UsrTel7;
        private System.Windows.Forms.TextBox txt_UsrTel7;
        private System.Windows.Forms.CheckBox chk_Alarm7;
        private System.Windows.Forms.CheckBox chk_Tim7;
        private System.Windows.Forms.CheckBox chk_lowsignal7;
        private System.Windows.Forms.CheckBox chk_gprsFail7;
        private System.Windows.Forms.CheckBox chk_call7;
        private System.Windows.Forms.Label lb_UsrTel8;
        private System.Windows.Forms.TextBox txt_UsrTel8;
        private System.Windows.Forms.CheckBox chk_Alarm8;
        private System.Windows.Forms.CheckBox chk_Tim8;
        private System.Windows.Forms.CheckBox chk_lowsignal8;
        private System.Windows.Forms.CheckBox chk_gprsFail8;
        private System.Windows.Forms.CheckBox chk_call8;
        private System.Windows.Forms.Label lb_UsrTel9;
        private System.Windows.Forms.TextBox txt_UsrTel9;
        private System.Windows.Forms.CheckBox chk_Alarm9;
        private System.Windows.Forms.CheckBox chk_Tim9;
        private System.Windows.Forms.CheckBox chk_lowsignal9;
        private System.Windows.Forms.CheckBox chk_gprsFail9;
        private System.Windows.Forms.CheckBox chk_call9;
        private System.Windows.Forms.Label lb_UsrTel10;
        private System.Windows.Forms.TextBox txt_UsrTel10;
        private System.Windows.Forms.CheckBox chk_Alarm10;
        private System.Windows.Forms.CheckBox chk_Tim10;
        private System.Windows.Forms.CheckBox chk_lowsignal10;
        private System.Windows.Forms.CheckBox chk_gprsFail10;
        private System.Windows.Forms.CheckBox chk_call10;
    }
}
