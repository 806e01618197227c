/*
 * A profile as attached to a user, built either empty or from an id, title, name and entity id.
 */
using System.Collections.Generic;
using ZenvaRo.Entities;
using Newtonsoft.Json;

namespace ZenvaRo.Identity
{
    public class UserProfile: Profile
    {
        public UserProfile(): base() {}
        public UserProfile(string id, string title, string name, int entityId)
        {
            Id =id;
            Title = title;
            Name = name;
            EntityId = entityId;
        }
        /// <summary>
        /// Newtonsoft skips Properties on user profiles, both when serializing and when
        /// deserializing.
        /// </summary>
        [JsonIgnore]
        public override IEnumerable<Common.Property> Properties { get; set; }
    }
}
