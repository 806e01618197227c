/*
 * Base for entities with an Id and creation and update audit fields.
 */
using System;

namespace ZenvaRo.Entities
{
    public abstract class Entity<TId> : IEntity<TId>
    {
        public virtual TId Id { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        public DateTimeOffset UpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string LastUpdatedBy { get; set; }

        /// <summary>
        /// Copies only the Id and the four audit fields into a new T; properties T adds stay at
        /// their defaults unless a subclass copies them.
        /// </summary>
        public virtual T Clone<T>() where T : Entity<TId>, new()
        {
            T newT = new T();
            newT.Id = Id;
            newT.CreatedDate = CreatedDate;
            newT.CreatedBy = CreatedBy;
            newT.LastUpdatedBy = LastUpdatedBy;
            newT.UpdatedDate = UpdatedDate;
            return newT;
        }

    }
}
