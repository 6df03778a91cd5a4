/*
 * Converts numbers, hex text and strings to and from byte arrays for fixed-size fields, and also
 * holds a file logger, bit helpers and a ListView lookup. Most converters are instance methods
 * reached through the single object that Instance() creates on first use, while the static helpers
 * and flag fields are shared by every caller. Numeric conversions follow the host byte order
 * through BitConverter unless a Swap or BigEndian method reverses the bytes. Many number-to-bytes
 * methods pass through SizeofArray, which zero-pads shorter results to 8 bytes. String encoders
 * zero-fill a fixed length, and decoders stop at the first 0x00 or 0xFF byte.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    class CommUtils
    {
        private static CommUtils _Instance = null;
        /// <summary>
        /// iDevice ReaedRespTimes
        /// </summary>
        public static int iDeviceRespTimes = 0;
        /// <summary>
        /// These static fields belong to the type, not to the instance, so every part of the
        /// program reads and writes the same values.
        /// </summary>
        public static int iTestTimes = 0;

        public static bool gIsLogin = false;

        public static bool gIsReadConfig = false;

        public static string gLang = "CN";

        public static int giLogLevel = 1;

        public static string gSoftwareName = "SensorToCloud";

        public static string gVersions = "2.0";

        /// <summary>
        /// Creates the object on the first call and returns that same object on every later call,
        /// so instance converters can be reached without constructing CommUtils.
        /// </summary>
        public static CommUtils Instance()
        {
            if (_Instance == null)
            {
                _Instance = new CommUtils();
            }

            return _Instance;
        }


        private static bool _isBigEndian = false;

        /// <summary>
        /// IsBigEndian: 判断写入字符序列是否为大端；
        /// </summary>
        /// <returns></returns>
        private static bool IsBigEndian()
        {
            int x = 0x01aa;

            _isBigEndian = (x & 0x00ff) == 0x01;

            return _isBigEndian;
        }

        /// <summary>
        /// 设置byte某一个bit
        /// </summary>
        /// <param name="bInput"></param>
        /// <param name="pos"></param>
        /// <param name="flag"> True 1; False 0</param>
        public static byte SetBit(ref byte bInput, byte pos, byte flag)
        {
            if (flag == 1)
                bInput |= (byte)(1 << pos);
            else if (flag == 0)
                bInput &= (byte)(~(1 << pos));

            return bInput;
        }

        #region Hex-> bytes
        /// <summary>
        /// hex to Byte[]
        /// </summary>
        /// <param name="data"></param>
        /// <param name="iDestByteLen"></param>
        /// <returns></returns>
        public static byte[] HexStrToBytes(string data, int iDestByteLen)
        {
            byte[] bTemp = new byte[iDestByteLen];
            int i = 0;
            for (; i < data.Length / 2 && i < iDestByteLen; i++)
            {
                bTemp[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);
            }

            for (int j = i; j < iDestByteLen; j++)
            {
                bTemp[j] = 0x00;
            }

            return bTemp;
        }

        #endregion

        /// <summary>
        /// BitConverter separates the bytes with dashes, so {0x1A,0x2B} becomes "1A-2B".
        /// Bytes2HexStr gives the unseparated form.
        /// </summary>
        public static string Bytes2Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes);
        }

        public byte[] StrToASCIIByte(string src)
        {
            return ASCIIEncoding.ASCII.GetBytes(src);
        }

        /// <summary>
        /// byte[] To HexStr
        /// </summary>
        /// <param name="src"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Bytes2HexStr(byte[] src, int len)
        {
            string strTemp = "";

            for (int i = 0; i < len; i++)
            {
                strTemp += src[i].ToString("X2");
            }

            return strTemp;
        }

        #region 结构体与byte[] 之间相互转换
        /// <summary>
        /// Struct-> Byte []
        /// </summary>
        /// <param name="structObj"></param>
        /// <returns></returns>
        public static byte[] StructToBytes(object structObj)
        {   //得到结构体的大小
            int size = Marshal.SizeOf(structObj);
            //创建byte数组
            byte[] bytes = new byte[size];
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            // Cleared first: Mono leaves a null ByValArray field's bytes as the memory held them.
            Marshal.Copy(bytes, 0, structPtr, size);
            //将结构体拷到分配好的内存空间
            Marshal.StructureToPtr(structObj, structPtr, false);
            //从内存空间拷到byte数组
            Marshal.Copy(structPtr, bytes, 0, size);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);
            //返回byte数组
            return bytes;
        }

        /// <summary>
        /// Byte[] -> Stuct
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public object BytesToStruct(byte[] bytes, Type type)
        {   //得到结构体的大小
            int size = Marshal.SizeOf(type);
            //byte数组长度小于结构体的大小
            if (size > bytes.Length)
            {   //返回空    
                return null;
            }
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将byte数组拷到分配好的内存空间
            Marshal.Copy(bytes, 0, structPtr, size);
            //将内存空间转换为目标结构体
            object obj = Marshal.PtrToStructure(structPtr, type);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);
            //返回结构体
            return obj;
        }
        #endregion


        /// <summary>
        /// Builds a new array holding all of a followed by all of b. An empty input adds nothing.
        /// </summary>
        public byte[] ArrayCombine(byte[] a, byte[] b)
        {
            byte[] ret = new byte[a.Length + b.Length];
            int index = 0;
            if (a.Length > 0)
            {
                foreach (byte i in a)
                {
                    ret[index] = i;
                    index = index + 1;
                }
            }
            if (b.Length > 0)
            {
                foreach (byte j in b)
                {
                    ret[index] = j;
                    index = index + 1;
                }
            }
            return ret;
        }



        #region 补齐byte长度
        /// <summary>
        ///  补齐byte长度
        /// </summary>
        /// <param name="by"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private byte[] SizeofArray(byte[] by, int len)
        {
            byte[] temp = null;
            if (by.Length == len)
                return by;

            if (by.Length < len)
                temp = new byte[len - by.Length];

            if (by.Length > len)
            {
                temp = new byte[len];
                for (int i = 0; i <= len - 1; i++)
                {
                    temp[i] = by[i];
                }
            }

            return ArrayCombine(by, temp);
        }

        /// <summary>
        /// Same padding with a fixed target of 8. A 2-, 4- or 8-byte BitConverter result always
        /// comes back as 8 bytes, with the value first and zero padding after it.
        /// </summary>
        private byte[] SizeofArray(byte[] by) //转换后的字节长度是8.Byte[8]
        {
            int len = 8;
            byte[] temp = null;
            if (by.Length == len)
                return by;

            if (by.Length < len)
                temp = new byte[len - by.Length];

            if (by.Length > len)
            {
                temp = new byte[len];
                for (int i = 0; i <= len - 1; i++)
                {
                    temp[i] = by[i];
                }

            }

            return ArrayCombine(by, temp);
        }
        #endregion

        #region 大|小端 int| uint 转换
        /// <summary>
        ///  int to Byte[4] Big
        /// </summary>
        /// <param name="iInput"></param>
        /// <returns></returns>
        public byte[] Int32ToBytes4Big(int iInput)
        {
            return new byte[] { (byte)((iInput >> 24) & 0xFF), (byte)((iInput >> 16) & 0xFF), (byte)((iInput >> 8) & 0xFF), (byte)(iInput & 0xFF) };
        }

        /// <summary>
        /// Exchanges the two bytes, for example 0x1234 becomes 0x3412. The 0x00FF mask after the
        /// shift removes the sign bits that an arithmetic shift copies in for negative values.
        /// </summary>
        public static short SwapInt16(short n)
        {
            return (short)((((n) & 0x00FF) << 8) | (((n) >> 8) & 0x00FF));
        }

        public static ushort SwapUInt16(ushort n)
        {
            return (ushort)((((n) << 8) & 0xFF00) | (((n) >> 8) & 0x00FF));
        }

        public static int SwapInt32(int n)
        {
            // Swaps each 16-bit half and exchanges the halves, so 0x11223344 becomes 0x44332211.
            // The 0xffff masks stop sign extension from the short results.
            return ((SwapInt16((short)n) & 0xffff) << 16) | (SwapInt16((short)(n >> 16)) & 0xffff);
        }
        public static uint SwapUInt32(uint n)
        {
            return ((SwapUInt16((ushort)n) & 0xffffu) << 16) | (SwapUInt16((ushort)(n >> 16)) & 0xffffu);
        }

        /// <summary>
        /// Computes exactly what SwapUInt32 computes and returns a number, not a byte array.
        /// </summary>
        public static uint UInt32ToBytes4Big(uint n)
        {
            return ((SwapUInt16((ushort)n) & 0xffffu) << 16) | (SwapUInt16((ushort)(n >> 16)) & 0xffffu);
        }
        #endregion

        #region Double to Byte
        /// <summary>
        /// double to byte[8]
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public byte[] DoubleToByteArray(double d)
        {
            // BitConverter already gives 8 bytes for a double, so SizeofArray returns them
            // unchanged.
            return SizeofArray(BitConverter.GetBytes(d));
        }

        /// <summary>
        /// byte[8] to double
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public double ByteArrayToDouble(byte[] b)
        {
            // Reads 8 bytes from index 0 in host byte order, so the array must hold at least 8
            // bytes.
            return BitConverter.ToDouble(b, 0);
        }
        #endregion

        #region float to byte
        /// <summary>
        /// float to byte[]
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public byte[] FloatToByteArray(float f)
        {
            // Returns 8 bytes: the 4 float bytes followed by 4 zeros. ByteArrayToFloat reads only
            // the first 4, so a round trip keeps the value.
            return SizeofArray(BitConverter.GetBytes(f));
        }

        /// <summary>
        /// byte[4] to float
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public float ByteArrayToFloat(byte[] b)
        {
            return BitConverter.ToSingle(b, 0);
        }
        #endregion

        #region int to byte
        /// <summary>
        /// byte 到 int 
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public int ByteArrayToInt32(byte[] b)
        {
            return BitConverter.ToInt32(b, 0);
        }

        /// <summary>
        /// int 到 byte
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public byte[] Int32ToByteArray(int i)
        {
            // Returns 8 bytes, the 4 host-order int bytes and then 4 zero bytes.
            return SizeofArray(BitConverter.GetBytes(i));
        }
        #endregion

        #region uint to byte
        /// <summary>
        /// Byte[] To UInt32
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public uint ByteArrayToUInt32(byte[] b)
        {
            return BitConverter.ToUInt32(b, 0);
        }

        public uint ByteArrayToUInt32BigEndian(byte[] b)
        {
            // The value is read in host order and then byte-swapped. On a little-endian host,
            // {0x00,0x00,0x01,0x02} reads as 0x02010000 and swaps to 0x00000102, which is 258.
            return SwapUInt32(BitConverter.ToUInt32(b, 0));
        }

        /// <summary>
        /// UInt32 To Byte[] 
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public byte[] UInt32ToByteArray(uint i)
        {
            return SizeofArray(BitConverter.GetBytes(i));
        }

        public byte[] UInt32ToByteArrayBigEndian(uint i)
        {
            // Swaps before BitConverter, so on a little-endian host the first four of the 8
            // returned bytes are big-endian and the last four are zero.
            return SizeofArray(BitConverter.GetBytes(SwapUInt32(i)));
        }

        #endregion

        #region Int16 to byte
        public short ByteArrayToInt16(byte[] b)
        {
            return BitConverter.ToInt16(b, 0);
        }
        public byte[] Int16ToByteArray(short i)
        {
            // The 2 short bytes are padded with 6 zeros to give 8 bytes.
            return SizeofArray(BitConverter.GetBytes(i));
        }
        #endregion

        #region UInt16 to byte
        public ushort ByteArrayToUInt16(byte[] b)
        {
            return BitConverter.ToUInt16(b, 0);
        }
        public byte[] UInt16ToByteArray(ushort i)
        {
            return SizeofArray(BitConverter.GetBytes(i));
        }
        #endregion


        #region Int16 to byte
        public static byte[] UshortToBytesBigEndian(ushort iInput)
        {
            // Unlike the SizeofArray-based methods, this returns just 2 bytes. Reversing
            // host-order bytes gives most-significant-first on a little-endian host.
            byte[] temp = BitConverter.GetBytes(iInput);
            Array.Reverse(temp);

            return temp;
        }

        public static byte[] ShortToBytesBigEndian(short iInput)
        {
            byte[] temp = BitConverter.GetBytes(iInput);
            Array.Reverse(temp);

            return temp;
        }

        public static ushort bytesBigEndianToUshort(byte[] bInput)
        {
            // HostToNetworkOrder swaps the bytes on a little-endian host, so {0x12,0x34} reads as
            // 0x3412 and comes back as 0x1234. The cast to ushort keeps the bit pattern of
            // negative shorts.
            return (ushort)IPAddress.HostToNetworkOrder(BitConverter.ToInt16(bInput, 0));
        }

        public short bytesBigEndianToShort(byte[] bInput)
        {
            return IPAddress.HostToNetworkOrder(BitConverter.ToInt16(bInput, 0));
        }

        #endregion

        #region UInt64 to byte
        public ulong ByteArrayToUInt64(byte[] b)
        {
            return BitConverter.ToUInt64(b, 0);
        }
        public byte[] UInt64ToByteArray(ulong i)
        {
            // A ulong already takes 8 bytes, so no padding is added.
            return SizeofArray(BitConverter.GetBytes(i));
        }
        #endregion

        #region Int64 to byte
        public long ByteArrayToInt64(byte[] b)
        {
            return BitConverter.ToInt64(b, 0);
        }
        #endregion

        #region Other

        /// <summary>
        /// String to Int
        /// </summary>
        /// <param name="str"></param>
        public int StrToInt(string str)
        {
            // Int32.Parse throws on null, empty or non-numeric text rather than returning a
            // default.
            return Int32.Parse(str);
        }

        public string IntToStr(int i)
        {
            return i.ToString();
        }

        public string DoubleToString(double d)
        {
            return d.ToString();
        }

        public double StringToDouble(string str)
        {
            // Double.Parse uses the current culture, so the decimal separator it accepts depends
            // on the system settings.
            return Double.Parse(str);
        }

        /// <summary>
        /// Each call opens the log file in the current working directory, creating it if absent,
        /// appends one timestamped line in the platform default encoding, and closes it again. The
        /// lines end with "\n" only.
        /// </summary>
        public static void S2C_Logger(string sLogContent)
        {
            //Current log File;
            String _LogFilePath = Directory.GetCurrentDirectory() + "\\SensorToCloud.log";
            FileStream file = new FileStream(_LogFilePath, FileMode.Append);
            String _Info = DateTime.Now + ":[" + sLogContent + "]\n";
            byte[] buf = System.Text.Encoding.Default.GetBytes(_Info);

            file.Write(buf, 0, buf.Length);
            file.Flush();
            file.Close();
        }
        #endregion


        /// <summary>
        /// Returns 0 or 1 for bit positions 0 through 7, and -1 for a position of 8 or more. For
        /// example, GetBit(0x08, 3) gives 1.
        /// </summary>
        public static int GetBit(byte input, int pos)
        {
            if (pos >= 8)
            {
                return -1;
            }
            else
            {
                return (input >> pos) & 1;
            }
        }

        /// <summary>
        /// Returns the index of the first selected item, or -1 when no item is selected or the list
        /// is empty.
        /// </summary>
        public short iListViewSelectedIndex(ListView Lv)
        {
            short selectIndex = -1;//Item 的索引 号
            for (short i = 0; i <= Lv.Items.Count - 1; i++)
            {
                if (Lv.Items[i].Selected)
                {
                    selectIndex = i;
                    break;
                }
            }

            return selectIndex;
        }

        /// <summary>
        /// Treats 0x00 or 0xFF as the end of a fixed-width field. Only bytes before the first such
        /// byte are decoded, and surrounding whitespace is trimmed.
        /// </summary>
        public string bytesToASCII(byte[] bByte)
        {
            int index = 0;
            for (; index < bByte.Length; index++)
            {
                if (bByte[index] == 0x00 || bByte[index] == 0xFF)
                {
                    break;
                }
            }

            return ASCIIEncoding.ASCII.GetString(bByte, 0, index).Trim();
        }

        /// <summary>
        /// Returns null for null or empty input. Otherwise the trimmed text is encoded, cut to
        /// iByteLen bytes if longer, and zero-filled to exactly iByteLen, so "AB" with length 4
        /// gives {0x41,0x42,0x00,0x00}.
        /// </summary>
        public static byte[] ASCIIToBytes(string strInput, int iByteLen)
        {
            byte[] bTemp = new byte[iByteLen];

            if (String.IsNullOrEmpty(strInput))
                return null;

            byte[] bytesInput = ASCIIEncoding.ASCII.GetBytes(strInput.Trim());
            int srcIndex = bytesInput.Length;
            if (srcIndex > iByteLen)
                srcIndex = iByteLen;
            for (int i = 0; i < srcIndex; i++)
            {
                bTemp[i] = bytesInput[i];
            }

            for (int i = srcIndex; i < iByteLen; i++)
            {
                bTemp[i] = 0;
            }

            return bTemp;
        }
        /// <summary>
        /// Spaces anywhere in the text are removed before pairing, so "12 34" and "1234" give the
        /// same bytes.
        /// </summary>
        private static byte[] strToToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            // An odd last digit is padded with 0 to make the last pair.
            if ((hexString.Length % 2) != 0)
                hexString += "0";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
        /// <summary>
        /// Same fixed-length rule as ASCIIToBytes, but with hex text as input. For example, "12 34
        /// 5" with length 4 becomes "123450" and then {0x12,0x34,0x50,0x00}.
        /// </summary>
        public static byte[] HEXToBytes(string strInput, int iByteLen)
        {
            byte[] bTemp = new byte[iByteLen];

            if (String.IsNullOrEmpty(strInput))
                return null;

            byte[] bytesInput = strToToHexByte(strInput.Trim());
            int srcIndex = bytesInput.Length;
            if (srcIndex > iByteLen)
                srcIndex = iByteLen;
            for (int i = 0; i < srcIndex; i++)
            {
                bTemp[i] = bytesInput[i];
            }

            for (int i = srcIndex; i < iByteLen; i++)
            {
                bTemp[i] = 0;
            }

            return bTemp;
        }
        /// <summary>
        /// Stops at the first 0x00 or 0xFF, like bytesToASCII, and decodes the bytes before it as
        /// UTF-8.
        /// </summary>
        public string bytesToUTF8(byte[] bByte)
        {
            int index = 0;
            for (; index < bByte.Length; index++)
            {
                if (bByte[index] == 0x00 || bByte[index] == 0xFF)
                {
                    break;
                }
            }

            return Encoding.UTF8.GetString(bByte, 0, index).Trim();
        }

        /// <summary>
        /// Decoding uses the platform's default encoding, whatever that is on the running system.
        /// </summary>
        public string bytesToGBK(byte[] bByte)
        {
            int index = 0;
            for (; index < bByte.Length; index++)
            {
                if (bByte[index] == 0x00 || bByte[index] == 0xFF)
                {
                    break;
                }
            }

            return Encoding.Default.GetString(bByte, 0, index).Trim();
        }

        /// <summary>
        /// Truncation counts bytes, not characters, so cutting to iByteLen can end partway through
        /// a multi-byte UTF-8 character. Null or empty input returns null.
        /// </summary>
        public byte[] UTF8ToBytes(string strInput, int iByteLen)
        {
            byte[] bTemp = new byte[iByteLen];

            if (String.IsNullOrEmpty(strInput))
                return null;

            byte[] bytesInput = Encoding.UTF8.GetBytes(strInput.Trim());
            int srcIndex = bytesInput.Length;
            if (srcIndex > iByteLen)
                srcIndex = iByteLen;

            for (int i = 0; i < srcIndex; i++)
            {
                bTemp[i] = bytesInput[i];
            }

            for (int i = srcIndex; i < iByteLen; i++)
            {
                bTemp[i] = 0;
            }

            return bTemp;
        }

        /// <summary>
        /// Encodes with the platform default encoding, then cuts or zero-fills to iByteLen bytes
        /// like the other fixed-length encoders. Null or empty input returns null.
        /// </summary>
        public byte[] GBKToBytes(string strInput, int iByteLen)
        {
            byte[] bTemp = new byte[iByteLen];

            if (String.IsNullOrEmpty(strInput))
                return null;

            byte[] bytesInput = Encoding.Default.GetBytes(strInput.Trim());
            int srcIndex = bytesInput.Length;
            if (srcIndex > iByteLen)
                srcIndex = iByteLen;

            for (int i = 0; i < srcIndex; i++)
            {
                bTemp[i] = bytesInput[i];
            }

            for (int i = srcIndex; i < iByteLen; i++)
            {
                bTemp[i] = 0;
            }

            return bTemp;
        }
    }
}
