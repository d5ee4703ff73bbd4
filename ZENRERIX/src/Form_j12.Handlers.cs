using System;
using System.Data.SqlClient;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.DataTypes;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using TSD = Tekla.Structures.Drawing;
using System.Security.Cryptography;
namespace ZENRERIX
{
	public partial class Form_j12: Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void xLe8fnEYI(object h, EventArgs m)
		{
			string text6=(string)(h as Control).Tag;
			string text9=this.RoPVkQuDt(text6);
			text9=(string)YAwy0Eg8WbmE9TS0kf5(this.ujgRg3ddvu, text9, this.ujgRg3ddvu.Size.Width);
			this.ujgRg3ddvu.Items[0].Text=text9;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fi(object h, EventArgs m)
		{
			bool flag=this.E6n0bWWI6.CurrentRow == null;
			if (flag)
			{
				this.E6n0bWWI6.Rows.Add();
			}
			else
			{
				// Inserts the empty row just below the current one; with no current row it is
				// appended at the end.
				this.E6n0bWWI6.Rows.Insert(this.E6n0bWWI6.CurrentRow.Index + 1, new object[0]);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void q2fNcn6AM(object h, EventArgs m)
		{
			bool flag=this.E6n0bWWI6.CurrentRow == null;
			if (!flag)
			{
				// With no current row, delete does nothing and shows no message.
				this.E6n0bWWI6.Rows.Remove(this.E6n0bWWI6.CurrentRow);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void iW911bXMP(object h, EventArgs m)
		{
			string[] item3=new string[5];
			item3[0] = this.DivB751JI;
			item3[1] = "";
			item3[2] = this.Chq3R3yuE.Text;
			item3[3] = "";
			item3[4] = Form_j12.eaqOgYOOC;
			fy(String.Concat(item3));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PUWudNgZs(object h, EventArgs m)
		{
			// An empty text shows a message and selects the text so it can be retyped; nothing
			// else changes.
			bool flag=!(this.myeG5RyV6.Text == "");
			if (flag)
			{
				this.tQxHOZJrb(this.myeG5RyV6.Text);
				this.getExpert();
				this.Chq3R3yuE.Text = this.myeG5RyV6.Text;
			}
			else
			{
				MessageBox.Show("评标办可供选择的评分专家不足，无法开启专家评标");
				this.myeG5RyV6.SelectAll();
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cYPkToMoc(object h, EventArgs m)
		{
			// The text is saved before getExpert and restored afterwards, so the refresh does not
			// lose what the user entered.
			string text=this.Chq3R3yuE.Text;
			this.getExpert();
			this.Chq3R3yuE.Text = text;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TxkWbNObV(object h, EventArgs m)
		{
			this.removeSameExper(this.Chq3R3yuE.Text);
			this.myeG5RyV6.Text = this.Chq3R3yuE.Text;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pNMqmynCT(object h, EventArgs m)
		{
			this.NbsRHtSj8V.Items.Clear();
			// The first entry has no commas, so choosing it splits into one field and fills
			// nothing.
			this.NbsRHtSj8V.Items.Add("不同供应商");
			// Loop index starts at 1 and reads row i - 1, so every row from 0 to Count - 1 is
			// visited, including a trailing new row if the grid shows one.
			for (int i=1; i <= this.E6n0bWWI6.Rows.Count; i++)
			{
				string text6="";
				string value="";
				string text9="";
				// Rows with a null or empty second cell are skipped, so the dropdown holds only
				// rows that have that value; null first or third cells become empty strings.
				bool flag=this.E6n0bWWI6.Rows[i - 1].Cells[1].Value != null;
				if (!flag)
				{
					continue;
				}
				flag = !this.E6n0bWWI6.Rows[i - 1].Cells[1].Value.ToString().Equals("");
				if (!flag)
				{
					continue;
				}
				value = this.E6n0bWWI6.Rows[i - 1].Cells[1].Value.ToString();
				if (this.E6n0bWWI6.Rows[i - 1].Cells[0].Value != null)
				{
					text6 = this.E6n0bWWI6.Rows[i - 1].Cells[0].Value.ToString();
				}
				if (this.E6n0bWWI6.Rows[i - 1].Cells[2].Value != null)
				{
					text9 = this.E6n0bWWI6.Rows[i - 1].Cells[2].Value.ToString();
				}
				// Each entry is "cell0,cell1,cell2"; a comma inside a cell adds extra fields and
				// shifts what the selection handler reads back.
				this.NbsRHtSj8V.Items.Add(String.Concat(text6, ",", value, ",", text9));
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void J6p7XSrJ5(object h, EventArgs m)
		{
			string[] array=this.NbsRHtSj8V.Text.Split(new char[] { ',' }, StringSplitOptions.None);
			// Fewer than three fields leaves every linked field unchanged; with more than three,
			// only the first three are used.
			bool flag=array.Length >= 3;
			if (!flag)
			{
				return;
			}
			if (this.uOURaVZPiH.Checked)
			{
				this.kRFDtTc9B.Text = array[0];
			}
			if (this.VVZRvCJVDE.Checked)
			{
				this.gZwK22DSe.Text = array[2];
			}
			// The middle field is always copied, while the first and third are copied only when
			// their checkboxes are checked.
			this.fTT65UlW7.Text = array[1];
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fj(object h, EventArgs m)
		{
			bool flag=this.E6n0bWWI6.CurrentRow != null;
			if (flag)
			{
				nOYQFVgdOjWLBC87IIn(iCCbmiLpTwUoFPFYZwN(this.E6n0bWWI6), APrgUaLvDeGn6YDSbUj());
			}
			else
			{
				MessageBox.Show("请先选择一行数据");
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void bOqnGuc5l(object h, EventArgs m)
		{
			this.fTT65UlW7.Text = String.Concat(this.fTT65UlW7.Text, this.HqqZlcDMN);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pMCMCIhUj(object h, EventArgs m)
		{
			Form_j15 form_j=new Form_j15();
			form_j.Owner = this;
			form_j.Show();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void yoZTDkQ9A(object h, EventArgs m)
		{
			oAB95UgCrOLLPRFYMTh("专家确认：");
			this.YX2smx3BT = this.selItems();
			this.EkYRsoYdcN.Text = "专家确认：" + this.YX2smx3BT.Count.ToString() + " 次";
			this.fg.Text = "第3步：确认专家";
			this.JEFRZhHO7E.Text = "第4步：生成评分表";
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void XT6QRnioJ(object h, EventArgs m)
		{
			// Step is detected by comparing the label text, so changing these strings here or in
			// the confirm handler breaks the toggling; any other text leaves the controls as they
			// are.
			bool flag=!this.fg.Text.Equals("第4步：生成评分表");
			if (!flag)
			{
				this.LGDp6t7t0(true);
			}
			else
			{
				flag = !this.fg.Text.Equals("第2步：选择专家");
				if (!flag)
				{
					this.LGDp6t7t0(false);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fk(object h, EventArgs m)
		{
			bool flag=!this.JEFRZhHO7E.Text.Equals("第2步：选择专家");
			if (!flag)
			{
				this.wCh49bxpY(true);
			}
			else
			{
				flag = !this.JEFRZhHO7E.Text.Equals("第4步：生成评分表");
				if (!flag)
				{
					this.wCh49bxpY(false);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EIxmUwtfK(object h, EventArgs m)
		{
			this.CLURO7dtqi.Visible = this.rgrRmIiZR2.Checked;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fl(object h, EventArgs m)
		{
			this.sQLbyx36g();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The es field may be null, so it is checked before disposing; base.Dispose always
			// runs.
			if (disposing && this.es != null)
			{
				this.es.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
