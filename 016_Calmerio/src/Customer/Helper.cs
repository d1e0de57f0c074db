/*
 * Builds a hardware fingerprint. WMI instances of the processor class and the disk drive class are
 * read for one property each, and their non-null values are concatenated, processor text first.
 * GetId then hashes that text with MD5 into a 32-character lowercase hex string.
 */
using System;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using System.Management;

namespace Calmerio.Customer
{
    public class Helper
    {
        public string GetMatId()
        {
            return string.Empty;
        }

        private string GetCoreInfo()
        {
            StringBuilder sb = new StringBuilder();
            // Order matters: swapping these two appends changes the hashed text and so the
            // resulting id.
            sb.Append(SetCoreInfo("Win32_Processor", "ProcessorId"));
            sb.Append(SetCoreInfo("Win32_DiskDrive", "Model"));
            string value = sb.ToString();
            return GetId(value);
        }

        private string GetId(string value)
        {
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            // Encoding.ASCII turns any non-ASCII character into '?' before hashing.
            byte[] data = Encoding.ASCII.GetBytes(value);
            StringBuilder builder = new StringBuilder();

            foreach (byte num in provider.ComputeHash(data))
            {
                // "x2" writes two hex digits per byte, so byte 10 becomes "0a" and 16 bytes give
                // 32 characters.
                builder.Append(num.ToString("x2").ToLower());
            }
            string id = builder.ToString();
            return id;
        }

        private string SetCoreInfo(string Device, string Key)
        {
            ManagementClass managementClass = new ManagementClass(Device);
            ManagementObjectCollection objectCollection = managementClass.GetInstances();
            StringBuilder builder = new StringBuilder();
            // Values from several instances, such as two drives, are joined with no separator.
            foreach (ManagementObject obj in objectCollection)
            {
                object value = obj.Properties[Key].Value;
                if (value != null)
                    builder.Append(value.ToString());
            }
            return builder.ToString();
        }

        public void Register()
        {

        }
    }
}
