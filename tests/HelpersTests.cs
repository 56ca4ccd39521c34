/*
 * Checks the page scanner, which turns raw product HTML into a SKU, name and price, and the URL
 * check that tells a product page from any other page.
 */
using DealExtremeManager.Helpers;
using Xunit;

namespace DealExtremeManager.Tests
{
    public class PageScanTests
    {
        /// <summary>
        /// The interface tests reuse this body inside a full page; its name carries an HTML entity
        /// and its price a currency prefix.
        /// </summary>
        public const string ProductBody =
            "<h1 id=\"productName\">Cable &amp; Plug, 2m</h1><p>SKU: <span id=\"sku\">42</span></p>" +
            "<p>Price: <span id=\"price\">US$12.50</span></p><a href=\"/\">Home</a>";

        [Fact]
        public void ScanReadsAProductPage()
        {
            var response = PageScan.Scan(ProductBody);

            Assert.True(response.IsCompleted());
            Assert.Equal("42", response.Sku);
            // Entities come back decoded, and the price below loses its "US$" prefix.
            Assert.Equal("Cable & Plug, 2m", response.Name);
            Assert.Equal("12.50", response.Price);
        }

        [Fact]
        public void ScanOfAPageWithoutPriceIsNotCompletedAndOfNothingIsNull()
        {
            // Renaming the price element's id is enough to leave the result incomplete, while an
            // empty body gives no result at all.
            Assert.False(PageScan.Scan(ProductBody.Replace("id=\"price\"", "id=\"cost\"")).IsCompleted());
            Assert.Null(PageScan.Scan(""));
        }

        [Theory]
        [InlineData("http://www.dealextreme.com/details.dx/sku.12345", true)]
        [InlineData("http://www.dealextreme.com/", false)]
        [InlineData("http://www.dealextreme.com/details.dx/sku.abc", false)]
        public void IsProductPageOnlyForASkuPath(string url, bool expected)
        {
            Assert.Equal(expected, PageScan.IsProductPage(url));
        }
    }
}
