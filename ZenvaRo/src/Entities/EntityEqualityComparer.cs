using System.Collections.Generic;

namespace ZenvaRo.Entities
{
    public partial class EntityEqualityComparer<T, TId> : IEqualityComparer<T> where T : Entity<TId>
    {
        /// <summary>
        /// Equal by Id, as GetHashCode hashes; two nulls are equal, a null and an entity are not.
        /// </summary>
        public bool Equals(T x, T y)
        {
            if (x == null || y == null)
            {
                return x == null && y == null;
            }
            return EqualityComparer<TId>.Default.Equals(x.Id, y.Id);
        }

        /// <summary>
        /// Hashes by Id only, so entities with equal Ids land in the same bucket; a null Id throws.
        /// </summary>
        public int GetHashCode(T obj)
        {
            return obj.Id.GetHashCode();
        }
    }
}
