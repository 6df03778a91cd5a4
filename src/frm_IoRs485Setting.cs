using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// RS485 通讯参数设置页，型号第6位为 "U" 时显示
    /// </summary>
    public partial class frm_IoRs485Setting : Form
    {
        #region 声明
        /// <summary>
        /// Holds the most recently constructed instance; frm_Start fills the page through it after
        /// a read.
        /// </summary>
        public static frm_IoRs485Setting gFrm_IoRs485Setting;
        /// <summary>
        /// Shared settings store; every handler below writes into STC_Cache.STC_SysInfo at once.
        /// </summary>
        Cache STC_Cache = Cache.Instance();
        #endregion

        #region 构造函数
        public frm_IoRs485Setting()
        {
            InitializeComponent();
            // Published after InitializeComponent so callers never see uncreated controls.
            gFrm_IoRs485Setting = this;
        }
        #endregion

        #region 属性
        /// <summary>
        /// Setting an index raises SelectedIndexChanged, which rebuilds BaudMode from all four
        /// combo boxes.
        /// </summary>
        public Int32 cmb_Rs485br_Value
        {
            get { return this.cmb_Rs485br.SelectedIndex; }
            set { this.cmb_Rs485br.SelectedIndex = value; }
        }
        public Int32 cmb_Rs485db_Value
        {
            get { return this.cmb_Rs485db.SelectedIndex; }
            set { this.cmb_Rs485db.SelectedIndex = value; }
        }
        public Int32 cmb_Rs485sb_Value
        {
            get { return this.cmb_Rs485sb.SelectedIndex; }
            set { this.cmb_Rs485sb.SelectedIndex = value; }
        }
        public Int32 cmb_Rs485pb_Value
        {
            get { return this.cmb_Rs485pb.SelectedIndex; }
            set { this.cmb_Rs485pb.SelectedIndex = value; }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载事件
        /// </summary>
        private void frm_IoRs485Setting_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this, typeof(frm_IoRs485Setting));
        }

        private void cmb_Rs485br_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBaudMode();
        }

        private void cmb_Rs485db_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBaudMode();
        }

        private void cmb_Rs485sb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBaudMode();
        }

        private void cmb_Rs485pb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBaudMode();
        }

        /// <summary>
        /// 由四个下拉框重组 BaudMode（frm_Start 读取解码的逆过程）
        /// </summary>
        private void SetBaudMode()
        {
            // While a new page is being filled the other boxes are still empty (-1); BaudMode is
            // left alone until all four have a selection, so the last fill step writes it.
            if (cmb_Rs485br.SelectedIndex < 0 || cmb_Rs485db.SelectedIndex < 0
                || cmb_Rs485sb.SelectedIndex < 0 || cmb_Rs485pb.SelectedIndex < 0)
            {
                return;
            }
            // Bits 0-2 baud index, bit 4 data bits, bit 5 stop bits, bit 6 parity on, bit 3 the
            // third parity entry. Bit 7 is kept from the current value. For example baud 3,
            // data 1, stop 0, parity 2 gives 0x5B.
            byte bBaudMode = (byte)(STC_Cache.STC_SysInfo.BaudMode & 0x80);
            bBaudMode |= (byte)(cmb_Rs485br.SelectedIndex & 0x07);
            CommUtils.SetBit(ref bBaudMode, (byte)BIT.BIT4, (byte)cmb_Rs485db.SelectedIndex);
            CommUtils.SetBit(ref bBaudMode, (byte)BIT.BIT5, (byte)cmb_Rs485sb.SelectedIndex);
            if (cmb_Rs485pb.SelectedIndex == 1)
            {
                CommUtils.SetBit(ref bBaudMode, (byte)BIT.BIT6, 1);
            }
            else if (cmb_Rs485pb.SelectedIndex == 2)
            {
                CommUtils.SetBit(ref bBaudMode, (byte)BIT.BIT6, 1);
                CommUtils.SetBit(ref bBaudMode, (byte)BIT.BIT3, 1);
            }
            STC_Cache.STC_SysInfo.BaudMode = bBaudMode;
        }
        #endregion
    }
}
