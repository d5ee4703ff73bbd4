using System.Windows.Forms;

namespace ZENRERIX
{
    public partial class Form_j12 : Form
    {
    }
}
