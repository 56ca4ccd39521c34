/*
 * Builds the donation dialog from its designer-made controls and adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace DealExtremeManager
{
    public partial class Donate : Form
    {
        public Donate()
        {
            InitializeComponent();
        }
    }
}
