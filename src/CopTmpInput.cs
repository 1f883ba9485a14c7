/*
 * Provides an entry screen for one declaration record, held in a CopEntEntity and edited through
 * the embedded CopTmpBase panel, with toolbar buttons and Ctrl shortcuts as the actions. Init()
 * starts a blank record. Init(object[]) loads an existing record by its pre-entry number, reads
 * its state into the static STAT array, and sets the title, the panel's Enabled flag and the
 * offered buttons from that state. save() and declear() copy the panel back with View2Entity, fill
 * the companion message, signature and send rows, and pass the whole entity to
 * Mapping.DealBiz("Save"). The buttons enabled after each step, and the shortcuts that check them,
 * decide what the user can do next.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.IKey;
using Renlera.Framework;
using Renlera.Framework.BaseCommonControl;

namespace Renlera.COP.UI
{
	/// <summary>
	///		CopEntInput 以修改和录入为打底的报关报执出库单录入	
	/// </summary>
	public class CopTmpInput : BaseUserControl
	{
		/// <summary>
		/// The button texts double as identifiers: setBtnStatus enables a button when its text
		/// occurs in the status string, and the click handlers switch on the trimmed text, so
		/// changing a text changes both.
		/// </summary>
		private System.Windows.Forms.ToolBar operateToolBar;
		private System.Windows.Forms.ToolBarButton tbAdd;
		private System.Windows.Forms.ToolBarButton tbModify;
		private System.Windows.Forms.ToolBarButton tbDelete;
		private System.Windows.Forms.ToolBarButton tbTmpSave;
		private System.Windows.Forms.ToolBarButton tbCommit;
		private System.Windows.Forms.ToolBarButton tbPrint;
		// 数据操作区
		private CopTmpBase copTmpBase;
		/// <summary>
		/// Holds the base table copEntBase and the copMess, copSign and copMqSend tables that are
		/// sent together to Save and delete; it is replaced on every clear and on every successful
		/// load.
		/// </summary>
		private CopEntEntity entEntity = null;
		/// <summary>
		/// Filled from the registry under "COP"; the BGH_CODE entry must be present before a new or
		/// changed record can get a pre-entry number.
		/// </summary>
		private Hashtable defaultValue = new Hashtable();

		/// <summary>
		/// These three fields are static, so every instance of this control shares one pre-entry
		/// number, one state array and one invalid flag.
		/// </summary>
		public static string PreSeqNo = "";
		public static string[] STAT = new string[3];
		/// <summary>
		/// save and declear return at once while this is true; clearForm4Add resets it to false.
		/// </summary>
		public static bool invalid = false;
		/// <summary>
		/// Raised by one on each failed save of a new or changed record and reset to 0 on success;
		/// once it exceeds 2, save asks for a fresh pre-entry number even when the box already
		/// holds one.
		/// </summary>
		private int count = 0;
		/// <summary>
		/// Captured from the base class in both Init overloads; the unit and operator values go
		/// into the message and signature rows.
		/// </summary>
		public string UnitCode = "";
		public string UnitName = "";
		public string OperCode = "";
		public string OperName = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because the later steps use operateToolBar and
		/// copTmpBase, which it creates.
		/// </summary>
		public CopTmpInput()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//导航条暂为全部显示
			this.ToolBar = this.operateToolBar;

			//建立实体实例，为必须初始化的内容，这样不会有任何null出现，也可以设置一些特殊的缺省值
			//在有父子实体的情况下最好由最高一级来管理这些实例
			entEntity = new CopEntEntity();

			// Read once here, so a code set later in the registry is seen only by a new instance
			// of this control.
			defaultValue = RegEdit.GetRegistry("COP");

			//以下加入控件必要事件（不要改动，为框架内部使用)
			CommFunc.CommBindingContext = this.BindingContext;

			// Subscribes to copTmpBase, so it depends on InitializeComponent having run.
			AddControlEvent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed cleanup runs when disposing; the base class is disposed in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region 实现IControlEntry接口
		// 以下方法实现该接口，为框架内部调用的固定用法方法

		public override void Init()
		{
			//清除数据
			clearForm4Add();
			// Without a BGH_CODE the panel is disabled and the empty status string turns every
			// button off. No action is then offered until Init runs again.
			if (defaultValue["BGH_CODE"] == null)
			{
				MessageBox.Show("请先设置报关行代码！");
				copTmpBase.Enabled = false;
				setBtnStatus("");
				return;
			}

			// New-record state: STAT is left blank, so a later save takes its new-record branch
			// and requests a number.
			setBtnStatus("新增(N)修改(M)暂存(S)");
			UnitCode = Cop_Code;
			UnitName = Cop_Name;
			OperCode = Operator_Code;
			OperName = Operator_Name;
			STAT[0] = string.Empty;
			STAT[1] = string.Empty;
			STAT[2] = string.Empty;
		}

		//单数当前界面传过来的参数，由条件查询界面传递过来，作为一条纪录特定的信息来定位查询的
		public override void Init(object[] Parameter)
		{
			clearForm4Add();
			// In this overload a missing code only warns and loading goes on; a save of a new or
			// changed record stops at the same check later.
			if (defaultValue["BGH_CODE"] == null) MessageBox.Show("请先设置报关行代码！");

			UnitCode = Cop_Code;
			UnitName = Cop_Name;
			OperCode = Operator_Code;
			OperName = Operator_Name;
			// Parameter[0] is the pre-entry number. Parameter[1] is read only for an entered
			// record in state G, where null means view and non-null means start a change.
			PreSeqNo = Parameter[0].ToString();
			// QryStat returns the state as STAT: [0] is the operation code, [1] the record family
			// (Y pre-entry, T returned, Z entered), [2] the processing state and, for result
			// states, [3] the result message. On a failed query STAT keeps the blank array from
			// clearForm4Add.
			object[] result = Mapping.DealBiz("QryStat", new[] {PreSeqNo});
			if ((int) result[0] == 0) STAT = (string[]) result[1];
			// Maps the operation code to its label: "00" is new, "10" and "30" are modify, and
			// "20" is change; any other code leaves the label blank from ClearTextBox.
			switch (STAT[0])
			{
				case "00":
					copTmpBase.textBoxtOperType.Text = "新增";
					break;
				case "10":
					copTmpBase.textBoxtOperType.Text = "修改";
					break;
				case "20":
					copTmpBase.textBoxtOperType.Text = "变更";
					break;
				case "30":
					copTmpBase.textBoxtOperType.Text = "修改";
					break;
			}
			// Each family reloads the entity through qryByPreSeqNo, with "PRE" for pre-entry and
			// returned records and "CUR" for entered ones. A failed query breaks out, leaving the
			// blank record from clearForm4Add on screen.
			switch (STAT[1])
			{
				case "Y":
				{
					result = Mapping.DealBiz("qryByPreSeqNo", new[] {PreSeqNo, "PRE"});
					if ((int) result[0] == 0 && result[1] != null) entEntity = (CopEntEntity) result[1];
					else break;
					Entity2View();
					// Staged state U keeps the panel editable and offers delete, save and declare.
					// Every other state disables the panel and leaves only add and modify.
					if (STAT[2] == "U")
					{
						Title = "[预录入表] 已暂存";
						setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
						break;
					}
					copTmpBase.Enabled = false;
					if (STAT[2] == "0")
					{
						Title = "[预录入表]  已申报发送中";
						setBtnStatus("新增(N)修改(M)");
					}
					if (STAT[2] == "1")
					{
						Title = "[预录入表]  等待回执中";
						setBtnStatus("新增(N)修改(M)");
					}
					if (STAT[2] == "2")
					{
						// The title shows at most 30 characters of the result message; a
						// 45-character message is cut to its first 30.
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						Title = "[预录入表]  数据中心入库              处理结果： " + SRESULT;
						setBtnStatus("新增(N)修改(M)");
					}
					if (STAT[2] == "L")
					{
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						Title = "[预录入表]  海关入库              处理结果： " + SRESULT;
						setBtnStatus("新增(N)修改(M)");
					}
					break;
				}
				case "T":
				{
					result = Mapping.DealBiz("qryByPreSeqNo", new[] {PreSeqNo, "PRE"});
					if ((int) result[0] == 0 && result[1] != null) entEntity = (CopEntEntity) result[1];
					else break;
					Entity2View();
					// For returned records, states U, E and 3 stay editable with every action
					// except print; any other state locks the panel.
					if (STAT[2] == "U")
					{
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						Title = "[驳回退单] 已暂存              处理结果： " + SRESULT;
						setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					}
					else if (STAT[2] == "E")
					{
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						Title = "[驳回退单] 海关退单              处理结果： " + SRESULT;
						setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					}
					else if (STAT[2] == "3")
					{
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						Title = "[驳回退单] 数据中心退单              处理结果： " + SRESULT;
						setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					}
					else
					{
						copTmpBase.Enabled = false;
						if (STAT[2] == "0")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							Title = "[驳回退单]  已申报发送中              处理结果： " + SRESULT;
							setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "1")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							Title = "[驳回退单]  等待回执中              处理结果： " + SRESULT;
							setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "2")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							Title = "[驳回退单]  数据中心入库              处理结果： " + SRESULT;
							setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "L")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							Title = "[驳回退单]  海关入库              处理结果： " + SRESULT;
							setBtnStatus("新增(N)修改(M)");
						}
					}
					break;
				}
				case "Z":
				{
					result = Mapping.DealBiz("qryByPreSeqNo", new[] {PreSeqNo, "CUR"});
					if ((int) result[0] == 0 && result[1] != null) entEntity = (CopEntEntity) result[1];
					else break;
					// For an entered record, state G with a null Parameter[1] is shown read-only.
					// A non-null Parameter[1], like state U, starts a change. The pre-entry box is
					// blanked so that save takes its "Z" branch, requests a new number and keeps
					// the label 变更.
					if (STAT[2] == "G")
					{
						if (Parameter[1] == null)
						{
							Entity2View();
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							Title = "[入执法库] 海关审批通过              处理结果： " + SRESULT;
							setBtnStatus("新增(N)修改(M)");
							copTmpBase.Enabled = false;
						}
						else
						{
							copTmpBase.textBoxtOperType.Text = "变更";
							Entity2View();
							copTmpBase.textBoxPre_Seq_No.Text = string.Empty;
							Title = "[变更] 未暂存";
							setBtnStatus("新增(N)修改(M)删除(D)暂存(S)");
						}
					}
					else if (STAT[2] == "U")
					{
						copTmpBase.textBoxtOperType.Text = "变更";
						Entity2View();
						copTmpBase.textBoxPre_Seq_No.Text = string.Empty;
						Title = "[变更] 未暂存";
						setBtnStatus("新增(N)修改(M)删除(D)暂存(S)");
					}
					break;
				}
			}
			// Copies whatever the panel now shows back into its table, which also stamps
			// CURE_ENT_FLAG.
			View2Entity();
		}

		#endregion

		#region 窗体设计器生成代码
		private void InitializeComponent()
		{
			this.operateToolBar = new System.Windows.Forms.ToolBar();
			this.tbAdd = new System.Windows.Forms.ToolBarButton();
			this.tbModify = new System.Windows.Forms.ToolBarButton();
			this.tbDelete = new System.Windows.Forms.ToolBarButton();
			this.tbTmpSave = new System.Windows.Forms.ToolBarButton();
			this.tbCommit = new System.Windows.Forms.ToolBarButton();
			this.tbPrint = new System.Windows.Forms.ToolBarButton();
			this.copTmpBase = new Renlera.COP.UI.CopTmpBase();
			this.SuspendLayout();
			// 
			// operateToolBar
			// 
			this.operateToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.operateToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
			this.tbAdd,
			this.tbModify,
			this.tbDelete,
			this.tbTmpSave,
			this.tbCommit,
			this.tbPrint});
			this.operateToolBar.ButtonSize = new System.Drawing.Size(100, 22);
			this.operateToolBar.Dock = System.Windows.Forms.DockStyle.None;
			this.operateToolBar.DropDownArrows = true;
			this.operateToolBar.Location = new System.Drawing.Point(8, 216);
			this.operateToolBar.Name = "operateToolBar";
			this.operateToolBar.ShowToolTips = true;
			this.operateToolBar.Size = new System.Drawing.Size(837, 25);
			this.operateToolBar.TabIndex = 1;
			this.operateToolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.operateToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.operateToolBar_ButtonClick_1);
			// 
			// tbAdd
			// 
			this.tbAdd.Text = "新增(N)";
			// 
			// tbModify
			// 
			this.tbModify.Text = "修改(M)";
			// 
			// tbDelete
			// 
			this.tbDelete.Text = "删除(D)";
			// 
			// tbTmpSave
			// 
			this.tbTmpSave.Text = "暂存(S)";
			// 
			// tbCommit
			// 
			this.tbCommit.Text = "申报(R)";
			// 
			// tbPrint
			// 
			this.tbPrint.Enabled = false;
			this.tbPrint.Text = "打印(P)";
			// 
			// copTmpBase
			// 
			this.copTmpBase.Location = new System.Drawing.Point(5, 5);
			this.copTmpBase.Name = "copTmpBase";
			this.copTmpBase.Size = new System.Drawing.Size(792, 107);
			this.copTmpBase.TabIndex = 2;
			this.copTmpBase.StatusBarEvent += new Renlera.Framework.BaseCommonControl.StatusBarEventHandler(this.copTmpBase_StatusBarEvent);
			// 
			// CopTmpInput
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.copTmpBase,
			this.operateToolBar});
			this.Name = "CopTmpInput";
			this.Size = new System.Drawing.Size(800, 424);
			this.ResumeLayout(false);
		}
		#endregion

		#region 以下为控件事件
		//控件事件一般出现在控件中，以下事件主要是用于方便以及在变换取所见的前提下相应以TAB键将焦点落到哪个控件上
		private void AddControlEvent()
		{
			// Enter rebinds the shared context, and Validated clears the panel's active control
			// after each validation.
			this.Enter += new System.EventHandler(this.CopInput_Enter);
			copTmpBase.Validated += new System.EventHandler(this.Base_Validated);
		}

		//有数据的情况下不管何时有在TAB需要相应界面上的所有CONTROL Enter都有必要将BindingContext赋值给他们
		private void CopInput_Enter(object sender, System.EventArgs e)
		{
			// CommBindingContext is a static member of CommFunc, so each entry rebinds it to this
			// control before CommFunc reads positions or fields.
			CommFunc.CommBindingContext = this.BindingContext;
		}

		//每当CONTROL中的值发生改变后会自动离开当前窗口，所以说也需赋值
		private void Base_Validated(object sender, System.EventArgs e)
		{
			((UserControl) sender).ActiveControl = null;
		}
		#endregion


		#region 以下主要实现主要功能：清空数据、更新数据入库及更新控件显示
		//清空数据
		public void clearForm4Add()
		{
			//	在点击“新增”时清空操作
			entEntity = new CopEntEntity();
			PreSeqNo = "";
			STAT = new[] {string.Empty, string.Empty, string.Empty};
			invalid = false;
			Title = "[预录入表] 新记录";
			// One empty row is added so that the binding position is 0 and the later
			// DefaultView[0] accesses in View2Entity, save, declear and the fill methods find a
			// row.
			DataRow theRow = entEntity.copEntBase.NewRow();
			theRow["PRE_SEQ_NO"] = string.Empty;
			entEntity.copEntBase.Rows.Add(theRow);
			// The text boxes are cleared before Entity2View shows the new blank table.
			ClearTextBox();
			Entity2View();
			copTmpBase.Enabled = true;
			copTmpBase.Reset();
			copTmpBase.textBoxDep_Code_Chg.Focus();
		}

		//clear text box
		private void ClearTextBox()
		{
			CommFunc.ClearList(copTmpBase.ControlList);
			copTmpBase.textBoxtOperType.Text = "";
		}

		//将事业体的数据显示到窗体中去
		protected void Entity2View()
		{
			// Hands entEntity's base table to the panel and lets the panel fill its controls from
			// it. Focus then moves to the DEP_CODE_CHG control.
			copTmpBase.cop_tmp_base = entEntity.copEntBase;
			copTmpBase.ShowDetails();
			CommFunc.FindControl(copTmpBase.ControlList, "DEP_CODE_CHG").Focus();
		}

		//将窗体中的数值返给实体中去，这里手足主要用CommFunc中的函数
		protected void View2Entity()
		{
			// With no current row in the bound table, nothing is copied and no flag is stamped.
			if (CommFunc.CommBindingContext[copTmpBase.cop_tmp_base].Position < 0) return;

			CommFunc.View2Entity(copTmpBase.ControlList, copTmpBase.cop_tmp_base);
			// Every copy-back sets CURE_ENT_FLAG to "4" on the first row of the view.
			copTmpBase.cop_tmp_base.DefaultView[0]["CURE_ENT_FLAG"] = "4";
		}

		private void copTmpBase_StatusEvent(object sender, StatusEventArgs e)
		{
			OnStatusBarChanged(this, e);
		}

		#endregion

		#region 两种toolbarbutton的控制方式
		/// <summary>
		/// Modify first runs newAdd, which clears the form and resets the buttons, and then asks
		/// the host to open the query screen. Print has no case and would reach the default
		/// message. No status string passed to setBtnStatus contains its text, so it stays
		/// disabled.
		/// </summary>
		private void operateToolBar_ButtonClick_1(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (e.Button.Text.Trim())
			{
				case "新增(N)":
					newAdd();
					break;
				case "修改(M)":
					newAdd();
					modify();
					break;
				case "删除(D)":
					delete();
					break;
				case "暂存(S)":
					save();
					break;
				case "申报(R)":
					declear();
					break;
				default:
					MessageBox.Show("button 名称错！");
					break;
			}
		}

		//设置按钮状态
		private void setBtnStatus(string status)
		{
			// Substring matching: with "新增(N)修改(M)", tbAdd and tbModify are enabled and the other
			// four are disabled. An empty status disables all six, because IndexOf of a non-empty
			// text in "" is -1.
			foreach (ToolBarButton tbb in operateToolBar.Buttons)
			{
				if (status.IndexOf(tbb.Text.ToString()) >= 0)
				{
					tbb.Enabled = true;
				}
				else
				{
					tbb.Enabled = false;
				}
			}
		}

		//申报后生成加密信封
		private void fillMess(string type)
		{
			// Keeps exactly one message row in the view, with bill type "034", the operation type
			// from STAT[0] and deal flag Y. Repeated saves update that row instead of adding
			// another.
			if (entEntity.copMess.DefaultView.Count < 1) //没有记录
			{
				DataRow theRow = entEntity.copMess.NewRow();
				theRow["PRE_SEQ_NO"] = copTmpBase.textBoxPre_Seq_No.Text;
				theRow["BILL_TYPE"] = "034";
				theRow["OPER_TYPE"] = STAT[0];
				theRow["DEAL_FLAG"] = "Y";
				theRow["NOTE"] = "";
				theRow["UNIT_CODE"] = UnitCode;
				entEntity.copMess.Rows.Add(theRow);
			}
			else
			{
				entEntity.copMess.DefaultView[0].Row["PRE_SEQ_NO"] = copTmpBase.textBoxPre_Seq_No.Text;
				entEntity.copMess.DefaultView[0].Row["BILL_TYPE"] = "034";
				entEntity.copMess.DefaultView[0].Row["OPER_TYPE"] = STAT[0];
				entEntity.copMess.DefaultView[0].Row["DEAL_FLAG"] = "Y";
				entEntity.copMess.DefaultView[0].Row["NOTE"] = "";
				entEntity.copMess.DefaultView[0].Row["UNIT_CODE"] = UnitCode;
			}
		}

		//调用IKey方法加签
		private void GetSign(string data, out string sign, out string certno)
		{
			// Both outputs start empty, so any failed attempt returns empty strings. The key is
			// closed after every attempt, whether the attempt succeeded or not.
			string info = string.Empty;
			sign = "";
			certno = "";
			if (IKeyAPI.InitKey() != 0)
			{
				info = "未插IKEY，是否已插入正确的IKEY";
			}
			else
			{
				if (IKeyAPI.SignData(data, ref sign) != 0) info = "IKEY不匹配，是否已插入正确的IKEY";
				else
				{
					IKeyAPI.GetCertNo(ref certno);
				}
			}
			IKeyAPI.CloseKey();
			if (info == string.Empty) return;
			// Retry calls this method again, and that call's outputs replace sign and certno;
			// Cancel leaves both empty.
			if (MessageBox.Show(info, "使用IKEY加签错误", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) ==
				DialogResult.Retry) GetSign(data, out sign, out certno);
		}

		//申报后生成签名信息
		private void fillSign(out string info)
		{
			// The signed text joins every column of every base row in column order; DBNull values
			// add nothing. For example, a row holding "A", null and "7" signs "A7".
			string data = string.Empty;
			string sign = ""; //加的签名
			string certno = ""; //IKEY的certNo
			info = "info";
			//先取出数据
			foreach (DataRow dr in entEntity.copEntBase.Rows)
			{
				foreach (DataColumn dc in entEntity.copEntBase.Columns)
				{
					data += dr[dc];
				}
			}
			GetSign(data, out sign, out certno);
			// An empty certificate number or an empty signature sets info to empty, and declear
			// treats that as a signing failure. The signature row is still written below.
			if (certno == string.Empty) info = string.Empty;
			if (sign == string.Empty) info = string.Empty;

			if (entEntity.copSign.DefaultView.Count < 1) //没有记录
			{
				DataRow theRow = entEntity.copSign.NewRow();
				theRow["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				theRow["ENT_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["ENT_SEQ_NO"].ToString();
				theRow["FORM_TYPE"] = "034";
				theRow["DECL_TYPE"] = STAT[0];
				theRow["SIGN_DATE"] = DateTime.Now;
				theRow["SIGN"] = sign;
				theRow["ICCARD_ID"] = Operator_Code;
				theRow["ICCARD_NAME"] = Operator_Name;
				theRow["UNIT_CODE"] = UnitCode;
				theRow["UNIT_NAME"] = UnitName;
				theRow["CERT_SEQ_NO"] = certno;
				entEntity.copSign.Rows.Add(theRow);
			}
			else
			{
				entEntity.copSign.DefaultView[0]["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				entEntity.copSign.DefaultView[0]["ENT_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["ENT_SEQ_NO"].ToString();
				entEntity.copSign.DefaultView[0]["FORM_TYPE"] = "034";
				entEntity.copSign.DefaultView[0]["DECL_TYPE"] = STAT[0];
				entEntity.copSign.DefaultView[0]["SIGN_DATE"] = DateTime.Now;
				entEntity.copSign.DefaultView[0]["SIGN"] = sign;
				entEntity.copSign.DefaultView[0]["ICCARD_ID"] = Operator_Code;
				entEntity.copSign.DefaultView[0]["ICCARD_NAME"] = Operator_Name;
				entEntity.copSign.DefaultView[0]["UNIT_CODE"] = UnitCode;
				entEntity.copSign.DefaultView[0]["UNIT_NAME"] = UnitName;
				entEntity.copSign.DefaultView[0]["CERT_SEQ_NO"] = certno;
			}
		}

		//申报后对外部系统发送数据，未确定方式
		private void fillMqSend()
		{
			// Keeps one send row with bill type "034", the operation type from STAT[0], STAT and
			// FLAG both "0", and the current time as its start.
			if (entEntity.copMqSend.DefaultView.Count < 1) //没有记录
			{
				DataRow theRow = entEntity.copMqSend.NewRow();
				theRow["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				theRow["BILL_TYPE"] = "034";
				theRow["OPER_TYPE"] = STAT[0];
				theRow["STAT"] = "0";
				theRow["FLAG"] = "0";
				theRow["START_DATE"] = DateTime.Now;
				entEntity.copMqSend.Rows.Add(theRow);
			}
			else
			{
				entEntity.copMqSend.DefaultView[0]["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				entEntity.copMqSend.DefaultView[0]["BILL_TYPE"] = "034";
				entEntity.copMqSend.DefaultView[0]["OPER_TYPE"] = STAT[0];
				entEntity.copMqSend.DefaultView[0]["STAT"] = "0";
				entEntity.copMqSend.DefaultView[0]["FLAG"] = "0";
				entEntity.copMqSend.DefaultView[0]["START_DATE"] = DateTime.Now;
			}
		}

		private void TmpMain_StatusEvent(object sender, StatusEventArgs e)
		{
			OnStatusBarChanged(this, e);
		}

		/// <summary>
		/// Differs from the handler wired in InitializeComponent: modify clears the form without
		/// resetting the buttons, print is accepted and does nothing, and unknown texts are
		/// ignored.
		/// </summary>
		private void operateToolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			switch (e.Button.Text.Trim())
			{
				case "新增(N)":
					newAdd();
					break;
				case "修改(M)":
					clearForm4Add();
					modify();
					break;
				case "删除(D)":
					delete();
					break;
				case "暂存(S)":
					save();
					break;
				case "申报(R)":
					declear();
					break;
				case "打印(P)":
					break;
			}
		}

		private void TmpStatusEvent(object sender, StatusEventArgs e)
		{
			this.OnStatusBarChanged(this, e);
		}
		#endregion


		#region toolbar init
		//新增
		private void newAdd()
		{
			// Clears the record, offers add, modify and save, and resets the title.
			clearForm4Add();
			setBtnStatus("新增(N)修改(M)暂存(S)");
			Title = "[预录入表] 新记录";
		}

		//删除
		private void delete()
		{
			// Asks for confirmation, copies the panel back and sends the whole entity to "delete".
			// On success the form returns to a new record; on failure nothing is shown and the
			// record stays.
			if (MessageBox.Show("确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).
				Equals(DialogResult.Yes))
			{
				View2Entity();
				object[] result = Mapping.DealBiz("delete", new object[] {entEntity});
				if ((int) result[0] == 0)
				{
					MessageBox.Show("删除成功!");
					clearForm4Add();
					Title = "[预录入表] 新记录";
					setBtnStatus("新增(N)修改(M)暂存(S)");
				}
			}
		}

		//申报
		private void declear()
		{
			// Order matters: field checks and the invalid flag come before the confirm dialog, and
			// the panel is copied back before the required-field check reads the entity.
			string info = "";

			//先做校验
			if (!copTmpBase.fieldCheck())
					return;
			if (invalid) return;
			View2Entity();
			if (MessageBox.Show("确定要申报吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).
				Equals(DialogResult.Yes))
			{
				//判断非空字段是否有为空的
				string str = CopControlBase.notNullFieldCheck("tmpsb", entEntity);
				if (str.Length != 0)
					MessageBox.Show(str);
				else
				{
					//申报时要更新海关入库时间，便于单证流程到海关；在加签之前，签名的数据即所存的数据
					copTmpBase.cop_tmp_base.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
					//镇Sign, Message, MqSend
					fillMess("0");
					fillSign(out info);
					if (info == string.Empty) MessageBox.Show("申报失败，签名错误！");
					else
					{
						// The send row and the save happen only after a signature was obtained; a
						// successful save locks the panel and leaves add and modify.
						fillMqSend();
						object[] result = Mapping.DealBiz("Save", new object[] {entEntity});
						if ((int) result[0] == 0)
						{
							MessageBox.Show("申报成功！");
							this.Title = "[预录入表]  已申报发送中";
							setBtnStatus("新增(N)修改(M)");
							copTmpBase.Enabled = false;
						}
						else MessageBox.Show("申报失败！");
						// Shows the stored input date whether the save succeeded or not.
						copTmpBase.textBoxInput_Date.Value = copTmpBase.cop_tmp_base.DefaultView[0].Row["INPUT_DATE"].ToString();

					}
				}
			}
		}

		//暂存
		private void save()
		{
			//先做校验
			if (!copTmpBase.fieldCheck())
				return;
			if (invalid) return;
			// Blank STAT[1] is a new record and "Z" is a change from an entered record; "Y" and
			// "T" take the existing-record branch. Any other family skips both, and only the date
			// and operator display at the end is refreshed.
			if (STAT[1] == "" || STAT[1] == "Z") //暂存前是新增的报检单、变更
			{
				if (defaultValue["BGH_CODE"] == null)
				{
					MessageBox.Show("请先设置报关行代码！");
					return;
				}
				// A change started from an entered record has its number box blanked by Init, so
				// it reaches this request. The label then becomes 变更, because STAT[1] is "Z".
				if (copTmpBase.textBoxPre_Seq_No.Text == "" || count > 2)
				{
					object[] result1 = Mapping.DealBiz("getCopSeqNo", new[] {"ENT", defaultValue["BGH_CODE"].ToString()});
					if ((int) result1[0] == 0) PreSeqNo = (string) result1[1];
					else PreSeqNo = "-1";
					// A PreSeqNo of "-1" signals that number generation failed, also when
					// getCopSeqNo itself returns non-zero.
					if (PreSeqNo == "-1")
					{
						MessageBox.Show("产生预录入号错误！");
						return;
					}
					copTmpBase.textBoxPre_Seq_No.Text = PreSeqNo;
					if (STAT[1] == "") copTmpBase.textBoxtOperType.Text = "新增";
					else copTmpBase.textBoxtOperType.Text = "变更";
				}
				View2Entity();
				//检查非空字段
				string str = CopControlBase.notNullFieldCheck("entzancun", entEntity);
				// Missing required fields block the save, except for a change whose only gaps
				// include the transport mode.
				if (str.Length != 0 && (copTmpBase.textBoxtOperType.Text == "新增" || str.IndexOf("运输方式|") < 0))
				{
					MessageBox.Show(str);
					return;
				}
				//如果是变更要进行必要的检查：数据库里的STAT必须是BG，并且已申报
				else
				{
					if (copTmpBase.textBoxtOperType.Text == "变更")
					{
						// qryBg is asked whether a change for this entered number is already under
						// way; a true second element locks the panel and stops the save.
						try
						{
							object[] result = Mapping.DealBiz("qryBg", new[] {copTmpBase.textBoxEnt_Seq_No.Text.ToString()});
							if ((bool) result[1])
							{
								MessageBox.Show("此票数据正在变更，你无法变更！");
								copTmpBase.Enabled = false;
								setBtnStatus("新增(N)修改(M)");
								return;
							}
						}
						catch (Exception ex)
						{
							throw ex;
						}
					}
				}
				// STAT is set to the staged state before fillMess, so the message row carries
				// operation type "20" for a change or "00" for a new record.
				if (copTmpBase.textBoxtOperType.Text == "变更")
					STAT[0] = "20";
				else
					STAT[0] = "00";
				STAT[1] = "Y";
				STAT[2] = "U";

				copTmpBase.textBoxUnit_Code.Text = Cop_Code;

				// The second copy-back picks up the number and unit code just written into the
				// text boxes, and then the operator name and time are stamped.
				View2Entity();
				entEntity.copEntBase.DefaultView[0].Row["INPUT_MAN"] = Operator_Name;
				entEntity.copEntBase.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
				fillMess("0");
				object[] result2 = Mapping.DealBiz("Save", new object[] {entEntity});
				if ((int) result2[0] == 0)
				{
					Title = "[预录入表] 已暂存";
					STAT[1] = "Y";
					STAT[2] = "U";
					MessageBox.Show("暂存成功！");
					setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					count = 0;
				}
				else
				{
					// A failed save clears the number box and counts the failure toward the count
					// > 2 rule.
					copTmpBase.textBoxPre_Seq_No.Clear();
					Title = "暂存失败！";
					count++;
					MessageBox.Show("暂存失败！");
				}
			}
			else if (STAT[1] == "Y" || STAT[1] == "T")
				//暂存前是修改
			{
				//更新最近一次状态
				PreSeqNo = copTmpBase.textBoxPre_Seq_No.Text;
				// Refreshes STAT from the stored state. A failed query keeps the current STAT, and
				// a null result resets it and stops without saving.
				object[] result = Mapping.DealBiz("QryStat", new[] {PreSeqNo});
				if ((int) result[0] == 0) STAT = (string[]) result[1];
				if (STAT == null)
				{
					STAT = new[] {string.Empty, string.Empty, string.Empty};
					return;
				}
				View2Entity();
				// This branch restamps the unit code and input date but leaves INPUT_MAN as
				// loaded.
				entEntity.copEntBase.DefaultView[0].Row["UNIT_CODE"] = Cop_Code;
				entEntity.copEntBase.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
				fillMess("0");
				object[] result3 = Mapping.DealBiz("Save", new object[] {entEntity});
				if ((int) result3[0] == 0)
				{
					Title = "[预录入表] 已暂存";
					MessageBox.Show("暂存成功！");
					setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
				}
				else
				{
					Title = "暂存失败！";
					MessageBox.Show("暂存失败！");
				}
			}
			// After either branch, the panel shows the stored input date and operator from the
			// first row.
			copTmpBase.textBoxInput_Date.Value = copTmpBase.cop_tmp_base.DefaultView[0].Row["INPUT_DATE"].ToString();
			copTmpBase.textboxINPUT_MAN.Text = copTmpBase.cop_tmp_base.DefaultView[0].Row["INPUT_MAN"].ToString();
		}

		//调预录入查询界面
		private void modify()
		{
			// Asks the host, through OnLoadControlEvent, to load the query control named by these
			// assembly and type names.
			LoadControlEventArgs load = new LoadControlEventArgs();
			load.AsmName = "CopEntInput";
			load.TypName = "Renlera.COP.UI.QRY.CopTmpQry";
			OnLoadControlEvent(this, load);
		}

		#endregion

		private void copTmpBase_StatusBarEvent(object sender, StatusEventArgs e)
		{
			this.OnStatusBarChanged(this, e);
		}

		/// <summary>
		/// 处理用户输入的快捷键操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public override void KeyForm(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Ctrl combinations are handled, and each shortcut checks its button's Enabled
			// flag, so the shortcuts follow setBtnStatus. Ctrl+M clears the form and opens the
			// query screen without resetting the buttons. O, P and Q do nothing.
			if (!e.Control) return;
//按下ctrl+n新增
			switch (e.KeyCode)
			{
					#region
				case Keys.N:
					//1、先根据新增按钮是否可用来判断新增功能是否启用
					if (!tbAdd.Enabled) return;
					else
					{
						newAdd();
						break;
					}
				case Keys.M:
					//1、先根据修改按钮是否可用来判断新增功能是否启用
					if (!tbModify.Enabled) return;
					else
					{
						clearForm4Add();
						modify();
						break;
					}
				case Keys.D:
					//1、先根据删除按钮是否可用来判断新增功能是否启用
					if (!tbDelete.Enabled) return;
					else
					{
						this.delete();
						break;
					}
				case Keys.S:
					//1、先根据保存按钮是否可用来判断新增功能是否启用
					if (!tbTmpSave.Enabled) return;
					else
					{
						save();
						break;
					}
				case Keys.R:
					//1、先根据申报按钮是否可用来判断新增功能是否启用
					if (!tbCommit.Enabled) return;
					else
					{
						this.declear();
						break;
					}
				case Keys.O:
					break;
				case Keys.P:
					break;
				case Keys.Q:
					break;
					#endregion
			}
		}
	}
}
