/*
 * Entity with Name and Title, whose Clone also copies those two.
 */
namespace ZenvaRo.Entities
{
    public abstract class NamedEntity<TId> : Entity<TId>, INamedEntity<TId>
    {
        public string Name { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Declared new, not override: called through an Entity&lt;TId&gt; reference, the base
        /// Clone runs and skips Name and Title.
        /// </summary>
        public new T Clone<T>() where T : NamedEntity<TId>, new()
        {
            T newEntity = base.Clone<T>();

            newEntity.Name = Name;
            newEntity.Title = Title;
            return newEntity;
        }
    }
}
