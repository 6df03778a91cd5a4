namespace Sensor_to_Cloud
{
    partial class frm_Timer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Timer));
            this.lb_Enable = new System.Windows.Forms.Label();
            this.lb_Week = new System.Windows.Forms.Label();
            this.lb_Hour = new System.Windows.Forms.Label();
            this.lb_Minute = new System.Windows.Forms.Label();
            this.lb_Action = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.comboBox30 = new System.Windows.Forms.ComboBox();
            this.comboBox31 = new System.Windows.Forms.ComboBox();
            this.comboBox32 = new System.Windows.Forms.ComboBox();
            this.comboBox33 = new System.Windows.Forms.ComboBox();
            this.comboBox34 = new System.Windows.Forms.ComboBox();
            this.comboBox35 = new System.Windows.Forms.ComboBox();
            this.comboBox36 = new System.Windows.Forms.ComboBox();
            this.comboBox37 = new System.Windows.Forms.ComboBox();
            this.comboBox38 = new System.Windows.Forms.ComboBox();
            this.comboBox39 = new System.Windows.Forms.ComboBox();
            this.comboBox40 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lb_Enable
            // 
            resources.ApplyResources(this.lb_Enable, "lb_Enable");
            this.lb_Enable.Name = "lb_Enable";
            // 
            // lb_Week
            // 
            resources.ApplyResources(this.lb_Week, "lb_Week");
            this.lb_Week.Name = "lb_Week";
            // 
            // lb_Hour
            // 
            resources.ApplyResources(this.lb_Hour, "lb_Hour");
            this.lb_Hour.Name = "lb_Hour";
            // 
            // lb_Minute
            // 
            resources.ApplyResources(this.lb_Minute, "lb_Minute");
            this.lb_Minute.Name = "lb_Minute";
            // 
            // lb_Action
            // 
            resources.ApplyResources(this.lb_Action, "lb_Action");
            this.lb_Action.Name = "lb_Action";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.Timer1Week_Changed);
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5"),
            resources.GetString("comboBox1.Items6"),
            resources.GetString("comboBox1.Items7")});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.Timer1Week_Changed);
            // 
            // comboBox11
            // 
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // comboBox21
            // 
            resources.ApplyResources(this.comboBox21, "comboBox21");
            this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.SelectedIndexChanged += new System.EventHandler(this.comboBox21_SelectedIndexChanged);
            // 
            // comboBox31
            // 
            resources.ApplyResources(this.comboBox31, "comboBox31");
            this.comboBox31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox31.FormattingEnabled = true;
            this.comboBox31.Items.AddRange(new object[] {
            resources.GetString("comboBox31.Items"),
            resources.GetString("comboBox31.Items1"),
            resources.GetString("comboBox31.Items2"),
            resources.GetString("comboBox31.Items3"),
            resources.GetString("comboBox31.Items4"),
            resources.GetString("comboBox31.Items5")});
            this.comboBox31.Name = "comboBox31";
            this.comboBox31.SelectedIndexChanged += new System.EventHandler(this.comboBox31_SelectedIndexChanged);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.Timer2Week_Changed);
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4"),
            resources.GetString("comboBox2.Items5"),
            resources.GetString("comboBox2.Items6"),
            resources.GetString("comboBox2.Items7")});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.Timer2Week_Changed);
            // 
            // comboBox12
            // 
            resources.ApplyResources(this.comboBox12, "comboBox12");
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // comboBox22
            // 
            resources.ApplyResources(this.comboBox22, "comboBox22");
            this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.SelectedIndexChanged += new System.EventHandler(this.comboBox22_SelectedIndexChanged);
            // 
            // comboBox32
            // 
            resources.ApplyResources(this.comboBox32, "comboBox32");
            this.comboBox32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox32.FormattingEnabled = true;
            this.comboBox32.Items.AddRange(new object[] {
            resources.GetString("comboBox32.Items"),
            resources.GetString("comboBox32.Items1"),
            resources.GetString("comboBox32.Items2"),
            resources.GetString("comboBox32.Items3"),
            resources.GetString("comboBox32.Items4"),
            resources.GetString("comboBox32.Items5")});
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.SelectedIndexChanged += new System.EventHandler(this.comboBox32_SelectedIndexChanged);
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.Timer3Week_Changed);
            // 
            // comboBox3
            // 
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1"),
            resources.GetString("comboBox3.Items2"),
            resources.GetString("comboBox3.Items3"),
            resources.GetString("comboBox3.Items4"),
            resources.GetString("comboBox3.Items5"),
            resources.GetString("comboBox3.Items6"),
            resources.GetString("comboBox3.Items7")});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.Timer3Week_Changed);
            // 
            // comboBox13
            // 
            resources.ApplyResources(this.comboBox13, "comboBox13");
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // comboBox23
            // 
            resources.ApplyResources(this.comboBox23, "comboBox23");
            this.comboBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.SelectedIndexChanged += new System.EventHandler(this.comboBox23_SelectedIndexChanged);
            // 
            // comboBox33
            // 
            resources.ApplyResources(this.comboBox33, "comboBox33");
            this.comboBox33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox33.FormattingEnabled = true;
            this.comboBox33.Items.AddRange(new object[] {
            resources.GetString("comboBox33.Items"),
            resources.GetString("comboBox33.Items1"),
            resources.GetString("comboBox33.Items2"),
            resources.GetString("comboBox33.Items3"),
            resources.GetString("comboBox33.Items4"),
            resources.GetString("comboBox33.Items5")});
            this.comboBox33.Name = "comboBox33";
            this.comboBox33.SelectedIndexChanged += new System.EventHandler(this.comboBox33_SelectedIndexChanged);
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.Timer4Week_Changed);
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3"),
            resources.GetString("comboBox4.Items4"),
            resources.GetString("comboBox4.Items5"),
            resources.GetString("comboBox4.Items6"),
            resources.GetString("comboBox4.Items7")});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.Timer4Week_Changed);
            // 
            // comboBox14
            // 
            resources.ApplyResources(this.comboBox14, "comboBox14");
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // comboBox24
            // 
            resources.ApplyResources(this.comboBox24, "comboBox24");
            this.comboBox24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.SelectedIndexChanged += new System.EventHandler(this.comboBox24_SelectedIndexChanged);
            // 
            // comboBox34
            // 
            resources.ApplyResources(this.comboBox34, "comboBox34");
            this.comboBox34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox34.FormattingEnabled = true;
            this.comboBox34.Items.AddRange(new object[] {
            resources.GetString("comboBox34.Items"),
            resources.GetString("comboBox34.Items1"),
            resources.GetString("comboBox34.Items2"),
            resources.GetString("comboBox34.Items3"),
            resources.GetString("comboBox34.Items4"),
            resources.GetString("comboBox34.Items5")});
            this.comboBox34.Name = "comboBox34";
            this.comboBox34.SelectedIndexChanged += new System.EventHandler(this.comboBox34_SelectedIndexChanged);
            // 
            // checkBox5
            // 
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.CheckedChanged += new System.EventHandler(this.Timer5Week_Changed);
            // 
            // comboBox5
            // 
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            resources.GetString("comboBox5.Items"),
            resources.GetString("comboBox5.Items1"),
            resources.GetString("comboBox5.Items2"),
            resources.GetString("comboBox5.Items3"),
            resources.GetString("comboBox5.Items4"),
            resources.GetString("comboBox5.Items5"),
            resources.GetString("comboBox5.Items6"),
            resources.GetString("comboBox5.Items7")});
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.Timer5Week_Changed);
            // 
            // comboBox15
            // 
            resources.ApplyResources(this.comboBox15, "comboBox15");
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // comboBox25
            // 
            resources.ApplyResources(this.comboBox25, "comboBox25");
            this.comboBox25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.SelectedIndexChanged += new System.EventHandler(this.comboBox25_SelectedIndexChanged);
            // 
            // comboBox35
            // 
            resources.ApplyResources(this.comboBox35, "comboBox35");
            this.comboBox35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox35.FormattingEnabled = true;
            this.comboBox35.Items.AddRange(new object[] {
            resources.GetString("comboBox35.Items"),
            resources.GetString("comboBox35.Items1"),
            resources.GetString("comboBox35.Items2"),
            resources.GetString("comboBox35.Items3"),
            resources.GetString("comboBox35.Items4"),
            resources.GetString("comboBox35.Items5")});
            this.comboBox35.Name = "comboBox35";
            this.comboBox35.SelectedIndexChanged += new System.EventHandler(this.comboBox35_SelectedIndexChanged);
            // 
            // checkBox6
            // 
            resources.ApplyResources(this.checkBox6, "checkBox6");
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.CheckedChanged += new System.EventHandler(this.Timer6Week_Changed);
            // 
            // comboBox6
            // 
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2"),
            resources.GetString("comboBox6.Items3"),
            resources.GetString("comboBox6.Items4"),
            resources.GetString("comboBox6.Items5"),
            resources.GetString("comboBox6.Items6"),
            resources.GetString("comboBox6.Items7")});
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.Timer6Week_Changed);
            // 
            // comboBox16
            // 
            resources.ApplyResources(this.comboBox16, "comboBox16");
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // comboBox26
            // 
            resources.ApplyResources(this.comboBox26, "comboBox26");
            this.comboBox26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox26.FormattingEnabled = true;
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.SelectedIndexChanged += new System.EventHandler(this.comboBox26_SelectedIndexChanged);
            // 
            // comboBox36
            // 
            resources.ApplyResources(this.comboBox36, "comboBox36");
            this.comboBox36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox36.FormattingEnabled = true;
            this.comboBox36.Items.AddRange(new object[] {
            resources.GetString("comboBox36.Items"),
            resources.GetString("comboBox36.Items1"),
            resources.GetString("comboBox36.Items2"),
            resources.GetString("comboBox36.Items3"),
            resources.GetString("comboBox36.Items4"),
            resources.GetString("comboBox36.Items5")});
            this.comboBox36.Name = "comboBox36";
            this.comboBox36.SelectedIndexChanged += new System.EventHandler(this.comboBox36_SelectedIndexChanged);
            // 
            // checkBox7
            // 
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.CheckedChanged += new System.EventHandler(this.Timer7Week_Changed);
            // 
            // comboBox7
            // 
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1"),
            resources.GetString("comboBox7.Items2"),
            resources.GetString("comboBox7.Items3"),
            resources.GetString("comboBox7.Items4"),
            resources.GetString("comboBox7.Items5"),
            resources.GetString("comboBox7.Items6"),
            resources.GetString("comboBox7.Items7")});
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.Timer7Week_Changed);
            // 
            // comboBox17
            // 
            resources.ApplyResources(this.comboBox17, "comboBox17");
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox17_SelectedIndexChanged);
            // 
            // comboBox27
            // 
            resources.ApplyResources(this.comboBox27, "comboBox27");
            this.comboBox27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.comboBox27_SelectedIndexChanged);
            // 
            // comboBox37
            // 
            resources.ApplyResources(this.comboBox37, "comboBox37");
            this.comboBox37.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox37.FormattingEnabled = true;
            this.comboBox37.Items.AddRange(new object[] {
            resources.GetString("comboBox37.Items"),
            resources.GetString("comboBox37.Items1"),
            resources.GetString("comboBox37.Items2"),
            resources.GetString("comboBox37.Items3"),
            resources.GetString("comboBox37.Items4"),
            resources.GetString("comboBox37.Items5")});
            this.comboBox37.Name = "comboBox37";
            this.comboBox37.SelectedIndexChanged += new System.EventHandler(this.comboBox37_SelectedIndexChanged);
            // 
            // checkBox8
            // 
            resources.ApplyResources(this.checkBox8, "checkBox8");
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.CheckedChanged += new System.EventHandler(this.Timer8Week_Changed);
            // 
            // comboBox8
            // 
            resources.ApplyResources(this.comboBox8, "comboBox8");
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            resources.GetString("comboBox8.Items"),
            resources.GetString("comboBox8.Items1"),
            resources.GetString("comboBox8.Items2"),
            resources.GetString("comboBox8.Items3"),
            resources.GetString("comboBox8.Items4"),
            resources.GetString("comboBox8.Items5"),
            resources.GetString("comboBox8.Items6"),
            resources.GetString("comboBox8.Items7")});
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.Timer8Week_Changed);
            // 
            // comboBox18
            // 
            resources.ApplyResources(this.comboBox18, "comboBox18");
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox18_SelectedIndexChanged);
            // 
            // comboBox28
            // 
            resources.ApplyResources(this.comboBox28, "comboBox28");
            this.comboBox28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox28.FormattingEnabled = true;
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.SelectedIndexChanged += new System.EventHandler(this.comboBox28_SelectedIndexChanged);
            // 
            // comboBox38
            // 
            resources.ApplyResources(this.comboBox38, "comboBox38");
            this.comboBox38.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox38.FormattingEnabled = true;
            this.comboBox38.Items.AddRange(new object[] {
            resources.GetString("comboBox38.Items"),
            resources.GetString("comboBox38.Items1"),
            resources.GetString("comboBox38.Items2"),
            resources.GetString("comboBox38.Items3"),
            resources.GetString("comboBox38.Items4"),
            resources.GetString("comboBox38.Items5")});
            this.comboBox38.Name = "comboBox38";
            this.comboBox38.SelectedIndexChanged += new System.EventHandler(this.comboBox38_SelectedIndexChanged);
            // 
            // checkBox9
            // 
            resources.ApplyResources(this.checkBox9, "checkBox9");
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.CheckedChanged += new System.EventHandler(this.Timer9Week_Changed);
            // 
            // comboBox9
            // 
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1"),
            resources.GetString("comboBox9.Items2"),
            resources.GetString("comboBox9.Items3"),
            resources.GetString("comboBox9.Items4"),
            resources.GetString("comboBox9.Items5"),
            resources.GetString("comboBox9.Items6"),
            resources.GetString("comboBox9.Items7")});
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.Timer9Week_Changed);
            // 
            // comboBox19
            // 
            resources.ApplyResources(this.comboBox19, "comboBox19");
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.SelectedIndexChanged += new System.EventHandler(this.comboBox19_SelectedIndexChanged);
            // 
            // comboBox29
            // 
            resources.ApplyResources(this.comboBox29, "comboBox29");
            this.comboBox29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox29.FormattingEnabled = true;
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.SelectedIndexChanged += new System.EventHandler(this.comboBox29_SelectedIndexChanged);
            // 
            // comboBox39
            // 
            resources.ApplyResources(this.comboBox39, "comboBox39");
            this.comboBox39.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox39.FormattingEnabled = true;
            this.comboBox39.Items.AddRange(new object[] {
            resources.GetString("comboBox39.Items"),
            resources.GetString("comboBox39.Items1"),
            resources.GetString("comboBox39.Items2"),
            resources.GetString("comboBox39.Items3"),
            resources.GetString("comboBox39.Items4"),
            resources.GetString("comboBox39.Items5")});
            this.comboBox39.Name = "comboBox39";
            this.comboBox39.SelectedIndexChanged += new System.EventHandler(this.comboBox39_SelectedIndexChanged);
            // 
            // checkBox10
            // 
            resources.ApplyResources(this.checkBox10, "checkBox10");
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.CheckedChanged += new System.EventHandler(this.Timer10Week_Changed);
            // 
            // comboBox10
            // 
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1"),
            resources.GetString("comboBox10.Items2"),
            resources.GetString("comboBox10.Items3"),
            resources.GetString("comboBox10.Items4"),
            resources.GetString("comboBox10.Items5"),
            resources.GetString("comboBox10.Items6"),
            resources.GetString("comboBox10.Items7")});
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.Timer10Week_Changed);
            // 
            // comboBox20
            // 
            resources.ApplyResources(this.comboBox20, "comboBox20");
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.SelectedIndexChanged += new System.EventHandler(this.comboBox20_SelectedIndexChanged);
            // 
            // comboBox30
            // 
            resources.ApplyResources(this.comboBox30, "comboBox30");
            this.comboBox30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox30.FormattingEnabled = true;
            this.comboBox30.Name = "comboBox30";
            this.comboBox30.SelectedIndexChanged += new System.EventHandler(this.comboBox30_SelectedIndexChanged);
            // 
            // comboBox40
            // 
            resources.ApplyResources(this.comboBox40, "comboBox40");
            this.comboBox40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox40.FormattingEnabled = true;
            this.comboBox40.Items.AddRange(new object[] {
            resources.GetString("comboBox40.Items"),
            resources.GetString("comboBox40.Items1"),
            resources.GetString("comboBox40.Items2"),
            resources.GetString("comboBox40.Items3"),
            resources.GetString("comboBox40.Items4"),
            resources.GetString("comboBox40.Items5")});
            this.comboBox40.Name = "comboBox40";
            this.comboBox40.SelectedIndexChanged += new System.EventHandler(this.comboBox40_SelectedIndexChanged);
            // 
            // frm_Timer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lb_Enable);
            this.Controls.Add(this.lb_Week);
            this.Controls.Add(this.lb_Hour);
            this.Controls.Add(this.lb_Minute);
            this.Controls.Add(this.lb_Action);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox11);
            this.Controls.Add(this.comboBox21);
            this.Controls.Add(this.comboBox31);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox12);
            this.Controls.Add(this.comboBox22);
            this.Controls.Add(this.comboBox32);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox13);
            this.Controls.Add(this.comboBox23);
            this.Controls.Add(this.comboBox33);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox14);
            this.Controls.Add(this.comboBox24);
            this.Controls.Add(this.comboBox34);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.comboBox15);
            this.Controls.Add(this.comboBox25);
            this.Controls.Add(this.comboBox35);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.comboBox16);
            this.Controls.Add(this.comboBox26);
            this.Controls.Add(this.comboBox36);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.comboBox7);
            this.Controls.Add(this.comboBox17);
            this.Controls.Add(this.comboBox27);
            this.Controls.Add(this.comboBox37);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.comboBox8);
            this.Controls.Add(this.comboBox18);
            this.Controls.Add(this.comboBox28);
            this.Controls.Add(this.comboBox38);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.comboBox9);
            this.Controls.Add(this.comboBox19);
            this.Controls.Add(this.comboBox29);
            this.Controls.Add(this.comboBox39);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.comboBox10);
            this.Controls.Add(this.comboBox20);
            this.Controls.Add(this.comboBox30);
            this.Controls.Add(this.comboBox40);
            this.Name = "frm_Timer";
            this.Load += new System.EventHandler(this.frm_Timer_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lb_Enable;
        private System.Windows.Forms.Label lb_Week;
        private System.Windows.Forms.Label lb_Hour;
        private System.Windows.Forms.Label lb_Minute;
        private System.Windows.Forms.Label lb_Action;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.ComboBox comboBox28;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.ComboBox comboBox30;
        private System.Windows.Forms.ComboBox comboBox31;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.ComboBox comboBox33;
        private System.Windows.Forms.ComboBox comboBox34;
        private System.Windows.Forms.ComboBox comboBox35;
        private System.Windows.Forms.ComboBox comboBox36;
        private System.Windows.Forms.ComboBox comboBox37;
        private System.Windows.Forms.ComboBox comboBox38;
        private System.Windows.Forms.ComboBox comboBox39;
        private System.Windows.Forms.ComboBox comboBox40;
    }
}
