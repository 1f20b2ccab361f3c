// Stand-in for the MetroFramework library: only what the image sorter's forms use.
using System;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    /// <summary>
    /// A switch whose text tells its state: "On" when checked, "Off" when not.
    /// </summary>
    public class MetroToggle : CheckBox
    {
        public MetroColorStyle Style { get; set; }

        /// <summary>
        /// Whether the switch takes focus from the keyboard.
        /// </summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Text = Checked ? "On" : "Off";
            base.OnCheckedChanged(e);
        }
    }
}
