namespace ZenvaRo.Entities
{
    public interface INamedEntity<TId> : IEntity<TId>
    {
        string Name { get; set; }
        string Title { get; set; }
    }
}
