// Stand-in for the MetroFramework library: only what the image sorter's forms use.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize;

        /// <summary>
        /// Small draws the text in a smaller font than a plain label's.
        /// </summary>
        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                Font = new Font(Font.FontFamily, value == MetroLabelSize.Small ? 7f : Font.Size);
            }
        }
    }
}
