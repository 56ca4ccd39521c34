/*
 * Drives the main form through a FormDriver harness that clicks buttons, sets inputs and calls
 * handlers by name, then reads back the list rows, the shown total and the recorded message texts.
 * Product pages come from a local PageServer or from rows added directly. Expected figures follow
 * total = quantity × price and real price = total × quote, built with decimal.ToString so they
 * match the run's culture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DealExtremeManager.Helpers;
using Xunit;

namespace DealExtremeManager.Tests
{
    public class InterfaceTests
    {
        /// <summary>
        /// Returns a row's cell texts in column order, starting with the item's own text, the SKU.
        /// </summary>
        static string[] Cells(ListViewItem row)
        {
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray();
        }

        [Fact]
        public void ActionsBoxOffersTheThreeActionsInOrder()
        {
            using (var driver = new FormDriver())
            {
                var actions = driver.Find<ComboBox>("ComboActions");

                // Later tests rely on this order for Execute: 0 removes, 1 compares and 2 sets the
                // quantity.
                Assert.Equal(new[] { "Remove selected", "Compare selected", "Set new quantity" },
                    actions.Items.Cast<object>().Select(actions.GetItemText));
            }
        }

        [Fact]
        public void AddPutsTheProductShownInTheListWithItsTotals()
        {
            // Maps a request path to the HTML the local server returns; only this path is given a
            // page.
            var pages = new Dictionary<string, string>
            {
                { "/details.dx/sku.42", "<html><head><title>Cable</title></head><body>" + PageScanTests.ProductBody + "</body></html>" }
            };
            // A culture with ',' for thousands, where "12.50" must not be read as 1250.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            using (var server = new PageServer(pages))
            using (var driver = new FormDriver())
            {
                driver.Find<NumericUpDown>("NumericUpDownQuantity").Value = 2;
                driver.Find<NumericUpDown>("NumericUpDownQuote").Value = 3.20m;
                driver.Find<WebBrowser>("WebBrowser").Navigate(server.Root + "/details.dx/sku.42");
                driver.Find<Button>("ButtonAddToList").PerformClick();

                var row = Cells(driver.List.Items.Cast<ListViewItem>().Single());
                // Total is 2 × 12.50 = 25.00, and real price is 25.00 × 3.20 = 80.0000, which
                // keeps four decimals from the multiplication; the last cell is today's short
                // date.
                Assert.Equal(new[] { "42", "Cable & Plug, 2m", "2", "12.50", 25.00m.ToString(), 80.0000m.ToString(), DateTime.Now.ToShortDateString() }, row);
                // The shown total is the sum of the total column with a dollar sign, which here is
                // the single row's 25.00.
                Assert.Equal("$" + 25.00m, driver.TotalShown);

                // Adding the same SKU again asks whether to continue, and answering No must leave
                // one row.
                driver.Answers.Enqueue(DialogResult.No);
                driver.Find<Button>("ButtonAddToList").PerformClick();

                Assert.Single(driver.List.Items);
                Assert.Equal(new[] { "Product added successfully", "That product is already at your list, continue?" }, driver.Messages);
            }
            Thread.CurrentThread.CurrentCulture = culture;
        }

        [Fact]
        public void AddAnswersPagesThatAreNotAReadableProduct()
        {
            using (var server = new PageServer(new Dictionary<string, string> { { "/", "<html><body>Home</body></html>" } }))
            using (var driver = new FormDriver())
            {
                // The root URL is not a product path, so it draws the first message; the second
                // URL is a product path with no page behind it, so nothing readable comes back and
                // the generic error follows.
                driver.Find<WebBrowser>("WebBrowser").Navigate(server.Root + "/");
                driver.Find<Button>("ButtonAddToList").PerformClick();
                driver.Find<WebBrowser>("WebBrowser").Navigate(server.Root + "/details.dx/sku.999");
                driver.Find<Button>("ButtonAddToList").PerformClick();

                Assert.Empty(driver.List.Items);
                Assert.Equal(new[] { "You need to be at a product page to continue", "An unknown error has occurret. Please, try again" }, driver.Messages);
            }
        }

        [Fact]
        public void RecalculatePricesEachRowAtItsOwnQuantity()
        {
            using (var driver = new FormDriver())
            {
                // Rows from AddRow start with empty total cells, as the export test shows, so the
                // totals here come from the recalculate click.
                driver.AddRow("1", "One", "1", "12.50");
                driver.AddRow("2", "Two", "3", "9.99");
                var recalculate = driver.Find<Button>("ButtonRecalculate");

                driver.Find<NumericUpDown>("NumericUpDownQuote").Value = 2m;
                // Changing the quote turns the button red, and recalculating turns it black again.
                Assert.Equal(Color.Red, recalculate.ForeColor);
                recalculate.PerformClick();

                Assert.Equal(new[] { 12.50m.ToString(), 25.0000m.ToString() }, Cells(driver.List.Items[0]).Skip(4).Take(2));
                // Row two works out to 3 × 9.99 = 29.97, then 29.97 × 2 = 59.9400, so each row
                // uses its own quantity and not the quantity box.
                Assert.Equal(new[] { 29.97m.ToString(), 59.9400m.ToString() }, Cells(driver.List.Items[1]).Skip(4).Take(2));
                Assert.Equal(Color.Black, recalculate.ForeColor);
            }
        }

        [Fact]
        public void SetNewQuantityAltersOnlyTheSelectedRows()
        {
            using (var driver = new FormDriver())
            {
                driver.AddRow("1", "One", "1", "12.50");
                driver.AddRow("2", "Two", "3", "9.99");
                driver.Find<NumericUpDown>("NumericUpDownQuantity").Value = 4;
                driver.Select(0);
                // Execute(2) applies the box's 4 to the selected first row only, giving 4 × 12.50
                // = 50.00, while the unselected row keeps 3 and 29.97.
                driver.Execute(2);

                Assert.Equal(new[] { "4", "12.50", 50.00m.ToString() }, Cells(driver.List.Items[0]).Skip(2).Take(3));
                Assert.Equal(new[] { "3", "9.99", 29.97m.ToString() }, Cells(driver.List.Items[1]).Skip(2).Take(3));
            }
        }

        [Fact]
        public void RemoveSelectedRemovesAdjacentRowsAndTheirTotals()
        {
            using (var driver = new FormDriver())
            {
                driver.AddRow("1", "One", "1", "12.50");
                driver.AddRow("2", "Two", "1", "9.99");
                driver.AddRow("3", "Three", "2", "1.25");
                // Recalculating first fills every total, so the shown total can be checked after
                // the adjacent first pair is removed.
                driver.Find<Button>("ButtonRecalculate").PerformClick();
                driver.Select(0, 1);
                driver.Execute(0);

                Assert.Equal("3", driver.List.Items.Cast<ListViewItem>().Single().Text);
                // Only row three remains at 2 × 1.25 = 2.50, so removal also takes the removed
                // rows' totals out of the shown total.
                Assert.Equal("$" + 2.50m, driver.TotalShown);
            }
        }

        [Fact]
        public void ActionsAndExportWithoutTheRowsTheyNeedSaySo()
        {
            using (var driver = new FormDriver())
            {
                // Each call hits a different guard: export with no rows, remove and alter with
                // nothing selected, compare without two selected rows, and a double-click without
                // a single selected row.
                driver.Find<Button>("ButtonExportToExcel").PerformClick();
                driver.AddRow("1", "One", "1", "12.50");
                driver.Execute(0);
                driver.Execute(2);
                driver.Execute(1);
                driver.Call("ListViewProducts_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));

                Assert.Equal(new[]
                {
                    "You need to include at least one product to export properly",
                    "Please, select the lines that you want to remove first",
                    "Please, select the lines that you want to alter first",
                    "Select 2 products and try again",
                    "select only one entry to view"
                }, driver.Messages);
            }
        }

        [Fact]
        public void CompareOpensBothProductPagesSideBySide()
        {
            using (var driver = new FormDriver())
            {
                driver.AddRow("11", "One", "1", "12.50");
                driver.AddRow("22", "Two", "1", "9.99");
                driver.Select(0, 1);
                // The context menu's first entry opens the Compare form, and each side's browser
                // is expected at the product URL built from its row's SKU.
                driver.Find<ListView>("ListViewProducts").ContextMenuStrip.Items[0].PerformClick();

                var compare = Application.OpenForms.OfType<Compare>().Single();
                Assert.Equal(new[] { "http://www.dealextreme.com/details.dx/sku.11", "http://www.dealextreme.com/details.dx/sku.22" },
                    new[] { "WebBrowserLeft", "WebBrowserRight" }.Select(name => ((WebBrowser)compare.Controls.Find(name, true).Single()).Url.AbsoluteUri));
            }
        }

        [Fact]
        public void BrowsingGoesToTheRowsPageBackForwardAndHome()
        {
            using (var driver = new FormDriver())
            {
                var browser = driver.Find<WebBrowser>("WebBrowser");
                driver.AddRow("77", "Seven", "1", "1.00");
                driver.Select(0);
                // Double-clicking the one selected row loads its product page and switches to the
                // first tab.
                driver.Call("ListViewProducts_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));

                Assert.Equal("http://www.dealextreme.com/details.dx/sku.77", browser.Url.AbsoluteUri);
                Assert.Equal(0, driver.Find<TabControl>("TabControl").SelectedIndex);

                driver.Find<Button>("ButtonBack").PerformClick();
                // Back lands on the root page shown before the product page, and Next then brings
                // the product page back.
                Assert.Equal("http://www.dealextreme.com/", browser.Url.AbsoluteUri);
                driver.Find<Button>("ButtonNext").PerformClick();
                driver.Find<Button>("ButtonReload").PerformClick();
                Assert.Equal("http://www.dealextreme.com/details.dx/sku.77", browser.Url.AbsoluteUri);
                driver.Find<Button>("ButtonHome").PerformClick();
                Assert.Equal("http://www.dealextreme.com/", browser.Url.AbsoluteUri);
            }
        }

        [Fact]
        public void ColumnClickSortsAndASecondClickReverses()
        {
            using (var driver = new FormDriver())
            {
                driver.AddRow("1", "banana", "1", "12.50");
                driver.AddRow("2", "Apple", "1", "9.99");
                driver.AddRow("3", "cherry", "1", "100.00");
                Func<string> order = () => string.Concat(driver.List.Items.Cast<ListViewItem>().Select(row => row.Text));

                driver.Call("ListViewProducts_ColumnClick", new ColumnClickEventArgs(3));
                // Column 3 holds prices, sorted as numbers: 9.99, 12.50, 100.00 gives "213",
                // whereas a text sort would put "100.00" first. A second click on the same column
                // reverses the order, and a new column sorts ascending again.
                Assert.Equal("213", order());
                driver.Call("ListViewProducts_ColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal("312", order());
                driver.Call("ListViewProducts_ColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal("213", order());
            }
        }

        [Fact]
        public void ExportWritesTheTitlesAndOneLinePerRowQuotingCells()
        {
            using (var driver = new FormDriver())
            {
                driver.AddRow("1", "Lamp, \"small\"", "2", "12.50");
                var path = Path.GetTempFileName();

                // With the final argument true, the first line written holds the column titles.
                ListViewToCsv.ToCSV(driver.List, path, true);

                // The name contains a comma and quotes, so it is wrapped in quotes with each inner
                // quote doubled; the three trailing cells are empty because AddRow leaves them
                // unfilled.
                Assert.Equal(new[]
                {
                    "SKU,Product Name,Quantity,Price,Total $,Real Price,Date added",
                    "1,\"Lamp, \"\"small\"\"\",2,12.50,,,"
                }, File.ReadAllLines(path));
                File.Delete(path);
            }
        }

        [Fact]
        public void DonateImageOpensTheDonateDialog()
        {
            using (var driver = new FormDriver())
            {
                driver.Call("Donate_Click");

                Assert.Equal(new[] { "Donate" }, driver.Messages);
            }
        }

        [Fact]
        public void EmailLinkOpensTheAddressWithInternetExplorer()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var opened = Path.Combine(folder, "opened");
            // This script writes its arguments to a file. With its folder first on PATH, the
            // handler's launch of iexplore.exe finds it. The ':' separator and chmod tie this test
            // to Unix.
            File.WriteAllText(Path.Combine(folder, "iexplore.exe"), "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "iexplore.exe")).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                using (var driver = new FormDriver())
                    driver.Call("EmailUs_Click");

                // The launched process runs on its own, so the test polls for up to 100 × 50 ms =
                // 5 s.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                    Thread.Sleep(50);
                // Trim drops the newline that echo appends, leaving only the mailto argument.
                Assert.Equal("mailto:softwares@vendor.example", File.ReadAllText(opened).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }
    }
}
