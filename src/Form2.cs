/*
 * A fixed-size About window whose controls InitializeComponent builds.
 */
using System.Windows.Forms;

namespace LibraryIconChanger
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
