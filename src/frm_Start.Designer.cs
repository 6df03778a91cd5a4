using Sensor_to_Cloud.IoSetting5;
using Sensor_to_Cloud.Properties;
using Sunisoft.IrisSkin;
namespace Sensor_to_Cloud
{
    partial class frm_Start
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private System.Windows.Forms.OpenFileDialog openFileDialog1; 

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        private System.Windows.Forms.Timer timer1;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupbox2;
        private System.Windows.Forms.Button btn_ReadConfig;
        private System.Windows.Forms.Button btm_Restart;
        private System.Windows.Forms.Button btn_SaveConfig;
        private System.Windows.Forms.Button btn_Resueme;
        private System.Windows.Forms.Button btn_ImportConfig;
        private System.Windows.Forms.Button btn_ExportConfig;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.Label lb_language;
        private System.Windows.Forms.Label lb_Port;
        private System.Windows.Forms.Button btn_OpenPort;
        private System.Windows.Forms.ComboBox cmb_SerialPort;
        private System.Windows.Forms.Label lb_Password;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.TabControl tab_Control;
        private System.Windows.Forms.TabPage tbg_NumberSetting;
        private System.Windows.Forms.TabPage tbg_NetSetting;
        private System.Windows.Forms.TabPage tbg_Timer;
        private System.Windows.Forms.TabPage tbg_DebugIO;
        private System.Windows.Forms.TabPage tbg_IoSetting;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.Panel panel2;



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Start));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tab_Control = new System.Windows.Forms.TabControl();
            this.tbg_BasicSetting = new System.Windows.Forms.TabPage();
            this.tbg_NumberSetting = new System.Windows.Forms.TabPage();
            this.tbg_NetSetting = new System.Windows.Forms.TabPage();
            this.tbg_IoSetting = new System.Windows.Forms.TabPage();
            this.tbg_Timer = new System.Windows.Forms.TabPage();
            this.tbg_DebugIO = new System.Windows.Forms.TabPage();
            this.groupbox2 = new System.Windows.Forms.GroupBox();
            this.btn_ReadConfig = new System.Windows.Forms.Button();
            this.btm_Restart = new System.Windows.Forms.Button();
            this.btn_SaveConfig = new System.Windows.Forms.Button();
            this.btn_Resueme = new System.Windows.Forms.Button();
            this.btn_ImportConfig = new System.Windows.Forms.Button();
            this.btn_ExportConfig = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.lb_language = new System.Windows.Forms.Label();
            this.lb_Port = new System.Windows.Forms.Label();
            this.btn_OpenPort = new System.Windows.Forms.Button();
            this.cmb_SerialPort = new System.Windows.Forms.ComboBox();
            this.cmb_Language = new System.Windows.Forms.ComboBox();
            this.lb_Password = new System.Windows.Forms.Label();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TB_SoftwareVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.tab_Control.SuspendLayout();
            this.groupbox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tab_Control);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tab_Control
            // 
            this.tab_Control.Controls.Add(this.tbg_BasicSetting);
            this.tab_Control.Controls.Add(this.tbg_NumberSetting);
            this.tab_Control.Controls.Add(this.tbg_NetSetting);
            this.tab_Control.Controls.Add(this.tbg_IoSetting);
            this.tab_Control.Controls.Add(this.tbg_Timer);
            this.tab_Control.Controls.Add(this.tbg_DebugIO);
            resources.ApplyResources(this.tab_Control, "tab_Control");
            this.tab_Control.Name = "tab_Control";
            this.tab_Control.SelectedIndex = 0;
            this.tab_Control.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // tbg_BasicSetting
            // 
            resources.ApplyResources(this.tbg_BasicSetting, "tbg_BasicSetting");
            this.tbg_BasicSetting.BackColor = System.Drawing.SystemColors.Control;
            this.tbg_BasicSetting.ForeColor = System.Drawing.Color.Black;
            this.tbg_BasicSetting.Name = "tbg_BasicSetting";
            this.tbg_BasicSetting.Click += new System.EventHandler(this.tbg_BasicSetting_Click);
            // 
            // tbg_NumberSetting
            // 
            resources.ApplyResources(this.tbg_NumberSetting, "tbg_NumberSetting");
            this.tbg_NumberSetting.BackColor = System.Drawing.SystemColors.Control;
            this.tbg_NumberSetting.Name = "tbg_NumberSetting";
            // 
            // tbg_NetSetting
            // 
            resources.ApplyResources(this.tbg_NetSetting, "tbg_NetSetting");
            this.tbg_NetSetting.BackColor = System.Drawing.SystemColors.Control;
            this.tbg_NetSetting.Name = "tbg_NetSetting";
            // 
            // tbg_IoSetting
            // 
            resources.ApplyResources(this.tbg_IoSetting, "tbg_IoSetting");
            this.tbg_IoSetting.BackColor = System.Drawing.SystemColors.Control;
            this.tbg_IoSetting.Name = "tbg_IoSetting";
            // 
            // tbg_Timer
            // 
            resources.ApplyResources(this.tbg_Timer, "tbg_Timer");
            this.tbg_Timer.BackColor = System.Drawing.SystemColors.Control;
            this.tbg_Timer.Name = "tbg_Timer";
            // 
            // tbg_DebugIO
            // 
            resources.ApplyResources(this.tbg_DebugIO, "tbg_DebugIO");
            this.tbg_DebugIO.BackColor = System.Drawing.SystemColors.Control;
            this.tbg_DebugIO.Name = "tbg_DebugIO";
            // 
            // groupbox2
            // 
            this.groupbox2.Controls.Add(this.btn_ReadConfig);
            this.groupbox2.Controls.Add(this.btm_Restart);
            this.groupbox2.Controls.Add(this.btn_SaveConfig);
            this.groupbox2.Controls.Add(this.btn_Resueme);
            this.groupbox2.Controls.Add(this.btn_ImportConfig);
            this.groupbox2.Controls.Add(this.btn_ExportConfig);
            resources.ApplyResources(this.groupbox2, "groupbox2");
            this.groupbox2.Name = "groupbox2";
            this.groupbox2.TabStop = false;
            this.groupbox2.Enter += new System.EventHandler(this.groupbox2_Enter);
            // 
            // btn_ReadConfig
            // 
            resources.ApplyResources(this.btn_ReadConfig, "btn_ReadConfig");
            this.btn_ReadConfig.Name = "btn_ReadConfig";
            this.btn_ReadConfig.UseVisualStyleBackColor = true;
            this.btn_ReadConfig.Click += new System.EventHandler(this.btn_ReadConfig_Click);
            // 
            // btm_Restart
            // 
            resources.ApplyResources(this.btm_Restart, "btm_Restart");
            this.btm_Restart.Name = "btm_Restart";
            this.btm_Restart.UseVisualStyleBackColor = true;
            this.btm_Restart.Click += new System.EventHandler(this.btm_Restart_Click);
            // 
            // btn_SaveConfig
            // 
            resources.ApplyResources(this.btn_SaveConfig, "btn_SaveConfig");
            this.btn_SaveConfig.Name = "btn_SaveConfig";
            this.btn_SaveConfig.UseVisualStyleBackColor = true;
            this.btn_SaveConfig.Click += new System.EventHandler(this.btn_SaveConfig_Click);
            // 
            // btn_Resueme
            // 
            resources.ApplyResources(this.btn_Resueme, "btn_Resueme");
            this.btn_Resueme.Name = "btn_Resueme";
            this.btn_Resueme.UseVisualStyleBackColor = true;
            this.btn_Resueme.Click += new System.EventHandler(this.btn_Resueme_Click);
            // 
            // btn_ImportConfig
            // 
            resources.ApplyResources(this.btn_ImportConfig, "btn_ImportConfig");
            this.btn_ImportConfig.Name = "btn_ImportConfig";
            this.btn_ImportConfig.UseVisualStyleBackColor = true;
            this.btn_ImportConfig.Click += new System.EventHandler(this.btn_ImportConfig_Click);
            // 
            // btn_ExportConfig
            // 
            resources.ApplyResources(this.btn_ExportConfig, "btn_ExportConfig");
            this.btn_ExportConfig.Name = "btn_ExportConfig";
            this.btn_ExportConfig.UseVisualStyleBackColor = true;
            this.btn_ExportConfig.Click += new System.EventHandler(this.btn_ExportConfig_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_Password);
            this.groupBox1.Controls.Add(this.lb_language);
            this.groupBox1.Controls.Add(this.lb_Port);
            this.groupBox1.Controls.Add(this.btn_OpenPort);
            this.groupBox1.Controls.Add(this.cmb_SerialPort);
            this.groupBox1.Controls.Add(this.cmb_Language);
            this.groupBox1.Controls.Add(this.lb_Password);
            this.groupBox1.Controls.Add(this.btn_Connect);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txt_Password
            // 
            resources.ApplyResources(this.txt_Password, "txt_Password");
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.TextChanged += new System.EventHandler(this.txt_Password_TextChanged);
            // 
            // lb_language
            // 
            resources.ApplyResources(this.lb_language, "lb_language");
            this.lb_language.Name = "lb_language";
            // 
            // lb_Port
            // 
            resources.ApplyResources(this.lb_Port, "lb_Port");
            this.lb_Port.Name = "lb_Port";
            // 
            // btn_OpenPort
            // 
            resources.ApplyResources(this.btn_OpenPort, "btn_OpenPort");
            this.btn_OpenPort.Name = "btn_OpenPort";
            this.btn_OpenPort.UseVisualStyleBackColor = true;
            this.btn_OpenPort.Click += new System.EventHandler(this.btn_OpenPort_Click);
            // 
            // cmb_SerialPort
            // 
            resources.ApplyResources(this.cmb_SerialPort, "cmb_SerialPort");
            this.cmb_SerialPort.FormattingEnabled = true;
            this.cmb_SerialPort.Name = "cmb_SerialPort";
            // 
            // cmb_Language
            // 
            resources.ApplyResources(this.cmb_Language, "cmb_Language");
            this.cmb_Language.FormattingEnabled = true;
            this.cmb_Language.Items.AddRange(new object[] {
            resources.GetString("cmb_Language.Items"),
            resources.GetString("cmb_Language.Items1")});
            this.cmb_Language.Name = "cmb_Language";
            this.cmb_Language.SelectedIndexChanged += new System.EventHandler(this.cmb_Language_SelectedIndexChanged);
            // 
            // lb_Password
            // 
            resources.ApplyResources(this.lb_Password, "lb_Password");
            this.lb_Password.Name = "lb_Password";
            // 
            // btn_Connect
            // 
            resources.ApplyResources(this.btn_Connect, "btn_Connect");
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // skinEngine1
            // 
            this.skinEngine1.__DrawButtonFocusRectangle = true;
            this.skinEngine1.DisabledButtonTextColor = System.Drawing.Color.Gray;
            this.skinEngine1.DisabledMenuFontColor = System.Drawing.SystemColors.GrayText;
            this.skinEngine1.InactiveCaptionColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.statusStrip1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Maximum = 20;
            this.progressBar1.Name = "progressBar1";
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel4,
            this.TB_SoftwareVersion,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel6});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel3
            // 
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel4
            // 
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            // 
            // TB_SoftwareVersion
            // 
            this.TB_SoftwareVersion.Name = "TB_SoftwareVersion";
            resources.ApplyResources(this.TB_SoftwareVersion, "TB_SoftwareVersion");
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            resources.ApplyResources(this.toolStripStatusLabel5, "toolStripStatusLabel5");
            this.toolStripStatusLabel5.Click += new System.EventHandler(this.toolStripStatusLabel5_Click);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            resources.ApplyResources(this.toolStripStatusLabel7, "toolStripStatusLabel7");
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            resources.ApplyResources(this.toolStripStatusLabel6, "toolStripStatusLabel6");
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // frm_Start
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupbox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_Start";
            this.Load += new System.EventHandler(this.frm_start_Load);
            this.panel1.ResumeLayout(false);
            this.tab_Control.ResumeLayout(false);
            this.groupbox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Member
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel TB_SoftwareVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.TabPage tbg_BasicSetting;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ProgressBar progressBar1;
        #endregion

        private System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.ComboBox cmb_Language;
    }
}
