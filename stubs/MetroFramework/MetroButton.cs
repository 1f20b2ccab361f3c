// Stand-in for the MetroFramework library: only what the image sorter's forms use.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        /// <summary>
        /// Whether the button takes focus from the keyboard.
        /// </summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }
}
