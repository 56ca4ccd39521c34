/*
 * Opens two product pages side by side, one URL per browser pane, as soon as the window is built.
 */
using System.Windows.Forms;

namespace DealExtremeManager
{
    public partial class Compare : Form
    {
        public Compare(string productPage1, string productPage2)
        {
            InitializeComponent();

            WebBrowserLeft.Navigate(productPage1);
            WebBrowserRight.Navigate(productPage2);
        }
    }
}
