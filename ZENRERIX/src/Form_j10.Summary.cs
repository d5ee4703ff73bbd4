using System.Windows.Forms;
using System.Data.OleDb;
using Tekla.Structures.Model;


namespace ZENRERIX
{
    /// <summary>
    /// Form_j10 的摘要说明。
    /// </summary>
    public partial class Form_j10 : Tekla.Structures.Dialog.ApplicationFormBase
    {
	}
}
