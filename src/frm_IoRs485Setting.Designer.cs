namespace Sensor_to_Cloud
{
    partial class frm_IoRs485Setting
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
        /// RS-485 page: baud rate, data bits, stop bits and parity, packed into BaudMode.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_IoRs485Setting));
            this.lb_IoRs485Setting = new System.Windows.Forms.Label();
            this.lb_Rs485br = new System.Windows.Forms.Label();
            this.cmb_Rs485br = new System.Windows.Forms.ComboBox();
            this.lb_Rs485db = new System.Windows.Forms.Label();
            this.cmb_Rs485db = new System.Windows.Forms.ComboBox();
            this.lb_Rs485sb = new System.Windows.Forms.Label();
            this.cmb_Rs485sb = new System.Windows.Forms.ComboBox();
            this.lb_Rs485pb = new System.Windows.Forms.Label();
            this.cmb_Rs485pb = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lb_IoRs485Setting
            // 
            resources.ApplyResources(this.lb_IoRs485Setting, "lb_IoRs485Setting");
            this.lb_IoRs485Setting.Name = "lb_IoRs485Setting";
            // 
            // lb_Rs485br
            // 
            resources.ApplyResources(this.lb_Rs485br, "lb_Rs485br");
            this.lb_Rs485br.Name = "lb_Rs485br";
            // 
            // cmb_Rs485br
            // 
            resources.ApplyResources(this.cmb_Rs485br, "cmb_Rs485br");
            this.cmb_Rs485br.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Rs485br.FormattingEnabled = true;
            this.cmb_Rs485br.Items.AddRange(new object[] {
            resources.GetString("cmb_Rs485br.Items"),
            resources.GetString("cmb_Rs485br.Items1"),
            resources.GetString("cmb_Rs485br.Items2"),
            resources.GetString("cmb_Rs485br.Items3"),
            resources.GetString("cmb_Rs485br.Items4"),
            resources.GetString("cmb_Rs485br.Items5"),
            resources.GetString("cmb_Rs485br.Items6"),
            resources.GetString("cmb_Rs485br.Items7")});
            this.cmb_Rs485br.Name = "cmb_Rs485br";
            this.cmb_Rs485br.TabIndex = 0;
            this.cmb_Rs485br.SelectedIndexChanged += new System.EventHandler(this.cmb_Rs485br_SelectedIndexChanged);
            // 
            // lb_Rs485db
            // 
            resources.ApplyResources(this.lb_Rs485db, "lb_Rs485db");
            this.lb_Rs485db.Name = "lb_Rs485db";
            // 
            // cmb_Rs485db
            // 
            resources.ApplyResources(this.cmb_Rs485db, "cmb_Rs485db");
            this.cmb_Rs485db.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Rs485db.FormattingEnabled = true;
            this.cmb_Rs485db.Items.AddRange(new object[] {
            resources.GetString("cmb_Rs485db.Items"),
            resources.GetString("cmb_Rs485db.Items1")});
            this.cmb_Rs485db.Name = "cmb_Rs485db";
            this.cmb_Rs485db.TabIndex = 1;
            this.cmb_Rs485db.SelectedIndexChanged += new System.EventHandler(this.cmb_Rs485db_SelectedIndexChanged);
            // 
            // lb_Rs485sb
            // 
            resources.ApplyResources(this.lb_Rs485sb, "lb_Rs485sb");
            this.lb_Rs485sb.Name = "lb_Rs485sb";
            // 
            // cmb_Rs485sb
            // 
            resources.ApplyResources(this.cmb_Rs485sb, "cmb_Rs485sb");
            this.cmb_Rs485sb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Rs485sb.FormattingEnabled = true;
            this.cmb_Rs485sb.Items.AddRange(new object[] {
            resources.GetString("cmb_Rs485sb.Items"),
            resources.GetString("cmb_Rs485sb.Items1")});
            this.cmb_Rs485sb.Name = "cmb_Rs485sb";
            this.cmb_Rs485sb.TabIndex = 2;
            this.cmb_Rs485sb.SelectedIndexChanged += new System.EventHandler(this.cmb_Rs485sb_SelectedIndexChanged);
            // 
            // lb_Rs485pb
            // 
            resources.ApplyResources(this.lb_Rs485pb, "lb_Rs485pb");
            this.lb_Rs485pb.Name = "lb_Rs485pb";
            // 
            // cmb_Rs485pb
            // 
            resources.ApplyResources(this.cmb_Rs485pb, "cmb_Rs485pb");
            this.cmb_Rs485pb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Rs485pb.FormattingEnabled = true;
            this.cmb_Rs485pb.Items.AddRange(new object[] {
            resources.GetString("cmb_Rs485pb.Items"),
            resources.GetString("cmb_Rs485pb.Items1"),
            resources.GetString("cmb_Rs485pb.Items2")});
            this.cmb_Rs485pb.Name = "cmb_Rs485pb";
            this.cmb_Rs485pb.TabIndex = 3;
            this.cmb_Rs485pb.SelectedIndexChanged += new System.EventHandler(this.cmb_Rs485pb_SelectedIndexChanged);
            // 
            // frm_IoRs485Setting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lb_IoRs485Setting);
            this.Controls.Add(this.lb_Rs485br);
            this.Controls.Add(this.cmb_Rs485br);
            this.Controls.Add(this.lb_Rs485db);
            this.Controls.Add(this.cmb_Rs485db);
            this.Controls.Add(this.lb_Rs485sb);
            this.Controls.Add(this.cmb_Rs485sb);
            this.Controls.Add(this.lb_Rs485pb);
            this.Controls.Add(this.cmb_Rs485pb);
            this.Name = "frm_IoRs485Setting";
            this.Load += new System.EventHandler(this.frm_IoRs485Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_IoRs485Setting;
        private System.Windows.Forms.Label lb_Rs485br;
        private System.Windows.Forms.ComboBox cmb_Rs485br;
        private System.Windows.Forms.Label lb_Rs485db;
        private System.Windows.Forms.ComboBox cmb_Rs485db;
        private System.Windows.Forms.Label lb_Rs485sb;
        private System.Windows.Forms.ComboBox cmb_Rs485sb;
        private System.Windows.Forms.Label lb_Rs485pb;
        private System.Windows.Forms.ComboBox cmb_Rs485pb;
    }
}
