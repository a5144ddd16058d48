// Stand-in for the maker's WinControls framework: the filter entries of the composite controls (FilterItemData, FilterFieldData).
namespace Microsoft.WinControls.Composite.Common
{
    /// <summary>
    /// One chosen navigator block: its BlockConfig and the list of chosen row objects.
    /// </summary>
    public class FilterItemData
    {
        public object Config { get; set; }

        public object Data { get; set; }
    }

    /// <summary>
    /// A field filter, e.g. the order number typed in a search box.
    /// </summary>
    public class FilterFieldData
    {
        public string FieldName { get; set; }

        public object FieldValue { get; set; }
    }
}
