/*
 * Runs a declaration entry screen: a toolbar above an embedded CopDeclBase form, both bound to one
 * CopEntEntity. The entity's copDeclBase, copMess, copSign and copMqSend tables are filled and
 * passed to Mapping.DealBiz for save, delete and status queries. Init either starts a blank record
 * or, given a sequence number, asks the server for the record's status and picks the view, title
 * and enabled buttons from it. View2Entity copies the controls into the entity before each server
 * call, and Entity2View shows the entity after each load. The static PreSeqNo, STAT and invalid
 * fields hold the current record's state, and clearForm4Add resets them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using Renlera.Common.SmartControl;

using Renlera.Framework;
using Renlera.Common;
using Renlera.Common.IKey;

namespace Renlera.COP.UI
{
	/// <summary>
	/// Toolbar clicks and Ctrl shortcuts lead to the same private actions, and setOperateButton
	/// gates both by the current record state.
	/// </summary>
	public class CopDeclInput : Renlera.Framework.BaseUserControl
	{
		private System.Windows.Forms.ToolBar operateToolBar;

		/// <summary>
		/// Child form that owns the bound text boxes; its ControlList maps column names to
		/// controls, and its cop_decl_base is the table those controls show.
		/// </summary>
		private CopDeclBase copDeclBase;

        private System.Windows.Forms.ToolBarButton tbAdd;
        private System.Windows.Forms.ToolBarButton tbModify;
        private System.Windows.Forms.ToolBarButton tbDelete;
        private System.Windows.Forms.ToolBarButton tbTmpSave;
        private System.Windows.Forms.ToolBarButton tbPrint;
        private System.Windows.Forms.ToolBarButton tbCommit;


        private System.Windows.Forms.ToolBarButton tbDown;


		/// <summary>
		/// Record being edited; clearForm4Add replaces it with a fresh entity, and so does a
		/// successful qryDecl call in Init(object[]).
		/// </summary>
		private CopEntEntity declEntity=null;

        Renlera.COP.UI.PRN.CopPrintMod copprn = new Renlera.COP.UI.PRN.CopPrintMod();
        /// <summary>
        /// Settings read from the "COP" registry key; a missing "BGH_CODE" entry blocks new records
        /// in Init and in tmpSave.
        /// </summary>
        System.Collections.Hashtable defaultValue = new Hashtable();

		/// <summary>
		/// Both Init overloads copy these from the base class's code and name properties; UnitCode
		/// and UnitName are later written into the message and signature rows.
		/// </summary>
		public string UnitCode = "";
		public string UnitName = "";

		public string OperCode = "";
		public string OperName = "";
		
        /// <summary>
        /// Static, so all instances share these fields; the static View2Entity reads
        /// CommBindingContext to find the current row.
        /// </summary>
        public static BindingContext CommBindingContext = null;
        public static string PreSeqNo = "";
        /// <summary>
        /// Status of the current record as returned by "QryStat": slot 0 is the operation type,
        /// slot 1 the last status and slot 2 the sub-status, and Init also reads slot 3 as a result
        /// text. For a new record, tmpSave writes slots 0 to 2 itself.
        /// </summary>
        public static string[] STAT = new string[3];

        public static bool invalid = false;	//加载见款销案时间不够，作以后预录入单据编辑使用

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the controls, registers the toolbar with the base class, starts with an empty
		/// entity and loads the registry defaults; Init must still be called to show a blank or
		/// loaded record.
		/// </summary>
		public CopDeclInput()
		{
			// 该调用是 Windows.Forms 设计器所必需的。
			InitializeComponent();
			base.ToolBar=operateToolBar;

			declEntity = new CopEntEntity();
			
			defaultValue = RegEdit.GetRegistry("COP");

            // Points the shared CommFunc helpers at this control's binding context; CopInput_Enter
            // repeats this each time the control is entered.
            CommFunc.CommBindingContext = this.BindingContext;
			
			AddControlEvent();//加载自定义事件
		}

        /// <summary>
        /// Opens a blank record. Without a broker code, every button is turned off and the form is
        /// disabled, because tmpSave needs that code to request a sequence number. Otherwise add,
        /// modify and temp-save are enabled ("110100").
        /// </summary>
        public override void Init()
        {
            clearForm4Add();
            if (defaultValue["BGH_CODE"] == null)
            {
                MessageBox.Show("请先设置报关行代码！");
                copDeclBase.Enabled = false;
                setOperateButton("000000");
            }
            else
            {
                setOperateButton("110100");
                UnitCode = Cop_Code;
                UnitName = Cop_Name;
                OperCode = Operator_Code;
                OperName = Operator_Name;
            }
        }

        /// <summary>
        /// Opens the record whose sequence number is Parameter[0]. STAT[0] only sets the
        /// operation-type label. STAT[1] chooses which table to read: "PRE" for Y and T, "CUR" for
        /// Z and D. STAT[2] then sets the title, whether the form stays editable and which buttons
        /// are on. Unlike Init(), a missing broker code only shows a warning here, and loading goes
        /// on.
        /// </summary>
        public override void Init(object[] Parameter)
        {
            clearForm4Add();
            if (defaultValue["BGH_CODE"] == null) MessageBox.Show("请先设置报关行代码！");
            UnitCode = Cop_Code;
            UnitName = Cop_Name;
            OperCode = Operator_Code;
            OperName = Operator_Name;

            // Kept in the static PreSeqNo, so it stays the current number until clearForm4Add or
            // tmpSave replaces it.
            PreSeqNo = Parameter[0].ToString();
            //查询单据状态

            string bus = "QryStat";
            object[] sendObj;
            // STAT is replaced only when the status query returns 0; otherwise it keeps the
            // blank array from clearForm4Add.
            sendObj = Mapping.DealBiz(bus, new object[] { PreSeqNo });
            if ((int)sendObj[0] == 0) STAT = (string[])sendObj[1];

            //操作类型：新增(普通)（00）、变更（20）、修改（10）
            switch (STAT[0])
            {
                case "00":
                    this.copDeclBase.tOperType.Text = "新增";
                    break;
                case "10":
                    this.copDeclBase.tOperType.Text = "修改";
                    break;
                case "20":
                    this.copDeclBase.tOperType.Text = "变更";
                    break;
                // Code "30" shows the same label as "10".
                case "30":
                    this.copDeclBase.tOperType.Text = "修改";
                    break;
                default:
                    break;
            }

            //最后状态：已暂存（Y）、驳回退单（T）、return winapp（Z）、已入执法余量库（D）
            switch (STAT[1])
            {
                // Each branch reloads the entity and calls Entity2View before deciding
                // editability, so read-only states still show the stored data.
                case "Y":
                    sendObj = Mapping.DealBiz("qryDecl", new object[] { PreSeqNo, "PRE" });
                    // A failed query, or one that yields no entity, shows nothing: the view keeps
                    // the blank record from clearForm4Add.
                    if ((int)sendObj[0] == 0 && sendObj[1] != null) declEntity = (CopEntEntity)sendObj[1]; else break;
                    if (declEntity != null)
                    {
                        Entity2View();
                        // Sub-status "U" leaves the form editable with all six buttons on. The
                        // sub-statuses below disable the form and keep only add, modify and print
                        // ("110001"). An unlisted sub-status keeps the title from clearForm4Add
                        // and leaves the buttons as they were.
                        if (STAT[2] == "U")
                        {
                            this.Title = "[预录入表] 已暂存";
                            setOperateButton("111111");
                        }
                        else
                        {
                            copDeclBase.Enabled = false;
                            if (STAT[2] == "0")
                            {
                                this.Title = "[预录入表]  已申报发送中";
                                setOperateButton("110001");
                            }
                            if (STAT[2] == "1")
                            {
                                this.Title = "[预录入表]  等待回执中";
                                setOperateButton("110001");
                            }
                            if (STAT[2] == "2")
                            {
                                // The result text is cut to its first 30 characters for the title;
                                // a 45-character result shows characters 0 to 29, while a
                                // 12-character result is shown whole.
                                string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                                this.Title = "[预录入表]  数据中心入库              处理结果： " + SRESULT;
                                setOperateButton("110001");
                            }
                            if (STAT[2] == "L")
                            {
                                string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                                this.Title = "[预录入表]  海关入库              处理结果： " + SRESULT;
                                setOperateButton("110001");
                            }
                        }
                    }
                    break;
                // Returned records: sub-statuses "U", "E" and "3" stay editable with all buttons
                // on and the result text in the title, while "0", "1", "2" and "L" are read-only
                // with "110001".
                case "T":
                    sendObj = Mapping.DealBiz("qryDecl", new object[] { PreSeqNo, "PRE" });
                    if ((int)sendObj[0] == 0 && sendObj[1] != null) declEntity = (CopEntEntity)sendObj[1]; else break;
                    if (declEntity != null)
                    {
                        Entity2View();

                        if (STAT[2] == "U")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单] 已暂存              处理结果： " + SRESULT;
                            setOperateButton("111111");
                        }
                        else if (STAT[2] == "E")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单] 海关退单              处理结果： " + SRESULT;
                            setOperateButton("111111");
                        }
                        else if (STAT[2] == "3")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单] 数据中心退单              处理结果： " + SRESULT;
                            setOperateButton("111111");
                        }
                        else
                        {
                            // Any sub-status other than U, E and 3 disables the form, even one
                            // that has no title branch below.
                            copDeclBase.Enabled = false;
                            if (STAT[2] == "0")
                            {
                                string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                                this.Title = "[驳回退单]  已申报发送中              处理结果： " + SRESULT;
                                setOperateButton("110001");
                            }
                            else if (STAT[2] == "1")
                            {
                                string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                                this.Title = "[驳回退单]  等待回执中              处理结果： " + SRESULT;
                                setOperateButton("110001");
                            }
                            else if (STAT[2] == "2")
                            {
                                string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                                this.Title = "[驳回退单]  数据中心入库              处理结果： " + SRESULT;
                                setOperateButton("110001");
                            }
                            else if (STAT[2] == "L")
                            {
                                string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                                this.Title = "[驳回退单]  海关入库              处理结果： " + SRESULT;
                                setOperateButton("110001");
                            }
                        }
                    }
                    break;
                // Reads the "CUR" table. Sub-status "G" is shown read-only unless the caller
                // passes a second parameter, which turns the view into a change draft; "U" always
                // opens a change draft. On the G path, Parameter must hold at least two elements.
                case "Z":   //由winapp发起的查询
                    //查询实库记录
                    sendObj = Mapping.DealBiz("qryDecl", new object[] { PreSeqNo, "CUR" });
                    if ((int)sendObj[0] == 0 && sendObj[1] != null) declEntity = (CopEntEntity)sendObj[1]; else break;
                    if (declEntity != null)
                    {
                        if (STAT[2] == "G")
                        {
                            if (Parameter[1] == null)
                            {
                                Entity2View();

                                //审批单经海关确认以后，不允许用户操作。可以进行修改操作。
                                copDeclBase.Enabled = false;

                                string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                                this.Title = "[入执法库] 海关审批通过              处理结果： " + SRESULT;
                                setOperateButton("110001");
                            }
                            else
                            {
                                this.copDeclBase.tOperType.Text = "变更";

                                Entity2View();
                                // Blanking the sequence-number box makes tmpSave take its
                                // new-record branch. That branch requests a fresh number and,
                                // because the label reads "变更", stores operation type "20" along
                                // with the existing OP_SEQ_NO.
                                copDeclBase.textBoxPRE_SEQ_NO.Text = string.Empty;
                                this.Title = "[变更] 未暂存";
                                setOperateButton("111101");
                            }
                        }
                        else if (STAT[2] == "U")
                        {
                            this.copDeclBase.tOperType.Text = "变更";

                            Entity2View();
                            copDeclBase.textBoxPRE_SEQ_NO.Text = string.Empty;
                            this.Title = "[变更] 未暂存";
                            setOperateButton("111101");
                        }
                    }
                    break;
                case "D":
                    //更改为查询实库记录
                    sendObj = Mapping.DealBiz("qryDecl", new object[] { PreSeqNo, "CUR" });
                    if ((int)sendObj[0] == 0 && sendObj[1] != null) declEntity = (CopEntEntity)sendObj[1]; else break;
                    if (declEntity != null)
                    {
                        Entity2View();
                        copDeclBase.Enabled = false;
                        copDeclBase.textBoxPRE_SEQ_NO.Text = string.Empty;
                        this.Title = "制卡凭证信息";
                        // setOperateButton reads only the first six characters, so the seventh has
                        // no effect and tbDown keeps its own state.
                        setOperateButton("1100011");
                    }
                    break;
            }

            // Copies the shown controls back into the bound row, so the entity matches the view
            // even when no branch loaded anything.
            View2Entity();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.operateToolBar = new System.Windows.Forms.ToolBar();
            this.tbAdd = new System.Windows.Forms.ToolBarButton();
            this.tbModify = new System.Windows.Forms.ToolBarButton();
            this.tbDelete = new System.Windows.Forms.ToolBarButton();
            this.tbTmpSave = new System.Windows.Forms.ToolBarButton();
            this.tbCommit = new System.Windows.Forms.ToolBarButton();
            this.tbPrint = new System.Windows.Forms.ToolBarButton();
            this.tbDown = new System.Windows.Forms.ToolBarButton();
            this.copDeclBase = new Renlera.COP.UI.CopDeclBase();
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
            this.tbPrint,
            this.tbDown});
            this.operateToolBar.ButtonSize = new System.Drawing.Size(100, 22);
            this.operateToolBar.Dock = System.Windows.Forms.DockStyle.None;
            this.operateToolBar.DropDownArrows = true;
            this.operateToolBar.Location = new System.Drawing.Point(0, 424);
            this.operateToolBar.Name = "operateToolBar";
            this.operateToolBar.ShowToolTips = true;
            this.operateToolBar.Size = new System.Drawing.Size(837, 25);
            this.operateToolBar.TabIndex = 0;
            this.operateToolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.operateToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.operateToolBar_ButtonClick);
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
            this.tbPrint.Text = "打印(P)";
            // 
            // tbDown
            // 
            this.tbDown.Text = "下载(W)";
            // 
            // copDeclBase
            // 
            this.copDeclBase.CausesValidation = false;
            this.copDeclBase.Location = new System.Drawing.Point(5, 5);
            this.copDeclBase.Name = "copDeclBase";
            this.copDeclBase.Size = new System.Drawing.Size(784, 208);
            this.copDeclBase.TabIndex = 1;
            this.copDeclBase.StatusBarEvent += new Renlera.Framework.BaseCommonControl.StatusBarEventHandler(this.declStatusEvent);
            // 
            // CopDeclInput
            // 
            this.CausesValidation = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.copDeclBase,
            this.operateToolBar});
            this.Name = "CopDeclInput";
            this.Size = new System.Drawing.Size(837, 520);
            this.ResumeLayout(false);

        }
		#endregion
		//加载自定义事件

		private void AddControlEvent()
		{
			// Wires the handlers that InitializeComponent does not set; the constructor calls this
			// once.
			this.Enter +=new EventHandler(CopInput_Enter);
			copDeclBase.Validated +=new EventHandler(Base_Validated);
		}
		#region EVENT
		/// <summary>
		/// CommFunc.CommBindingContext is a single static value, so whichever instance the user
		/// enters takes it over.
		/// </summary>
		private void CopInput_Enter(object sender,EventArgs e)
		{
			CommFunc.CommBindingContext = this.BindingContext;
		}

		/// <summary>
		/// Clearing ActiveControl after the child form validates leaves no control inside it as the
		/// active one.
		/// </summary>
		private void Base_Validated(object sender,EventArgs e)
		{
			((UserControl)sender).ActiveControl = null;
		}
		#endregion
		/// <summary>
		/// Resets to a single blank row: a new entity, cleared static state, empty controls and an
		/// enabled form. Buttons are not touched here, so callers set them. The modify action also
		/// calls this, which drops the current record before modify() raises its load event.
		/// </summary>
		public void clearForm4Add()
		{
            declEntity = new CopEntEntity();

			//清除单证信息
			PreSeqNo = "";
			// A new three-slot array whose entries are null; tmpSave fills slots 0 to 2 when the
			// record is first saved.
			STAT = new string[3];
            invalid = false;
            this.Title = "[预录入表] 新记录";

            // 新增一笔空白记录
            DataRow newrow = declEntity.copDeclBase.NewRow();
            // An empty PRE_SEQ_NO marks the row as unsaved, matching the empty box that tmpSave
            // tests to choose its new-record branch.
            newrow["PRE_SEQ_NO"] = string.Empty;
            declEntity.copDeclBase.Rows.Add(newrow);

			// Controls are cleared before Entity2View rebinds them to the blank row.
			ClearTextBox();
			//清除控件内容
			Entity2View();
			copDeclBase.Enabled = true;
			copDeclBase.SetFieldRead();

			copDeclBase.textBoxDEP_CODE_CHG.Focus();
		}

		private void ClearTextBox()
		{
			CommFunc.ClearList(copDeclBase.ControlList);

			copDeclBase.tOperType.Text = "";
		}
		
        /// <summary>
        /// Binds the entity's main table to the child form, has the form display its details, then
        /// moves focus to the DEP_CODE_CHG control; ControlList must contain a "DEP_CODE_CHG" entry
        /// for that lookup.
        /// </summary>
        protected void Entity2View()
		{
			copDeclBase.cop_decl_base = declEntity.copDeclBase;
			copDeclBase.ShowDetails();

			CommFunc.FindControl(copDeclBase.ControlList,"DEP_CODE_CHG").Focus();//添加focus
		}

		/// <summary>
		/// Refreshes this class's static CommBindingContext, then lets CommFunc.View2Entity copy
		/// the controls in ControlList into cop_decl_base. Every save, delete and declare path
		/// calls this before building server rows.
		/// </summary>
		protected void View2Entity()
		{
			CommBindingContext = this.BindingContext;
			CommFunc.View2Entity(copDeclBase.ControlList,copDeclBase.cop_decl_base);
		}

        #region 重载了CommFunc中的函数

        //重载的view2Entity(scTextBox与DataTable的数据类型不同)
        public static void View2Entity(Hashtable ControlList, DataTable Entity)
        {
            // Writes each control in ControlList into the row at Entity's current binding
            // position, converting by column type; with no current position (-1) nothing is
            // written. Each key must be a column name of Entity, because a missing column fails
            // outside the try blocks. A parse or cast failure stores DBNull instead of stopping
            // the loop, so one bad field blanks only its own column.
            if (CommBindingContext[Entity].Position < 0) return;
            DataRow Row = Entity.DefaultView[CommBindingContext[Entity].Position].Row;
            IDictionaryEnumerator emu = ControlList.GetEnumerator();

            while (emu.MoveNext())
            {
                string columnName = emu.Key.ToString();
                object obj = emu.Value;

                if (Entity.Columns[columnName].DataType == typeof(decimal))
                {
                    decimal v = new decimal(0);
                    try
                    {
                        // The control's exact runtime type picks the property to read: Code for
                        // code boxes, Value for scale and date boxes, Text for anything else. A
                        // subclass of these types does not match here and falls through to the
                        // scTextBox cast.
                        if (obj.GetType() == typeof(scCodeTextBox))
                            v = decimal.Parse(((scCodeTextBox)obj).Code);
                        else if (obj.GetType() == typeof(scScaleTextBox))
                            v = decimal.Parse(((scScaleTextBox)obj).Value);
                        else if (obj.GetType() == typeof(scDateTextBox))
                            v = decimal.Parse(((scDateTextBox)obj).Value);
                        else
                            v = decimal.Parse(((scTextBox)obj).Text);

                        // v reaches the row only after a successful parse, so its starting value
                        // is never stored.
                        Row[columnName] = v;
                    }
                    catch { Row[columnName] = System.DBNull.Value; }
                }
                else if (Entity.Columns[columnName].DataType == typeof(DateTime))
                {
                    DateTime v = DateTime.Now;
                    try
                    {
                        if (obj.GetType() == typeof(scCodeTextBox))
                            v = DateTime.Parse(((scCodeTextBox)obj).Code);
                        else if (obj.GetType() == typeof(scScaleTextBox))
                            v = DateTime.Parse(((scScaleTextBox)obj).Value);
                        else if (obj.GetType() == typeof(scDateTextBox))
                            v = DateTime.Parse(((scDateTextBox)obj).Value);
                        else
                            v = DateTime.Parse(((scTextBox)obj).Text);

                        Row[columnName] = v;
                    }
                    catch { Row[columnName] = System.DBNull.Value; }
                }
                else
                {
                    try
                    {
                        // For text columns, a date box is stored as seventeen characters: year
                        // through second as yyyyMMddHHmmss, followed by a literal "000".
                        if (obj.GetType() == typeof(scCodeTextBox))
                            Row[columnName] = ((scCodeTextBox)obj).Code;
                        else if (obj.GetType() == typeof(scScaleTextBox))
                            Row[columnName] = ((scScaleTextBox)obj).Value;
                        else if (obj.GetType() == typeof(scDateTextBox))
                            Row[columnName] = DateTime.Parse(((scDateTextBox)obj).Value).ToString("yyyyMMddHHmmss000");
                        else
                            Row[columnName] = ((scTextBox)obj).Text;
                    }
                    catch { Row[columnName] = System.DBNull.Value; }
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the single message row (the first row of copMess) from the sequence-number box,
        /// UnitCode and STAT[0]. Type "1" forces operation type "20", but only when the row is
        /// created, because an existing row always takes STAT[0]. A type other than "0" or "1"
        /// leaves OPER_TYPE unset on a new row.
        /// </summary>
        private void fillMess(string type)
        {
            if (declEntity.copMess.DefaultView.Count < 1)
            {
                DataRow newrow = declEntity.copMess.NewRow();
                newrow["PRE_SEQ_NO"] = copDeclBase.textBoxPRE_SEQ_NO.Text.ToString();
                newrow["BILL_TYPE"] = "120";
                if (type == "0") newrow["OPER_TYPE"] = STAT[0];
                if (type == "1") newrow["OPER_TYPE"] = "20";
                newrow["DEAL_FLAG"] = "Y";
                newrow["NOTE"] = "";
                newrow["UNIT_CODE"] = UnitCode;
                declEntity.copMess.Rows.Add(newrow);
            }
            else
            {
                declEntity.copMess.DefaultView[0].Row["PRE_SEQ_NO"] = copDeclBase.textBoxPRE_SEQ_NO.Text.ToString();
                declEntity.copMess.DefaultView[0].Row["BILL_TYPE"] = "120";
                declEntity.copMess.DefaultView[0].Row["OPER_TYPE"] = STAT[0];
                declEntity.copMess.DefaultView[0].Row["DEAL_FLAG"] = "Y";
                declEntity.copMess.DefaultView[0].Row["NOTE"] = "";
                declEntity.copMess.DefaultView[0].Row["UNIT_CODE"] = UnitCode;
            }
        }

        /// <summary>
        /// Signs the data with the key device and returns the signature and the certificate number.
        /// CloseKey runs on every attempt, whether it succeeded or failed.
        /// </summary>
        private void GetSign(string data, out string sign, out string certno)
        {
            string Errormess = string.Empty;
            sign = ""; certno = "";
            if (IKeyAPI.InitKey() != 0) Errormess = "未插IKEY，是否已插入正确的IKEY";
            else if (IKeyAPI.SignData(data, ref sign) != 0) Errormess = "IKEY不匹配，是否已插入正确的IKEY";
            else IKeyAPI.GetCertNo(ref certno);
            IKeyAPI.CloseKey();
            if (Errormess != string.Empty)
            {
                // Retry calls this method again recursively; Cancel leaves both outputs empty,
                // which fillSign treats as a failure.
                if (MessageBox.Show(Errormess, "使用IKEY加签错误", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry) GetSign(data, out sign, out certno);
            }
        }

        /// <summary>
        /// Signs the text formed by joining every column value of every copDeclBase row, row by row
        /// and column by column, with no separator; a row holding "A", an empty value and "12"
        /// contributes "A12". info returns "info" when both a signature and a certificate number
        /// came back, and is empty otherwise.
        /// </summary>
        private void fillSign(out string info)
        {
            string data = string.Empty;
            info = "info";
            foreach (DataRow row in declEntity.copDeclBase.Rows)
                foreach (DataColumn column in declEntity.copDeclBase.Columns)
                    data += row[column].ToString();

            //对数据进行数字签名
            string sign = ""; string certno = "";
            GetSign(data, out sign, out certno);
            if (certno == string.Empty) info = string.Empty;
            if (sign == string.Empty) info = string.Empty;

            // The copSign row is written even when signing failed, so it can hold an empty SIGN
            // and CERT_SEQ_NO. copSign keeps one row: a new row is created when the view is empty,
            // otherwise the first row is overwritten, the same pattern fillMess and fillMqSend
            // use.
            if (declEntity.copSign.DefaultView.Count < 1)
            {
                DataRow newrow = declEntity.copSign.NewRow();
                newrow["PRE_SEQ_NO"] = declEntity.copDeclBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                newrow["FORM_TYPE"] = "120";
                newrow["DECL_TYPE"] = "00";
                newrow["SIGN_DATE"] = DateTime.Now;
                newrow["SIGN"] = sign;
                newrow["ICCARD_ID"] = Operator_Code;
                newrow["ICCARD_NAME"] = Operator_Name;
                newrow["UNIT_CODE"] = UnitCode;
                newrow["UNIT_NAME"] = UnitName;
                newrow["CERT_SEQ_NO"] = certno;

                declEntity.copSign.Rows.Add(newrow);
            }
            else
            {
                declEntity.copSign.DefaultView[0]["PRE_SEQ_NO"] = declEntity.copDeclBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                declEntity.copSign.DefaultView[0]["FORM_TYPE"] = "120";
                declEntity.copSign.DefaultView[0]["DECL_TYPE"] = "00";
                declEntity.copSign.DefaultView[0]["SIGN_DATE"] = DateTime.Now;
                declEntity.copSign.DefaultView[0]["SIGN"] = sign;
                declEntity.copSign.DefaultView[0]["ICCARD_ID"] = Operator_Code;
                declEntity.copSign.DefaultView[0]["ICCARD_NAME"] = Operator_Name;
                declEntity.copSign.DefaultView[0]["UNIT_CODE"] = UnitCode;
                declEntity.copSign.DefaultView[0]["UNIT_NAME"] = UnitName;
                declEntity.copSign.DefaultView[0]["CERT_SEQ_NO"] = certno;
            }
        }

        /// <summary>
        /// Creates or updates the single send-queue row for the current record, with status and
        /// flag "0" and the current time; only declear calls this, and tmpSave clears the table for
        /// new records.
        /// </summary>
        private void fillMqSend()
        {
            if (declEntity.copMqSend.DefaultView.Count < 1)
            {
                DataRow newrow = declEntity.copMqSend.NewRow();
                newrow["PRE_SEQ_NO"] = declEntity.copDeclBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                newrow["BILL_TYPE"] = "120";
                newrow["OPER_TYPE"] = STAT[0];
                newrow["STAT"] = "0";
                newrow["FLAG"] = "0";
                newrow["START_DATE"] = DateTime.Now;
                declEntity.copMqSend.Rows.Add(newrow);
            }
            else
            {
                declEntity.copMqSend.DefaultView[0]["PRE_SEQ_NO"] = declEntity.copDeclBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                declEntity.copMqSend.DefaultView[0]["BILL_TYPE"] = "120";
                declEntity.copMqSend.DefaultView[0]["OPER_TYPE"] = STAT[0];
                declEntity.copMqSend.DefaultView[0]["STAT"] = "0";
                declEntity.copMqSend.DefaultView[0]["FLAG"] = "0";
                declEntity.copMqSend.DefaultView[0]["START_DATE"] = DateTime.Now;
            }
        }
        /// <summary>
        /// Passes a status event from a child on as this control's own status-bar event.
        /// </summary>
        private void DeclMain_StatusEvent(object sender, Renlera.Framework.BaseCommonControl.StatusEventArgs e)
        {
            //触发本窗体的事件
            OnStatusBarChanged(this, e);
        }
        /// <summary>
        /// Buttons are matched by their trimmed text, so these strings must stay equal to the ones
        /// set in InitializeComponent.
        /// </summary>
        private void operateToolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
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
                    tmpSave();
                    break;
                case "申报(R)":
                    declear();
                    break;
                case "打印(P)":
                    // Passes the entity and STAT as they are in memory; no View2Entity call comes
                    // first.
                    copprn.print(declEntity, STAT);
                    break;
                case "下载(W)":
                    downDclData();
                    break;
            }
        }

        /// <summary>
        /// The first six characters each switch one button: add, modify, delete, temp-save,
        /// declare, print. '0' disables a button and any other character enables it; for example,
        /// "110001" leaves add, modify and print on. The string must be at least six characters
        /// long, and tbDown is never changed here.
        /// </summary>
        private void setOperateButton(string str)
        {
            if (str[0] == '0') tbAdd.Enabled = false; else tbAdd.Enabled = true;
            if (str[1] == '0') tbModify.Enabled = false; else tbModify.Enabled = true;
            if (str[2] == '0') tbDelete.Enabled = false; else tbDelete.Enabled = true;
            if (str[3] == '0') tbTmpSave.Enabled = false; else tbTmpSave.Enabled = true;
            if (str[4] == '0') tbCommit.Enabled = false; else tbCommit.Enabled = true;
            if (str[5] == '0') tbPrint.Enabled = false; else tbPrint.Enabled = true;
        }

        private void declStatusEvent(object sender, Renlera.Framework.BaseCommonControl.StatusEventArgs e)
        {
            OnStatusBarChanged(this, e);
        }

        /// <summary>
        /// Resets to a blank record with add, modify and temp-save enabled.
        /// </summary>
        private void newAdd()
        {
            clearForm4Add();
            setOperateButton("110100");
            this.Title = "[预录入表] 新记录";
        }

        /// <summary>
        /// Raises the load-control event with an assembly name and a type name; the event's handler
        /// decides what is loaded.
        /// </summary>
        private void modify()
        {
            Renlera.Framework.BaseCommonControl.LoadControlEventArgs le = new Renlera.Framework.BaseCommonControl.LoadControlEventArgs();
            le.AsmName = "CopEntInput";
            le.TypName = "Renlera.COP.UI.QRY.CopBrokerQry";
            OnLoadControlEvent(this, le);
        }

        /// <summary>
        /// After confirmation, copies the view into the entity and sends it with "delete". Only a
        /// zero result resets the form; otherwise the record stays on screen and this method shows
        /// no message.
        /// </summary>
        private void delete()
        {
            if (MessageBox.Show("确定要删除吗？", "提示",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes))
            {
                View2Entity();
                string bus = "delete";
                object[] sendObj;
                sendObj = Mapping.DealBiz(bus, new object[] { this.declEntity });

                if ((int)sendObj[0] == 0)
                {
                    MessageBox.Show("删除成功!");
                    clearForm4Add();
                    this.Title = "[预录入表] 新记录";
                    setOperateButton("110100");
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Temp-saves the record. An empty sequence-number box means a new record: a number is
        /// requested with the broker code, and STAT is set to operation "00" or "20", status "Y"
        /// and sub-status "U". Otherwise the status is read again from the server and the record is
        /// saved under it. Both paths fill the message row and call "Save", and a zero result
        /// enables all six buttons.
        /// </summary>
        private void tmpSave()
        {
            // Focus moves to tFocus before the checks run, so the field being edited loses focus
            // first.
            copDeclBase.tFocus.Focus();             //减少所有文本框被修改时间

            if (!copDeclBase.fieldCheck()) return;	//域检验失败
            if (invalid) return;					//审批单,搬单,转关提货单作废

            // Rejects a registration code of one to nine characters, while an empty box passes.
            // For example, "12345" has length 5 and is refused, but a ten-character code goes on
            // to brokerTypeCheck. The first test trims the text; the second does not.
            if (copDeclBase.textBoxREG_CO_CGAC.Text.Trim().Length >= 1 && copDeclBase.textBoxREG_CO_CGAC.Text.Length <= 9)
            {
                MessageBox.Show("报关企业注册号不足10位！");
                return;
            }

            if (!brokerTypeCheck()) return;

            if (copDeclBase.textBoxPRE_SEQ_NO.Text == "")	//新增操作
            {
                if (defaultValue["BGH_CODE"] == null)
                {
                    MessageBox.Show("请先设置报关行代码！");
                    return;
                }
                else
                {
                    View2Entity();
                    // The required-field check reads the entity, which is why View2Entity runs
                    // just before it.
                    string info = CopControlBase.notNullFieldCheck("declzancun", declEntity);
                    if (info.Length != 0)
                    {
                        MessageBox.Show(info);
                        return;
                    }

                    //检查食品总局是否允许变更
                    if (copDeclBase.tOperType.Text == "变更")
                    {
                        try
                        {
                            string bus = "qryDeclBg";
                            object[] sendObj;
                            sendObj = Mapping.DealBiz(bus, new object[]{
                                       copDeclBase.textBoxOP_SEQ_NO.Text.ToString()});

                            // A true second element means a change to this record is already in
                            // progress; the form is locked with only add and modify left on.
                            if ((bool)sendObj[1])
                            {
                                MessageBox.Show("此票数据正在变更，你无法变更！");
                                copDeclBase.Enabled = false;
                                setOperateButton("110000");
                                return;
                            }
                        }
                        catch (Exception e) { throw e; }
                    }


                    string bus2 = "getCopSeqNo";
                    object[] sendObj2;
                    sendObj2 = Mapping.DealBiz(bus2, new object[] { "DECL", defaultValue["BGH_CODE"].ToString() });
                    if ((int)sendObj2[0] == 0) PreSeqNo = (string)sendObj2[1]; else PreSeqNo = "-1";

                    // "-1" means no sequence number could be generated, whether from the server
                    // or because the request itself failed.
                    if (PreSeqNo == "-1")
                    {
                        MessageBox.Show("产生预录入号错误！");
                        return;
                    }

                    // The new number is also kept in the static PreSeqNo, and its appearance in
                    // the box means the next temp-save takes the existing-record branch.
                    copDeclBase.textBoxPRE_SEQ_NO.Text = PreSeqNo;
                    copDeclBase.textBoxUNIT_CODE.Text = UnitCode;

                    // The label decides the operation type: "20" for a change, which also copies
                    // the OP_SEQ_NO box into the row; otherwise "00".
                    if (copDeclBase.tOperType.Text == "变更")
                    {
                        STAT[0] = "20";
                        declEntity.copDeclBase.Rows[0]["OP_SEQ_NO"] = copDeclBase.textBoxOP_SEQ_NO.Text.ToString();
                    }
                    else STAT[0] = "00";

                    STAT[1] = "Y";
                    STAT[2] = "U";

                    //申报前对把控件内容写回entity
                    View2Entity();

                    // The second View2Entity has already copied the new number and unit code into
                    // the row; INPUT_MAN and INPUT_DATE are then set on the row directly.
                    copDeclBase.cop_decl_base.DefaultView[0].Row["INPUT_MAN"] = Operator_Name;
                    copDeclBase.cop_decl_base.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;

                    fillMess("0");

                    // Any send-queue row left in the entity is removed, so this save sends none.
                    if (declEntity.copMqSend.Rows.Count > 0)
                        declEntity.copMqSend.Clear();

                    string bus1 = "Save";
                    sendObj2 = Mapping.DealBiz(bus1, new object[] { this.declEntity });

                    if ((int)sendObj2[0] == 0)
                    {
                        MessageBox.Show("暂存成功！");
                        this.Title = "[预录入表] 已暂存";
                        setOperateButton("111111");
                    }
                }
            }
            else
            {
                // For an existing record, the box value becomes the current number and the status
                // is fetched again, so STAT follows the server rather than what was loaded.
                PreSeqNo = copDeclBase.textBoxPRE_SEQ_NO.Text;

                string bus = "QryStat";
                object[] sendObj;
                sendObj = Mapping.DealBiz(bus, new object[] { PreSeqNo });
                if ((int)sendObj[0] == 0) STAT = (string[])sendObj[1];
                // Stops if the query returned a null array; a non-zero result keeps the previous
                // STAT instead.
                if (STAT == null) return;

                //申报前对把控件内容写回entity
                View2Entity();

                copDeclBase.cop_decl_base.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
                fillMess("0");

                string bus1 = "Save";
                object[] sendObj2;
                sendObj2 = Mapping.DealBiz(bus1, new object[] { this.declEntity });
                if ((int)sendObj2[0] == 0)
                {
                    MessageBox.Show("暂存成功！");
                    this.Title = "[预录入表] 已暂存";
                    setOperateButton("111111");
                }
            }

            // Runs after both branches even when "Save" failed, showing what the row now holds;
            // the early returns above skip it.
            copDeclBase.textBoxINPUT_DATE.Value = copDeclBase.cop_decl_base.DefaultView[0].Row["INPUT_DATE"].ToString();
            copDeclBase.TextBoxINPUT_MAN.Text = copDeclBase.cop_decl_base.DefaultView[0].Row["INPUT_MAN"].ToString();
        }

        /// <summary>
        /// Declares the record: after the checks and a confirmation, it fills the message row,
        /// stamps INPUT_DATE, signs, adds the send-queue row and calls "Save". setOperateButton
        /// enables the declare button only with "111111", which is set after a temp-save or when an
        /// editable saved record is loaded. A zero result locks the form with only add, modify and
        /// print on.
        /// </summary>
        private void declear()
        {
            string info = "";

            copDeclBase.tFocus.Focus();	//减少所有文本框被修改时间

            if (!copDeclBase.fieldCheck()) return;	//域检验失败
            if (invalid) return;					//审批单,搬单,转关提货单作废

            // The view is copied into the entity before the confirmation, so the required-field
            // check below sees current values.
            View2Entity();

            if (MessageBox.Show("确定要申报吗？", "提示",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes))
            {
                string info2 = CopControlBase.notNullFieldCheck("declsb", declEntity);
                if (info2.Length != 0)
                {
                    MessageBox.Show(info2);
                    return;
                }

                // The message row and the input date are filled before signing. The signature
                // covers only the copDeclBase rows.
                fillMess("0");		// 申报
                copDeclBase.cop_decl_base.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
                // An empty info means signing failed or was cancelled; nothing is then saved,
                // though the message and signature rows stay filled in memory.
                fillSign(out info);

                //校验IKEY
                if (info == string.Empty)
                    MessageBox.Show("申报失败，签名错误！");
                else
                {
                    fillMqSend();

                    string bus1 = "Save";
                    object[] sendObj;
                    sendObj = Mapping.DealBiz(bus1, new object[] { this.declEntity });

                    if ((int)sendObj[0] == 0)
                    {
                        MessageBox.Show("申报成功！");
                        this.Title = "[预录入表]  已申报发送中";
                        setOperateButton("110001");
                        // Only a successful save disables the form; the input-date box below is
                        // refreshed either way.
                        copDeclBase.Enabled = false;
                    }
                    copDeclBase.textBoxINPUT_DATE.Value = copDeclBase.cop_decl_base.DefaultView[0].Row["INPUT_DATE"].ToString();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Raises the load-control event naming another type; both the download button and Ctrl+W
        /// lead here.
        /// </summary>
        private void downDclData()
        {
            Renlera.Framework.BaseCommonControl.LoadControlEventArgs le = new Renlera.Framework.BaseCommonControl.LoadControlEventArgs();
            le.AsmName = "CopEntInput";
            le.TypName = "Renlera.COP.UI.CopQPDclDown";
            OnLoadControlEvent(this, le);
        }

        /// <summary>
        /// 检查报关企业注册代码和报关行类型
        /// </summary>
        private bool brokerTypeCheck()
        {
            //检查报关企业注册代码和报关行类型
            if (copDeclBase.textBoxREG_CO_CGAC.Text.Trim().ToString() != string.Empty)
            {
                // Reads the sixth character of the trimmed code, so a non-empty code needs at
                // least six characters after trimming. Only tmpSave calls this, after its length
                // check.
                char c6 = copDeclBase.textBoxREG_CO_CGAC.Text.Trim().ToString()[5];

                // A letter in sixth place requires one declaration type, '8' requires one of two
                // others, and any other character requires the self-declaring type. For example,
                // "1234581234" has '8' there and must be typed 专业报关 or 代理报关.
                if ('a' <= c6 && c6 <= 'z' || 'A' <= c6 && c6 <= 'Z')
                {
                    if (copDeclBase.textBoxDECL_TYPE.Text.ToString() != "无报关权")
                    {
                        MessageBox.Show("提示：\n 报关类别应为 “无报关权” 。");
                        return false;
                    }
                }
                else if (c6 == '8')
                {
                    if (copDeclBase.textBoxDECL_TYPE.Text.ToString() != "专业报关" &&
                        copDeclBase.textBoxDECL_TYPE.Text.ToString() != "代理报关")
                    {
                        MessageBox.Show("提示：\n 报关类别应为 “专业报关” 或“代理报关”。");
                        return false;
                    }
                }
                else
                {
                    if (copDeclBase.textBoxDECL_TYPE.Text.ToString() != "自理报关")
                    {
                        MessageBox.Show("提示：\n 报关类别应为“自理报关”。");
                        return false;
                    }
                }
            }
            // An empty code skips every check.
            return true;
        }

        #region　"快捷键处理"
        /// <summary>
        /// 快捷键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void KeyForm(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl shortcuts run the same actions as the toolbar, and each is refused while its
            // button is disabled, so setOperateButton also governs the keyboard.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.N:   //新增
                        if (!tbAdd.Enabled) return;
                        newAdd();
                        break;
                    case Keys.M:   //修改
                        if (!tbModify.Enabled) return;
                        clearForm4Add();
                        modify();
                        break;
                    case Keys.D:   //删除
                        if (!tbDelete.Enabled) return;
                        delete();
                        break;
                    case Keys.S:   //暂存
                        if (!tbTmpSave.Enabled) return;
                        tmpSave();
                        break;
                    case Keys.R:   //申报
                        if (!tbCommit.Enabled) return;
                        declear();
                        break;
                    case Keys.P:   //打印
                        if (!tbPrint.Enabled) return;
                        copprn.print(declEntity, STAT);
                        break;
                    case Keys.W:   //下载
                        // setOperateButton never changes tbDown, so Ctrl+W follows the Enabled
                        // value the button already has.
                        if(!tbDown.Enabled) return;
                        downDclData();
                        break;
                    // These keys are caught but do nothing.
                    case Keys.O:
                        break;
                    case Keys.Q:
                        break;
                    case Keys.T:
                        break;
                    case Keys.U:
                        break;
                    case Keys.V:
                        break;
                }
            }
        }
        #endregion
    }
}
