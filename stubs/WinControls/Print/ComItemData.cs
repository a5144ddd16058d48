// Stand-in for the maker's WinControls framework: a text/value pair shown in combo boxes.
namespace Microsoft.Common.ShareModel
{
    public class ComItemData
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
