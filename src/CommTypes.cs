/*
 * Shared types for the device link: result codes for serial exchanges, the packet layout, bit
 * positions, network protocol values, and two delegates for passing a text line, or a command byte
 * with its data, to a form.
 */
namespace Sensor_to_Cloud
{
    /// <summary>
    /// 串口交互结果码
    /// </summary>
    public enum SPRESULTCODE
    {
        /// <summary>
        /// Only OK is zero; every other value is a failure that the forms show by name in their
        /// error messages.
        /// </summary>
        OK = 0,
        UnknownError,
        Timeout,
        PortOpenFail,
        DataValueInvalid
    }

    /// <summary>
    /// 通讯包：帧头、命令码、4字节地址、2字节长度(大端)、数据、异或校验
    /// </summary>
    public struct structPackage
    {
        public byte bPackageHead;
        public byte bCMD;
        public byte[] bAddr;
        public byte[] bPackageLen;
        public byte[] bPackageData;
        public byte bXor;
    }

    /// <summary>
    /// 位序号
    /// </summary>
    public enum BIT
    {
        BIT0 = 0,
        BIT1,
        BIT2,
        BIT3,
        BIT4,
        BIT5,
        BIT6,
        BIT7
    }

    /// <summary>
    /// 网络协议，取值为网络页协议下拉框的序号：序号1写为0x01，序号2写为0x81，读回0x81时显示序号2
    /// </summary>
    public enum GPRSMode
    {
        E_GPRS_DISABLE = 0,
        E_GPRS_MODBUS_UDP = 1,
        E_GPRS_MODBUS_TCP = 2
    }

    public delegate void setTextValue(string str);

    /// <summary>
    /// frm_Debug485.MethodShow has this signature.
    /// </summary>
    public delegate void setTextValueByte(byte[] data, byte cmd);
}
