/*
 * Holds one untyped value for a user together with an id and a profile name; the CreateUserAsync
 * and UpdateUserAsync overloads take sequences of these.
 */
namespace ZenvaRo.Identity
{
    public class UserProperty
    {
        public string Id{get;set;}
        public string ProfileName{get;set;}
        public object Value{get;set;}

        public UserProperty()
        {
        }
        public UserProperty(string id, string profileName, object value)
        {
            Id = id;
            ProfileName = profileName;
            Value = value;
        }
    }
}
