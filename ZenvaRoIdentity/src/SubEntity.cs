/*
 * A plain pair of a numeric id and a name, with no behavior.
 */
namespace ZenvaRo.Identity
{
    public class SubEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
