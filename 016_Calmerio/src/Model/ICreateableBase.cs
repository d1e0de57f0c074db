/*
 * Gives types a string code and a string note through two separate interfaces.
 */
namespace Calmerio.Model
{
    // Codeable
    public interface ICodeable
    {
        string code { get; set;}
    }

    public interface INoteable
    {
        string note { get; set; }
    }
}
