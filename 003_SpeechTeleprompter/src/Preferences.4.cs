using System.Windows.Forms;

namespace Speech_Teleprompter
{
    public partial class Preferences : Form
    {
    }
}
