using System;
using System.Collections;
using System.Windows.Forms;

using Tekla.Structures.Dialog;

namespace ZENRERIX {
    public partial class Form_j1 : ApplicationFormBase {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Form_j1() {
			支持参数文件版本号 = 20210803;
			fZOzScc1E = "";
			LXSRURRBf3 = (string)aFnqYRQxw0yWis2m2Qg(fZOzScc1E, "");
			Q6SRREPEZU = (string)km(m666N8Q84FryH9jmwIV(), "", fZOzScc1E);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 输入参数文件名_Click(object h, EventArgs m){
			string n = "";
			bool o = tQxHOZJrb();
			if (o) {
				n = (string)kilUmQQdEe6WLEI3eZp(jr);
				n = (string)GWh8j9Qbw1T3rGkBGaO("", "", n, -1, -1);
				// The list is reloaded only after the name passes this second check, and before
				// the name is passed on, so a rejected name leaves the dialog untouched.
				o = lMZFeCUfc(n, "");
				if (o) {
					sQLbyx36g();
					RoPVkQuDt(n);
				}
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 读取参数_Click(object h, EventArgs m){
					// This is the same reload step used after a file is named.
					sQLbyx36g();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 删除参数文件_Click(object h, EventArgs m){
			string[] n = new string[] { jr, "", qUTcDMQI7lfoVlrCA8O(ca0sUiQZrI3mLtDcEVQ(kr(iorSp5QOiEOfiLcOCtY(DivB751JI)), 0)).ToString(), "_", LXSRURRBf3 };
			fQqOHxQcpKLFpVgS5Wa(kv(n));
			tM99oUQ37lN0hVc55VO(mhwGjcQL7I1jDYq4YOt(DivB751JI), iorSp5QOiEOfiLcOCtY(DivB751JI));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 显示参数文件列表_Click(object h, EventArgs m){
			ArrayList al = wCh49bxpY();
			string names = "";
			foreach (string fileName in al) {
				// With no stored files, the count shows zero and the names stay empty.
				names = (string)km(names, "", fileName);
			}
			Xb19qhZKv3QDa2kcgbm(kn("", ky(al).ToString(), "", names));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 显示控件说明(object h, EventArgs m){
			INI文件 ini = new INI文件((string)kz());
			Control control = h as Control;
			// The same handler can be wired to any sender; a non-Control sender is ignored with no
			// hint shown.
			if (control == null) return;
			string str = (string)km(kPXTJ1QmCaJpd3ws6GY(control), "", f2FPZJQKECqwTvPhKxL(ini, "", kPXTJ1QmCaJpd3ws6GY(control)));
			// The hint text is fitted to the current width of the status bar.
			str = (string)pXiktZQjpxBZInLKwDD(kARxI0OSF, str, IYDtuYQ69kPnAmABrQa(kARxI0OSF).Width);
			// The hint always goes into the first status item, so the bar needs at least one item.
			UrKSTrQfnoI6JMqsutO(ywITq0QqkSc24n42aKa(kARxI0OSF.Items, 0), str);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 构件信息属性名_CheckedChanged(object h, EventArgs m){
					L3TpiSQRic2dWSJhEe6("项目信息", "构件信息属性名", ko(jh).ToString(), NbsRHtSj8V);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 材质文本_Changed(object h, EventArgs m){
					// Together with the selection handler below, this keeps the text box and the
					// material catalog showing the same value.
					IKyXqa6QS.SelectedMaterial = jo.Text;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 材质目录_SelectionDone(object h, EventArgs m){
						jo.Text = IKyXqa6QS.SelectedMaterial;
		}
    }

}
