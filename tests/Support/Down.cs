/*
 * Works the change-lookup and download screen. Forget deletes stored rows for the given unified
 * numbers so a run starts with nothing downloaded. Lookup and Open act on the screen and return
 * the dialogs raised, and Current finds the screen the shell shows. The static constructor sets
 * HttpUtility's encoder before any member of Down runs.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Renlera.Framework;

namespace Renlera.Tests
{
	/// <summary>
	/// 变更查找与下载界面：按条件查找，取主窗口当前显示的界面
	/// </summary>
	public class Down
	{
		/// <summary>
		/// 在 Mono 的测试宿主中，HttpUtility 初次取编码器时读 Web 配置，此后 ConfigurationManager 读不到本程序的配置
		/// （独立运行的程序不受影响）；先指定编码器。CopQPDclDown 以 HttpUtility.UrlEncode 编码签名
		/// </summary>
		static Down()
		{
			System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
		}

		/// <summary>
		/// 删去库中已存的这些统一编号（逗号相隔）的下载记录与变更记录，使测试从未下载开始
		/// </summary>
		public static void Forget(string seqNos)
		{
			// Collects the PRE_SEQ_NO of every base row whose ENT_SEQ_NO or OP_SEQ_NO is in the
			// list, as one comma-separated string. The union drops duplicates, and find_in_set
			// matches only whole list items.
			object numbers = Db.Scalar("select group_concat(PRE_SEQ_NO) from (select PRE_SEQ_NO from CUR_B_CUS_BASE where find_in_set(ENT_SEQ_NO, @0) union select PRE_SEQ_NO from PRE_B_CUS_BASE where find_in_set(ENT_SEQ_NO, @0)"
				+ " union select PRE_SEQ_NO from CUR_B_DECL_BASE where find_in_set(OP_SEQ_NO, @0) union select PRE_SEQ_NO from PRE_B_DECL_BASE where find_in_set(OP_SEQ_NO, @0)) T", seqNos);
			// group_concat over no rows yields NULL, which Scalar returns as null, so there is
			// nothing to delete.
			if (numbers == null) return;
			foreach (string t in new string[] { "PRE_B_CUS_BASE", "PRE_B_CUS_INV", "PRE_B_CUS_MAN", "PRE_B_DECL_BASE", "CUR_B_CUS_BASE", "CUR_B_CUS_INV", "CUR_B_CUS_MAN", "CUR_B_DECL_BASE", "MESS_B_ENT_STAT", "MQ_B_SEND", "B_ENT_SIGN" })
				Db.Scalar("delete from " + t + " where find_in_set(PRE_SEQ_NO, @0)", numbers);
		}

		/// <summary>
		/// 选中 radio，在 box 中填入 text，按查找按钮；返回弹出的各消息“标题|正文”，以“;”相连
		/// </summary>
		public static string Lookup(BaseUserControl screen, string radio, string box, string text)
		{
			((RadioButton)Ui.Find(screen, radio)).PerformClick();
			Ui.Find(screen, box).Text = text;
			return Messages(delegate { ((Button)Ui.Find(screen, "btBgQuery")).PerformClick(); });
		}

		/// <summary>
		/// 执行 action，返回其间弹出的各消息“标题|正文”，以“;”相连
		/// </summary>
		public static string Messages(MethodInvoker action)
		{
			return string.Join(";", (string[])Ui.Answer(action).ToArray(typeof(string)));
		}

		/// <summary>
		/// 主窗口当前显示的界面
		/// </summary>
		public static BaseUserControl Current()
		{
			// Returns the first BaseUserControl found one level inside any shell panel, or null
			// when none is found.
			foreach (Control panel in Ui.Shell.Controls)
				foreach (Control c in panel.Controls)
					if (c is BaseUserControl)
						return (BaseUserControl)c;
			return null;
		}

		/// <summary>
		/// 列表中第一列为 preSeqNo 的行选中并双击
		/// </summary>
		public static string Open(BaseUserControl screen, string preSeqNo)
		{
			ListView list = (ListView)Ui.Find(screen, "scListView1");
			foreach (ListViewItem item in list.Items)
				item.Selected = item.Text == preSeqNo;
			// OnDoubleClick is protected, so reflection is used to raise the list's DoubleClick
			// event as a user would.
			MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
			return Messages(delegate { doubleClick.Invoke(list, new object[] { EventArgs.Empty }); });
		}
	}
}
