namespace DealExtremeManager.Helpers
{
    /// <summary>
    /// One product of the list, as read from its page and priced by the main window.
    /// </summary>
    public class Response
    {
        public string Sku { get; set; }
        public string Name { get; set; }
        public string Quantity { get; set; }
        public string Price { get; set; }
        public string Total { get; set; }
        public string RealPrice { get; set; }
        public string DateAdded { get; set; }

        public bool IsCompleted()
        {
            return !string.IsNullOrEmpty(Sku) && !string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(Price);
        }

        /// <summary>
        /// The cells in the list's column order: SKU, name, quantity, price, total, real price,
        /// date added.
        /// </summary>
        public string[] ToArray()
        {
            return new[] { Sku, Name, Quantity, Price, Total, RealPrice, DateAdded };
        }
    }
}
