namespace ZenvaRo.Entities
{
 /// <summary>
 /// Find options with intersection and union lists always created.
 /// </summary>
 public class EntityFindOptions : FindOptions
    {
        private const string ENTITY_ID = "EntityId";
        public EntityFindOptions(object entityId) : base(true, true)
        {
            AddEntityId(entityId);
        }

        public EntityFindOptions(object[] entities) : base(true, true)
        {
            AddEntitiesId(entities);
        }

        protected EntityFindOptions() : base(true, true)
        {

        }

        /// <summary>
        /// Adds nothing for now, so ids passed to the constructors have no effect on the options.
        /// </summary>
        protected void AddEntityId(dynamic entityId)
        {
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
