// Stand-in for the store's web site (www.dealextreme.com). It listens on the port given as its
// argument and serves, from catalogue.txt beside it (SKU, name and price in US$, one product a line,
// separated by tabs), the home page with a link to every product, and one page per product at
// /details.dx/sku.N. Anything else is answered with 404. The program reaches it through http_proxy.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Store
{
    static class Program
    {
        static void Main(string[] args)
        {
            var catalogue = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt"))
                .Where(line => line.Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split('\t'))
                .ToDictionary(fields => fields[0]);

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://*:{0}/", args[0]));
            listener.Start();
            Console.WriteLine("store: listening on port {0}", args[0]);

            while (true)
            {
                var context = listener.GetContext();
                var path = context.Request.Url.AbsolutePath;
                string[] product;
                string page;

                if (path == "/")
                {
                    page = Page("DealExtreme", "<h1>DealExtreme</h1><ul>" + string.Concat(catalogue.Values.Select(p =>
                        string.Format("<li><a href=\"/details.dx/sku.{0}\">{1}</a> US${2}</li>", p[0], WebUtility.HtmlEncode(p[1]), p[2]))) + "</ul>");
                }
                else if (path.StartsWith("/details.dx/sku.") && catalogue.TryGetValue(path.Substring(16), out product))
                {
                    var name = WebUtility.HtmlEncode(product[1]);
                    page = Page(name + " - US$" + product[2], string.Format(
                        "<h1 id=\"productName\">{0}</h1><p>SKU: <span id=\"sku\">{1}</span></p><p>Price: <span id=\"price\">US${2}</span></p><a href=\"/\">Home</a>",
                        name, product[0], product[2]));
                }
                else
                {
                    context.Response.StatusCode = 404;
                    page = Page("Not found", "<p>There is no product or page at " + WebUtility.HtmlEncode(path) + ".</p><a href=\"/\">Home</a>");
                }

                var body = Encoding.UTF8.GetBytes(page);
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static string Page(string title, string body)
        {
            return "<html><head><title>" + title + "</title></head><body>" + body + "</body></html>";
        }
    }
}
