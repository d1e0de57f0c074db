namespace Smart.Data.ViewModel
{
    /// <summary>
    /// Base of each screen's code lists (the CodeVM that its query controls bind their choices to);
    /// each screen's own CodeVM adds the lists it shows.
    /// </summary>
    public class CodeVM
    {
    }
}
