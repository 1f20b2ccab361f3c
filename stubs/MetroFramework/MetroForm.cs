// Stand-in for the MetroFramework library: only what the image sorter's forms use.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
    }
}
