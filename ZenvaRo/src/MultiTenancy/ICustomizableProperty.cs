/*
 * Describes a configurable field: its value, validation method, whether it is required or hidden,
 * its order, placeholder, HTML type and three grid style strings.
 */
namespace ZenvaRo.MultiTenancy
{
    public interface ICustomizableProperty
    {
        string ValidationMethod { get; set; }
        bool IsBuiltIn { get; set; }
        bool IsHidden { get; set; }
        int Order { get; set; }
        string Placeholder { get; set; }
        bool IsRequired { get; set; }
        string Name { get; set; }
        string Title { get; set; }
        /// <summary>
        /// Value is typed as object, so readers have to check or cast it.
        /// </summary>
        object Value { get; set; }
        string Style_Grid_Lg { get; set; }
        string Style_Grid_MD { get; set; }
        string Style_Grid_SM { get; set; }
        string HTMLType { get; set; }
    }
}
