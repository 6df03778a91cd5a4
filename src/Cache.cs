/*
 * Holds one device configuration record in two forms and converts between them. bSysInfo is a
 * packed layout of fixed-width byte arrays and single bytes. SysInfo carries the same settings as
 * strings, numbers and two flags. BigEndianBytesToStructSysInfo turns a byte buffer into bSysInfo
 * and decodes it into SysInfo. StructSysInfoToBigEndianBytes writes SysInfo back into bSysInfo and
 * serialises it, and ReadXMlToBigEndianBytes fills bSysInfo straight from XML elements before
 * serialising. All three share the two struct fields of the single instance from Instance, so a
 * field a call does not write keeps whatever an earlier call left there.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// One shared instance is handed out by Instance. Decode, encode and XML load all read and
    /// write the same STC_SysInfo and STC_bSysInfo, so results depend on the order of earlier
    /// calls. For example, encoding right after a decode sends back any bytes the encoder does not
    /// touch exactly as they were received.
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// Helper object used for the instance-level conversions (BytesToStruct, the ASCII, UTF-8
        /// and GBK text helpers, and the 32-bit big-endian helpers). The other conversions used
        /// here are static members called on CommUtils directly.
        /// </summary>
        CommUtils CommUtil = CommUtils.Instance();
        /// <summary>
        /// Backing field for the single instance; it stays null until the first Instance call
        /// creates it.
        /// </summary>
        private static Cache SensorToCloudCache;
        /// <summary>
        /// Decoded settings. Because SysInfo is a struct held in a field, the assignments in the
        /// methods below change this field in place rather than a copy.
        /// </summary>
        public Cache.SysInfo STC_SysInfo;
        /// <summary>
        /// Raw record in wire layout. Until a decode, an encode or an XML load writes to it, it is
        /// a default struct whose byte-array fields are null.
        /// </summary>
        public Cache.bSysInfo STC_bSysInfo;     //config
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// There is no locking around the null check.
        /// </summary>
        public static Cache Instance()
        {
            if (SensorToCloudCache == null)
            {
                SensorToCloudCache = new Cache();
                // A new SysInfo is a default struct: every string field is null, every number is
                // zero and both flags are false.
                SensorToCloudCache.STC_SysInfo = new Cache.SysInfo();
            }
            return SensorToCloudCache;
        }
        /// <summary>
        /// Decodes in two stages. First the whole buffer becomes STC_bSysInfo, then each SysInfo
        /// field is derived from it. STC_bSysInfo keeps the raw copy afterwards. Fields that
        /// StructSysInfoToBigEndianBytes never writes (model, version, IsChinese, EmptyData)
        /// therefore go out again with the bytes received here.
        /// </summary>
        public void BigEndianBytesToStructSysInfo(byte[] bBigBytes)
        {
            // This step must come first, because every following line reads its input from the
            // freshly filled STC_bSysInfo.
            STC_bSysInfo = (Cache.bSysInfo)CommUtil.BytesToStruct(bBigBytes, typeof(Cache.bSysInfo));
            // PassCode is read as ASCII text from its 4-byte field.
            STC_SysInfo.PassCode = CommUtil.bytesToASCII(STC_bSysInfo.PassCode);
            // The 2-byte DeviceId array is read through the big-endian helper into an unsigned
            // 16-bit value.
            STC_SysInfo.DeviceId = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.DeviceId);
            STC_SysInfo.LocalPhone = CommUtil.bytesToASCII(STC_bSysInfo.LocalPhone);
            // DeviceName is the only identity text read as UTF-8. Characters outside ASCII take
            // several bytes each, so its 60 bytes hold fewer than 60 such characters.
            STC_SysInfo.DeviceName = CommUtil.bytesToUTF8(STC_bSysInfo.DeviceName);
            // The ten alarm numbers are separate 22-byte ASCII fields, decoded one by one in the
            // same order as the layout.
            STC_SysInfo.Alarmno1 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno1);
            STC_SysInfo.Alarmno2 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno2);
            STC_SysInfo.Alarmno3 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno3);
            STC_SysInfo.Alarmno4 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno4);
            STC_SysInfo.Alarmno5 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno5);
            STC_SysInfo.Alarmno6 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno6);
            STC_SysInfo.Alarmno7 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno7);
            STC_SysInfo.Alarmno8 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno8);
            STC_SysInfo.Alarmno9 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno9);
            STC_SysInfo.Alarmno10 = CommUtil.bytesToASCII(STC_bSysInfo.Alarmno10);

            // Each alarm number's attribute byte is copied unchanged into the matching SysInfo
            // field.
            STC_SysInfo.AlarmnoAttrib1 = STC_bSysInfo.AlarmnoAttrib1;
            STC_SysInfo.AlarmnoAttrib2 = STC_bSysInfo.AlarmnoAttrib2;
            STC_SysInfo.AlarmnoAttrib3 = STC_bSysInfo.AlarmnoAttrib3;
            STC_SysInfo.AlarmnoAttrib4 = STC_bSysInfo.AlarmnoAttrib4;
            STC_SysInfo.AlarmnoAttrib5 = STC_bSysInfo.AlarmnoAttrib5;
            STC_SysInfo.AlarmnoAttrib6 = STC_bSysInfo.AlarmnoAttrib6;
            STC_SysInfo.AlarmnoAttrib7 = STC_bSysInfo.AlarmnoAttrib7;
            STC_SysInfo.AlarmnoAttrib8 = STC_bSysInfo.AlarmnoAttrib8;
            STC_SysInfo.AlarmnoAttrib9 = STC_bSysInfo.AlarmnoAttrib9;
            STC_SysInfo.AlarmnoAttrib10 = STC_bSysInfo.AlarmnoAttrib10;

            // Ten timers of four bytes each (week, hour, minute, action) are copied unchanged. No
            // range check is applied to the hour or minute values.
            STC_SysInfo.Timer1Week = STC_bSysInfo.Timer1Week;
            STC_SysInfo.Timer1Hour = STC_bSysInfo.Timer1Hour;
            STC_SysInfo.Timer1Min = STC_bSysInfo.Timer1Min;
            STC_SysInfo.Timer1Action = STC_bSysInfo.Timer1Action;
            STC_SysInfo.Timer2Week = STC_bSysInfo.Timer2Week;
            STC_SysInfo.Timer2Hour = STC_bSysInfo.Timer2Hour;
            STC_SysInfo.Timer2Min = STC_bSysInfo.Timer2Min;
            STC_SysInfo.Timer2Action = STC_bSysInfo.Timer2Action;
            STC_SysInfo.Timer3Week = STC_bSysInfo.Timer3Week;
            STC_SysInfo.Timer3Hour = STC_bSysInfo.Timer3Hour;
            STC_SysInfo.Timer3Min = STC_bSysInfo.Timer3Min;
            STC_SysInfo.Timer3Action = STC_bSysInfo.Timer3Action;
            STC_SysInfo.Timer4Week = STC_bSysInfo.Timer4Week;
            STC_SysInfo.Timer4Hour = STC_bSysInfo.Timer4Hour;
            STC_SysInfo.Timer4Min = STC_bSysInfo.Timer4Min;
            STC_SysInfo.Timer4Action = STC_bSysInfo.Timer4Action;
            STC_SysInfo.Timer5Week = STC_bSysInfo.Timer5Week;
            STC_SysInfo.Timer5Hour = STC_bSysInfo.Timer5Hour;
            STC_SysInfo.Timer5Min = STC_bSysInfo.Timer5Min;
            STC_SysInfo.Timer5Action = STC_bSysInfo.Timer5Action;
            STC_SysInfo.Timer6Week = STC_bSysInfo.Timer6Week;
            STC_SysInfo.Timer6Hour = STC_bSysInfo.Timer6Hour;
            STC_SysInfo.Timer6Min = STC_bSysInfo.Timer6Min;
            STC_SysInfo.Timer6Action = STC_bSysInfo.Timer6Action;
            STC_SysInfo.Timer7Week = STC_bSysInfo.Timer7Week;
            STC_SysInfo.Timer7Hour = STC_bSysInfo.Timer7Hour;
            STC_SysInfo.Timer7Min = STC_bSysInfo.Timer7Min;
            STC_SysInfo.Timer7Action = STC_bSysInfo.Timer7Action;
            STC_SysInfo.Timer8Week = STC_bSysInfo.Timer8Week;
            STC_SysInfo.Timer8Hour = STC_bSysInfo.Timer8Hour;
            STC_SysInfo.Timer8Min = STC_bSysInfo.Timer8Min;
            STC_SysInfo.Timer8Action = STC_bSysInfo.Timer8Action;
            STC_SysInfo.Timer9Week = STC_bSysInfo.Timer9Week;
            STC_SysInfo.Timer9Hour = STC_bSysInfo.Timer9Hour;
            STC_SysInfo.Timer9Min = STC_bSysInfo.Timer9Min;
            STC_SysInfo.Timer9Action = STC_bSysInfo.Timer9Action;
            STC_SysInfo.Timer10Week = STC_bSysInfo.Timer10Week;
            STC_SysInfo.Timer10Hour = STC_bSysInfo.Timer10Hour;
            STC_SysInfo.Timer10Min = STC_bSysInfo.Timer10Min;
            STC_SysInfo.Timer10Action = STC_bSysInfo.Timer10Action;

            // The mode bytes are copied as raw numbers, not translated.
            STC_SysInfo.WorkMode = STC_bSysInfo.WorkMode;
            STC_SysInfo.Dinmode = STC_bSysInfo.Dinmode;

            // EnRecoverSms is kept whole and also split into the two bool flags below.
            STC_SysInfo.EnRecoverSms = STC_bSysInfo.EnRecoverSms;
            // bRecoverSms1Flag mirrors bit 0 as GetBit numbers it. The else branch matters because
            // STC_SysInfo survives between calls: without it, a flag set by an earlier decode
            // would stay true after the bit is cleared.
            if (CommUtils.GetBit(STC_bSysInfo.EnRecoverSms, 0) == 1)
            {
                STC_SysInfo.bRecoverSms1Flag = true;
            }
            else
            {
                STC_SysInfo.bRecoverSms1Flag = false;
            }
            // bRecoverSms2Flag mirrors bit 1 in the same way and is also reset when that bit is
            // clear.
            if (CommUtils.GetBit(STC_bSysInfo.EnRecoverSms, 1) == 1)
            {
                STC_SysInfo.bRecoverSms2Flag = true;
            }
            else
            {
                STC_SysInfo.bRecoverSms2Flag = false;
            }

            // Sample100Ms and ConfirmSec are 2-byte unsigned values read with the big-endian
            // helper.
            STC_SysInfo.Sample100Ms = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.Sample100Ms);
            STC_SysInfo.ConfirmSec = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.ConfirmSec);
            // HighLim and LowLim go through the signed 16-bit helper, so negative limits can be
            // represented. The second pair, high2 and low2, is unsigned.
            STC_SysInfo.HighLim = CommUtil.bytesBigEndianToShort(STC_bSysInfo.HighLim);
            STC_SysInfo.LowLim = CommUtil.bytesBigEndianToShort(STC_bSysInfo.LowLim);

            // high2 and low2 use the unsigned 16-bit helper, unlike the signed HighLim and LowLim
            // above.
            STC_SysInfo.high2 = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.high2);
            STC_SysInfo.low2 = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.low2);

            // WarmInterval and WarmSum are 4-byte unsigned values read with the 32-bit big-endian
            // helper.
            STC_SysInfo.WarmInterval = CommUtil.ByteArrayToUInt32BigEndian(STC_bSysInfo.WarmInterval);
            STC_SysInfo.WarmSum = CommUtil.ByteArrayToUInt32BigEndian(STC_bSysInfo.WarmSum);

            // The six SMS texts are decoded as GBK from 40 bytes each. GBK uses two bytes per
            // Chinese character, so roughly 20 such characters fit.
            STC_SysInfo.HighSms = CommUtil.bytesToGBK(STC_bSysInfo.HighSms);
            STC_SysInfo.LowSms = CommUtil.bytesToGBK(STC_bSysInfo.LowSms);
            STC_SysInfo.RecoverSms = CommUtil.bytesToGBK(STC_bSysInfo.RecoverSms);

            STC_SysInfo.HighSms2 = CommUtil.bytesToGBK(STC_bSysInfo.HighSms2);
            STC_SysInfo.LowSms2 = CommUtil.bytesToGBK(STC_bSysInfo.LowSms2);
            STC_SysInfo.RecoverSms2 = CommUtil.bytesToGBK(STC_bSysInfo.RecoverSms2);

            // BaudMode and GprsMode are raw selector bytes.
            STC_SysInfo.BaudMode = STC_bSysInfo.BaudMode;

            STC_SysInfo.GprsMode = STC_bSysInfo.GprsMode;

            // Server addresses are read as ASCII, while the encoder writes them as UTF-8. For
            // plain ASCII text such as a dotted address, both give identical bytes, so a round
            // trip keeps them unchanged.
            STC_SysInfo.GprsIP = CommUtil.bytesToASCII(STC_bSysInfo.GprsIP);
            STC_SysInfo.TcpPort = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.TcpPort);
            STC_SysInfo.GprsIP2 = CommUtil.bytesToASCII(STC_bSysInfo.GprsIP2);
            STC_SysInfo.TcpPort2 = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.TcpPort2);

            // APN, user and password follow the same ASCII-in, UTF-8-out pattern as the addresses.
            STC_SysInfo.GprsApn = CommUtil.bytesToASCII(STC_bSysInfo.GprsApn);
            STC_SysInfo.GprsUsr = CommUtil.bytesToASCII(STC_bSysInfo.GprsUsr);
            STC_SysInfo.GprsPwd = CommUtil.bytesToASCII(STC_bSysInfo.GprsPwd);
            // The type and length bytes are copied before the payload, because the branch below
            // chooses how to decode the payload from the type.
            STC_SysInfo.GprsRegDatType = STC_bSysInfo.GprsRegDatType;
            STC_SysInfo.GprsRegDatLen = STC_bSysInfo.GprsRegDatLen;

            // Type 0 decodes the whole 60-byte field as ASCII. Type 1 renders only the first
            // GprsRegDatLen bytes as hex text, so a length of 3 yields the hex of three bytes. Any
            // other type leaves STC_SysInfo.GprsRegDat holding whatever an earlier decode put
            // there.
            if (STC_bSysInfo.GprsRegDatType == 0)
            {
                //ASCII
                STC_SysInfo.GprsRegDat = CommUtil.bytesToASCII(STC_bSysInfo.GprsRegDat);
            }
            else if (1 == STC_bSysInfo.GprsRegDatType)
            {
                //HEX
                STC_SysInfo.GprsRegDat = CommUtils.Bytes2HexStr(STC_bSysInfo.GprsRegDat, STC_bSysInfo.GprsRegDatLen);
            }

            // The ServerAckReg payload uses the same type/length scheme. Its hex branch takes the
            // length from the SysInfo copy made just above, which holds the same value as the raw
            // byte.
            STC_SysInfo.ServerAckRegType = STC_bSysInfo.ServerAckRegType;
            STC_SysInfo.ServerAckRegLen = STC_bSysInfo.ServerAckRegLen;
            if (STC_bSysInfo.ServerAckRegType == 0)
            {
                //ASCII
                STC_SysInfo.ServerAckReg = CommUtil.bytesToASCII(STC_bSysInfo.ServerAckReg);
            }
            else if (1 == STC_bSysInfo.ServerAckRegType)
            {
                //HEX
                STC_SysInfo.ServerAckReg = CommUtils.Bytes2HexStr(STC_bSysInfo.ServerAckReg, STC_SysInfo.ServerAckRegLen);
            }

            // The kick-off payload follows the same type/length scheme: ASCII for type 0, hex of
            // the first ServerKickOffLen bytes for type 1.
            STC_SysInfo.ServerKickOffType = STC_bSysInfo.ServerKickOffType;
            STC_SysInfo.ServerKickOffLen = STC_bSysInfo.ServerKickOffLen;
            if (STC_bSysInfo.ServerKickOffType == 0)
            {
                //ASCII
                STC_SysInfo.ServerKickOff = CommUtil.bytesToASCII(STC_bSysInfo.ServerKickOff);
            }
            else if (1 == STC_bSysInfo.ServerKickOffType)
            {
                //HEX
                STC_SysInfo.ServerKickOff = CommUtils.Bytes2HexStr(STC_bSysInfo.ServerKickOff, STC_SysInfo.ServerKickOffLen);
            }

            // The heartbeat content follows the same type/length scheme. Any type other than 0 or
            // 1 keeps the previous decoded text.
            STC_SysInfo.HeartContType = STC_bSysInfo.HeartContType;
            STC_SysInfo.HeartContLen = STC_bSysInfo.HeartContLen;
            if (STC_bSysInfo.HeartContType == 0)
            {
                //ASCII
                STC_SysInfo.HeartCont = CommUtil.bytesToASCII(STC_bSysInfo.HeartCont);
            }
            else if (1 == STC_bSysInfo.HeartContType)
            {
                //HEX
                STC_SysInfo.HeartCont = CommUtils.Bytes2HexStr(STC_bSysInfo.HeartCont, STC_SysInfo.HeartContLen);
            }

            // The server heartbeat acknowledgement is the last of the five type/length/payload
            // groups and is decoded the same way.
            STC_SysInfo.ServerAckHeartType = STC_bSysInfo.ServerAckHeartType;
            STC_SysInfo.ServerAckHeartLen = STC_bSysInfo.ServerAckHeartLen;
            if (STC_bSysInfo.ServerAckHeartType == 0)
            {
                //ASCII
                STC_SysInfo.ServerAckHeart = CommUtil.bytesToASCII(STC_bSysInfo.ServerAckHeart);
            }
            else if (1 == STC_bSysInfo.ServerAckHeartType)
            {
                //HEX
                STC_SysInfo.ServerAckHeart = CommUtils.Bytes2HexStr(STC_bSysInfo.ServerAckHeart, STC_SysInfo.ServerAckHeartLen);
            }

            // GPRS registration and online modes are raw bytes. The three timing values after them
            // are 2-byte big-endian unsigned numbers.
            STC_SysInfo.GprsRegMode = STC_bSysInfo.GprsRegMode;
            STC_SysInfo.GprsOnlineMode = STC_bSysInfo.GprsOnlineMode;
            STC_SysInfo.GprsFreeOffline = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.GprsFreeOffline);
            STC_SysInfo.GprsNoDat = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.GprsNoDat);
            STC_SysInfo.GprsHeartBeat = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.GprsHeartBeat);
            // The retry count and the restart-on-failure setting are single raw bytes.
            STC_SysInfo.GprsRetryCnt = STC_bSysInfo.GprsRetryCnt;
            STC_SysInfo.RestartWhenFail = STC_bSysInfo.RestartWhenFail;
            // GprsReconnSec is 2 bytes on the wire, while MqttReportSec on the next line is 4
            // bytes and uses the 32-bit helper.
            STC_SysInfo.GprsReconnSec = CommUtils.bytesBigEndianToUshort(STC_bSysInfo.GprsReconnSec);
            STC_SysInfo.MqttReportSec = CommUtil.ByteArrayToUInt32BigEndian(STC_bSysInfo.MqttReportSec);
            // MQTT user, password and path are 60-byte ASCII fields.
            STC_SysInfo.MqttUsr = CommUtil.bytesToASCII(STC_bSysInfo.MqttUsr);
            STC_SysInfo.MqttPwd = CommUtil.bytesToASCII(STC_bSysInfo.MqttPwd);
            STC_SysInfo.MqttPath = CommUtil.bytesToASCII(STC_bSysInfo.MqttPath);

            // pin is an 8-byte ASCII field.
            STC_SysInfo.pin = CommUtil.bytesToASCII(STC_bSysInfo.pin);

            // model and version are decoded here only. Neither the encoder nor the XML reader
            // writes them, so their bytes persist in STC_bSysInfo from the last decode.
            STC_SysInfo.model = CommUtil.bytesToASCII(STC_bSysInfo.model);
            STC_SysInfo.version = CommUtil.bytesToASCII(STC_bSysInfo.version);
        }
        /// <summary>
        /// Encodes in the opposite direction: it writes each editable SysInfo field into
        /// STC_bSysInfo, then serialises the whole struct. Fields it never writes (IsChinese,
        /// model, version, EmptyData, and PassCode when that text is empty) keep what STC_bSysInfo
        /// already held. Without an earlier decode or XML load, those fields are still their
        /// defaults. The second argument of each text helper is the byte width and matches the
        /// SizeConst of the target field.
        /// </summary>
        public byte[] StructSysInfoToBigEndianBytes()
        {
            // PassCode is only overwritten when the text is non-empty. A blank passcode therefore
            // keeps the previous 4 bytes instead of clearing them.
            if (!string.IsNullOrEmpty(STC_SysInfo.PassCode))
            {
                STC_bSysInfo.PassCode = CommUtils.ASCIIToBytes(STC_SysInfo.PassCode, 4);
            }

            // pin is written here and again near the end from the same input, so the second write
            // produces the same bytes.
            STC_bSysInfo.pin = CommUtils.ASCIIToBytes(STC_SysInfo.pin, 8);
            // DeviceName is encoded as UTF-8 into 60 bytes, matching the decoder.
            STC_bSysInfo.DeviceName = CommUtil.UTF8ToBytes(STC_SysInfo.DeviceName, 60);
            // DeviceId goes back to two bytes through the big-endian ushort helper.
            STC_bSysInfo.DeviceId = CommUtils.UshortToBytesBigEndian(STC_SysInfo.DeviceId);
            STC_bSysInfo.WorkMode = STC_SysInfo.WorkMode;
            // The local phone and all ten alarm numbers are ASCII in 22-byte fields, matching
            // their SizeConst in bSysInfo.
            STC_bSysInfo.LocalPhone = CommUtils.ASCIIToBytes(STC_SysInfo.LocalPhone, 22);
            STC_bSysInfo.Alarmno1 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno1, 22);
            STC_bSysInfo.Alarmno2 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno2, 22);
            STC_bSysInfo.Alarmno3 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno3, 22);
            STC_bSysInfo.Alarmno4 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno4, 22);
            STC_bSysInfo.Alarmno5 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno5, 22);
            STC_bSysInfo.Alarmno6 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno6, 22);
            STC_bSysInfo.Alarmno7 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno7, 22);
            STC_bSysInfo.Alarmno8 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno8, 22);
            STC_bSysInfo.Alarmno9 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno9, 22);
            STC_bSysInfo.Alarmno10 = CommUtils.ASCIIToBytes(STC_SysInfo.Alarmno10, 22);
            // APN, user and password are written as UTF-8 into 40 bytes each, although the decoder
            // reads them as ASCII. For ASCII-only text, the bytes are the same either way.
            STC_bSysInfo.GprsApn = CommUtil.UTF8ToBytes(STC_SysInfo.GprsApn, 40);
            STC_bSysInfo.GprsUsr = CommUtil.UTF8ToBytes(STC_SysInfo.GprsUsr, 40);
            STC_bSysInfo.GprsPwd = CommUtil.UTF8ToBytes(STC_SysInfo.GprsPwd, 40);
            // Both server addresses are UTF-8 in 32 bytes, each followed by its 2-byte port.
            STC_bSysInfo.GprsIP = CommUtil.UTF8ToBytes(STC_SysInfo.GprsIP, 32);
            STC_bSysInfo.GprsIP2 = CommUtil.UTF8ToBytes(STC_SysInfo.GprsIP2, 32);
            STC_bSysInfo.TcpPort = CommUtils.UshortToBytesBigEndian(STC_SysInfo.TcpPort);
            STC_bSysInfo.TcpPort2 = CommUtils.UshortToBytesBigEndian(STC_SysInfo.TcpPort2);
            // The raw EnRecoverSms byte is written back, not rebuilt from bRecoverSms1Flag and
            // bRecoverSms2Flag. Changing only the flags has no effect on the output.
            STC_bSysInfo.Dinmode = STC_SysInfo.Dinmode;
            STC_bSysInfo.EnRecoverSms = STC_SysInfo.EnRecoverSms;

            // Selector bytes are copied back unchanged.
            STC_bSysInfo.BaudMode = STC_SysInfo.BaudMode;
            STC_bSysInfo.GprsMode = STC_SysInfo.GprsMode;


            // GprsOnlineMode and the three GPRS timing values are written; the timings go back to
            // 2-byte big-endian form.
            STC_bSysInfo.GprsOnlineMode = STC_SysInfo.GprsOnlineMode;
            STC_bSysInfo.GprsFreeOffline = CommUtils.UshortToBytesBigEndian(STC_SysInfo.GprsFreeOffline);
            STC_bSysInfo.GprsNoDat = CommUtils.UshortToBytesBigEndian(STC_SysInfo.GprsNoDat);
            STC_bSysInfo.GprsHeartBeat = CommUtils.UshortToBytesBigEndian(STC_SysInfo.GprsHeartBeat);
            // The retry count and the restart-on-failure byte are copied back as is.
            STC_bSysInfo.GprsRetryCnt = STC_SysInfo.GprsRetryCnt;
            STC_bSysInfo.RestartWhenFail = STC_SysInfo.RestartWhenFail;

            // GprsRegMode is written before the type-driven payload groups.
            STC_bSysInfo.GprsRegMode = STC_SysInfo.GprsRegMode;
            // The type byte is stored first, and the branch below encodes the payload text and
            // derives the length byte from that same type.
            STC_bSysInfo.GprsRegDatType = STC_SysInfo.GprsRegDatType;
            if (STC_SysInfo.GprsRegDatType == 0)
            {
                //ASCII
                STC_bSysInfo.GprsRegDat = CommUtils.ASCIIToBytes(STC_SysInfo.GprsRegDat, 60);
                // For ASCII, the length is the character count, so "REG01" gives 5. A null string
                // gives 0.
                STC_bSysInfo.GprsRegDatLen = (byte)(STC_SysInfo.GprsRegDat == null ? 0 : STC_SysInfo.GprsRegDat.Length);
            }
            else if (1 == STC_SysInfo.GprsRegDatType)
            {
                //HEX
                if (STC_SysInfo.GprsRegDat.Trim().Length % 2 == 1) STC_SysInfo.GprsRegDat = STC_SysInfo.GprsRegDat + "0";
                // The odd-length check just above appends a "0". For example, "A1B" becomes
                // "A1B0", which converts to two bytes. The padded text is also stored back into
                // STC_SysInfo, so a later read shows "A1B0".
                STC_bSysInfo.GprsRegDat = CommUtils.HexStrToBytes(STC_SysInfo.GprsRegDat, 60);
                // The hex length is half the text length: "A1B0" has 4 characters, giving a length
                // of 2.
                STC_bSysInfo.GprsRegDatLen = (byte)(STC_SysInfo.GprsRegDat == null ? 0 : STC_SysInfo.GprsRegDat.Length / 2);
            }

            // ServerAckReg repeats the scheme: store the type, then encode the payload and derive
            // the length.
            STC_bSysInfo.ServerAckRegType = STC_SysInfo.ServerAckRegType;
            if (STC_SysInfo.ServerAckRegType == 0)
            {
                //ASCII
                STC_bSysInfo.ServerAckReg = CommUtils.ASCIIToBytes(STC_SysInfo.ServerAckReg, 60);
                // The ASCII length is the character count of the text; the cast keeps only the low
                // 8 bits of that count.
                STC_bSysInfo.ServerAckRegLen = (byte)STC_SysInfo.ServerAckReg.Length;
            }
            else if (1 == STC_SysInfo.ServerAckRegType)
            {
                //HEX
                if (STC_SysInfo.ServerAckReg != null && STC_SysInfo.ServerAckReg.Trim().Length % 2 == 1) STC_SysInfo.ServerAckReg = STC_SysInfo.ServerAckReg + "0";
                // When the hex text is null, the payload bytes keep their previous content while
                // the length on the next line becomes 0.
                if (STC_SysInfo.ServerAckReg != null) STC_bSysInfo.ServerAckReg = CommUtils.HexStrToBytes(STC_SysInfo.ServerAckReg, 60);
                // The length is half of the possibly padded hex text.
                STC_bSysInfo.ServerAckRegLen = (byte)(STC_SysInfo.ServerAckReg == null ? 0 : STC_SysInfo.ServerAckReg.Length / 2);
            }

            // The kick-off message is encoded with the same type-first scheme.
            STC_bSysInfo.ServerKickOffType = STC_SysInfo.ServerKickOffType;
            if (STC_SysInfo.ServerKickOffType == 0)
            {
                //ASCII
                STC_bSysInfo.ServerKickOff = CommUtils.ASCIIToBytes(STC_SysInfo.ServerKickOff, 60);
                // The ASCII kick-off length is its character count.
                STC_bSysInfo.ServerKickOffLen = (byte)STC_SysInfo.ServerKickOff.Length;
            }
            else if (1 == STC_SysInfo.ServerKickOffType)
            {
                //HEX
                if (STC_SysInfo.ServerKickOff != null && STC_SysInfo.ServerKickOff.Trim().Length % 2 == 1) STC_SysInfo.ServerKickOff = STC_SysInfo.ServerKickOff + "0";
                // Null hex kick-off text leaves the previous bytes in place; the padded text was
                // written back into STC_SysInfo on the line above.
                if (STC_SysInfo.ServerKickOff != null) STC_bSysInfo.ServerKickOff = CommUtils.HexStrToBytes(STC_SysInfo.ServerKickOff, 60);
                // The hex kick-off length is the number of byte pairs, for example 6 hex digits
                // give 3.
                STC_bSysInfo.ServerKickOffLen = (byte)(STC_SysInfo.ServerKickOff == null ? 0 : STC_SysInfo.ServerKickOff.Length / 2);
            }

            // The heartbeat content is encoded with the same type-first scheme.
            STC_bSysInfo.HeartContType = STC_SysInfo.HeartContType;
            if (STC_SysInfo.HeartContType == 0)
            {
                //ASCII
                STC_bSysInfo.HeartCont = CommUtils.ASCIIToBytes(STC_SysInfo.HeartCont, 60);
                // The ASCII heartbeat length is the character count, for example "PING" gives 4.
                STC_bSysInfo.HeartContLen = (byte)STC_SysInfo.HeartCont.Length;
            }
            else if (1 == STC_SysInfo.HeartContType)
            {
                //HEX
                if (STC_SysInfo.HeartCont != null && STC_SysInfo.HeartCont.Trim().Length % 2 == 1) STC_SysInfo.HeartCont = STC_SysInfo.HeartCont + "0";
                // The hex heartbeat text converts to at most 60 bytes, the width of the HeartCont
                // field.
                if (STC_SysInfo.HeartCont != null) STC_bSysInfo.HeartCont = CommUtils.HexStrToBytes(STC_SysInfo.HeartCont, 60);
                // The hex heartbeat length is half the padded text length, or 0 when the text is
                // null.
                STC_bSysInfo.HeartContLen = (byte)(STC_SysInfo.HeartCont == null ? 0 : STC_SysInfo.HeartCont.Length / 2);
            }

            // The server heartbeat acknowledgement is the last type-driven group.
            STC_bSysInfo.ServerAckHeartType = STC_SysInfo.ServerAckHeartType;
            if (STC_SysInfo.ServerAckHeartType == 0)
            {
                //ASCII
                STC_bSysInfo.ServerAckHeart = CommUtils.ASCIIToBytes(STC_SysInfo.ServerAckHeart, 60);
                // The ASCII acknowledgement length is the character count.
                STC_bSysInfo.ServerAckHeartLen = (byte)STC_SysInfo.ServerAckHeart.Length;
            }
            else if (1 == STC_SysInfo.ServerAckHeartType)
            {
                //HEX
                if (STC_SysInfo.ServerAckHeart != null && STC_SysInfo.ServerAckHeart.Trim().Length % 2 == 1) STC_SysInfo.ServerAckHeart = STC_SysInfo.ServerAckHeart + "0";
                // The hex acknowledgement converts only when the text is non-null.
                if (STC_SysInfo.ServerAckHeart != null) STC_bSysInfo.ServerAckHeart = CommUtils.HexStrToBytes(STC_SysInfo.ServerAckHeart, 60);
                // The hex acknowledgement length is half the padded text length.
                STC_bSysInfo.ServerAckHeartLen = (byte)(STC_SysInfo.ServerAckHeart == null ? 0 : STC_SysInfo.ServerAckHeart.Length / 2);
            }

            // The forty timer bytes are copied back unchanged, in the same order as the decoder
            // reads them.
            STC_bSysInfo.Timer1Week = STC_SysInfo.Timer1Week;
            STC_bSysInfo.Timer1Hour = STC_SysInfo.Timer1Hour;
            STC_bSysInfo.Timer1Min = STC_SysInfo.Timer1Min;
            STC_bSysInfo.Timer1Action = STC_SysInfo.Timer1Action;
            STC_bSysInfo.Timer2Week = STC_SysInfo.Timer2Week;
            STC_bSysInfo.Timer2Hour = STC_SysInfo.Timer2Hour;
            STC_bSysInfo.Timer2Min = STC_SysInfo.Timer2Min;
            STC_bSysInfo.Timer2Action = STC_SysInfo.Timer2Action;
            STC_bSysInfo.Timer3Week = STC_SysInfo.Timer3Week;
            STC_bSysInfo.Timer3Hour = STC_SysInfo.Timer3Hour;
            STC_bSysInfo.Timer3Min = STC_SysInfo.Timer3Min;
            STC_bSysInfo.Timer3Action = STC_SysInfo.Timer3Action;
            STC_bSysInfo.Timer4Week = STC_SysInfo.Timer4Week;
            STC_bSysInfo.Timer4Hour = STC_SysInfo.Timer4Hour;
            STC_bSysInfo.Timer4Min = STC_SysInfo.Timer4Min;
            STC_bSysInfo.Timer4Action = STC_SysInfo.Timer4Action;
            STC_bSysInfo.Timer5Week = STC_SysInfo.Timer5Week;
            STC_bSysInfo.Timer5Hour = STC_SysInfo.Timer5Hour;
            STC_bSysInfo.Timer5Min = STC_SysInfo.Timer5Min;
            STC_bSysInfo.Timer5Action = STC_SysInfo.Timer5Action;
            STC_bSysInfo.Timer6Week = STC_SysInfo.Timer6Week;
            STC_bSysInfo.Timer6Hour = STC_SysInfo.Timer6Hour;
            STC_bSysInfo.Timer6Min = STC_SysInfo.Timer6Min;
            STC_bSysInfo.Timer6Action = STC_SysInfo.Timer6Action;
            STC_bSysInfo.Timer7Week = STC_SysInfo.Timer7Week;
            STC_bSysInfo.Timer7Hour = STC_SysInfo.Timer7Hour;
            STC_bSysInfo.Timer7Min = STC_SysInfo.Timer7Min;
            STC_bSysInfo.Timer7Action = STC_SysInfo.Timer7Action;
            STC_bSysInfo.Timer8Week = STC_SysInfo.Timer8Week;
            STC_bSysInfo.Timer8Hour = STC_SysInfo.Timer8Hour;
            STC_bSysInfo.Timer8Min = STC_SysInfo.Timer8Min;
            STC_bSysInfo.Timer8Action = STC_SysInfo.Timer8Action;
            STC_bSysInfo.Timer9Week = STC_SysInfo.Timer9Week;
            STC_bSysInfo.Timer9Hour = STC_SysInfo.Timer9Hour;
            STC_bSysInfo.Timer9Min = STC_SysInfo.Timer9Min;
            STC_bSysInfo.Timer9Action = STC_SysInfo.Timer9Action;
            STC_bSysInfo.Timer10Week = STC_SysInfo.Timer10Week;
            STC_bSysInfo.Timer10Hour = STC_SysInfo.Timer10Hour;
            STC_bSysInfo.Timer10Min = STC_SysInfo.Timer10Min;
            STC_bSysInfo.Timer10Action = STC_SysInfo.Timer10Action;

            // The ten alarm attribute bytes are copied back unchanged.
            STC_bSysInfo.AlarmnoAttrib1 = STC_SysInfo.AlarmnoAttrib1;
            STC_bSysInfo.AlarmnoAttrib2 = STC_SysInfo.AlarmnoAttrib2;
            STC_bSysInfo.AlarmnoAttrib3 = STC_SysInfo.AlarmnoAttrib3;
            STC_bSysInfo.AlarmnoAttrib4 = STC_SysInfo.AlarmnoAttrib4;
            STC_bSysInfo.AlarmnoAttrib5 = STC_SysInfo.AlarmnoAttrib5;
            STC_bSysInfo.AlarmnoAttrib6 = STC_SysInfo.AlarmnoAttrib6;
            STC_bSysInfo.AlarmnoAttrib7 = STC_SysInfo.AlarmnoAttrib7;
            STC_bSysInfo.AlarmnoAttrib8 = STC_SysInfo.AlarmnoAttrib8;
            STC_bSysInfo.AlarmnoAttrib9 = STC_SysInfo.AlarmnoAttrib9;
            STC_bSysInfo.AlarmnoAttrib10 = STC_SysInfo.AlarmnoAttrib10;

            // Sampling and confirmation values go back to 2-byte big-endian unsigned form.
            STC_bSysInfo.Sample100Ms = CommUtils.UshortToBytesBigEndian(STC_SysInfo.Sample100Ms);
            STC_bSysInfo.ConfirmSec = CommUtils.UshortToBytesBigEndian(STC_SysInfo.ConfirmSec);
            // The limits use the signed 16-bit helper so negative values round-trip; high2 and
            // low2 below stay unsigned.
            STC_bSysInfo.HighLim = CommUtils.ShortToBytesBigEndian(STC_SysInfo.HighLim);
            STC_bSysInfo.LowLim = CommUtils.ShortToBytesBigEndian(STC_SysInfo.LowLim);
            STC_bSysInfo.high2 = CommUtils.UshortToBytesBigEndian(STC_SysInfo.high2);
            STC_bSysInfo.low2 = CommUtils.UshortToBytesBigEndian(STC_SysInfo.low2);

            // The SMS texts are encoded as GBK into 40 bytes each, matching the decoder and the
            // XML reader.
            STC_bSysInfo.HighSms = CommUtil.GBKToBytes(STC_SysInfo.HighSms, 40);
            STC_bSysInfo.LowSms = CommUtil.GBKToBytes(STC_SysInfo.LowSms, 40);
            STC_bSysInfo.RecoverSms = CommUtil.GBKToBytes(STC_SysInfo.RecoverSms, 40);

            STC_bSysInfo.HighSms2 = CommUtil.GBKToBytes(STC_SysInfo.HighSms2, 40);
            STC_bSysInfo.LowSms2 = CommUtil.GBKToBytes(STC_SysInfo.LowSms2, 40);
            STC_bSysInfo.RecoverSms2 = CommUtil.GBKToBytes(STC_SysInfo.RecoverSms2, 40);

            // MQTT credentials and path are ASCII into 60 bytes each.
            STC_bSysInfo.MqttUsr = CommUtils.ASCIIToBytes(STC_SysInfo.MqttUsr, 60);
            STC_bSysInfo.MqttPwd = CommUtils.ASCIIToBytes(STC_SysInfo.MqttPwd, 60);
            STC_bSysInfo.MqttPath = CommUtils.ASCIIToBytes(STC_SysInfo.MqttPath, 60);

            // This is the second write of pin from the same SysInfo value.
            STC_bSysInfo.pin = CommUtils.ASCIIToBytes(STC_SysInfo.pin, 8);

            // GprsReconnSec is 2 bytes, while MqttReportSec uses the 4-byte big-endian helper.
            STC_bSysInfo.GprsReconnSec = CommUtils.UshortToBytesBigEndian(STC_SysInfo.GprsReconnSec);
            STC_bSysInfo.MqttReportSec = CommUtil.UInt32ToByteArrayBigEndian(STC_SysInfo.MqttReportSec);

            // WarmInterval and WarmSum are written as 4-byte big-endian unsigned values.
            STC_bSysInfo.WarmInterval = CommUtil.UInt32ToByteArrayBigEndian(STC_SysInfo.WarmInterval);
            STC_bSysInfo.WarmSum = CommUtil.UInt32ToByteArrayBigEndian(STC_SysInfo.WarmSum);

            // The whole STC_bSysInfo, including fields untouched above, is serialised in its
            // declared field order.
            return CommUtils.StructToBytes(STC_bSysInfo);
        }
        /// <summary>
        /// Builds the raw record straight from XML. Each direct child of the root is matched by
        /// name and converted into STC_bSysInfo; STC_SysInfo is not changed. Decoding the returned
        /// bytes with BigEndianBytesToStructSysInfo would bring it in line. Elements absent from
        /// the XML leave their bytes as earlier calls set them. A conversion exception stops the
        /// loop, leaving the elements already processed written into STC_bSysInfo.
        /// </summary>
        public byte[] ReadXMlToBigEndianBytes(string FileName)
        {
            XDocument xDoc = XDocument.Load(FileName);  //读取XML文件
            XElement xRoot = xDoc.Root;                 //获取文件根节点
            // Only direct children of the root are examined; nested elements are never visited.
            IEnumerable<XElement> xElementResult = xRoot.Elements();
            foreach (XElement xe in xElementResult)
            {
                // The match is exact and case-sensitive. XName.ToString puts a namespace in braces
                // before the local name, so elements in a namespace match no case. Names that
                // match no case are skipped silently.
                switch (xe.Name.ToString())
                {
                    case "PassCode":
                        // PassCode is written unconditionally here, unlike the encoder, which
                        // keeps the old bytes for an empty passcode.
                        STC_bSysInfo.PassCode = CommUtils.ASCIIToBytes(xe.Value, 4);
                        break;
                    case "DeviceId":
                        // Convert.ToUInt16 accepts decimal 0 to 65535. "65536" or "-1" throws
                        // OverflowException, and non-numeric text throws FormatException.
                        STC_bSysInfo.DeviceId = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "pin":
                        STC_bSysInfo.pin = CommUtils.ASCIIToBytes(xe.Value, 8);
                        break;
                    // The reconnect interval is parsed as a 16-bit unsigned number and stored
                    // big-endian.
                    case "GprsReconnSec": STC_bSysInfo.GprsReconnSec = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    // MqttReportSec is parsed as a 32-bit unsigned number and stored as 4
                    // big-endian bytes.
                    case "MqttReportSec": STC_bSysInfo.MqttReportSec = CommUtil.UInt32ToByteArrayBigEndian(Convert.ToUInt32(xe.Value));
                        break;

                    case "DeviceName":
                        // DeviceName is encoded as UTF-8 into 60 bytes, the same as the encoder.
                        STC_bSysInfo.DeviceName = CommUtil.UTF8ToBytes(xe.Value, 60);
                        break;
                    case "WorkMode":
                        // Convert.ToByte accepts 0 to 255, so "300" throws OverflowException. The
                        // same holds for every single-byte setting below.
                        STC_bSysInfo.WorkMode = Convert.ToByte(xe.Value);
                        break;
                    case "LocalPhone":
                        // The local phone and alarm numbers are ASCII into 22 bytes each.
                        STC_bSysInfo.LocalPhone = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno1":
                        STC_bSysInfo.Alarmno1 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno2":
                        STC_bSysInfo.Alarmno2 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno3":
                        STC_bSysInfo.Alarmno3 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno4":
                        STC_bSysInfo.Alarmno4 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno5":
                        STC_bSysInfo.Alarmno5 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno6":
                        STC_bSysInfo.Alarmno6 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno7":
                        STC_bSysInfo.Alarmno7 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno8":
                        STC_bSysInfo.Alarmno8 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno9":
                        STC_bSysInfo.Alarmno9 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "Alarmno10":
                        STC_bSysInfo.Alarmno10 = CommUtils.ASCIIToBytes(xe.Value, 22);
                        break;
                    case "GprsApn":
                        // APN, user and password are UTF-8 into 40 bytes each.
                        STC_bSysInfo.GprsApn = CommUtil.UTF8ToBytes(xe.Value, 40);
                        break;
                    case "GprsUsr":
                        STC_bSysInfo.GprsUsr = CommUtil.UTF8ToBytes(xe.Value, 40);
                        break;
                    case "GprsPwd":
                        STC_bSysInfo.GprsPwd = CommUtil.UTF8ToBytes(xe.Value, 40);
                        break;
                    case "GprsIP":
                        // Server addresses are UTF-8 into 32 bytes each.
                        STC_bSysInfo.GprsIP = CommUtil.UTF8ToBytes(xe.Value, 32);
                        break;
                    case "GprsIP2":
                        STC_bSysInfo.GprsIP2 = CommUtil.UTF8ToBytes(xe.Value, 32);
                        break;
                    case "TcpPort":
                        // Ports are parsed as 16-bit unsigned numbers, so "8080" becomes two
                        // big-endian bytes.
                        STC_bSysInfo.TcpPort = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "TcpPort2":
                        STC_bSysInfo.TcpPort2 = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "Dinmode":
                        STC_bSysInfo.Dinmode = Convert.ToByte(xe.Value);
                        break;
                    case "EnRecoverSms":
                        // EnRecoverSms is taken as a whole byte. For example, "3" (binary 11) sets
                        // both bits that the decoder turns into flags.
                        STC_bSysInfo.EnRecoverSms = Convert.ToByte(xe.Value);
                        break;
                    case "BaudMode":
                        STC_bSysInfo.BaudMode = Convert.ToByte(xe.Value);
                        break;
                    case "GprsMode":
                        STC_bSysInfo.GprsMode = Convert.ToByte(xe.Value);
                        break;
                    case "GprsOnlineMode":
                        STC_bSysInfo.GprsOnlineMode = Convert.ToByte(xe.Value);
                        break;
                    case "GprsFreeOffline":
                        // The GPRS timing values are 16-bit unsigned numbers stored big-endian.
                        STC_bSysInfo.GprsFreeOffline = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "GprsNoDat":
                        STC_bSysInfo.GprsNoDat = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "GprsHeartBeat":
                        STC_bSysInfo.GprsHeartBeat = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "GprsRetryCnt":
                        STC_bSysInfo.GprsRetryCnt = Convert.ToByte(xe.Value);
                        break;
                    case "RestartWhenFail":
                        STC_bSysInfo.RestartWhenFail = Convert.ToByte(xe.Value);
                        break;
                    case "GprsRegMode":
                        STC_bSysInfo.GprsRegMode = Convert.ToByte(xe.Value);
                        break;
                    case "GprsRegDatType":
                        // This type must appear earlier in the XML than GprsRegDat, because the
                        // payload case reads the type already stored in STC_bSysInfo.
                        STC_bSysInfo.GprsRegDatType = Convert.ToByte(xe.Value);
                        break;
                    case "GprsRegDatLen":
                        // The length is taken verbatim from the XML, not derived from the payload
                        // as the encoder does.
                        STC_bSysInfo.GprsRegDatLen = Convert.ToByte(xe.Value);
                        break;
                    case "GprsRegDat":
                        // The branch uses the type as currently stored. If GprsRegDat comes before
                        // GprsRegDatType in the file, it is encoded with the previous type. A type
                        // other than 0 or 1 leaves the payload bytes as they were.
                        if (STC_bSysInfo.GprsRegDatType == 0)
                        {
                            STC_bSysInfo.GprsRegDat = CommUtils.ASCIIToBytes(xe.Value, 60);
                        }
                        else if (STC_bSysInfo.GprsRegDatType == 1)
                        {
                            // The odd-length padding changes only the value of the element in the
                            // loaded XDocument in memory; nothing is saved back to the file.
                            if (xe.Value.Trim().Length % 2 == 1) xe.Value = xe.Value + "0";
                            STC_bSysInfo.GprsRegDat = CommUtils.HexStrToBytes(xe.Value, 60);
                        }
                        break;
                    case "ServerAckRegType":
                        // ServerAckRegType must come before ServerAckReg in the XML for the
                        // payload to use it.
                        STC_bSysInfo.ServerAckRegType = Convert.ToByte(xe.Value);
                        break;
                    case "ServerAckReg":
                        // The payload is encoded according to the type already stored; any other
                        // type skips it.
                        if (STC_bSysInfo.ServerAckRegType == 0)
                        {
                            STC_bSysInfo.ServerAckReg = CommUtils.ASCIIToBytes(xe.Value, 60);
                        }
                        else if (STC_bSysInfo.ServerAckRegType == 1)
                        {
                            // An odd hex digit count is padded with "0", the same as in the
                            // encoder.
                            if (xe.Value.Trim().Length % 2 == 1) xe.Value = xe.Value + "0";
                            STC_bSysInfo.ServerAckReg = CommUtils.HexStrToBytes(xe.Value, 60);
                        }
                        break;
                    case "ServerAckRegLen":
                        // The length byte is taken from the XML as written. Case order in the
                        // switch does not matter; only the order in the file does.
                        STC_bSysInfo.ServerAckRegLen = Convert.ToByte(xe.Value);
                        break;
                    case "ServerKickOffType":
                        // ServerKickOffType must precede ServerKickOff in the XML.
                        STC_bSysInfo.ServerKickOffType = Convert.ToByte(xe.Value);
                        break;
                    case "ServerKickOff":
                        // The kick-off payload is ASCII or hex according to the type already read.
                        if (STC_bSysInfo.ServerKickOffType == 0)
                        {
                            STC_bSysInfo.ServerKickOff = CommUtils.ASCIIToBytes(xe.Value, 60);
                        }
                        else if (STC_bSysInfo.ServerKickOffType == 1)
                        {
                            // The kick-off hex text is padded to an even digit count before
                            // conversion.
                            if (xe.Value.Trim().Length % 2 == 1) xe.Value = xe.Value + "0";
                            STC_bSysInfo.ServerKickOff = CommUtils.HexStrToBytes(xe.Value, 60);
                        }
                        break;
                    case "ServerKickOffLen":
                        // The kick-off length is taken verbatim from the XML.
                        STC_bSysInfo.ServerKickOffLen = Convert.ToByte(xe.Value);
                        break;
                    case "HeartContType":
                        // HeartContType must precede HeartCont in the XML.
                        STC_bSysInfo.HeartContType = Convert.ToByte(xe.Value);
                        break;
                    case "HeartCont":
                        // The heartbeat payload encoding depends on the stored HeartContType.
                        if (STC_bSysInfo.HeartContType == 0)
                        {
                            STC_bSysInfo.HeartCont = CommUtils.ASCIIToBytes(xe.Value, 60);
                        }
                        else if (STC_bSysInfo.HeartContType == 1)
                        {
                            // The heartbeat hex text is padded to an even digit count before
                            // conversion.
                            if (xe.Value.Trim().Length % 2 == 1) xe.Value = xe.Value + "0";
                            STC_bSysInfo.HeartCont = CommUtils.HexStrToBytes(xe.Value, 60);
                        }
                        break;
                    case "HeartContLen":
                        // The heartbeat length is taken verbatim from the XML.
                        STC_bSysInfo.HeartContLen = Convert.ToByte(xe.Value);
                        break;
                    case "ServerAckHeartType":
                        // ServerAckHeartType must precede ServerAckHeart in the XML.
                        STC_bSysInfo.ServerAckHeartType = Convert.ToByte(xe.Value);
                        break;
                    case "ServerAckHeart":
                        // The acknowledgement payload encoding depends on the stored type.
                        if (STC_bSysInfo.ServerAckHeartType == 0)
                        {
                            STC_bSysInfo.ServerAckHeart = CommUtils.ASCIIToBytes(xe.Value, 60);
                        }
                        else if (STC_bSysInfo.ServerAckHeartType == 1)
                        {
                            // The acknowledgement hex text is padded to an even digit count before
                            // conversion.
                            if (xe.Value.Trim().Length % 2 == 1) xe.Value = xe.Value + "0";
                            STC_bSysInfo.ServerAckHeart = CommUtils.HexStrToBytes(xe.Value, 60);
                        }
                        break;
                    case "ServerAckHeartLen":
                        // The acknowledgement length is taken verbatim from the XML.
                        STC_bSysInfo.ServerAckHeartLen = Convert.ToByte(xe.Value);
                        break;
                    case "Timer1Week":
                        // Each timer byte is parsed separately. A timer whose elements are missing
                        // keeps its earlier bytes.
                        STC_bSysInfo.Timer1Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer1Hour":
                        STC_bSysInfo.Timer1Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer1Min":
                        STC_bSysInfo.Timer1Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer1Action":
                        STC_bSysInfo.Timer1Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer2Week":
                        STC_bSysInfo.Timer2Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer2Hour":
                        STC_bSysInfo.Timer2Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer2Min":
                        STC_bSysInfo.Timer2Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer2Action":
                        STC_bSysInfo.Timer2Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer3Week":
                        STC_bSysInfo.Timer3Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer3Hour":
                        STC_bSysInfo.Timer3Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer3Min":
                        STC_bSysInfo.Timer3Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer3Action":
                        STC_bSysInfo.Timer3Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer4Week":
                        STC_bSysInfo.Timer4Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer4Hour":
                        STC_bSysInfo.Timer4Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer4Min":
                        STC_bSysInfo.Timer4Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer4Action":
                        STC_bSysInfo.Timer4Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer5Week":
                        STC_bSysInfo.Timer5Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer5Hour":
                        STC_bSysInfo.Timer5Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer5Min":
                        STC_bSysInfo.Timer5Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer5Action":
                        STC_bSysInfo.Timer5Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer6Week":
                        STC_bSysInfo.Timer6Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer6Hour":
                        STC_bSysInfo.Timer6Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer6Min":
                        STC_bSysInfo.Timer6Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer6Action":
                        STC_bSysInfo.Timer6Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer7Week":
                        STC_bSysInfo.Timer7Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer7Hour":
                        STC_bSysInfo.Timer7Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer7Min":
                        STC_bSysInfo.Timer7Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer7Action":
                        STC_bSysInfo.Timer7Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer8Week":
                        STC_bSysInfo.Timer8Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer8Hour":
                        STC_bSysInfo.Timer8Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer8Min":
                        STC_bSysInfo.Timer8Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer8Action":
                        STC_bSysInfo.Timer8Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer9Week":
                        STC_bSysInfo.Timer9Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer9Hour":
                        STC_bSysInfo.Timer9Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer9Min":
                        STC_bSysInfo.Timer9Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer9Action":
                        STC_bSysInfo.Timer9Action = Convert.ToByte(xe.Value);
                        break;
                    case "Timer10Week":
                        STC_bSysInfo.Timer10Week = Convert.ToByte(xe.Value);
                        break;
                    case "Timer10Hour":
                        STC_bSysInfo.Timer10Hour = Convert.ToByte(xe.Value);
                        break;
                    case "Timer10Min":
                        STC_bSysInfo.Timer10Min = Convert.ToByte(xe.Value);
                        break;
                    case "Timer10Action":
                        STC_bSysInfo.Timer10Action = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib1":
                        // Alarm attribute bytes are parsed as 0 to 255.
                        STC_bSysInfo.AlarmnoAttrib1 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib2":
                        STC_bSysInfo.AlarmnoAttrib2 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib3":
                        STC_bSysInfo.AlarmnoAttrib3 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib4":
                        STC_bSysInfo.AlarmnoAttrib4 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib5":
                        STC_bSysInfo.AlarmnoAttrib5 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib6":
                        STC_bSysInfo.AlarmnoAttrib6 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib7":
                        STC_bSysInfo.AlarmnoAttrib7 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib8":
                        STC_bSysInfo.AlarmnoAttrib8 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib9":
                        STC_bSysInfo.AlarmnoAttrib9 = Convert.ToByte(xe.Value);
                        break;
                    case "AlarmnoAttrib10":
                        STC_bSysInfo.AlarmnoAttrib10 = Convert.ToByte(xe.Value);
                        break;
                    case "HighLim":
                        // The limits parse as Int16, so "-40" is accepted, but values outside
                        // -32768 to 32767 throw.
                        STC_bSysInfo.HighLim = CommUtils.ShortToBytesBigEndian(Convert.ToInt16(xe.Value));
                        break;
                    case "LowLim":
                        STC_bSysInfo.LowLim = CommUtils.ShortToBytesBigEndian(Convert.ToInt16(xe.Value));
                        break;
                    case "high2":
                        // high2 and low2 parse as unsigned, so a negative value here throws
                        // OverflowException.
                        STC_bSysInfo.high2 = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "low2":
                        STC_bSysInfo.low2 = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "Sample100Ms":
                        // The sampling and confirmation values are 16-bit unsigned numbers stored
                        // big-endian.
                        STC_bSysInfo.Sample100Ms = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "ConfirmSec":
                        STC_bSysInfo.ConfirmSec = CommUtils.UshortToBytesBigEndian(Convert.ToUInt16(xe.Value));
                        break;
                    case "HighSms":
                        // The SMS texts are GBK into 40 bytes each.
                        STC_bSysInfo.HighSms = CommUtil.GBKToBytes(xe.Value, 40);
                        break;
                    case "LowSms":
                        STC_bSysInfo.LowSms = CommUtil.GBKToBytes(xe.Value, 40);
                        break;
                    case "RecoverSms":
                        STC_bSysInfo.RecoverSms = CommUtil.GBKToBytes(xe.Value, 40);
                        break;
                    case "HighSms2":
                        STC_bSysInfo.HighSms2 = CommUtil.GBKToBytes(xe.Value, 40);
                        break;
                    case "LowSms2":
                        STC_bSysInfo.LowSms2 = CommUtil.GBKToBytes(xe.Value, 40);
                        break;
                    case "RecoverSms2":
                        STC_bSysInfo.RecoverSms2 = CommUtil.GBKToBytes(xe.Value, 40);
                        break;
                    case "MqttUsr":
                        // MQTT fields are ASCII into 60 bytes each.
                        STC_bSysInfo.MqttUsr = CommUtils.ASCIIToBytes(xe.Value, 60);
                        break;
                    case "MqttPwd":
                        STC_bSysInfo.MqttPwd = CommUtils.ASCIIToBytes(xe.Value, 60);
                        break;
                    case "MqttPath":
                        STC_bSysInfo.MqttPath = CommUtils.ASCIIToBytes(xe.Value, 60);
                        break;
                    case "WarmInterval":
                        // WarmInterval and WarmSum parse as 32-bit unsigned numbers stored in 4
                        // big-endian bytes.
                        STC_bSysInfo.WarmInterval = CommUtil.UInt32ToByteArrayBigEndian(Convert.ToUInt32(xe.Value));
                        break;
                    case "WarmSum":
                        STC_bSysInfo.WarmSum = CommUtil.UInt32ToByteArrayBigEndian(Convert.ToUInt32(xe.Value));
                        break;

                }
            }
            // The whole STC_bSysInfo is serialised, including fields no XML element touched.
            return CommUtils.StructToBytes(STC_bSysInfo);
        }
        public void Clear()
        {
        }
        #region struct
        /// <summary>
        /// Decoded, editable form of the settings. This class only reads and writes its fields and
        /// never passes it to the byte converters, so its field order and MarshalAs attributes do
        /// not affect any output here. Its order also differs from bSysInfo; for example, GprsNoDat
        /// sits next to GprsFreeOffline here but after pin in the wire layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SysInfo
        {
            public string PassCode;
            public UInt16 DeviceId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string LocalPhone;//1-，[1]保护，[22]内部电话
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string DeviceName;//1-，[1]保护，[60]内部设备名称
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno1;//1-，[1]报警方式,报警号码，[20]内部报警号码
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno5;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno6;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno7;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno8;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno9;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public string Alarmno10;
            public byte AlarmnoAttrib1;
            public byte AlarmnoAttrib2;
            public byte AlarmnoAttrib3;
            public byte AlarmnoAttrib4;
            public byte AlarmnoAttrib5;
            public byte AlarmnoAttrib6;
            public byte AlarmnoAttrib7;
            public byte AlarmnoAttrib8;
            public byte AlarmnoAttrib9;
            public byte AlarmnoAttrib10;
            //在线定时
            public byte Timer1Week;
            public byte Timer1Hour;
            public byte Timer1Min;
            public byte Timer1Action;
            public byte Timer2Week;
            public byte Timer2Hour;
            public byte Timer2Min;
            public byte Timer2Action;
            public byte Timer3Week;
            public byte Timer3Hour;
            public byte Timer3Min;
            public byte Timer3Action;
            public byte Timer4Week;
            public byte Timer4Hour;
            public byte Timer4Min;
            public byte Timer4Action;
            public byte Timer5Week;
            public byte Timer5Hour;
            public byte Timer5Min;
            public byte Timer5Action;
            public byte Timer6Week;
            public byte Timer6Hour;
            public byte Timer6Min;
            public byte Timer6Action;
            public byte Timer7Week;
            public byte Timer7Hour;
            public byte Timer7Min;
            public byte Timer7Action;
            public byte Timer8Week;
            public byte Timer8Hour;
            public byte Timer8Min;
            public byte Timer8Action;
            public byte Timer9Week;
            public byte Timer9Hour;
            public byte Timer9Min;
            public byte Timer9Action;
            public byte Timer10Week;
            public byte Timer10Hour;
            public byte Timer10Min;
            public byte Timer10Action;
            //参数
            public byte IsChinese;
            public byte WorkMode;
            public byte Dinmode;
            public byte EnRecoverSms;
            /// <summary>
            /// The two flags are set by the decoder from bits 0 and 1 of EnRecoverSms and are not
            /// read by the encoder.
            /// </summary>
            public bool bRecoverSms1Flag;
            public bool bRecoverSms2Flag;
            public UInt16 Sample100Ms;
            public UInt16 ConfirmSec;
            /// <summary>
            /// The limits are signed, unlike high2 and low2.
            /// </summary>
            public Int16 HighLim;
            public Int16 LowLim;
            public UInt16 high2;
            public UInt16 low2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string HighSms;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string LowSms;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string RecoverSms;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string HighSms2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string LowSms2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string RecoverSms2;
            public byte BaudMode;
            public byte GprsMode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public string GprsIP;
            public UInt16 TcpPort;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public string GprsIP2;
            public UInt16 TcpPort2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string GprsApn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string GprsUsr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public string GprsPwd;

            /// <summary>
            /// This holds ASCII text when GprsRegDatType is 0 and hex digits when it is 1. The
            /// other four payload strings below follow the same rule with their own type field.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string GprsRegDat;
            /// <summary>
            /// For hex payloads this counts bytes, not characters: "A1B0" is length 2.
            /// </summary>
            public byte GprsRegDatLen;
            public byte GprsRegDatType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string ServerAckReg;
            public byte ServerAckRegLen;
            public byte ServerAckRegType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string ServerKickOff;
            public byte ServerKickOffLen;
            public byte ServerKickOffType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string HeartCont;
            public byte HeartContLen;
            public byte HeartContType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string ServerAckHeart;
            public byte ServerAckHeartLen;
            public byte ServerAckHeartType;

            public byte GprsRegMode;
            public byte GprsOnlineMode;
            /// <summary>
            /// The three GPRS timing values are unsigned 16-bit numbers.
            /// </summary>
            public UInt16 GprsFreeOffline;
            public UInt16 GprsNoDat;
            public UInt16 GprsHeartBeat;
            public byte GprsRetryCnt;
            public byte RestartWhenFail;
            #region MQTT
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string MqttUsr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string MqttPwd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public string MqttPath;
            #endregion
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public string pin;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt16 GprsReconnSec;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt32 MqttReportSec;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public string model;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public string version;
            public UInt32 WarmInterval;//4 bytes
            public UInt32 WarmSum;//4 bytes
        }
        //////////////////////////////参数结构体/////////////////////////////
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct bSysInfo
        {
            /// <summary>
            /// Wire layout of the record, packed with no padding, so declaration order fixes each
            /// byte offset. By the declared sizes it spans 1344 bytes: PassCode at 0, DeviceId at
            /// 4, LocalPhone at 6, DeviceName at 28 and the alarm numbers from 88. Inserting,
            /// removing or resizing any field shifts every offset after it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PassCode;// 4
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DeviceId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] LocalPhone; //1-，[1]保护，[22]内部电话
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] DeviceName; //1-，[1]保护，[60]内部设备名称
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno1; //1-，[1]报警方式,报警号码，[20]内部报警号码
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno5;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno6;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno7;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno8;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno9;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Alarmno10;
            /// <summary>
            /// The ten alarm attribute bytes start at offset 308, and the forty timer bytes follow
            /// at 318.
            /// </summary>
            public byte AlarmnoAttrib1;
            public byte AlarmnoAttrib2;
            public byte AlarmnoAttrib3;
            public byte AlarmnoAttrib4;
            public byte AlarmnoAttrib5;
            public byte AlarmnoAttrib6;
            public byte AlarmnoAttrib7;
            public byte AlarmnoAttrib8;
            public byte AlarmnoAttrib9;
            public byte AlarmnoAttrib10;
            //在线定时
            public byte Timer1Week;
            /// <summary>
            /// Each timer occupies four consecutive bytes in week, hour, minute, action order.
            /// </summary>
            public byte Timer1Hour;
            public byte Timer1Min;
            public byte Timer1Action;
            public byte Timer2Week;
            public byte Timer2Hour;
            public byte Timer2Min;
            public byte Timer2Action;
            public byte Timer3Week;
            public byte Timer3Hour;
            public byte Timer3Min;
            public byte Timer3Action;
            public byte Timer4Week;
            public byte Timer4Hour;
            public byte Timer4Min;
            public byte Timer4Action;
            public byte Timer5Week;
            public byte Timer5Hour;
            public byte Timer5Min;
            public byte Timer5Action;
            public byte Timer6Week;
            public byte Timer6Hour;
            public byte Timer6Min;
            public byte Timer6Action;
            public byte Timer7Week;
            public byte Timer7Hour;
            public byte Timer7Min;
            public byte Timer7Action;
            public byte Timer8Week;
            public byte Timer8Hour;
            public byte Timer8Min;
            public byte Timer8Action;
            public byte Timer9Week;
            public byte Timer9Hour;
            public byte Timer9Min;
            public byte Timer9Action;
            public byte Timer10Week;
            public byte Timer10Hour;
            public byte Timer10Min;
            public byte Timer10Action;
            //参数
            public byte IsChinese;
            /// <summary>
            /// IsChinese sits at 358 just before WorkMode, Dinmode and EnRecoverSms, which end at
            /// 362.
            /// </summary>
            public byte WorkMode;
            public byte Dinmode;
            public byte EnRecoverSms;
            /// <summary>
            /// The six 2-byte numbers occupy offsets 362 to 373 and are stored big-endian by the
            /// helpers.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Sample100Ms;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] ConfirmSec;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] HighLim;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] LowLim;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] high2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] low2;
            /// <summary>
            /// The six 40-byte GBK SMS texts occupy offsets 374 to 613.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] HighSms;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] LowSms;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] RecoverSms;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] HighSms2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] LowSms2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] RecoverSms2;
            public byte BaudMode;
            public byte GprsMode;
            /// <summary>
            /// GprsIP starts at 616 with TcpPort at 648; GprsIP2 starts at 650 with TcpPort2 at
            /// 682.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GprsIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] TcpPort;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] GprsIP2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] TcpPort2;
            /// <summary>
            /// APN, user and password take 120 bytes from offset 684.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] GprsApn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] GprsUsr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] GprsPwd;

            /// <summary>
            /// Each of the five payload groups is 60 payload bytes, then a length byte, then a type
            /// byte. They run from offset 804 to 1113.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] GprsRegDat;
            public byte GprsRegDatLen;
            public byte GprsRegDatType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] ServerAckReg;
            public byte ServerAckRegLen;
            public byte ServerAckRegType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] ServerKickOff;
            public byte ServerKickOffLen;
            public byte ServerKickOffType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] HeartCont;
            public byte HeartContLen;
            public byte HeartContType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] ServerAckHeart;
            public byte ServerAckHeartLen;
            public byte ServerAckHeartType;

            /// <summary>
            /// GprsRegMode is at 1114. GprsFreeOffline and GprsHeartBeat follow directly, while
            /// GprsNoDat sits further down, after pin.
            /// </summary>
            public byte GprsRegMode;
            public byte GprsOnlineMode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] GprsFreeOffline;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] GprsHeartBeat;
            public byte GprsRetryCnt;
            public byte RestartWhenFail;
            /// <summary>
            /// The three MQTT fields take 180 bytes starting at offset 1122.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] MqttUsr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] MqttPwd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] MqttPath;
            /// <summary>
            /// pin is at 1302, followed by GprsNoDat at 1310, GprsReconnSec at 1312 and the 4-byte
            /// MqttReportSec at 1314.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] pin;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] GprsNoDat;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] GprsReconnSec;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] MqttReportSec;

            /// <summary>
            /// model (1318) and version (1326) are filled only by decoding received bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] model;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] version;
            /// <summary>
            /// No method assigns EmptyData. It holds the received bytes after a decode and is null
            /// otherwise.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] EmptyData;

            /// <summary>
            /// WarmInterval at 1336 and WarmSum at 1340 close the record at 1344 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] WarmInterval;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] WarmSum;
        }

        #endregion

    }
}
