/*
 * Holds a date and time split into eight unsigned 16-bit fields, year through milliseconds, with
 * day of week placed between month and day.
 */
namespace Calmerio.Helper
{
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMiliseconds;
    }
}
