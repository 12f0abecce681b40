using System;
using System.Net;


namespace SQLServerMonitor
{
    /// <summary>
    /// Static converters that return numbers as display strings. Each one also leaves its last
    /// result in a shared static field, so concurrent callers overwrite each other's values.
    /// </summary>
    class ConversionUtil
    {
        public static string GBvalue;
        public static string MBValue;
        public static string percentValue;
        public static string ratioValue;

        /// <summary>
        /// Convert the Value from Bytes to GB
        /// </summary>
        /// <param name="byteValue"></param>
        /// <returns></returns>
        public static string ConvertBytestoGB(string byteValue)
        {
            // Parsing uses the current culture, so decimal separators follow the machine's locale,
            // and unparsable text throws FormatException.
            double bytes = Convert.ToDouble(byteValue);
            // 1024*1024*1024 is computed as int and still fits; for example, 5368709120 bytes
            // gives "5".
            GBvalue = Convert.ToString(Math.Round((bytes / (1024 * 1024 * 1024)), 2));
            return GBvalue;
        }

        /// <summary>
        /// Convert the value from Kilbytes to MB
        /// </summary>
        /// <param name="kbValue"></param>
        /// <returns></returns>
        public static string ConvertKBtoMB(string kbValue)
        {
            double kbvalue = Convert.ToDouble(kbValue);
            MBValue = Convert.ToString(Math.Round(kbvalue / 1024, 2));
            return MBValue;
        }

        /// <summary>
        /// Convert the Value from KB to GB
        /// </summary>
        /// <param name="kbValue"></param>
        /// <returns></returns>
        public static string ConvertKBtoGB(string kbValue)
        {
            double kbvalue = Convert.ToDouble(kbValue);
            GBvalue = Convert.ToString(Math.Round(kbvalue / (1024 * 1024), 2));
            return GBvalue;
        }

        public static string ConvertMBtoGB(string mbValue)
        {
            double mbvalue = Convert.ToDouble(mbValue);
            GBvalue = Convert.ToString(Math.Round(mbvalue / 1024, 2));
            return GBvalue;
        }
        /// <summary>
        ///calculate the percent by using total and freespace
        /// </summary>
        /// <param name="totspace"></param>
        /// <param name="freespace"></param>
        /// <returns></returns>
        public static string UsagepercentCalc(string totspace, string freespace)
        {
            double total = Convert.ToDouble(totspace);
            double free = Convert.ToDouble(freespace);
            // A total of 0 gives NaN or infinity, not an exception. For example, 200 total with 50
            // free gives "75".
            percentValue = Convert.ToString(Math.Round(((total - free) / total) * 100, 2));
            return percentValue;
        }

        /// <summary>
        /// To get the IP address of the SQL Server 
        /// </summary>
        /// <param name="hostName"></param>
        /// <returns></returns>
        public static string getIpAddress(string hostName)
        {
            try
            {
                // Throws for hosts that cannot be resolved; the catch then turns that into "NA".
                IPHostEntry hostinfo = Dns.GetHostEntry(hostName);
                string hostaddr = "NA";
                // Keeps the last IPv4 address in the list, and stays "NA" when the host has only
                // IPv6 addresses.
                foreach (IPAddress host in hostinfo.AddressList)
                {
                    if (host.AddressFamily.ToString() == "InterNetwork")
                    {
                        hostaddr = host.ToString();
                    }
                }
                return hostaddr;
            }
            catch (Exception)
            {
                return "NA";
            }
        }

        /// <summary>
        /// Find the ratio between cache hit ration and buffer cache hit ratio 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="Basevalue"></param>
        /// <returns></returns>
        public static string findRatio(string value, string Basevalue)
        {
            double doublevalue = Convert.ToDouble(value);
            double doubleBasevalue = Convert.ToDouble(Basevalue);
            // Gives value as a percentage of Basevalue; for example, 45 over 50 gives "90". A base
            // of 0 gives infinity or NaN text.
            ratioValue = Convert.ToString(Math.Round((doublevalue / doubleBasevalue) * 100, 2));
            return ratioValue;
        }

        /// <summary>
        /// convert a number 1234 to 1,234
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string makeFormatted(string value)
        {
            int val = Convert.ToInt32(value.Trim());
            // Zero shows as "0", and 1234 becomes "1,234" with the culture's group separator.
            // Values outside the int range throw OverflowException in the conversion above.
            return val.ToString("#,##0");
        }

    }
}
