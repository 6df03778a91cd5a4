namespace Sensor_to_Cloud
{
    partial class frm_GPRSsetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_GPRSsetting));
            this.label3 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_GPRSPwd = new System.Windows.Forms.TextBox();
            this.txt_UsrAcount = new System.Windows.Forms.TextBox();
            this.txt_GprsFreeOffline = new System.Windows.Forms.TextBox();
            this.label361kx = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.chk_3TImes = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label311 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_HpackSevrespon = new System.Windows.Forms.TextBox();
            this.txt_SenHpacktSever = new System.Windows.Forms.TextBox();
            this.txt_SpackSeveroff = new System.Windows.Forms.TextBox();
            this.txt_SevResDatapack = new System.Windows.Forms.TextBox();
            this.txt_DpfoRegist = new System.Windows.Forms.TextBox();
            this.cmb_Enicode1 = new System.Windows.Forms.ComboBox();
            this.label231 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.cmb_Enicode5 = new System.Windows.Forms.ComboBox();
            this.label211 = new System.Windows.Forms.Label();
            this.cmb_Enicode4 = new System.Windows.Forms.ComboBox();
            this.label201 = new System.Windows.Forms.Label();
            this.cmb_Enicode3 = new System.Windows.Forms.ComboBox();
            this.label191 = new System.Windows.Forms.Label();
            this.cmb_Enicode2 = new System.Windows.Forms.ComboBox();
            this.label181 = new System.Windows.Forms.Label();
            this.cmb_RegPackTrans = new System.Windows.Forms.ComboBox();
            this.lb_RegPackTrans = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_TcpPort2 = new System.Windows.Forms.TextBox();
            this.txt_TcpPort1 = new System.Windows.Forms.TextBox();
            this.txt_2SeverIP_Dns = new System.Windows.Forms.TextBox();
            this.txt_1SeverIP_Dns = new System.Windows.Forms.TextBox();
            this.txt_APN = new System.Windows.Forms.TextBox();
            this.lb_TcpPort2 = new System.Windows.Forms.Label();
            this.lb_2SeverIP_Dns = new System.Windows.Forms.Label();
            this.lb_TcpPort1 = new System.Windows.Forms.Label();
            this.lb_1SeverIP_Dns = new System.Windows.Forms.Label();
            this.lb_GPRSPwd = new System.Windows.Forms.Label();
            this.lb_UsrAcount = new System.Windows.Forms.Label();
            this.lb_APN = new System.Windows.Forms.Label();
            this.lb_GPRSDataConn = new System.Windows.Forms.Label();
            this.cmb_GprsSwitch = new System.Windows.Forms.ComboBox();
            this.txt_ShpackInterval = new System.Windows.Forms.TextBox();
            this.txt_SevNoRescnt = new System.Windows.Forms.TextBox();
            this.Ib_SetConnect = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5gprsMax = new System.Windows.Forms.Label();
            this.label4gprsMax = new System.Windows.Forms.Label();
            this.Ib_Password = new System.Windows.Forms.Label();
            this.Ib_UserName = new System.Windows.Forms.Label();
            this.Ib_Path = new System.Windows.Forms.Label();
            this.txt_MqttPath = new System.Windows.Forms.TextBox();
            this.txt_MqttUsr = new System.Windows.Forms.TextBox();
            this.txt_MqttPwd = new System.Windows.Forms.TextBox();
            this.Ib_SetHeartbeat = new System.Windows.Forms.GroupBox();
            this.Ib_AdvancedSetup = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9gprs77 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_UploadDataIntervalName = new System.Windows.Forms.Label();
            this.txt_UploadDataInterval = new System.Windows.Forms.TextBox();
            this.txt_IntervalReconnection = new System.Windows.Forms.TextBox();
            this.txt_IntervalReconnectionName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_GprsDownTime = new System.Windows.Forms.TextBox();
            this.Ib_SetLoginMessage = new System.Windows.Forms.GroupBox();
            this.Ib_SetConnect.SuspendLayout();
            this.Ib_SetHeartbeat.SuspendLayout();
            this.Ib_AdvancedSetup.SuspendLayout();
            this.Ib_SetLoginMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label223
            // 
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txt_GPRSPwd
            // 
            resources.ApplyResources(this.txt_GPRSPwd, "txt_GPRSPwd");
            this.txt_GPRSPwd.Name = "txt_GPRSPwd";
            this.txt_GPRSPwd.TextChanged += new System.EventHandler(this.txt_GPRSPwd_TextChanged);
            // 
            // txt_UsrAcount
            // 
            resources.ApplyResources(this.txt_UsrAcount, "txt_UsrAcount");
            this.txt_UsrAcount.Name = "txt_UsrAcount";
            this.txt_UsrAcount.TextChanged += new System.EventHandler(this.txt_UsrAcount_TextChanged);
            // 
            // txt_GprsFreeOffline
            // 
            resources.ApplyResources(this.txt_GprsFreeOffline, "txt_GprsFreeOffline");
            this.txt_GprsFreeOffline.Name = "txt_GprsFreeOffline";
            this.txt_GprsFreeOffline.TextChanged += new System.EventHandler(this.txt_GprsFreeOffline_TextChanged);
            this.txt_GprsFreeOffline.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_GprsFreeOffline_KeyPress);
            // 
            // label361kx
            // 
            resources.ApplyResources(this.label361kx, "label361kx");
            this.label361kx.Name = "label361kx";
            // 
            // label241
            // 
            resources.ApplyResources(this.label241, "label241");
            this.label241.Name = "label241";
            this.label241.Click += new System.EventHandler(this.label241_Click);
            // 
            // chk_3TImes
            // 
            resources.ApplyResources(this.chk_3TImes, "chk_3TImes");
            this.chk_3TImes.Name = "chk_3TImes";
            this.chk_3TImes.UseVisualStyleBackColor = true;
            this.chk_3TImes.CheckedChanged += new System.EventHandler(this.chk_3TImes_CheckedChanged);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // label311
            // 
            resources.ApplyResources(this.label311, "label311");
            this.label311.Name = "label311";
            this.label311.Click += new System.EventHandler(this.label311_Click);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // txt_HpackSevrespon
            // 
            resources.ApplyResources(this.txt_HpackSevrespon, "txt_HpackSevrespon");
            this.txt_HpackSevrespon.Name = "txt_HpackSevrespon";
            this.txt_HpackSevrespon.TextChanged += new System.EventHandler(this.txt_HpackSevrespon_TextChanged);
            // 
            // txt_SenHpacktSever
            // 
            resources.ApplyResources(this.txt_SenHpacktSever, "txt_SenHpacktSever");
            this.txt_SenHpacktSever.Name = "txt_SenHpacktSever";
            this.txt_SenHpacktSever.TextChanged += new System.EventHandler(this.txt_SenHpacktSever_TextChanged);
            // 
            // txt_SpackSeveroff
            // 
            resources.ApplyResources(this.txt_SpackSeveroff, "txt_SpackSeveroff");
            this.txt_SpackSeveroff.Name = "txt_SpackSeveroff";
            this.txt_SpackSeveroff.TextChanged += new System.EventHandler(this.txt_SpackSeveroff_TextChanged);
            // 
            // txt_SevResDatapack
            // 
            resources.ApplyResources(this.txt_SevResDatapack, "txt_SevResDatapack");
            this.txt_SevResDatapack.Name = "txt_SevResDatapack";
            this.txt_SevResDatapack.TextChanged += new System.EventHandler(this.txt_SevResDatapack_TextChanged);
            // 
            // txt_DpfoRegist
            // 
            resources.ApplyResources(this.txt_DpfoRegist, "txt_DpfoRegist");
            this.txt_DpfoRegist.Name = "txt_DpfoRegist";
            this.txt_DpfoRegist.TextChanged += new System.EventHandler(this.txt_DpfoRegist_TextChanged);
            // 
            // cmb_Enicode1
            // 
            resources.ApplyResources(this.cmb_Enicode1, "cmb_Enicode1");
            this.cmb_Enicode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Enicode1.FormattingEnabled = true;
            this.cmb_Enicode1.Items.AddRange(new object[] {
            resources.GetString("cmb_Enicode1.Items"),
            resources.GetString("cmb_Enicode1.Items1")});
            this.cmb_Enicode1.Name = "cmb_Enicode1";
            this.cmb_Enicode1.SelectedIndexChanged += new System.EventHandler(this.cmb_Enicode1_SelectedIndexChanged);
            // 
            // label231
            // 
            resources.ApplyResources(this.label231, "label231");
            this.label231.Name = "label231";
            // 
            // label221
            // 
            resources.ApplyResources(this.label221, "label221");
            this.label221.Name = "label221";
            this.label221.Click += new System.EventHandler(this.label221_Click);
            // 
            // cmb_Enicode5
            // 
            resources.ApplyResources(this.cmb_Enicode5, "cmb_Enicode5");
            this.cmb_Enicode5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Enicode5.FormattingEnabled = true;
            this.cmb_Enicode5.Items.AddRange(new object[] {
            resources.GetString("cmb_Enicode5.Items"),
            resources.GetString("cmb_Enicode5.Items1")});
            this.cmb_Enicode5.Name = "cmb_Enicode5";
            this.cmb_Enicode5.SelectedIndexChanged += new System.EventHandler(this.cmb_Enicode5_SelectedIndexChanged);
            // 
            // label211
            // 
            resources.ApplyResources(this.label211, "label211");
            this.label211.Name = "label211";
            this.label211.Click += new System.EventHandler(this.label211_Click);
            // 
            // cmb_Enicode4
            // 
            resources.ApplyResources(this.cmb_Enicode4, "cmb_Enicode4");
            this.cmb_Enicode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Enicode4.FormattingEnabled = true;
            this.cmb_Enicode4.Items.AddRange(new object[] {
            resources.GetString("cmb_Enicode4.Items"),
            resources.GetString("cmb_Enicode4.Items1")});
            this.cmb_Enicode4.Name = "cmb_Enicode4";
            this.cmb_Enicode4.SelectedIndexChanged += new System.EventHandler(this.cmb_Enicode4_SelectedIndexChanged);
            // 
            // label201
            // 
            resources.ApplyResources(this.label201, "label201");
            this.label201.Name = "label201";
            this.label201.Click += new System.EventHandler(this.label201_Click);
            // 
            // cmb_Enicode3
            // 
            resources.ApplyResources(this.cmb_Enicode3, "cmb_Enicode3");
            this.cmb_Enicode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Enicode3.FormattingEnabled = true;
            this.cmb_Enicode3.Items.AddRange(new object[] {
            resources.GetString("cmb_Enicode3.Items"),
            resources.GetString("cmb_Enicode3.Items1")});
            this.cmb_Enicode3.Name = "cmb_Enicode3";
            this.cmb_Enicode3.SelectedIndexChanged += new System.EventHandler(this.cmb_Enicode3_SelectedIndexChanged);
            // 
            // label191
            // 
            resources.ApplyResources(this.label191, "label191");
            this.label191.Name = "label191";
            // 
            // cmb_Enicode2
            // 
            resources.ApplyResources(this.cmb_Enicode2, "cmb_Enicode2");
            this.cmb_Enicode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Enicode2.FormattingEnabled = true;
            this.cmb_Enicode2.Items.AddRange(new object[] {
            resources.GetString("cmb_Enicode2.Items"),
            resources.GetString("cmb_Enicode2.Items1")});
            this.cmb_Enicode2.Name = "cmb_Enicode2";
            this.cmb_Enicode2.SelectedIndexChanged += new System.EventHandler(this.cmb_Enicode2_SelectedIndexChanged);
            // 
            // label181
            // 
            resources.ApplyResources(this.label181, "label181");
            this.label181.Name = "label181";
            // 
            // cmb_RegPackTrans
            // 
            resources.ApplyResources(this.cmb_RegPackTrans, "cmb_RegPackTrans");
            this.cmb_RegPackTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_RegPackTrans.FormattingEnabled = true;
            this.cmb_RegPackTrans.Items.AddRange(new object[] {
            resources.GetString("cmb_RegPackTrans.Items"),
            resources.GetString("cmb_RegPackTrans.Items1"),
            resources.GetString("cmb_RegPackTrans.Items2")});
            this.cmb_RegPackTrans.Name = "cmb_RegPackTrans";
            this.cmb_RegPackTrans.SelectedIndexChanged += new System.EventHandler(this.cmb_RegPackTrans_SelectedIndexChanged);
            // 
            // lb_RegPackTrans
            // 
            resources.ApplyResources(this.lb_RegPackTrans, "lb_RegPackTrans");
            this.lb_RegPackTrans.Name = "lb_RegPackTrans";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txt_TcpPort2
            // 
            resources.ApplyResources(this.txt_TcpPort2, "txt_TcpPort2");
            this.txt_TcpPort2.Name = "txt_TcpPort2";
            this.txt_TcpPort2.TextChanged += new System.EventHandler(this.txt_TcpPort2_TextChanged);
            this.txt_TcpPort2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TcpPort2_KeyPress);
            // 
            // txt_TcpPort1
            // 
            resources.ApplyResources(this.txt_TcpPort1, "txt_TcpPort1");
            this.txt_TcpPort1.Name = "txt_TcpPort1";
            this.txt_TcpPort1.TextChanged += new System.EventHandler(this.txt_TcpPort1_TextChanged);
            this.txt_TcpPort1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TcpPort1_KeyPress);
            // 
            // txt_2SeverIP_Dns
            // 
            resources.ApplyResources(this.txt_2SeverIP_Dns, "txt_2SeverIP_Dns");
            this.txt_2SeverIP_Dns.Name = "txt_2SeverIP_Dns";
            this.txt_2SeverIP_Dns.TextChanged += new System.EventHandler(this.txt_2SeverIP_Dns_TextChanged);
            // 
            // txt_1SeverIP_Dns
            // 
            resources.ApplyResources(this.txt_1SeverIP_Dns, "txt_1SeverIP_Dns");
            this.txt_1SeverIP_Dns.Name = "txt_1SeverIP_Dns";
            this.txt_1SeverIP_Dns.TextChanged += new System.EventHandler(this.txt_1SeverIP_Dns_TextChanged);
            // 
            // txt_APN
            // 
            resources.ApplyResources(this.txt_APN, "txt_APN");
            this.txt_APN.Name = "txt_APN";
            this.txt_APN.TextChanged += new System.EventHandler(this.txt_APN_TextChanged);
            // 
            // lb_TcpPort2
            // 
            resources.ApplyResources(this.lb_TcpPort2, "lb_TcpPort2");
            this.lb_TcpPort2.Name = "lb_TcpPort2";
            // 
            // lb_2SeverIP_Dns
            // 
            resources.ApplyResources(this.lb_2SeverIP_Dns, "lb_2SeverIP_Dns");
            this.lb_2SeverIP_Dns.Name = "lb_2SeverIP_Dns";
            // 
            // lb_TcpPort1
            // 
            resources.ApplyResources(this.lb_TcpPort1, "lb_TcpPort1");
            this.lb_TcpPort1.Name = "lb_TcpPort1";
            // 
            // lb_1SeverIP_Dns
            // 
            resources.ApplyResources(this.lb_1SeverIP_Dns, "lb_1SeverIP_Dns");
            this.lb_1SeverIP_Dns.Name = "lb_1SeverIP_Dns";
            // 
            // lb_GPRSPwd
            // 
            resources.ApplyResources(this.lb_GPRSPwd, "lb_GPRSPwd");
            this.lb_GPRSPwd.Name = "lb_GPRSPwd";
            // 
            // lb_UsrAcount
            // 
            resources.ApplyResources(this.lb_UsrAcount, "lb_UsrAcount");
            this.lb_UsrAcount.Name = "lb_UsrAcount";
            // 
            // lb_APN
            // 
            resources.ApplyResources(this.lb_APN, "lb_APN");
            this.lb_APN.Name = "lb_APN";
            // 
            // lb_GPRSDataConn
            // 
            resources.ApplyResources(this.lb_GPRSDataConn, "lb_GPRSDataConn");
            this.lb_GPRSDataConn.Name = "lb_GPRSDataConn";
            // 
            // cmb_GprsSwitch
            // 
            resources.ApplyResources(this.cmb_GprsSwitch, "cmb_GprsSwitch");
            this.cmb_GprsSwitch.FormattingEnabled = true;
            this.cmb_GprsSwitch.Items.AddRange(new object[] {
            resources.GetString("cmb_GprsSwitch.Items"),
            resources.GetString("cmb_GprsSwitch.Items1"),
            resources.GetString("cmb_GprsSwitch.Items2")});
            this.cmb_GprsSwitch.Name = "cmb_GprsSwitch";
            this.cmb_GprsSwitch.SelectedIndexChanged += new System.EventHandler(this.cmb_GprsSwitch_SelectedIndexChanged);
            // 
            // txt_ShpackInterval
            // 
            resources.ApplyResources(this.txt_ShpackInterval, "txt_ShpackInterval");
            this.txt_ShpackInterval.Name = "txt_ShpackInterval";
            this.txt_ShpackInterval.TextChanged += new System.EventHandler(this.txt_ShpackInterval_TextChanged);
            this.txt_ShpackInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ShpackInterval_KeyPress);
            // 
            // txt_SevNoRescnt
            // 
            resources.ApplyResources(this.txt_SevNoRescnt, "txt_SevNoRescnt");
            this.txt_SevNoRescnt.Name = "txt_SevNoRescnt";
            this.txt_SevNoRescnt.TextChanged += new System.EventHandler(this.txt_SevNoRescnt_TextChanged);
            this.txt_SevNoRescnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SevNoRescnt_KeyPress);
            // 
            // Ib_SetConnect
            // 
            resources.ApplyResources(this.Ib_SetConnect, "Ib_SetConnect");
            this.Ib_SetConnect.Controls.Add(this.label6);
            this.Ib_SetConnect.Controls.Add(this.label5gprsMax);
            this.Ib_SetConnect.Controls.Add(this.label4gprsMax);
            this.Ib_SetConnect.Controls.Add(this.Ib_Password);
            this.Ib_SetConnect.Controls.Add(this.Ib_UserName);
            this.Ib_SetConnect.Controls.Add(this.Ib_Path);
            this.Ib_SetConnect.Controls.Add(this.txt_MqttPath);
            this.Ib_SetConnect.Controls.Add(this.txt_MqttUsr);
            this.Ib_SetConnect.Controls.Add(this.txt_MqttPwd);
            this.Ib_SetConnect.Controls.Add(this.lb_APN);
            this.Ib_SetConnect.Controls.Add(this.lb_UsrAcount);
            this.Ib_SetConnect.Controls.Add(this.lb_GPRSPwd);
            this.Ib_SetConnect.Controls.Add(this.txt_APN);
            this.Ib_SetConnect.Controls.Add(this.label3);
            this.Ib_SetConnect.Controls.Add(this.txt_UsrAcount);
            this.Ib_SetConnect.Controls.Add(this.label223);
            this.Ib_SetConnect.Controls.Add(this.txt_GPRSPwd);
            this.Ib_SetConnect.Controls.Add(this.label1);
            this.Ib_SetConnect.Controls.Add(this.lb_1SeverIP_Dns);
            this.Ib_SetConnect.Controls.Add(this.lb_TcpPort1);
            this.Ib_SetConnect.Controls.Add(this.lb_2SeverIP_Dns);
            this.Ib_SetConnect.Controls.Add(this.lb_TcpPort2);
            this.Ib_SetConnect.Controls.Add(this.txt_1SeverIP_Dns);
            this.Ib_SetConnect.Controls.Add(this.txt_2SeverIP_Dns);
            this.Ib_SetConnect.Controls.Add(this.txt_TcpPort1);
            this.Ib_SetConnect.Controls.Add(this.txt_TcpPort2);
            this.Ib_SetConnect.Controls.Add(this.label10);
            this.Ib_SetConnect.Controls.Add(this.label12);
            this.Ib_SetConnect.Controls.Add(this.label14);
            this.Ib_SetConnect.Controls.Add(this.label15);
            this.Ib_SetConnect.Name = "Ib_SetConnect";
            this.Ib_SetConnect.TabStop = false;
            this.Ib_SetConnect.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5gprsMax
            // 
            resources.ApplyResources(this.label5gprsMax, "label5gprsMax");
            this.label5gprsMax.Name = "label5gprsMax";
            // 
            // label4gprsMax
            // 
            resources.ApplyResources(this.label4gprsMax, "label4gprsMax");
            this.label4gprsMax.Name = "label4gprsMax";
            // 
            // Ib_Password
            // 
            resources.ApplyResources(this.Ib_Password, "Ib_Password");
            this.Ib_Password.Name = "Ib_Password";
            this.Ib_Password.Click += new System.EventHandler(this.Ib_Password_Click);
            // 
            // Ib_UserName
            // 
            resources.ApplyResources(this.Ib_UserName, "Ib_UserName");
            this.Ib_UserName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Ib_UserName.Name = "Ib_UserName";
            // 
            // Ib_Path
            // 
            resources.ApplyResources(this.Ib_Path, "Ib_Path");
            this.Ib_Path.Name = "Ib_Path";
            // 
            // txt_MqttPath
            // 
            resources.ApplyResources(this.txt_MqttPath, "txt_MqttPath");
            this.txt_MqttPath.Name = "txt_MqttPath";
            this.txt_MqttPath.TextChanged += new System.EventHandler(this.txt_MqttPath_TextChanged);
            // 
            // txt_MqttUsr
            // 
            resources.ApplyResources(this.txt_MqttUsr, "txt_MqttUsr");
            this.txt_MqttUsr.Name = "txt_MqttUsr";
            this.txt_MqttUsr.TextChanged += new System.EventHandler(this.txt_MqttUsr_TextChanged);
            // 
            // txt_MqttPwd
            // 
            resources.ApplyResources(this.txt_MqttPwd, "txt_MqttPwd");
            this.txt_MqttPwd.Name = "txt_MqttPwd";
            this.txt_MqttPwd.TextChanged += new System.EventHandler(this.txt_MqttPwd_TextChanged);
            // 
            // Ib_SetHeartbeat
            // 
            resources.ApplyResources(this.Ib_SetHeartbeat, "Ib_SetHeartbeat");
            this.Ib_SetHeartbeat.Controls.Add(this.label201);
            this.Ib_SetHeartbeat.Controls.Add(this.cmb_Enicode4);
            this.Ib_SetHeartbeat.Controls.Add(this.label211);
            this.Ib_SetHeartbeat.Controls.Add(this.txt_ShpackInterval);
            this.Ib_SetHeartbeat.Controls.Add(this.cmb_Enicode5);
            this.Ib_SetHeartbeat.Controls.Add(this.label221);
            this.Ib_SetHeartbeat.Controls.Add(this.txt_SenHpacktSever);
            this.Ib_SetHeartbeat.Controls.Add(this.txt_HpackSevrespon);
            this.Ib_SetHeartbeat.Controls.Add(this.label28);
            this.Ib_SetHeartbeat.Controls.Add(this.label29);
            this.Ib_SetHeartbeat.Controls.Add(this.label30);
            this.Ib_SetHeartbeat.Name = "Ib_SetHeartbeat";
            this.Ib_SetHeartbeat.TabStop = false;
            this.Ib_SetHeartbeat.Enter += new System.EventHandler(this.Ib_SetHeartbeat_Enter);
            // 
            // Ib_AdvancedSetup
            // 
            resources.ApplyResources(this.Ib_AdvancedSetup, "Ib_AdvancedSetup");
            this.Ib_AdvancedSetup.Controls.Add(this.label11);
            this.Ib_AdvancedSetup.Controls.Add(this.label9gprs77);
            this.Ib_AdvancedSetup.Controls.Add(this.label7);
            this.Ib_AdvancedSetup.Controls.Add(this.txt_UploadDataIntervalName);
            this.Ib_AdvancedSetup.Controls.Add(this.txt_UploadDataInterval);
            this.Ib_AdvancedSetup.Controls.Add(this.txt_IntervalReconnection);
            this.Ib_AdvancedSetup.Controls.Add(this.txt_IntervalReconnectionName);
            this.Ib_AdvancedSetup.Controls.Add(this.label311);
            this.Ib_AdvancedSetup.Controls.Add(this.label32);
            this.Ib_AdvancedSetup.Controls.Add(this.txt_SevNoRescnt);
            this.Ib_AdvancedSetup.Controls.Add(this.txt_GprsFreeOffline);
            this.Ib_AdvancedSetup.Controls.Add(this.label361kx);
            this.Ib_AdvancedSetup.Name = "Ib_AdvancedSetup";
            this.Ib_AdvancedSetup.TabStop = false;
            this.Ib_AdvancedSetup.Enter += new System.EventHandler(this.Ib_AdvancedSetup_Enter_1);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label9gprs77
            // 
            resources.ApplyResources(this.label9gprs77, "label9gprs77");
            this.label9gprs77.Name = "label9gprs77";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txt_UploadDataIntervalName
            // 
            resources.ApplyResources(this.txt_UploadDataIntervalName, "txt_UploadDataIntervalName");
            this.txt_UploadDataIntervalName.Name = "txt_UploadDataIntervalName";
            // 
            // txt_UploadDataInterval
            // 
            resources.ApplyResources(this.txt_UploadDataInterval, "txt_UploadDataInterval");
            this.txt_UploadDataInterval.Name = "txt_UploadDataInterval";
            this.txt_UploadDataInterval.TextChanged += new System.EventHandler(this.txt_UploadDataInterval_TextChanged);
            this.txt_UploadDataInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_UploadDataInterval_KeyPress);
            // 
            // txt_IntervalReconnection
            // 
            this.txt_IntervalReconnection.AcceptsReturn = true;
            resources.ApplyResources(this.txt_IntervalReconnection, "txt_IntervalReconnection");
            this.txt_IntervalReconnection.Name = "txt_IntervalReconnection";
            this.txt_IntervalReconnection.TextChanged += new System.EventHandler(this.txt_IntervalReconnection_TextChanged);
            this.txt_IntervalReconnection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_IntervalReconnection_KeyPress);
            // 
            // txt_IntervalReconnectionName
            // 
            resources.ApplyResources(this.txt_IntervalReconnectionName, "txt_IntervalReconnectionName");
            this.txt_IntervalReconnectionName.Name = "txt_IntervalReconnectionName";
            this.txt_IntervalReconnectionName.Click += new System.EventHandler(this.label4_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // txt_GprsDownTime
            // 
            resources.ApplyResources(this.txt_GprsDownTime, "txt_GprsDownTime");
            this.txt_GprsDownTime.Name = "txt_GprsDownTime";
            this.txt_GprsDownTime.TextChanged += new System.EventHandler(this.txt_GprsDownTime_TextChanged);
            this.txt_GprsDownTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_GprsDownTime_KeyPress);
            // 
            // Ib_SetLoginMessage
            // 
            resources.ApplyResources(this.Ib_SetLoginMessage, "Ib_SetLoginMessage");
            this.Ib_SetLoginMessage.Controls.Add(this.lb_RegPackTrans);
            this.Ib_SetLoginMessage.Controls.Add(this.cmb_RegPackTrans);
            this.Ib_SetLoginMessage.Controls.Add(this.label181);
            this.Ib_SetLoginMessage.Controls.Add(this.cmb_Enicode2);
            this.Ib_SetLoginMessage.Controls.Add(this.label191);
            this.Ib_SetLoginMessage.Controls.Add(this.cmb_Enicode3);
            this.Ib_SetLoginMessage.Controls.Add(this.label231);
            this.Ib_SetLoginMessage.Controls.Add(this.cmb_Enicode1);
            this.Ib_SetLoginMessage.Controls.Add(this.label27);
            this.Ib_SetLoginMessage.Controls.Add(this.txt_DpfoRegist);
            this.Ib_SetLoginMessage.Controls.Add(this.label26);
            this.Ib_SetLoginMessage.Controls.Add(this.txt_SevResDatapack);
            this.Ib_SetLoginMessage.Controls.Add(this.label25);
            this.Ib_SetLoginMessage.Controls.Add(this.txt_SpackSeveroff);
            this.Ib_SetLoginMessage.Name = "Ib_SetLoginMessage";
            this.Ib_SetLoginMessage.TabStop = false;
            this.Ib_SetLoginMessage.Enter += new System.EventHandler(this.Ib_SetLoginMessage_Enter);
            // 
            // frm_GPRSsetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Ib_SetLoginMessage);
            this.Controls.Add(this.Ib_AdvancedSetup);
            this.Controls.Add(this.Ib_SetHeartbeat);
            this.Controls.Add(this.Ib_SetConnect);
            this.Controls.Add(this.cmb_GprsSwitch);
            this.Controls.Add(this.lb_GPRSDataConn);
            this.Controls.Add(this.txt_GprsDownTime);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label241);
            this.Controls.Add(this.chk_3TImes);
            this.Name = "frm_GPRSsetting";
            this.Load += new System.EventHandler(this.frm_GPRSsetting_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frm_GPRSsetting_Paint);
            this.Ib_SetConnect.ResumeLayout(false);
            this.Ib_SetConnect.PerformLayout();
            this.Ib_SetHeartbeat.ResumeLayout(false);
            this.Ib_SetHeartbeat.PerformLayout();
            this.Ib_AdvancedSetup.ResumeLayout(false);
            this.Ib_AdvancedSetup.PerformLayout();
            this.Ib_SetLoginMessage.ResumeLayout(false);
            this.Ib_SetLoginMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_GPRSPwd;
        private System.Windows.Forms.TextBox txt_UsrAcount;
        private System.Windows.Forms.TextBox txt_GprsFreeOffline;
        private System.Windows.Forms.Label label361kx;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.CheckBox chk_3TImes;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label311;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txt_HpackSevrespon;
        private System.Windows.Forms.TextBox txt_SenHpacktSever;
        private System.Windows.Forms.TextBox txt_SpackSeveroff;
        private System.Windows.Forms.TextBox txt_SevResDatapack;
        private System.Windows.Forms.TextBox txt_DpfoRegist;
        private System.Windows.Forms.ComboBox cmb_Enicode1;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.ComboBox cmb_Enicode5;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.ComboBox cmb_Enicode4;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.ComboBox cmb_Enicode3;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.ComboBox cmb_Enicode2;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.ComboBox cmb_RegPackTrans;
        private System.Windows.Forms.Label lb_RegPackTrans;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_TcpPort2;
        private System.Windows.Forms.TextBox txt_TcpPort1;
        private System.Windows.Forms.TextBox txt_2SeverIP_Dns;
        private System.Windows.Forms.TextBox txt_1SeverIP_Dns;
        private System.Windows.Forms.TextBox txt_APN;
        private System.Windows.Forms.Label lb_TcpPort2;
        private System.Windows.Forms.Label lb_2SeverIP_Dns;
        private System.Windows.Forms.Label lb_TcpPort1;
        private System.Windows.Forms.Label lb_1SeverIP_Dns;
        private System.Windows.Forms.Label lb_GPRSPwd;
        private System.Windows.Forms.Label lb_UsrAcount;
        private System.Windows.Forms.Label lb_APN;
        private System.Windows.Forms.Label lb_GPRSDataConn;
        private System.Windows.Forms.ComboBox cmb_GprsSwitch;
        private System.Windows.Forms.TextBox txt_ShpackInterval;
        private System.Windows.Forms.TextBox txt_SevNoRescnt;
        private System.Windows.Forms.GroupBox Ib_SetConnect;
        private System.Windows.Forms.Label Ib_UserName;
        private System.Windows.Forms.Label Ib_Path;
        private System.Windows.Forms.TextBox txt_MqttPath;
        private System.Windows.Forms.TextBox txt_MqttUsr;
        private System.Windows.Forms.TextBox txt_MqttPwd;
        private System.Windows.Forms.GroupBox Ib_SetHeartbeat;
        private System.Windows.Forms.GroupBox Ib_AdvancedSetup;
        private System.Windows.Forms.GroupBox Ib_SetLoginMessage;
        private System.Windows.Forms.Label Ib_Password;
        private System.Windows.Forms.TextBox txt_GprsDownTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txt_IntervalReconnectionName;
        private System.Windows.Forms.TextBox txt_UploadDataInterval;
        private System.Windows.Forms.TextBox txt_IntervalReconnection;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label txt_UploadDataIntervalName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5gprsMax;
        private System.Windows.Forms.Label label4gprsMax;
        private System.Windows.Forms.Label label9gprs77;
        private System.Windows.Forms.Label label11;
    }
}
