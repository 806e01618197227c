namespace ZenvaRo.Common
{
    /// <summary>
    /// A text in one language.
    /// </summary>
    public class LocalizedValue
    {
        public string Language { get; set; }
        public string Value { get; set; }
    }
}
