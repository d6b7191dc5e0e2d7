// Stand-in for AclouWinLib.WingTextBox, a syntax-colouring text box that no registry serves: a
// plain RichTextBox with the Language setting that Form1.Designer.cs makes. It colours nothing.
using System.Windows.Forms;

namespace AclouWinLib
{
    public class WingTextBox : RichTextBox
    {
        public enum Languages
        {
            SQL
        }

        public Languages Language { get; set; }
    }
}
