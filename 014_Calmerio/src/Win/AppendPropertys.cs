namespace Calmerio.Win
{
    /// <summary>
    /// The control properties that a controller can drive for each function: a ButtonEx bound to
    /// function Save takes Enabled from the controller's Save_Enabled and Visible from Save_Visible,
    /// where they exist.
    /// </summary>
    public static class AppendPropertys
    {
        public static readonly string[] AppendProperty = { "Enabled", "Visible" };
    }
}
