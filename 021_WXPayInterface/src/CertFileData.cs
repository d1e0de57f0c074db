using System;

namespace WXPay.Interface
{
    /// <summary>
    /// A certificate file kept in the config: its name and its bytes.
    /// </summary>
    [Serializable]
    public class CertFileData
    {
        public byte[] Data { get; set; }
        public string FileName { get; set; }

        public override string ToString()
        {
            return FileName;
        }
    }
}
