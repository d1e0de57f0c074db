/*
 * Serializable record of one scanned code, with mac bytes, number, user, station, code text and
 * creation time.
 */
using System;
namespace WMS.Man.MiniScanner
{
    [Serializable]
    public class ScanCodeItem
    {
        public ScanCodeItem()
        {
            // Defaults to local time, not UTC, at construction; the setter can replace it.
            this.created_at = DateTime.Now;
        }
        public byte[] mac { get; set; }
        public uint number { get; set; }
        public uint user { get; set; }
        public uint station { get; set; }
        public string code { get; set; }
        public DateTime created_at { get; set; }
    }
}
