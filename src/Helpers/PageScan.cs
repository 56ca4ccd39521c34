using System;
using System.Net;
using System.Text.RegularExpressions;

namespace DealExtremeManager.Helpers
{
    /// <summary>
    /// Reads the store's product pages.
    /// </summary>
    public static class PageScan
    {
        static readonly Regex ProductPath = new Regex(@"^/details\.dx/sku\.\d+$", RegexOptions.IgnoreCase);

        public static bool IsProductPage(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && ProductPath.IsMatch(uri.AbsolutePath);
        }

        /// <summary>
        /// Reads the body of a product page into a Response. The price is kept as the page writes
        /// it, without "US$" ("12.50"). Returns null for an empty page.
        /// </summary>
        public static Response Scan(string html)
        {
            if (string.IsNullOrEmpty(html))
                return null;

            var price = ElementText(html, "price");

            return new Response
            {
                Sku = ElementText(html, "sku"),
                Name = WebUtility.HtmlDecode(ElementText(html, "productName")),
                Price = price == null ? null : price.Replace("US$", "").Trim(),
                DateAdded = DateTime.Now.ToShortDateString()
            };
        }

        static string ElementText(string html, string id)
        {
            var match = Regex.Match(html, "<[^>]*\\bid=\"" + id + "\"[^>]*>([^<]*)<", RegexOptions.IgnoreCase);

            return match.Success ? match.Groups[1].Value.Trim() : null;
        }
    }
}
