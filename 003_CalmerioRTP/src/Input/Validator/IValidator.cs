/*
 * Defines key checking: Validate throws on a bad key, and GetCode extracts the code that items
 * match on.
 */
namespace Calmerio.RTP.Input.Validator
{
    public interface IValidator
    {
        void Validate(string key);

        string GetCode(string key);



    }
}
