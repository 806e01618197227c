using System.Collections.Generic;

namespace ZenvaRo.Entities
{
    public partial class EntityEqualityComparer<T, TId> : IEqualityComparer<T> where T : Entity<TId>
    {
        /// <summary>
        /// Hashes by Id only, so entities with equal Ids land in the same bucket; a null Id throws.
        /// </summary>
        public int GetHashCode(T obj)
        {
            return obj.Id.GetHashCode();
        }
    }
}
