namespace Calmerio.RTP
{
    /// <summary>
    /// A trace-code query that an IRtpCodeExtractor reads its code from.
    /// </summary>
    public interface IRtpQuery
    {
    }
}
