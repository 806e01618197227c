/*
 * Says whether something applies always, never, or by a rule.
 */
namespace ZenvaRo.Common
{
    public enum ApplicableCase
    {
        Always = 1,
        Rule = 2,
        Never = 3,
    }
}
