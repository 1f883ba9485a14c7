/*
 * Runs the entry screen for one pre-entry record: a CopEmbBase panel bound to the header table of
 * a CopEntEntity, plus a toolbar whose buttons and Ctrl shortcuts drive add, modify, delete, temp
 * save and declare. Init loads a record by its pre-entry number and queries its state into the
 * static STAT array. From that state it picks the title, the enabled buttons and whether the panel
 * can be edited. Entity2View fills the panel from the entity, and View2Entity copies the panel
 * back. The business actions call View2Entity and hand the entity to Mapping.DealBiz, whose result
 * carries a status at index 0 (0 for success) and a payload at index 1.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Renlera.Common.IKey;

using Renlera.Framework;
using Renlera.Framework.BaseCommonControl;

using Renlera.Common;


namespace Renlera.COP.UI
{
	public class CopEmbInput : BaseUserControl
	{
		/// <summary>
		/// The buttons are told apart by their Text in the click dispatch and in setBtnStatus, so
		/// changing a caption means changing every status string and case label that quotes it.
		/// </summary>
		private System.Windows.Forms.ToolBar operateToolBar;
		private System.Windows.Forms.ToolBarButton tbAdd;
		private System.Windows.Forms.ToolBarButton tbModify;
		private System.Windows.Forms.ToolBarButton tbDelete;
		private System.Windows.Forms.ToolBarButton tbTmpSave;
		private System.Windows.Forms.ToolBarButton tbCommit;
		private System.Windows.Forms.ToolBarButton tbPrint;

		/// <summary>
		/// Panel with the header fields; it is disabled whenever the loaded record cannot be edited
		/// in its current state.
		/// </summary>
		CopEmbBase copEmbBase;

		/// <summary>
		/// Record being edited; replaced by clearForm4Add and by each successful load in Init, and
		/// passed whole to every Save and delete call.
		/// </summary>
		CopEntEntity entEntity = null;
		/// <summary>
		/// Settings read from the registry section "COP"; only "BGH_CODE" is read here, and when it
		/// is missing save refuses new records and Init() disables the panel.
		/// </summary>
		System.Collections.Hashtable defaultValue   = new Hashtable();
		/// <summary>
		/// Counts consecutive failed temp saves of a new record; reset to 0 on success, and once it
		/// is above 2 save fetches a fresh pre-entry number even if the box is filled.
		/// </summary>
		int count = 0;
		
		/// <summary>
		/// Static, so it is shared by every instance of this control in the process, as are STAT
		/// and invalid.
		/// </summary>
		public static string PreSeqNo = "";

		/// <summary>
		/// clearForm4Add resets it to three empty strings; QryStat replaces it with the server's
		/// array, whose fourth slot Init reads for the result text.
		/// </summary>
		public static string[] STAT = new string[3];
		/// <summary>
		/// Checked by save and declear before they do anything; clearForm4Add resets it to false.
		/// </summary>
		public static bool invalid = false;
		
		/// <summary>
		/// Copies of the base control's company and operator values, taken in Init and written into
		/// the message and signature rows.
		/// </summary>
		public string UnitCode = "";
		public string UnitName = "";
		public string OperCode = "";
		public string OperName = "";
		private System.ComponentModel.IContainer components = null;

		public CopEmbInput()
		{
			InitializeComponent();
			// Hands the designer-built toolbar to the base class through its ToolBar property.
			this.ToolBar = this.operateToolBar;

			entEntity = new CopEntEntity();
			defaultValue = RegEdit.GetRegistry("COP");
            // Points the shared CommFunc helpers at this control's binding context; CopInput_Enter
            // repeats this each time focus enters, so the shared setting follows the screen the
            // user is in.
            CommFunc.CommBindingContext = this.BindingContext;
			
			AddControlEvent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		
		public override void Init()
		{
			// Start from an empty record; without a broker code the panel is disabled, and the
			// empty status string turns every button off.
			clearForm4Add();
            if (defaultValue["BGH_CODE"] == null)
            {
                MessageBox.Show("请先设置报关行代码！");
                copEmbBase.Enabled = false;
                this.setBtnStatus("");
            }
            else
            {
                this.setBtnStatus("新增(N)修改(M)暂存(S)");
                UnitCode = this.Cop_Code;
                UnitName = this.Cop_Name;
                OperCode = this.Operator_Code;
                OperName = this.Operator_Name;
                STAT[0] = "";
                STAT[1] = "";
                STAT[2] = "";
            }
		}


		/// <summary>
		/// Opens an existing record. Parameter[0] is its pre-entry number, and a non-null
		/// Parameter[1] turns an approved, stored record into the basis of a change. Unlike Init(),
		/// a missing broker code only warns here and loading goes on.
		/// </summary>
		public override void Init(object[] Parameter)
		{
			clearForm4Add();
            if (defaultValue["BGH_CODE"] == null)
                MessageBox.Show("请先设置报关行代码！");
			UnitCode = this.Cop_Code;
			UnitName = this.Cop_Name;
			OperCode = this.Operator_Code;
			OperName = this.Operator_Name;
			PreSeqNo = Parameter[0].ToString();

			//取得预录入号的状态
			object[] ret = null;
			string action = "QryStat";

			object[] objs = new object[1];
			objs[0] = PreSeqNo;

			// QryStat takes only the pre-entry number.
			ret = Mapping.DealBiz(action,objs);
			// STAT[0] holds the operation type code, STAT[1] the header state (Y draft, T
			// rejected, Z stored), STAT[2] the processing flag, and STAT[3] the result text. On a
			// failed query STAT keeps the blank array from clearForm4Add.
			if ((int)ret[0] == 0)
				STAT = (string[])ret[1];

			// Operation code shown as text: 00 new, 10 and 30 modify, 20 change; any other code
			// leaves the box empty as clearForm4Add left it.
			if (STAT[0] == "00")
			{
				this.copEmbBase.textBoxtOperType.Text = "新增";
			}
			if (STAT[0] == "10")
			{
				this.copEmbBase.textBoxtOperType.Text = "修改";
			}
			if (STAT[0] == "20")
			{
				this.copEmbBase.textBoxtOperType.Text = "变更";
			}
			if (STAT[0] == "30")
			{
				this.copEmbBase.textBoxtOperType.Text = "修改";
			}
			//根据预录入号的状态来设置控件的控制状态,表头是否有,表体是否有
			if (STAT[1] == "Y")	//暂存态，有表头数据
			{
				object[] retE = null;
				// Draft and rejected rows are read under "PRE"; the stored branch below reads
				// "CUR" instead.
				string actionE = "qryByPreSeqNo";

				object[] objsE = new object[2];
				objsE[0] = PreSeqNo;
				objsE[1] = "PRE";

				retE = Mapping.DealBiz(actionE,objsE);
				if ((int)retE[0] == 0 && retE[1] != null)
				{
					entEntity = (CopEntEntity)retE[1];
					Entity2View();

					// Only flag "U" keeps a draft editable with delete, save and declare; flags 0,
					// 1, 2 and L lock the panel and leave only add and modify.
					if (STAT[2] == "U")
					{
						this.Title = "[预录入表] 已暂存";
						this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					}
					else
					{
						this.copEmbBase.Enabled = false;

						if (STAT[2] == "0")
						{
							this.Title = "[预录入表]  已申报发送中";
							this.setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "1")
						{
							this.Title = "[预录入表]  等待回执中";
							this.setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "2")
						{
							// The result text is cut to its first 30 characters for the title; a
							// 45-character result shows characters 0 to 29.
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							this.Title = "[预录入表]  数据中心入库              处理结果： " + SRESULT;
							this.setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "L")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							this.Title = "[预录入表]  海关入库              处理结果： " + SRESULT;
							this.setBtnStatus("新增(N)修改(M)");
						}
					}
				}
			}
			else if (STAT[1] == "T")	//驳回态
			{
				object[] retE = null;
				string actionE = "qryByPreSeqNo";

				object[] objsE = new object[2];
				objsE[0] = PreSeqNo;
				objsE[1] = "PRE";

				retE = Mapping.DealBiz(actionE,objsE);
				if ((int)retE[0] == 0 && retE[1] != null)
				{
					entEntity = (CopEntEntity)retE[1];
					Entity2View();

					// A rejected record stays editable when its flag is U, E or 3; the other flags
					// lock it as for a draft.
					if (STAT[2] == "U")
					{
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						this.Title = "[驳回退单] 已暂存              处理结果： " + SRESULT;
						this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					}
					else if (STAT[2] == "E")
					{
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						this.Title = "[驳回退单] 海关退单              处理结果： " + SRESULT;
						this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					}
					else if (STAT[2] == "3")
					{
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						this.Title = "[驳回退单] 数据中心退单              处理结果： " + SRESULT;
						this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					}
					else
					{
						this.copEmbBase.Enabled = false;
						if (STAT[2] == "0")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							this.Title = "[驳回退单]  已申报发送中              处理结果： " + SRESULT;
							this.setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "1")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							this.Title = "[驳回退单]  等待回执中              处理结果： " + SRESULT;
							this.setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "2")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							this.Title = "[驳回退单]  数据中心入库              处理结果： " + SRESULT;
							this.setBtnStatus("新增(N)修改(M)");
						}
						if (STAT[2] == "L")
						{
							string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
							this.Title = "[驳回退单]  海关入库              处理结果： " + SRESULT;
							this.setBtnStatus("新增(N)修改(M)");
						}
					}
				}
			}
			else if (STAT[1] == "Z")	//入主库态
			{
				object[] retE = null;
				string actionE = "qryByPreSeqNo";

				object[] objsE = new object[2];
				objsE[0] = PreSeqNo;
				objsE[1] = "CUR";

				retE = Mapping.DealBiz(actionE,objsE);
				if ((int)retE[0] == 0 && retE[1] != null)
				{
					entEntity = (CopEntEntity)retE[1];
					// With flag G and no second parameter, the approved record is only viewed and
					// the panel is disabled.
					if (STAT[2] == "G" && Parameter[1] == null)
					{
						Entity2View();
						string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
						this.Title = "[入执法库] 海关审批通过              处理结果： " + SRESULT;
						this.setBtnStatus("新增(N)修改(M)");
						copEmbBase.Enabled = false;
					}
					// With a second parameter, the pre-entry number is blanked while STAT[1] stays
					// "Z". That sends save down its new-record branch, which fetches a new number
					// and labels the record a change.
					if (STAT[2] == "G" && Parameter[1] != null)
					{
						this.copEmbBase.textBoxtOperType.Text = "变更";
						Entity2View();	//显示单证信息
						this.copEmbBase.textBoxPre_Seq_No.Text = string.Empty;
						this.Title = "[变更] 未暂存";
						this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)");
					}
					// Flag U on a stored record opens a change form in the same way.
					if (STAT[2] == "U")
					{
						this.copEmbBase.textBoxtOperType.Text = "变更";
						Entity2View();	//显示单证信息
						this.copEmbBase.textBoxPre_Seq_No.Text = string.Empty;
						this.Title = "[变更] 未暂存";
						this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)");
					}
				}
			}

			//缺省的的显示
			View2Entity();

		}

		#region 组件设置工具条，控件布局，事件
		private void InitializeComponent()
		{
			this.operateToolBar = new System.Windows.Forms.ToolBar();
			this.tbAdd = new System.Windows.Forms.ToolBarButton();
			this.tbModify = new System.Windows.Forms.ToolBarButton();
			this.tbDelete = new System.Windows.Forms.ToolBarButton();
			this.tbTmpSave = new System.Windows.Forms.ToolBarButton();
			this.tbCommit = new System.Windows.Forms.ToolBarButton();
			this.tbPrint = new System.Windows.Forms.ToolBarButton();
			this.copEmbBase = new Renlera.COP.UI.CopEmbBase();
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
			// copEmbBase
			// 
			this.copEmbBase.Location = new System.Drawing.Point(5, 5);
			this.copEmbBase.Name = "copEmbBase";
			this.copEmbBase.Size = new System.Drawing.Size(792, 107);
			this.copEmbBase.TabIndex = 2;
			this.copEmbBase.StatusBarEvent += new Renlera.Framework.BaseCommonControl.StatusBarEventHandler(this.copEmbBase_StatusBarEvent);
			// 
			// CopEmbInput
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.copEmbBase,
																		  this.operateToolBar});
			this.Name = "CopEmbInput";
			this.Size = new System.Drawing.Size(800, 424);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Both handlers are wired here rather than in InitializeComponent.
		/// </summary>
		private void AddControlEvent()
		{
			// 进入控件时响应事件，设置绑定上下文
			this.Enter += new System.EventHandler(CopInput_Enter);
			// 验证后清除活动控件
			this.copEmbBase.Validated += new System.EventHandler(Base_Validated);
		}
		//设置绑定上下文
		private void CopInput_Enter(object sender, System.EventArgs e)
		{
			Renlera.Common.CommFunc.CommBindingContext = this.BindingContext;
		}

		//验证后清除活动控件
		private void Base_Validated(object sender, System.EventArgs e)
		{
			((ContainerControl)sender).ActiveControl = null;
		}

		//工具栏ButtonClick
		private void operateToolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
		}

		#endregion

		//状态面板Event
		private void copEmbBase_StatusEvent(object sender, Renlera.Framework.BaseCommonControl.StatusEventArgs e)
		{
			OnStatusBarChanged(this, e);
		}

		/// <summary>
		/// Dispatches on the trimmed button caption; Modify clears the form before asking the host
		/// to load the query screen. Print has no case, and no status string in this control
		/// enables it.
		/// </summary>
		private void operateToolBar_ButtonClick_1(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch(e.Button.Text.Trim())
			{
				case "新增(N)": 
                    newAdd();
					break;
				case "修改(M)": 
                    clearForm4Add();
					modify();
					break;
				case "删除(D)":
					del();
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

		/// <summary>
		/// Enables a button when its caption occurs as a substring of status. Example:
		/// "新增(N)修改(M)暂存(S)" enables add, modify and temp save and disables delete, declare and
		/// print; an empty string disables all six.
		/// </summary>
		private void setBtnStatus(string status)
		{
			foreach( ToolBarButton tbb in this.operateToolBar.Buttons)
			{
				if (status.IndexOf(tbb.Text.ToString()) >= 0)
					tbb.Enabled = true;
				else
					tbb.Enabled = false;
			}
		}

		/// <summary>
		/// Resets to a blank new record: a fresh entity, cleared static state and one header row
		/// with an empty PRE_SEQ_NO. That row must exist because View2Entity, save, fillSign and
		/// fillMqSend all address DefaultView[0].
		/// </summary>
		public void clearForm4Add()
		{
			entEntity = new CopEntEntity();

 			PreSeqNo = string.Empty;
			STAT = new string[]{string.Empty,string.Empty,string.Empty};
			invalid = false;

			this.Title = "[预录入表] 新记录";

			DataRow dr = entEntity.copEntBase.NewRow();
			dr["PRE_SEQ_NO"] = string.Empty;
			entEntity.copEntBase.Rows.Add(dr);

			ClearTextBox();
			// Binds the blank row to the panel before Reset and before focusing the first field.
			Entity2View();

			//新增操作
			copEmbBase.Enabled = true;
			copEmbBase.Reset();
			copEmbBase.textBoxDep_Code_Chg.Focus();
		}

		private void ClearTextBox()
		{
			// Clears every field in the panel's control list, then the operation-type box.
			CommFunc.ClearList(this.copEmbBase.ControlList);
			copEmbBase.textBoxtOperType.Text = "";
		}

		protected void Entity2View()
		{
			// Gives the panel the entity's header table and lets it fill its fields from it, then
			// puts the cursor on DEP_CODE_CHG.
			copEmbBase.cop_emb_base = entEntity.copEntBase;
			copEmbBase.ShowDetails();
			
			//初始化光标
			CommFunc.FindControl(copEmbBase.ControlList,"DEP_CODE_CHG").Focus(); 
		}

		protected void View2Entity()
		{
			// Writes each panel field into the panel's header table, then forces CURE_ENT_FLAG to
			// "3" on its first row, which must exist.
			CommFunc.View2Entity(copEmbBase.ControlList, copEmbBase.cop_emb_base);
			copEmbBase.cop_emb_base.DefaultView[0]["CURE_ENT_FLAG"] = "3";
		}
		
		/// <summary>
		/// Creates or updates the single message row from the pre-entry box, STAT[0] and UnitCode,
		/// so repeated saves never add a second row. STAT[0] is copied at call time, so it must be
		/// final before this runs.
		/// </summary>
		private void fillMess(string type)
		{
			//Message
			//填写表头数据PRE_SEQ_NO/OPER_TYPE/BILL_TYPE/DEAL_FLAG
			if (entEntity.copMess.DefaultView.Count < 1)
			{
				DataRow drMess = entEntity.copMess.NewRow();
				drMess["PRE_SEQ_NO"]	   = copEmbBase.textBoxPre_Seq_No.Text.ToString();
				drMess["BILL_TYPE"]      = "032";
				drMess["OPER_TYPE"]      = STAT[0];
				drMess["DEAL_FLAG"]      = "Y";
				drMess["NOTE"]			   = "";
				drMess["UNIT_CODE"]	   = UnitCode; 

				entEntity.copMess.Rows.Add(drMess);
			}
			else
			{
				entEntity.copMess.DefaultView[0].Row["PRE_SEQ_NO"] = copEmbBase.textBoxPre_Seq_No.Text.ToString();
				entEntity.copMess.DefaultView[0].Row["BILL_TYPE"] = "032";
				entEntity.copMess.DefaultView[0].Row["OPER_TYPE"] = STAT[0];
				entEntity.copMess.DefaultView[0].Row["DEAL_FLAG"] = "Y";
				entEntity.copMess.DefaultView[0].Row["NOTE"]  = "";
				entEntity.copMess.DefaultView[0].Row["UNIT_CODE"]	   = UnitCode; 
			}
		}

		/// <summary>
		/// Signs data with the IKEY by initializing the key, signing, then reading the certificate
		/// number, stopping at the first failure. The key is closed before any prompt. Yes retries
		/// the whole sequence recursively; No returns with sign and certno left empty.
		/// </summary>
		private void GetSign(string data,out string sign,out string certno)
		{
			string info = string.Empty;

			sign = "";
			certno = "";

			if (IKeyAPI.InitKey() != 0) 
				info = "未插IKEY，是否已插入正确的IKEY";
			else if (IKeyAPI.SignData(data,ref sign) != 0) 
				info = "IKEY不匹配，是否已插入正确的IKEY";
			else 
				IKeyAPI.GetCertNo(ref certno);

			IKeyAPI.CloseKey();

			if (info == string.Empty)
				return;
			else
			{
				if (MessageBox.Show(info, "使用IKEY加签错误", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
				{
					GetSign(data,out sign,out certno);
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Builds the text to sign by joining every column value of every header row in table order
		/// with no separator, then signs it. When either the signature or the certificate number
		/// comes back empty, info is set to empty, which declear treats as a signing failure. The
		/// signature row is written either way.
		/// </summary>
		private void fillSign(out string info)
		{
            string strMes = string.Empty;
			string sign = "";
			string certno = "";

			info = "info";

			//拼加签串
			foreach( DataRow drMain in entEntity.copEntBase.Rows )
			{
				foreach( DataColumn dc in entEntity.copEntBase.Columns )
				{
					strMes += drMain[dc].ToString();
				}
			}
			GetSign(strMes, out sign, out certno);

			if (certno == string.Empty) 
				info = string.Empty;
			if (sign == string.Empty)       
				info = string.Empty;
			//end

			//添加一条签名记录
			if (entEntity.copSign.DefaultView.Count < 1)
			{
				DataRow drSign = entEntity.copSign.NewRow();
				drSign["PRE_SEQ_NO"]  = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				drSign["ENT_SEQ_NO"]  = entEntity.copEntBase.DefaultView[0]["ENT_SEQ_NO"].ToString();
				drSign["FORM_TYPE"]    = "032";
				drSign["DECL_TYPE"]    = STAT[0];
				drSign["SIGN_DATE"] = System.DateTime.Now;
				drSign["SIGN"]  = sign;
				drSign["ICCARD_ID"]  = this.Operator_Code;
				drSign["ICCARD_NAME"]  = this.Operator_Name;
				drSign["UNIT_CODE"]	= UnitCode; 
				drSign["UNIT_NAME"]	= UnitName; 
				drSign["CERT_SEQ_NO"]  = certno;

				entEntity.copSign.Rows.Add(drSign);
			}
			else
			{
				entEntity.copSign.DefaultView[0]["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				entEntity.copSign.DefaultView[0]["ENT_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["ENT_SEQ_NO"].ToString();
				entEntity.copSign.DefaultView[0]["FORM_TYPE"] = "032";
				entEntity.copSign.DefaultView[0]["DECL_TYPE"] = STAT[0];
				entEntity.copSign.DefaultView[0]["SIGN_DATE"] = DateTime.Now;
				entEntity.copSign.DefaultView[0]["SIGN"] = sign;
				entEntity.copSign.DefaultView[0]["ICCARD_ID"] = this.Operator_Code;
				entEntity.copSign.DefaultView[0]["ICCARD_NAME"] = this.Operator_Name;
				entEntity.copSign.DefaultView[0]["UNIT_CODE"]	= UnitCode; 
				entEntity.copSign.DefaultView[0]["UNIT_NAME"]	= UnitName; 
				entEntity.copSign.DefaultView[0]["CERT_SEQ_NO"]	= certno;
			}
		}

		/// <summary>
		/// Creates or updates the single send-queue row for this pre-entry number with STAT "0",
		/// FLAG "0" and the current time; only declear calls it.
		/// </summary>
		private void fillMqSend()
		{
			//填写MQSEND表
			if(entEntity.copMqSend.DefaultView.Count < 1)
			{
				DataRow drMQ = entEntity.copMqSend.NewRow();
				drMQ["PRE_SEQ_NO"]	     = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				drMQ["BILL_TYPE"]			 = "032";
				drMQ["OPER_TYPE"]			 = STAT[0];
				drMQ["STAT"]				 = "0";
				drMQ["FLAG"]				 = "0";
				drMQ["START_DATE"]		 = DateTime.Now;

				entEntity.copMqSend.Rows.Add(drMQ);
			}
			else
			{
				entEntity.copMqSend.DefaultView[0]["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
				entEntity.copMqSend.DefaultView[0]["BILL_TYPE"] = "032";
				entEntity.copMqSend.DefaultView[0]["OPER_TYPE"] = STAT[0];
				entEntity.copMqSend.DefaultView[0]["STAT"] = "0";
				entEntity.copMqSend.DefaultView[0]["FLAG"] = "0";
				entEntity.copMqSend.DefaultView[0]["START_DATE"] = DateTime.Now;
			}
		}

		private void newAdd()
		{
            clearForm4Add();
			setBtnStatus("新增(N)修改(M)暂存(S)");
			this.Title = "[预录入表] 新记录";
		}

		/// <summary>
		/// Temp-saves the record. New records and changes of stored ones (STAT[1] empty or "Z")
		/// first get a pre-entry number, pass the required-field check and, for a change, a check
		/// that no other change is open. Drafts and rejected records (Y or T) refresh STAT from the
		/// server and are saved as they are.
		/// </summary>
		private void save()
		{
			//检查字段的合法性
			if (!copEmbBase.fieldCheck()) 
				return;
			//end
			if (invalid)
				return;

			if (STAT[1] == "" || STAT[1] == "Z")	//新单字段准备
			{
				if (defaultValue["BGH_CODE"] == null)
				{
					MessageBox.Show("请先设置报关行代码！");
					return;
				}

				// A number is fetched when the box is empty or after more than two failed saves; a
				// failed save also clears the box, so the next attempt fetches one anyway.
				if (copEmbBase.textBoxPre_Seq_No.Text == "" || count > 2)
				{
					string action = "getCopSeqNo";

					object[] retSeq     = null;
					// Numbers come from the "EMB" series under the broker code; a failed call
					// becomes "-1", which stops the save.
					retSeq = Mapping.DealBiz(action, new object[2]{"EMB",defaultValue["BGH_CODE"].ToString()});
					if ((int)retSeq[0] == 0)
					   PreSeqNo = (string)retSeq[1];
					else
					   PreSeqNo = "-1";
          //判定产生单号的值正确
          if (PreSeqNo == "-1")
          {
            MessageBox.Show("产生预录入号错误！");
            return;
          }
					copEmbBase.textBoxPre_Seq_No.Text = PreSeqNo;

					// A blank state means a fresh record, and "Z" means a change of a stored one.
					if (STAT[1] == "")
						copEmbBase.textBoxtOperType.Text = "新增";
					else
						copEmbBase.textBoxtOperType.Text = "变更";
				}

				// Runs before the required-field check so that the check sees the new number and
				// the typed values.
				View2Entity();

				//必输检查
				string emptyCheck = CopControlBase.notNullFieldCheck("entzancun", entEntity);
				if (emptyCheck.Length != 0)
				{
					MessageBox.Show(emptyCheck);
					return;
				}
				//END

				if (copEmbBase.textBoxtOperType.Text == "变更")
				{
					try
					{
						object[] retBg = null;
						string action = "qryBg";

						object[] objs = new object[1];
						objs[0] = copEmbBase.textBoxEnt_Seq_No.Text.ToString();
				
						// qryBg answers in index 1 whether a change of this entry number is
						// already open; its status at index 0 is not read.
						retBg = Mapping.DealBiz(action,objs);

						if ((bool)retBg[1])
						{
							MessageBox.Show("此票数据正在变更，你无法变更！");
							copEmbBase.Enabled = false;
							setBtnStatus("新增(N)修改(M)");
							return;
						}
					}
					catch (Exception err)
					{
						throw err;
					}
				}


				// STAT[0] becomes 20 for a change and 00 otherwise, and the state becomes draft
				// with flag U before fillMess runs, so the message row carries the new code.
				if (copEmbBase.textBoxtOperType.Text == "变更")
				{
					STAT[0] = "20";
					entEntity.copEntBase.Rows[0]["ENT_SEQ_NO"] = copEmbBase.textBoxEnt_Seq_No.Text.ToString();
				}
				else
					STAT[0] = "00";
				STAT[1] = "Y";
				STAT[2] = "U";

				// Set from the base control, then copied into the header row by the second
				// View2Entity.
				copEmbBase.TextBoxUNIT_CODE.Text = this.Cop_Code;

				View2Entity();

				entEntity.copEntBase.DefaultView[0].Row["INPUT_MAN"]  = this.Operator_Name;
				entEntity.copEntBase.DefaultView[0].Row["INPUT_DATE"] = System.DateTime.Now;
				entEntity.copEntBase.DefaultView[0].Row["CURE_ENT_FLAG"] = "3";

				fillMess("0");

				// Any send-queue rows still in the entity are dropped, so a temp save reaches Save
				// with none.
				if (entEntity.copMqSend.Rows.Count > 0) 
					entEntity.copMqSend.Clear();

				//业务层
				object[] ret        = null;
				ret = Mapping.DealBiz("Save", new object[1] {entEntity});
				if ((int)ret[0] == 0)
				{
					this.Title = "[预录入表] 已暂存";
					STAT[1] = "Y";
					STAT[2] = "U";
					MessageBox.Show("暂存成功！");
					this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
					count = 0;
				}
				else
				{
					copEmbBase.textBoxPre_Seq_No.Clear();
					this.Title = "暂存失败！";
					count++;
					MessageBox.Show("暂存失败！");
				}
			}
			else if (STAT[1] == "Y" || STAT[1] == "T")	//已暂存或驳回的单据
			{
				// Drafts and rejected records keep their number. Their state is refreshed from
				// QryStat before saving, and a null state array aborts the save with STAT reset to
				// blanks.
				PreSeqNo = copEmbBase.textBoxPre_Seq_No.Text;

				object[] retStat = null;
				retStat = Mapping.DealBiz("QryStat", new object[1] {PreSeqNo});
				if ((int)retStat[0] == 0)
					STAT = (string[])retStat[1];
				if (STAT == null)
				{
					STAT = new string[]{string.Empty,string.Empty,string.Empty};
					return;
				}

				View2Entity();

				entEntity.copEntBase.DefaultView[0].Row["INPUT_MAN"]  = this.Operator_Name;
				entEntity.copEntBase.DefaultView[0].Row["INPUT_DATE"] = System.DateTime.Now;
				entEntity.copEntBase.DefaultView[0].Row["CURE_ENT_FLAG"] = "3";

				fillMess("0");

				//业务层
				object[] ret        = null;
				ret = Mapping.DealBiz("Save", new object[1] {entEntity});
				if ((int)ret[0] == 0)
				{
					this.Title = "[预录入表] 已暂存";
					MessageBox.Show("暂存成功！");
					this.setBtnStatus("新增(N)修改(M)删除(D)暂存(S)申报(R)");
				}
				else
				{
					this.Title = "暂存失败！";
					MessageBox.Show("暂存失败！");
				}
			}

			// Shows the input date and operator from the header row; reached after a successful or
			// failed Save call, and also when STAT[1] matches neither branch.
			copEmbBase.textBoxInput_Date.Value = copEmbBase.cop_emb_base.DefaultView[0].Row["INPUT_DATE"].ToString();
			copEmbBase.TEXTBOXINPUT_MAN.Text = copEmbBase.cop_emb_base.DefaultView[0].Row["INPUT_MAN"].ToString();
		}

		/// <summary>
		/// Deletes the record after confirmation; on a nonzero status nothing is shown and the form
		/// keeps the record.
		/// </summary>
		private void del()
		{
			if (MessageBox.Show("确定要删除吗？", "提示", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1)
				.Equals(DialogResult.Yes))
			{
				View2Entity();

				object[] ret        = null;
				ret = Mapping.DealBiz("delete", new object[1] {entEntity});
				if ((int)ret[0] == 0)
				{
					MessageBox.Show("删除成功!");
					clearForm4Add();
					this.Title = "[预录入表] 新记录";
					setBtnStatus("新增(N)修改(M)暂存(S)");
				}
			}
			else
			{}
		}

		/// <summary>
		/// Asks the host, through the load-control event, to open the control type named in TypName
		/// from the assembly named in AsmName.
		/// </summary>
		private void modify()
		{
			LoadControlEventArgs loadCtrl = new LoadControlEventArgs();
            loadCtrl.AsmName = "CopEntInput";
            loadCtrl.TypName = "Renlera.COP.UI.QRY.CopEmbQry";
            OnLoadControlEvent(this, loadCtrl);
		}

		/// <summary>
		/// Declares the record: field and required checks, then the message, signature and
		/// send-queue rows, then one Save call carrying all of them. On success the panel is
		/// locked, leaving only add and modify.
		/// </summary>
		private void declear()
		{
			string info = string.Empty;
			//检查字段的合法性
			if(!copEmbBase.fieldCheck()) 
			{
                return;
			}
			if (invalid)
                return;

			View2Entity();
			// View2Entity runs before the confirmation, so the panel's values are already in the
			// entity even if the user answers No.
			if (MessageBox.Show("确定要申报吗？", "提示", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1)
				.Equals(DialogResult.Yes))
			{
				//必输检查
				string emptyCheck = CopControlBase.notNullFieldCheck("embsb", entEntity);
				if(emptyCheck.Length!=0)
					MessageBox.Show(emptyCheck);
				else
				{
					// Order matters here. The input date is set first so that the signed text is the
					// saved row, then the message row, then the signature, and the send-queue row is
					// added only after a valid signature, so an unsigned record is never queued.
					copEmbBase.cop_emb_base.DefaultView[0].Row["INPUT_DATE"]  = System.DateTime.Now;
					fillMess("0");
					fillSign(out info);
					if (info == string.Empty)
						MessageBox.Show("申报失败，签名错误！");
					else
					{
						fillMqSend();

						copEmbBase.cop_emb_base.DefaultView[0].Row["CURE_ENT_FLAG"] = "3";

						object[] ret        = null;
						ret = Mapping.DealBiz("Save", new object[1] {entEntity});
						if ((int)ret[0] == 0)
						{
							MessageBox.Show("申报成功！");
							this.Title = "[预录入表]  已申报发送中";
							this.setBtnStatus("新增(N)修改(M)");
							this.copEmbBase.Enabled = false;
						}
						else
							MessageBox.Show("申报失败！");

						copEmbBase.textBoxInput_Date.Value = copEmbBase.cop_emb_base.DefaultView[0].Row["INPUT_DATE"].ToString();
					}
				}
			}
			else
			{}
		}

		/// <summary>
		/// Ctrl+N, M, D, S and R mirror the toolbar and act only while the matching button is
		/// enabled, so setBtnStatus gates the shortcuts too; O, P and Q do nothing.
		/// </summary>
		public override void KeyForm(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (!e.Control)
				return;

			switch (e.KeyCode)
			{
				case Keys.N:
                     if( !tbAdd.Enabled ) 
                          return;
					 newAdd();
					break;
				case Keys.M:
					if( !tbModify.Enabled ) 
						return;
					clearForm4Add();
					modify();
					break;
				case Keys.D:
					if( !this.tbDelete.Enabled ) 
						return;
					del();
					break;
				case Keys.S:
					if( !this.tbTmpSave.Enabled ) 
						return;
					save();
					break;
				case Keys.R:
					if( !tbCommit.Enabled ) 
						return;
					declear();
					break;
				case Keys.O:
					break;
				case Keys.P:
					break;
				case Keys.Q:
					break;
				default:
					break;
			}
		}

		//状态面板Event
		private void copEmbBase_StatusBarEvent(object sender, Renlera.Framework.BaseCommonControl.StatusEventArgs e)
		{
			// Forwards the panel's status-bar messages to the host as coming from this control.
			OnStatusBarChanged(this, e);
		}

	}
}
