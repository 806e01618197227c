/*
 * Adds a name and a display title to the base entity contract.
 */
namespace ZenvaRo.Entities
{
    public interface INamedEntity<TId> : IEntity<TId>
    {
        string Name { get; set; }
        string Title { get; set; }
    }
}
