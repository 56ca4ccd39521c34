namespace DealExtremeManager.Helpers
{
    /// <summary>
    /// An entry of a combo box bound with DisplayMember "Name" and ValueMember "Value".
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
