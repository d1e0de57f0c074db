/*
 * Separates looking up a code rule by ID from getting a seed number for a rule and prefix.
 * IDalContext joins both with getting and setting the current user.
 */
namespace Calmerio.Model
{
	public interface IRuleProvider
    {
       ICodeGeneratorRule GetCodeRule(string CodeRuleId);
	}

    public interface ISeedProvider
    {
        int GetSeed(ICodeGeneratorRule rule, string prefix);
    }

    public interface IDalContext : ISeedProvider, IRuleProvider
    {
        IUser GetUser();
        void SetUser(IUser user);
    }
}
