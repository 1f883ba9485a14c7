/*
 * Text boxes for data-entry screens: the base box moves focus on Enter or the arrow keys, and
 * subclasses add code-to-name lookup, compact date entry and numeric or scale settings. The code
 * box keeps the typed code apart from the displayed name and converts one into the other when the
 * value is read or the box is validated. A small helper plays a system beep without letting a
 * failure escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Renlera.Common.SmartControl
{
	/// <summary>
	/// 控件状态
	/// </summary>
	public enum ControlState
	{
		Normal,
		Resultset,
		normal = Normal,
		disabled
	}

	/// <summary>
	/// 带说明、回车跳转的文本框
	/// </summary>
	public class scTextBox : TextBox
	{
		private string comment = "";
		private string caption = "";
		/// <summary>
		/// On by default, so single-line boxes advance on Enter unless a screen turns it off.
		/// </summary>
		private bool enterChangeFocus = true;
		private bool upDownChangeFocus = false;
		private int minLength = 0;
		private int maxLength2 = 0;
		private Color warningBackColor = Color.Yellow;
		private Color focusedBackColor = SystemColors.Window;
		private Color errorBackColor = Color.Pink;
		private ControlState state = ControlState.Normal;

		public scTextBox()
		{
		}

		/// <summary>说明，获得焦点时显示在状态栏</summary>
		public string Comment
		{
			get { return comment; }
			set { comment = value; }
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value; }
		}

		/// <summary>回车时把焦点移到下一个控件</summary>
		public bool EnterChangeFocus
		{
			get { return enterChangeFocus; }
			set { enterChangeFocus = value; }
		}

		/// <summary>上下键移动焦点</summary>
		public bool UpDownChangeFocus
		{
			get { return upDownChangeFocus; }
			set { upDownChangeFocus = value; }
		}

		public int MinLength
		{
			get { return minLength; }
			set { minLength = value; }
		}

		public int MaxLength2
		{
			get { return maxLength2; }
			set { maxLength2 = value; }
		}

		public Color WarningBackColor
		{
			get { return warningBackColor; }
			set { warningBackColor = value; }
		}

		public Color FocusedBackColor
		{
			get { return focusedBackColor; }
			set { focusedBackColor = value; }
		}

		public Color ErrorBackColor
		{
			get { return errorBackColor; }
			set { errorBackColor = value; }
		}

		public ControlState State
		{
			get { return state; }
			set { state = value; }
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Base runs first so KeyDown handlers can mark the key handled and stop the focus
			// move; multiline boxes are skipped because Enter and the arrows edit text there.
			base.OnKeyDown(e);
			if (e.Handled || Parent == null || Multiline) return;
			// Enter or Down moves forward and Up moves back, through tab stops only, into nested
			// containers, wrapping past the last control.
			if ((e.KeyCode == Keys.Enter && enterChangeFocus) || (e.KeyCode == Keys.Down && upDownChangeFocus))
				Parent.SelectNextControl(this, true, true, true, true);
			else if (e.KeyCode == Keys.Up && upDownChangeFocus)
				Parent.SelectNextControl(this, false, true, true, true);
		}
	}

	/// <summary>
	/// 代码输入框：输入代码，显示其名称
	/// </summary>
	public class scCodeTextBox : scTextBox
	{
		/// <summary>
		/// Holds the code while Text may show its name; the two are equal only while the user's
		/// typing is still unresolved.
		/// </summary>
		private string code = "";
		private Renlera.Common.Data.CodeLists codeList;
		private bool showPopupWin = false;
		private bool showErrCode = false;
		private int popupWinLines = 8;
		private bool commentCodeList = false;
		private bool caseSensitive = false;
		/// <summary>
		/// Set while Code writes Text, so OnTextChanged does not overwrite the code with the
		/// displayed name.
		/// </summary>
		private bool setting = false;

		public scCodeTextBox()
		{
		}

		/// <summary>
		/// 代码；设置时文本显示代码对应的名称，查不到的代码原样显示
		/// </summary>
		public string Code
		{
			get
			{
				// Reading first converts a still-typed code, so callers get the looked-up code
				// when one matches.
				Resolve();
				return code;
			}
			set
			{
				// Null is stored as empty; when Find returns null the box shows the code itself.
				code = value == null ? "" : value;
				string name = Renlera.Common.Data.CodeListSet.CLS.Find(codeList, code, caseSensitive);
				setting = true;
				Text = name == null ? code : name;
				setting = false;
			}
		}

		public Renlera.Common.Data.CodeLists CodeList
		{
			get { return codeList; }
			set { codeList = value; }
		}

		public bool ShowPopupWin
		{
			get { return showPopupWin; }
			set { showPopupWin = value; }
		}

		public bool ShowErrCode
		{
			get { return showErrCode; }
			set { showErrCode = value; }
		}

		public int PopupWinLines
		{
			get { return popupWinLines; }
			set { popupWinLines = value; }
		}

		public bool CommentCodeList
		{
			get { return commentCodeList; }
			set { commentCodeList = value; }
		}

		public bool CaseSensitive
		{
			get { return caseSensitive; }
			set { caseSensitive = value; }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Typing keeps code equal to Text, which is how Resolve recognizes unresolved input.
			if (!setting) code = Text;
			base.OnTextChanged(e);
		}

		/// <summary>
		/// 用户输入的代码尚未换成名称时，查代码表换成名称
		/// </summary>
		private void Resolve()
		{
			// Nothing to do while Code is being set, for an empty box, or once Text shows a name
			// rather than the code.
			if (setting || code == "" || code != Text) return;
			string found = Renlera.Common.Data.CodeListSet.CLS.FindCode(codeList, code, caseSensitive);
			// Assigning through Code swaps the text for the name; afterwards code differs from
			// Text unless the name equals the code, so later calls return early.
			if (found != null) Code = found;
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			// Runs before base so Validating handlers already see the name instead of the typed
			// code.
			Resolve();
			base.OnValidating(e);
		}
	}

	/// <summary>
	/// 日期输入框：显示 yyyyMMdd
	/// </summary>
	public class scDateTextBox : scTextBox
	{
		public scDateTextBox()
		{
		}

		/// <summary>
		/// 设置时接受任何日期字符串；取值时合法日期给出 yyyy-MM-dd，否则原文
		/// </summary>
		public string Value
		{
			get
			{
				DateTime d;
				// Only exactly eight digits forming a real date are reformatted; eight digits with
				// month 13, or any other text, come back unchanged.
				if (System.Text.RegularExpressions.Regex.IsMatch(Text, @"^\d{8}$")
					&& DateTime.TryParseExact(Text, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d))
					return d.ToString("yyyy-MM-dd");
				return Text;
			}
			set
			{
				DateTime d;
				// Checked in order: eight leading digits are kept as they are even if they form no
				// valid date, other text the current culture can parse is rewritten as yyyyMMdd,
				// and anything else is shown as given.
				if (value == null || value.Trim() == "")
					Text = "";
				else if (System.Text.RegularExpressions.Regex.IsMatch(value.Trim(), @"^\d{8}"))
					Text = value.Trim().Substring(0, 8);
				else if (DateTime.TryParse(value, out d))
					Text = d.ToString("yyyyMMdd");
				else
					Text = value;
			}
		}
	}

	/// <summary>
	/// 数字输入框
	/// </summary>
	public class scNumberTextBox : scTextBox
	{
		/// <summary>
		/// Defaults allow 17 integer and 2 decimal digits.
		/// </summary>
		private int intLength = 17;
		private int decLength = 2;
		private bool allowMinus = false;

		public scNumberTextBox()
		{
		}

		public int IntLength
		{
			get { return intLength; }
			set { intLength = value; }
		}

		public int DecLength
		{
			get { return decLength; }
			set { decLength = value; }
		}

		public bool AllowMinus
		{
			get { return allowMinus; }
			set { allowMinus = value; }
		}
	}

	/// <summary>
	/// 比例输入框
	/// </summary>
	public class scScaleTextBox : scTextBox
	{
		public scScaleTextBox()
		{
		}

		public string Value
		{
			get { return Text; }
			set { Text = value; }
		}
	}

	/// <summary>
	/// 系统函数
	/// </summary>
	public class Win32
	{
		private Win32()
		{
		}

		/// <summary>
		/// Returns false instead of throwing when Console.Beep fails, such as with an out-of-range
		/// frequency or duration or where beeping is unsupported.
		/// </summary>
		public static bool Beep(int frequency, int duration)
		{
			try
			{
				Console.Beep(frequency, duration);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
