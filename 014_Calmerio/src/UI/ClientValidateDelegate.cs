namespace Calmerio.UI
{
    /// <summary>
    /// Told the outcome of checking a value against a property's rules (PropertyMetadata.Validate):
    /// whether it passed, and the first failed rule's message.
    /// </summary>
    public delegate void ClientValidateDelegate(bool isValid, string message);
}
