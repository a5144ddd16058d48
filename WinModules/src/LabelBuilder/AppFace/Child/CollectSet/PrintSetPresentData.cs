namespace WinModules.LabelBuilder.AppFace.Child.CollectSet
{
    /// <summary>
    /// Holds the key and display name of the chosen label set. Both properties are null until they
    /// are set.
    /// </summary>
    public class PrintSetPresentData
    {
        public PrintSetPresentData()
        {
        }

        /// <summary>
        /// set ID
        /// </summary>
        public string SetPrimaryName { get; set; }
        /// <summary>
        /// set name
        /// </summary>
        public string SetDisplayName { get; set; }
    }
}
