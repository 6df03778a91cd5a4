/*
 * Plain holder for three strings (open time, close time and input count), each behind a property
 * that stores and returns its field without validation or conversion.
 */
namespace Sensor_to_Cloud.IoSetting5
{
    class OC
    {
        string _OCopenTime;
        string _OCloseTime;
        string _OCInputCount;



        public string OCopenTime
        {
            set { _OCopenTime = value; }
            get { return (_OCopenTime); }
        }
        public string OCloseTime
        {
            set { _OCloseTime = value; }
            get { return (_OCloseTime); }
        }
        public string OCInputCount
        {
            set { _OCInputCount = value; }
            get { return (_OCInputCount); }
        }
    }
}
