/*
 * FindOptions preset with union clauses on EntityId. Every constructor enables both lists, so
 * AddUnion always has a list to add to.
 */
using ZenvaRo.Common.Entities;

namespace ZenvaRo.Entities
{
 public class EntityFindOptions : FindOptions
    {
        private const string ENTITY_ID = "EntityId";
        public EntityFindOptions(object entityId) : base(true, true)
        {
            AddEntityId(entityId);
        }

        /// <summary>
        /// Each array element becomes its own EntityId clause; an empty array adds none and a null
        /// array throws in the foreach.
        /// </summary>
        public EntityFindOptions(object[] entities) : base(true, true)
        {
            AddEntitiesId(entities);
        }

        protected EntityFindOptions() : base(true, true)
        {

        }

        /// <summary>
        /// Adds "EntityId = id" to the union, so several ids match any of them.
        /// </summary>
        protected void AddEntityId(dynamic entityId)
        {
            AddUnion(ENTITY_ID, QueryOperators.Equal, entityId);
        }

        protected void AddEntitiesId(object[] entities)
        {
            foreach (var entity in entities)
            {
                AddEntityId(entity);
            }
        }
    }
}
