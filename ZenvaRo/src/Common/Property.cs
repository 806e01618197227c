namespace ZenvaRo.Common
{
    /// <summary>
    /// A profile property and the value a user holds for it; an InputType of "MultiSelect" marks a
    /// list value.
    /// </summary>
    public class Property
    {
        public string Id { get; set; }
        public object Value { get; set; }
        public string ProfileName { get; set; }
        public string InputType { get; set; }
        public DataType DataType { get; set; }
    }
}
