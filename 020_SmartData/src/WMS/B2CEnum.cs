/*
 * Defines small enumerations for order error codes, pick and print modes, and the client
 * application type.
 */
namespace Smart.Data.WMS
{
    public enum B2COrderError
    {
        None = 0,
        SocketError = -9000
    }

    public enum B2CPickFlag
    {
        None = 0,
        One = 1,
        More = 2,
        Hot = 3
    }

    public enum B2CPrintFlag
    {
        None = 0,
        Pre = 1,
        Post = 2
    }

    public enum AppType
    {
        PC,
        RF
    }
}
