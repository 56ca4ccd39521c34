/*
 * Drives the main window, which has a browser tab for shopping pages and a product list tab where
 * scanned products are priced and totalled. Adding a product scans the current page's HTML into a
 * Response, fills in its totals through BuildResponse and appends it as a list row. From then on
 * the row's cells are the only store: Recalculate, RefreshTotals, SkuExists and the actions read
 * them back by column index. Changing the quantity or rate spinner only turns the Recalculate
 * button red, and totals change only when Recalculate runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DealExtremeManager.Helpers;

namespace DealExtremeManager
{
    public partial class Interface : Form
    {
        /// <summary>
        /// Holds the sort column and direction that ListViewProducts_ColumnClick changes before
        /// each Sort call.
        /// </summary>
        readonly ListViewColumnSorter _lvwColumnSorter;

        public Interface()
        {
            InitializeComponent();

            _lvwColumnSorter = new ListViewColumnSorter();
            // The list sorts through this comparer, so the sorter must be assigned before any
            // column click calls Sort.
            ListViewProducts.ListViewItemSorter = _lvwColumnSorter;
        }

        private void ButtonHome_Click(object sender, EventArgs e)
        {
            WebBrowser.Navigate("http://www.dealextreme.com/");
        }

        private void Donate_Click(object sender, EventArgs e)
        {
            var frm = new Donate();
            frm.ShowDialog();
        }

        /// <summary>
        /// The page is scanned only when the browser is idle, has a document body and is on a
        /// product page. A null or incomplete scan result stops with an error message. A SKU
        /// already in the list asks for confirmation and adds a second row on Yes.
        /// </summary>
        private void ButtonAddToList_Click(object sender, EventArgs e)
        {
            if (WebBrowser.IsBusy)
            {
                MessageBox.Show("Wait for the page be completely loaded", @"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (WebBrowser.Document == null)
                    return;

                if (WebBrowser.Document.Body == null)
                    return;

                // The check uses the current address, while the scan below reads the body's HTML.
                if (PageScan.IsProductPage(WebBrowser.Url.AbsoluteUri))
                {
                    var resp = PageScan.Scan(WebBrowser.Document.Body.InnerHtml);

                    if(resp == null)
                    {
                        MessageBox.Show("An unknown error has occurret. Please, try again", @"Alert",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!resp.IsCompleted())
                    {
                        MessageBox.Show("An unknown error has occurret. Please, try again", @"Alert",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        bool confirmed = true;

                        if(SkuExists(resp.Sku))
                        {
                            var result = MessageBox.Show("That product is already at your list, continue?", @"Alert",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                            if (result == DialogResult.No)
                                confirmed = false;
                        }

                        if (!confirmed)
                            return;

                        // The quantity comes from the spinner's text, and BuildResponse later
                        // parses it with int.Parse.
                        resp.Quantity = NumericUpDownQuantity.Text;
                        BuildResponse(ref resp);

                        // The row's cells come in ToArray's order. Recalculate and RefreshTotals
                        // read cell 2 as quantity, 3 as price, 4 as total and 5 as real price, so
                        // that order must match the column layout.
                        ListViewProducts.Items.Add(new ListViewItem(resp.ToArray()));

                        RefreshTotals();

                        MessageBox.Show("Product added successfully", @"Alert", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("You need to be at a product page to continue", 
                                    @"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void ButtonRecalculate_Click(object sender, EventArgs e)
        {
            Recalculate();
        }

        /// <summary>
        /// An empty list is refused before the dialog opens. Any exception from the CSV write shows
        /// one generic error, and the dialog is disposed whether or not a file was chosen.
        /// </summary>
        private void ButtonExportToExcel_Click(object sender, EventArgs e)
        {
            if(ListViewProducts.Items.Count == 0)
            {
                MessageBox.Show("You need to include at least one product to export properly", 
                    @"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var save = new SaveFileDialog
                {
                    DefaultExt = "csv",
                    Filter = @"CSV file (*.csv)|*.csv",
                    AddExtension = true,
                    RestoreDirectory = true,
                    Title = @"Where do you want to save the file?",
                    InitialDirectory = @"C:/"
                };
            
                if(save.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ListViewToCsv.ToCSV(ListViewProducts, save.FileName , true);

                        MessageBox.Show("File saved successfully", @"Alert", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch
                    {
                        MessageBox.Show("An error ocurred while trying to save the file", @"Alert", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                save.Dispose();
            }
        }

        /// <summary>
        /// Marks the totals as stale without recomputing them. Recalculate resets the colour to
        /// black.
        /// </summary>
        private void NumericUpDownQuantity_ValueChanged(object sender, EventArgs e)
        {
            ButtonRecalculate.ForeColor = System.Drawing.Color.Red;
        }

        private void NumericUpDownQuote_ValueChanged(object sender, EventArgs e)
        {
            ButtonRecalculate.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Needs exactly one selected row. Cell 0 (SKU) builds the product address, and index 0
        /// switches to the Browser tab because that tab was added to TabControl first.
        /// </summary>
        private void ListViewProducts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ListViewProducts.SelectedItems.Count != 1)
            {
                MessageBox.Show("select only one entry to view",@"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                WebBrowser.Navigate(string.Format("http://www.dealextreme.com/details.dx/sku.{0}", ListViewProducts.SelectedItems[0].SubItems[0].Text));
                TabControl.SelectedIndex = 0;
            }
        }

        private void ToolCompare_Click(object sender, EventArgs e)
        {
            Compare();
        }

        /// <summary>
        /// Rewrites the response's Total and RealPrice from its Price and Quantity and the rate
        /// spinner, leaving the other fields as they were.
        /// </summary>
        private void BuildResponse(ref Response response)
        {
            // The quantity comes with the response: from the spinner for a row being added, from
            // the row's Quantity cell when Recalculate prices it again.
            var rate = Decimal.Parse(NumericUpDownQuote.Text);
            // The price keeps the page's form ("12.50"), whatever the current culture.
            var price = Decimal.Parse(response.Price, CultureInfo.InvariantCulture);

            // Example: price "12.50" and quantity "3" give Total "37.50". At a rate of 2.00,
            // RealPrice is 2.00 × 12.50 × 3 = "75.0000", because decimal multiplication adds the
            // scales of its operands. A non-numeric quantity makes int.Parse throw.
            response.Total = (price * int.Parse(response.Quantity)) + "";
            response.RealPrice = (rate * price * int.Parse(response.Quantity)) + "";
        }

        /// <summary>
        /// Sums cell 4 into the dollar total and cell 5 into the real total, skipping empty cells.
        /// For example, rows with totals "37.50" and "10" show "$47.50". With no rows, both labels
        /// show 0.
        /// </summary>
        private void RefreshTotals()
        {
            Decimal tot = new Decimal(0.0);
            Decimal realTot = new Decimal(0.0);

            if (ListViewProducts.Items == null)
                return;

            for (int i = 0; i < ListViewProducts.Items.Count; i++)
            {
                if(!string.IsNullOrEmpty(ListViewProducts.Items[i].SubItems[4].Text))
                {
                    var total = ListViewProducts.Items[i].SubItems[4].Text;

                    if(!string.IsNullOrEmpty(total))
                        tot = tot + Decimal.Parse(total);
                }

                if (string.IsNullOrEmpty(ListViewProducts.Items[i].SubItems[5].Text))
                    continue;

                var realTotal = ListViewProducts.Items[i].SubItems[5].Text;

                if(!string.IsNullOrEmpty(realTotal))
                    realTot = realTot + Decimal.Parse(realTotal);
            }

            ToolStripLabelTotal.Text = @"$" + tot.ToString();
            ToolStripLabelRealTotal.Text = realTot.ToString();
        }

        /// <summary>
        /// Does nothing but warn when no rows are selected.
        /// </summary>
        private void RemoveSelected()
        {
            if(ListViewProducts.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please, select the lines that you want to remove first", 
                    @"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Iterates over a copied list, because removing items from the live Items
                // collection while enumerating it would break the enumeration.
                foreach(ListViewItem item in ListViewProducts.Items.Cast<ListViewItem>().ToList())
                {
                    if(item.Selected)
                    {
                        ListViewProducts.Items.Remove(item);
                    }
                }

                RefreshTotals();
            }
        }

        /// <summary>
        /// Writes the spinner's quantity into cell 2 of every selected row, then re-prices the
        /// whole list, so rows that are not selected also pick up the current rate.
        /// </summary>
        private void SetQuantity()
        {
            if(ListViewProducts.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please, select the lines that you want to alter first", 
                    @"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                for (int i = 0; i < ListViewProducts.SelectedItems.Count; i++)
                    ListViewProducts.SelectedItems[i].SubItems[2].Text = NumericUpDownQuantity.Text;

                Recalculate();

                MessageBox.Show("Quantities changed successfully", 
                    @"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Re-prices every row from its own quantity and price cells, writes cells 4 and 5,
        /// refreshes the status totals and clears the red stale marker set by the spinners.
        /// </summary>
        private void Recalculate()
        {
            for (int i = 0; i < ListViewProducts.Items.Count; i++)
            {
                // Price and quantity are carried over, so BuildResponse fills in total and real
                // price from the row's own quantity and the current rate.
                var resp = new Response
                {
                    Quantity = ListViewProducts.Items[i].SubItems[2].Text,
                    Price = ListViewProducts.Items[i].SubItems[3].Text,
                };

                BuildResponse(ref resp);

                ListViewProducts.Items[i].SubItems[4].Text = resp.Total;
                ListViewProducts.Items[i].SubItems[5].Text = resp.RealPrice;
            }

            RefreshTotals();

            ButtonRecalculate.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Compares cell 0 with the given SKU using case-sensitive string.Equals and stops at the
        /// first match.
        /// </summary>
        private bool SkuExists(string sku)
        {
            for (int i = 0; i < ListViewProducts.Items.Count; i++)
            {
                if (ListViewProducts.Items[i].SubItems[0].Text.Equals(sku))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Needs exactly two selected rows. Their SKUs build two product addresses for the Compare
        /// window.
        /// </summary>
        private void Compare()
        {
            if (ListViewProducts.SelectedItems.Count != 2)
            {
                MessageBox.Show("Select 2 products and try again", 
                    @"Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var p1 = "http://www.dealextreme.com/details.dx/sku." + ListViewProducts.SelectedItems[0].SubItems[0].Text;
                var p2 = "http://www.dealextreme.com/details.dx/sku." + ListViewProducts.SelectedItems[1].SubItems[0].Text;

                // Show rather than ShowDialog, so the comparison window stays open while the main
                // window remains usable.
                var compare = new Compare(p1,p2);
                compare.Show();
            }
        }

        /// <summary>
        /// The index-to-action mapping depends on the order of the list bound in Interface_Load.
        /// Reordering that list without changing these cases runs the wrong action. No selection
        /// (-1) does nothing.
        /// </summary>
        private void ButtonExecuteAction_Click(object sender, EventArgs e)
        {
            switch (ComboActions.SelectedIndex)
            {
                case 0: RemoveSelected(); break;
                case 1: Compare(); break;
                case 2: SetQuantity(); break;
            }
        }

        /// <summary>
        /// Binds the actions list as the data source and selects index 0 (remove), so Execute
        /// always has an action.
        /// </summary>
        private void Interface_Load(object sender, EventArgs e)
        {
            ComboActions.ValueMember = "Value";
            ComboActions.DisplayMember = "Name";
 
            var actions = new List<ComboBoxItem>
            {
                new ComboBoxItem("Remove selected", "0"),
                new ComboBoxItem("Compare selected", "1"),
                new ComboBoxItem("Set new quantity", "2")
            };
 
            // Setting a DataSource makes the ComboBox show these items instead of the designer's
            // items.
            ComboActions.DataSource = actions;
            ComboActions.SelectedIndex = 0;
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            WebBrowser.GoForward();
        }

        private void ButtonBack_Click(object sender, EventArgs e)
        {
            WebBrowser.GoBack();
        }

        private void ButtonReload_Click(object sender, EventArgs e)
        {
            WebBrowser.Refresh(WebBrowserRefreshOption.Completely);
        }

        /// <summary>
        /// Clicking the current sort column reverses the direction. Clicking another column sorts
        /// it ascending.
        /// </summary>
        private void ListViewProducts_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == _lvwColumnSorter.SortColumn)
            {
                _lvwColumnSorter.Order = _lvwColumnSorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            }
            else
            {
                _lvwColumnSorter.SortColumn = e.Column;
                _lvwColumnSorter.Order = SortOrder.Ascending;
            }

            ListViewProducts.Sort();
        }

        private void EmailUs_Click(object sender, EventArgs e)
        {
            Process.Start("iexplore.exe", "mailto:softwares@vendor.example");
        }
        
    }
}
