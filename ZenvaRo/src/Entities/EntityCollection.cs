/*
 * A list of T items with a separate TotalRecords count; Data starts empty, not null.
 */
using System.Collections.Generic;

namespace ZenvaRo.Entities
{
    public class EntityCollection<T>
    {
        public long TotalRecords { get; set; }
        public List<T> Data { get; set; }

        public EntityCollection()
        {
            Data = new List<T>();
        }
    }
}
