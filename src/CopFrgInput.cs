/*
 * Edits one customs pre-entry record in a WinForms user control: an embedded panel (copFrgBase)
 * shows the fields, and a six-button toolbar plus Ctrl hotkeys drive add, modify, delete,
 * temporary save, declare and print. Init loads a record by its pre-entry number through
 * Mapping.DealBiz and picks the title and enabled buttons from a status array. Entity2View and
 * View2Entity copy data between the entity's base table and the panel. tmpSave and declear fill
 * the message, signature and send-queue tables before passing the whole CopEntEntity to the "Save"
 * business call. The static PreSeqNo, STAT and invalid fields hold the current record's state and
 * are shared by every instance of the control.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Renlera.Framework;
using Renlera.Common;
using Renlera.Common.IKey;

using Renlera.COP;
using Renlera.COP.UI.PRN;

namespace Renlera.COP.UI
{
    public class CopFrgInput : Renlera.Framework.BaseUserControl
	{
		#region DECLARE******************************************
		private CopFrgBase copFrgBase;
        private ToolBarButton tbAdd;
        private ToolBarButton tbModify;
		private ToolBarButton tbDelete;
        private ToolBarButton tbTmpSave;
        private ToolBarButton tbCommit;
        private ToolBarButton tbPrint;
        private ToolBar toolBar;
        /// <summary>
        /// Pre-entry number of the record on screen; static, so all instances of this control share
        /// it. clearForm4Add resets it to empty.
        /// </summary>
        public static string PreSeqNo = "";
        /// <summary>
        /// Status array of the current record. Init and tmpSave fill it from the "QryStat" call,
        /// and fillMess, fillSign, fillMqSend and print all read STAT[0] as the operation type.
        /// Static, so it is shared across instances.
        /// </summary>
        public static string[] STAT = new string[3];
        /// <summary>
        /// When true, tmpSave and declear return without doing anything; clearForm4Add resets it to
        /// false.
        /// </summary>
        public static bool invalid = false;
        private CopEntEntity frgEntity = null;
        private CopPrintMod copprn = new CopPrintMod();
        /// <summary>
        /// Registry values read in the constructor; the "BGH_CODE" entry gates Init and the
        /// new-record path of tmpSave, and it is the code passed to "getCopSeqNo".
        /// </summary>
        Hashtable defaultValue = new Hashtable();
        /// <summary>
        /// Unit and operator identity copied from the base control in Init; UnitCode and UnitName
        /// go into the message and signature rows, and UnitCode into the unit field of a newly
        /// saved record.
        /// </summary>
        public string UnitCode = "";
        public string UnitName = "";
        public string OperCode = "";
        public string OperName = "";
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region CONSTRUCTOR------------------------------------------
		public CopFrgInput()
		{
			InitializeComponent();

            // Hands the toolbar to the base control.
            base.ToolBar = this.toolBar;
            this.frgEntity = new CopEntEntity();
            this.defaultValue = RegEdit.GetRegistry("COP");

            // CommFunc keeps one shared binding context; it is set here and again on every Enter,
            // so the helper always uses the control entered last.
            CommFunc.CommBindingContext = this.BindingContext;
            AddControlEvent();
        }
        #endregion	------------------CONSTRUCTOR---

        #region METHOD: INIT() -----------------------------------
        /// <summary>
        /// Starts a blank record. Without a broker code in the registry, the panel is disabled and
        /// all six buttons are turned off ("000000"); otherwise Add, Modify and TmpSave are enabled
        /// and the operator identity is copied.
        /// </summary>
        public override void Init()
        {
            clearForm4Add();
            if (defaultValue["BGH_CODE"] == null)
            {
                MessageBox.Show("请先设置报关行代码！");

                copFrgBase.Enabled = false;
                setOperateButton("000000");
            }
            else
            {
                setOperateButton("110100");

                this.UnitCode = base.Cop_Code;
                this.UnitName = base.Cop_Name;
                this.OperCode = base.Operator_Code;
                this.OperName = base.Operator_Name;
            }
        }
        /// <summary>
        /// Opens an existing record: Parameter[0] is its pre-entry number. Unlike Init(), a missing
        /// broker code only shows a message and does not lock the form.
        /// </summary>
        public override void Init(object[] Parameter)
        {
            clearForm4Add();

            if (defaultValue["BGH_CODE"] == null)
            {
                MessageBox.Show("请先设置报关行代码！");
            }

            this.UnitCode = base.Cop_Code;
            this.UnitName = base.Cop_Name;
            this.OperCode = base.Operator_Code;
            this.OperName = base.Operator_Name;

            // Stored in the static field, so tmpSave and the print call see the same record
            // number.
            PreSeqNo = Parameter[0].ToString();

            // The status array comes back positional. [0] is the operation type code, [1] is the
            // record class (Y, T or Z), [2] is the processing state, and [3] is the result text
            // shown in the title. On a failed query STAT keeps the array from clearForm4Add.
            object[] stat = Renlera.Common.Mapping.DealBiz("QryStat", new object[] { PreSeqNo });
            if ((int)stat[0] == 0)
                STAT = (string[])stat[1];
            // Maps the operation type code to the text in tOperType: "00" shows add, "10" and "30"
            // modify, "20" change. tmpSave later compares this text with "变更" to choose "20" or
            // "00", so the text itself carries state.
            switch (STAT[0])
            {
                case "00":
                    copFrgBase.tOperType.Text = "新增";
                    break;
                case "10":
                    copFrgBase.tOperType.Text = "修改";
                    break;
                case "20":
                    copFrgBase.tOperType.Text = "变更";
                    break;
                case "30":
                    copFrgBase.tOperType.Text = "修改";
                    break;
            }
            // Record classes: Y and T load from the "PRE" source, Z from "CUR". Any other value
            // leaves the cleared form from clearForm4Add.
            switch (STAT[1])
            {
                case "Y":
                    object[] objs = Renlera.Common.Mapping.DealBiz("qryByPreSeqNo", new object[] { PreSeqNo, "PRE" });
                    // The entity is replaced only when the query reports 0 and returns a record.
                    // Otherwise the cleared entity from clearForm4Add stays and nothing is shown.
                    if ((int)objs[0] == 0 && objs[1] != null)
                    {
                        this.frgEntity = (CopEntEntity)objs[1];
                    }
                    else
                    {
                        break;
                    }
                    Entity2View();
                    //已保存
                    if (STAT[2] == "U")
                    {
                        this.Title = "[预录入表] 已暂存";
                        setOperateButton("111110");
                    }
                    else
                    {
                        // Every Y state except U (temporarily saved) makes the panel read-only and
                        // leaves only Add and Modify enabled.
                        copFrgBase.Enabled = false;
                        if (STAT[2] == "0")
                        {
                            this.Title = "[预录入表]  已申报发送中";
                            setOperateButton("110000");
                        }
                        if (STAT[2] == "1")
                        {
                            this.Title = "[预录入表]  等待回执中";
                            setOperateButton("110000");
                        }
                        if (STAT[2] == "2")
                        {
                            // The result text is cut to at most 30 characters for the title; for
                            // example a 45-character result shows its first 30, and a 12-character
                            // one is shown whole.
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[预录入表]  数据中心入库              处理结果： " + SRESULT;
                            setOperateButton("110000");
                        }
                        if (STAT[2] == "L")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[预录入表]  海关入库              处理结果： " + SRESULT;
                            setOperateButton("110000");
                        }
                    }
                    break;
                // Returned records: states U, E and 3 stay editable with Delete and Declare
                // enabled ("111110"); states 0, 1, 2 and L lock the panel. Every T branch reads
                // STAT[3] for the title.
                case "T":
                    objs = Renlera.Common.Mapping.DealBiz("qryByPreSeqNo", new object[] { PreSeqNo, "PRE" });
                    if ((int)objs[0] == 0 && objs[1] != null)
                    {
                        this.frgEntity = (CopEntEntity)objs[1];
                    }
                    else
                    {
                        break;
                    }
                    Entity2View();

                    // Unlike the Y class, a temporarily saved returned record also shows the
                    // result text in its title.
                    if (STAT[2] == "U")
                    {
                        string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                        this.Title = "[驳回退单] 已暂存              处理结果： " + SRESULT;
                        setOperateButton("111110");
                    }
                    else if (STAT[2] == "E")
                    {
                        string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                        this.Title = "[驳回退单] 海关退单              处理结果： " + SRESULT;
                        setOperateButton("111110");
                    }
                    else if (STAT[2] == "3")
                    {
                        string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                        this.Title = "[驳回退单] 数据中心退单              处理结果： " + SRESULT;
                        setOperateButton("111110");
                    }
                    else
                    {
                        copFrgBase.Enabled = false;
                        if (STAT[2] == "0")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  已申报发送中              处理结果： " + SRESULT;
                            setOperateButton("110000");
                        }
                        else if (STAT[2] == "1")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  等待回执中              处理结果： " + SRESULT;
                            setOperateButton("110000");
                        }
                        else if (STAT[2] == "2")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  数据中心入库              处理结果： " + SRESULT;
                            setOperateButton("110000");
                        }
                        else if (STAT[2] == "L")
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  海关入库              处理结果： " + SRESULT;
                            setOperateButton("110000");
                        }
                    }
                    break;
                // Z records come from the "CUR" source. Only states G and U are handled; any other
                // state loads the entity but never calls Entity2View, so the form stays blank.
                case "Z":
                    objs = Renlera.Common.Mapping.DealBiz("qryByPreSeqNo", new object[] { PreSeqNo, "CUR" });
                    if ((int)objs[0] == 0 && objs[1] != null)
                    {
                        this.frgEntity = (CopEntEntity)objs[1];
                    }
                    else
                    {
                        break;
                    }

                    if (STAT[2] == "G")
                    {
                        // A second parameter (needed in this branch, so Parameter must have at
                        // least two elements) opens the approved record for a change instead of
                        // read-only viewing.
                        if (Parameter[1] != null)
                        {
                            copFrgBase.tOperType.Text = "变更";
                            Entity2View();
                            // Clearing the pre-entry number sends the next tmpSave down its
                            // new-record path, which fetches a fresh number and sets STAT[0] to
                            // "20" because tOperType reads "变更".
                            copFrgBase.textBoxPRE_SEQ_NO.Text = string.Empty;
                            this.Title = "[变更] 未暂存";
                            setOperateButton("111100");
                            break;
                        }

                        Entity2View();
                        copFrgBase.Enabled = false;

                        string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                        this.Title = "[入执法库] 海关审批通过              处理结果： " + SRESULT;
                        setOperateButton("110000");
                    }
                    else if (STAT[2] == "U")
                    {
                        copFrgBase.tOperType.Text = "变更";
                        Entity2View();
                        copFrgBase.textBoxPRE_SEQ_NO.Text = string.Empty;
                        this.Title = "[变更] 未暂存";
                        setOperateButton("111100");
                    }
                    break;
            }
            // Runs on every path, including a failed query, so the entity's base row always
            // matches the panel and carries the CURE_ENT_FLAG value set in View2Entity.
            View2Entity();
        }
        #endregion ----------------------INIT()----------

        #region Dispose-------
        protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
            base.Dispose(disposing);
        }
		#endregion ----Dispose--

		#region InitializeComponent---------------------------------
        /// <summary>
        /// Builds the panel and the six toolbar buttons. toolBar_ButtonClick dispatches on the
        /// button Text, so changing a Text here breaks that button unless the matching case changes
        /// too.
        /// </summary>
        private void InitializeComponent()
        {
            this.copFrgBase = new CopFrgBase();
            this.toolBar = new ToolBar();
            this.tbAdd = new ToolBarButton();
            this.tbModify = new ToolBarButton();
            this.tbDelete = new ToolBarButton();
            this.tbTmpSave = new ToolBarButton();
            this.tbCommit = new ToolBarButton();
            this.tbPrint = new ToolBarButton();
            this.SuspendLayout();
            // 
            // copFrgBase
            // 
            this.copFrgBase.Location = new System.Drawing.Point(5, 5);
            this.copFrgBase.Name = "copFrgBase";
            this.copFrgBase.Size = new System.Drawing.Size(784, 227);
            this.copFrgBase.TabIndex = 0;
            this.copFrgBase.StatusBarEvent += new Renlera.Framework.BaseCommonControl.StatusBarEventHandler(this.copFrgBase_StatusBarEvent);
            // 
            // toolBar
            // 
            this.toolBar.Appearance = ToolBarAppearance.Flat;
            this.toolBar.Buttons.AddRange(new ToolBarButton[] {
                                                                  this.tbAdd,
                                                                  this.tbModify,
                                                                  this.tbDelete,
                                                                  this.tbTmpSave,
                                                                  this.tbCommit,
                                                                  this.tbPrint});
            this.toolBar.ButtonSize = new System.Drawing.Size(100, 22);
            this.toolBar.Dock = DockStyle.None;
            this.toolBar.DropDownArrows = true;
            this.toolBar.Location = new System.Drawing.Point(0, 264);
            this.toolBar.Name = "toolBar";
            this.toolBar.ShowToolTips = true;
            this.toolBar.Size = new System.Drawing.Size(837, 25);
            this.toolBar.TabIndex = 1;
            this.toolBar.TextAlign = ToolBarTextAlign.Right;
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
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
            // CopFrgInput
            // 
            this.Controls.AddRange(new Control[] {
                                                     this.toolBar,
                                                     this.copFrgBase});
            this.Name = "CopFrgInput";
            this.Size = new System.Drawing.Size(832, 312);
            this.ResumeLayout(false);

        }
        #endregion-- InitializeComponent-----

        #region METHOD: AddControlEvent() ---------------------
        private void AddControlEvent()
        {
            this.Enter += new EventHandler(CopInput_Enter);
            // After the panel validates, its active control is cleared.
            copFrgBase.Validated += new EventHandler(Base_Validated);
        }
        void CopInput_Enter(object sender, EventArgs e)
        {
            // Restores the shared binding context when this control gains focus, as in the
            // constructor.
            CommFunc.CommBindingContext = BindingContext;
        }
        void Base_Validated(object sender, EventArgs e)
        {
            ((UserControl)sender).ActiveControl = null;
        }
        #endregion			  ----- AddControlEvent()-----

        #region METHOD: clearForm&Entity()--------------------------
        /// <summary>
        /// Resets the control to an empty new record: a fresh entity, cleared static state, cleared
        /// fields and default broker type. Both Init overloads, newAdd, delete and the Modify
        /// action call it first.
        /// </summary>
        public void clearForm4Add()
        {
            this.frgEntity = new CopEntEntity();

            PreSeqNo = "";
            // A fresh three-element array; the status codes stay null until Init or tmpSave fills
            // them.
            STAT = new string[3];
            invalid = false;

            Title = "[预录入表] 新记录";

            // One base row with an empty PRE_SEQ_NO, so Entity2View and View2Entity have a
            // DefaultView[0] to work on and tmpSave treats the record as new.
            DataRow row = this.frgEntity.copEntBase.NewRow();
            row["PRE_SEQ_NO"] = string.Empty;
            this.frgEntity.copEntBase.Rows.Add(row);

            ClearTextBox();
            Entity2View();

            copFrgBase.Enabled = true;
            // Sets both the shown text and its code for the broker-type field.
            copFrgBase.textBoxBROKER_TYPE.Text = "自理报关";
            copFrgBase.textBoxBROKER_TYPE.Code = "3";
            copFrgBase.SetFieldRead();
            copFrgBase.textBoxDEP_CODE_CHG.Focus();
        }
        #endregion					--clearForm&Entity()--

        #region METHOD: ClearTextBox() ------------------
        private void ClearTextBox()
        {
            CommFunc.ClearList(copFrgBase.ControlList);
            copFrgBase.tOperType.Text = "";
        }
        #endregion					----- ClearTextBox()--

        #region FILL DATA--------
        /// <summary>
        /// Points the panel at the entity's base table, shows it, then focuses the DEP_CODE_CHG
        /// field found by name in the panel's control list.
        /// </summary>
        protected void Entity2View()
        {
            copFrgBase.cop_frg_base = this.frgEntity.copEntBase;
            copFrgBase.ShowDetails();
            CommFunc.FindControl(copFrgBase.ControlList, "DEP_CODE_CHG").Focus();
        }
        /// <summary>
        /// Copies the panel's controls into its table, then sets CURE_ENT_FLAG on the first row.
        /// The table needs at least one row, which clearForm4Add guarantees.
        /// </summary>
        protected void View2Entity()
        {
            CommFunc.View2Entity(copFrgBase.ControlList, copFrgBase.cop_frg_base);
            copFrgBase.cop_frg_base.DefaultView[0]["CURE_ENT_FLAG"] = "2";
        }
        /// <summary>
        /// Keeps exactly one message row: it is added when the view is empty, otherwise the first
        /// row is overwritten, so repeated saves never add rows. STAT[0] must already be set
        /// because it becomes OPER_TYPE.
        /// </summary>
        private void fillMess(string type)
        {
            if (this.frgEntity.copMess.DefaultView.Count < 1)
            {
                DataRow newRow = this.frgEntity.copMess.NewRow();
                newRow["PRE_SEQ_NO"] = this.copFrgBase.textBoxPRE_SEQ_NO.Text.ToString();
                newRow["BILL_TYPE"] = "031";
                newRow["OPER_TYPE"] = STAT[0];
                newRow["DEAL_FLAG"] = "Y";
                newRow["NOTE"] = "";
                newRow["UNIT_CODE"] = UnitCode;
                this.frgEntity.copMess.Rows.Add(newRow);
            }
            else
            {
                this.frgEntity.copMess.DefaultView[0].Row["PRE_SEQ_NO"] = this.copFrgBase.textBoxPRE_SEQ_NO.Text.ToString();
                this.frgEntity.copMess.DefaultView[0].Row["BILL_TYPE"] = "031";
                this.frgEntity.copMess.DefaultView[0].Row["OPER_TYPE"] = STAT[0];
                this.frgEntity.copMess.DefaultView[0].Row["DEAL_FLAG"] = "Y";
                this.frgEntity.copMess.DefaultView[0].Row["NOTE"] = "";
                this.frgEntity.copMess.DefaultView[0].Row["UNIT_CODE"] = UnitCode;
            }
        }
        /// <summary>
        /// Signs data with the key device. A non-zero InitKey or SignData result sets an error
        /// text; the certificate number is read and the key closed in every case. After an error
        /// the user may choose Yes to retry, and the recursive call overwrites both out values;
        /// choosing No returns with sign left empty.
        /// </summary>
        private void GetSign(string data, out string sign, out string certno)
        {
            string strError = string.Empty;
            sign = "";
            certno = "";
            if (IKeyAPI.InitKey() == 0)
            {
                    if (IKeyAPI.SignData(data, ref sign)==0)
                    {            
                    }
                    else
                    {
                        strError = "IKEY不匹配，是否已插入正确的IKEY";
                    }
            }
            else
            {
                strError="未插IKEY，是否已插入正确的IKEY";
            }
            IKeyAPI.GetCertNo(ref certno);
            IKeyAPI.CloseKey();
            
            if (strError == string.Empty)
                return;
            DialogResult result = MessageBox.Show(strError, "使用IKEY加签错误", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

            if (result == DialogResult.Yes)
                GetSign(data, out sign, out certno);
        }
        /// <summary>
        /// Builds the text to sign by joining every column value of every base row in column order
        /// with no separator; for example a row holding "A", "12" and an empty value gives "A12".
        /// info starts as "info" and becomes empty when the sign or the certificate number is
        /// empty, which declear treats as a failure.
        /// </summary>
        private void fillSign(out string info)
        {
            string transXML = string.Empty;
            string sign = "";
            string certno = "";
            info = "info";
            foreach (DataRow row in this.frgEntity.copEntBase.Rows)
			{
				//遍历所有字符串 转换然后接起来 保为transXML数据
				foreach (DataColumn  col in this.frgEntity.copEntBase.Columns)
				{				
					transXML += row[col].ToString();
				}
            }
            GetSign(transXML, out sign, out certno);
            if (certno == string.Empty)
                info = string.Empty;
            if (sign == string.Empty)
                info = string.Empty;

            // The signature row is written even when signing failed; declear then returns before
            // Save, so it stays only in memory.
            if (this.frgEntity.copSign.DefaultView.Count < 1)
            {
                DataRow newRow = this.frgEntity.copSign.NewRow();
                newRow["PRE_SEQ_NO"] = this.frgEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                newRow["ENT_SEQ_NO"] = this.frgEntity.copEntBase.DefaultView[0]["ENT_SEQ_NO"].ToString();
                newRow["FORM_TYPE"] = "031";
                newRow["DECL_TYPE"] = STAT[0];
                newRow["SIGN_DATE"] = System.DateTime.Now;
                newRow["SIGN"] = sign;
                newRow["ICCARD_ID"] = base.Operator_Code;
                newRow["ICCARD_NAME"] = base.Operator_Name;
                newRow["UNIT_CODE"] = UnitCode;
                newRow["UNIT_NAME"] = UnitName;
                newRow["CERT_SEQ_NO"] = certno;
                this.frgEntity.copSign.Rows.Add(newRow);
            }
            else
            {
                this.frgEntity.copSign.DefaultView[0]["PRE_SEQ_NO"] = this.frgEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                this.frgEntity.copSign.DefaultView[0]["ENT_SEQ_NO"] = this.frgEntity.copEntBase.DefaultView[0]["ENT_SEQ_NO"].ToString();
                this.frgEntity.copSign.DefaultView[0]["FORM_TYPE"] = "031";
                this.frgEntity.copSign.DefaultView[0]["DECL_TYPE"] = STAT[0];
                this.frgEntity.copSign.DefaultView[0]["SIGN_DATE"] = System.DateTime.Now;
                this.frgEntity.copSign.DefaultView[0]["SIGN"] = sign;
                this.frgEntity.copSign.DefaultView[0]["ICCARD_ID"] = base.Operator_Code;
                this.frgEntity.copSign.DefaultView[0]["ICCARD_NAME"] = base.Operator_Name;
                this.frgEntity.copSign.DefaultView[0]["UNIT_CODE"] = UnitCode;
                this.frgEntity.copSign.DefaultView[0]["UNIT_NAME"] = UnitName;
                this.frgEntity.copSign.DefaultView[0]["CERT_SEQ_NO"] = certno;
            }
        }
        /// <summary>
        /// Keeps one send-queue row for the record with STAT and FLAG "0" and the current time,
        /// adding it when the view is empty and otherwise overwriting the first row. Only declear
        /// calls it.
        /// </summary>
        private void fillMqSend()
        {
            if (this.frgEntity.copMqSend.DefaultView.Count < 1)
            {
                DataRow newRow = this.frgEntity.copMqSend.NewRow();
                newRow["PRE_SEQ_NO"] = this.frgEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                newRow["BILL_TYPE"] = "031";
                newRow["OPER_TYPE"] = STAT[0];
                newRow["STAT"] = "0";
                newRow["FLAG"] = "0";
                newRow["START_DATE"] = System.DateTime.Now;
                this.frgEntity.copMqSend.Rows.Add(newRow);
            }
            else
            {
                this.frgEntity.copMqSend.DefaultView[0]["PRE_SEQ_NO"] = this.frgEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                this.frgEntity.copMqSend.DefaultView[0]["BILL_TYPE"] = "031";
                this.frgEntity.copMqSend.DefaultView[0]["OPER_TYPE"] = STAT[0];
                this.frgEntity.copMqSend.DefaultView[0]["STAT"] = "0";
                this.frgEntity.copMqSend.DefaultView[0]["FLAG"] = "0";
                this.frgEntity.copMqSend.DefaultView[0]["START_DATE"] = System.DateTime.Now;
            }
        }
        #endregion	   ------FILL DATA

        private void copFrgBase1_StatusEvent(object sender, Renlera.Framework.BaseCommonControl.StatusEventArgs e)
        {
            this.OnStatusBarChanged(this, e);
        }

        #region SET TOOLBUTTON-- setOperateButton(string str) ---
        /// <summary>
        /// Enables the six toolbar buttons from a six-character mask in the order Add, Modify,
        /// Delete, TmpSave, Commit, Print; '0' disables and any other character enables. For
        /// example "110100" enables Add, Modify and TmpSave only. The string needs at least six
        /// characters.
        /// </summary>
        private void setOperateButton(string str)
        {
            if (str[0] == '0')
                tbAdd.Enabled = false;
            else
                tbAdd.Enabled = true;
            if (str[1] == '0')
                tbModify.Enabled = false;
            else
                tbModify.Enabled = true;
            if (str[2] == '0')
                tbDelete.Enabled = false;
            else
                tbDelete.Enabled = true;
            if (str[3] == '0')
                tbTmpSave.Enabled = false;
            else
                tbTmpSave.Enabled = true;
            if (str[4] == '0')
                tbCommit.Enabled = false;
            else
                tbCommit.Enabled = true;
            if (str[5] == '0')
                tbPrint.Enabled = false;
            else
                tbPrint.Enabled = true;
        }
        #endregion		  ----- SET TOOLBUTTON--	

        #region OPERATE*******************************
        #region  newAdd() --------------
        /// <summary>
        /// Starts a blank record with Add, Modify and TmpSave enabled.
        /// </summary>
        private void newAdd()
        {
            this.clearForm4Add();
            this.setOperateButton("110100");
            this.Title = "[预录入表] 新记录";
        }
        #endregion  --- newAdd()---

        #region  modify() --------------	
        /// <summary>
        /// Raises the load-control event asking for CopFrgQry from the CopEntInput assembly; this
        /// control does not load anything itself.
        /// </summary>
        private void modify()
        {
            Renlera.Framework.BaseCommonControl.LoadControlEventArgs e = new Renlera.Framework.BaseCommonControl.LoadControlEventArgs();
            e.AsmName = "CopEntInput";
            e.TypName = "Renlera.COP.UI.QRY.CopFrgQry";
            OnLoadControlEvent(this, e);
        }
        #endregion  --- modify()---

        #region  delete() --------------
        private void delete()
        {
            // Copies the panel into the entity first, so "delete" receives the record as shown.
            View2Entity();

            if (MessageBox.Show("确定要删除吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    object[] objs = Mapping.DealBiz("delete", new object[] { this.frgEntity });

                    if ((int)objs[0] == 0)
                    {
                        MessageBox.Show("删除成功");
                        clearForm4Add();
                        View2Entity();
                        this.Title = "[预录入表] 新记录";
                        setOperateButton("110100");
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    // The error is shown, then rethrown to the caller.
                    throw e;
                }
            }
        }
        #endregion  --- delete()---

        #region  tmpSave() -------------
        /// <summary>
        /// Temporarily saves the record. An empty pre-entry number means a new record: it needs the
        /// broker code, required fields and, for a change, a free entry, then a fresh number is
        /// fetched. Otherwise the current status is re-read and the record saved again. Both paths
        /// fill the message row before "Save".
        /// </summary>
        private void tmpSave()
        {
            if (!copFrgBase.fieldCheck())
                return;
            if (invalid)
                return;
            if (copFrgBase.textBoxPRE_SEQ_NO.Text == "")
            {
                if (defaultValue["BGH_CODE"] == null)
                {
                    MessageBox.Show("请先设置报关行代码！");
                    return;
                }

                View2Entity();
                string result = CopControlBase.notNullFieldCheck("entzancun", this.frgEntity);
                if (result.Length != 0)
                {
                    MessageBox.Show(result);
                    return;
                }

                #region 判断是否正在变更
                // A change is refused when "qryBg" reports the entry is already being changed; the
                // form is then locked with only Add and Modify enabled.
                if (copFrgBase.tOperType.Text == "变更")
                {
                    try
                    {
                        // Only element [1] of this result is read, as a flag.
                        object[] objTmp = Mapping.DealBiz("qryBg", new object[] { copFrgBase.textBoxENT_SEQ_NO.Text.ToString() });
                        if ((bool)objTmp[1])
                        {
                            MessageBox.Show("此票数据正在变更，你无法变更！");
                            copFrgBase.Enabled = false;
                            setOperateButton("110000");
                            return;
                        }
                    }
                    catch (Exception ee)
                    {
                        throw ee;
                    }
                }
                #endregion

                // If the call does not return 0, PreSeqNo becomes "-1", which is reported as an
                // error.
                object[] objs = Mapping.DealBiz("getCopSeqNo", new object[] { "FRG", defaultValue["BGH_CODE"].ToString() });
                if ((int)objs[0] == 0)
                {
                    PreSeqNo = (string)objs[1];
                }
                else
                    PreSeqNo = "-1";

                if (PreSeqNo == "-1")
                {
                    MessageBox.Show("产生预录入号错误！");
                    return;
                }

                copFrgBase.textBoxPRE_SEQ_NO.Text = PreSeqNo;
                copFrgBase.textBoxUNIT_CODE.Text = UnitCode;

                // Sets the status for a temporarily saved pre-entry record: "20" for a change,
                // "00" for a new record, class "Y", state "U".
                if (copFrgBase.tOperType.Text == "变更")
                {
                    STAT[0] = "20";
                    this.frgEntity.copEntBase.Rows[0]["ENT_SEQ_NO"] = copFrgBase.textBoxENT_SEQ_NO.Text.ToString();
                }
                else
                    STAT[0] = "00";
                STAT[1] = "Y";
                STAT[2] = "U";
                // Run again after the number and unit fields were filled in, so the base row gets
                // them before saving.
                View2Entity();
                copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_MAN"] = base.Operator_Name;
                copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_DATE"] = System.DateTime.Now;

                fillMess("0");

                // A temporary save must not queue a send row, so any left from an earlier fill is
                // removed.
                if (this.frgEntity.copMqSend.Rows.Count > 0)
                    this.frgEntity.copMqSend.Clear();

                objs = Renlera.Common.Mapping.DealBiz("Save", new object[] { frgEntity });
                if ((int)objs[0] == 0)
                {
                    MessageBox.Show("暂存成功！");
                    setOperateButton("111110");
                    this.Title = "[预录入表] 已暂存";
                }
            }
            else
            {
                // Existing record: the number shown on the form is the one used.
                PreSeqNo = copFrgBase.textBoxPRE_SEQ_NO.Text;

                object[] objs = Mapping.DealBiz("QryStat", new object[] { PreSeqNo });
                if ((int)objs[0] == 0)
                {
                    STAT = (string[])objs[1];
                }

                // When "QryStat" fails, STAT keeps its previous array.
                if (STAT == null)
                {
                    return;
                }

                View2Entity();
                copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_MAN"] = base.Operator_Name;
                copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_DATE"] = System.DateTime.Now;
                fillMess("0");
                objs = Renlera.Common.Mapping.DealBiz("Save", new object[] { frgEntity });
                if ((int)objs[0] == 0)
                {
                    MessageBox.Show("暂存成功！");
                    this.Title = "[预录入表] 已暂存";
                    setOperateButton("111110");
                }
            }
            // Shows the input date and operator set on the row above on the form, even when the
            // save failed.
            copFrgBase.textBoxINPUT_DATE.Text = copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_DATE"].ToString();
            copFrgBase.TextBoxINPUT_MAN.Text = copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_MAN"].ToString();
        }
        #endregion  --- tmpSave()-----

        #region  declear() -------------
        /// <summary>
        /// Declares the record: fields are checked and copied into the entity, the user confirms,
        /// required fields for "frgsb" are checked, then the message, signature and send-queue rows
        /// are filled and everything goes in one "Save". A signing failure stops before anything is
        /// saved.
        /// </summary>
        private void declear()
        {
            string info = "";
            if (!copFrgBase.fieldCheck())
                return;
            if (invalid)
                return;
            View2Entity();

            if (MessageBox.Show("确定要申报吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes )
            {
                string result = CopControlBase.notNullFieldCheck("frgsb", this.frgEntity);
                if (result.Length != 0)
                {
                    MessageBox.Show(result);
                    return;
                }

                // Declaring stamps a new input date before signing, so the signed text is the saved
                // row; unlike tmpSave, it leaves INPUT_MAN unchanged.
                copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_DATE"] = System.DateTime.Now;
                fillMess("0");
                // Signs the base rows after the new INPUT_DATE was written, so the signature
                // covers the value that is saved.
                fillSign(out info);
                if (info == string.Empty)
                {
                    MessageBox.Show("申报失败，签名错误！");
                    return;
                }
                // Only a declaration adds the send-queue row, which tmpSave clears.
                fillMqSend();

                object[] objs = Renlera.Common.Mapping.DealBiz("Save", new object[] { this.frgEntity });

                if ((int)objs[0] == 0)
                {
                    MessageBox.Show("申报成功！");
                    this.setOperateButton("110000");
                    this.Title = "[预录入表]  已申报发送中";
                    // After a successful declaration the panel is locked and only Add and Modify
                    // stay enabled, the same state Init shows for a record being sent.
                    this.copFrgBase.Enabled = false;
                }
                else
                    MessageBox.Show("申报失败！");
                copFrgBase.textBoxINPUT_DATE.Text = copFrgBase.cop_frg_base.DefaultView[0].Row["INPUT_DATE"].ToString();
            }
        }
        #endregion  --- declear()-----
        #endregion OPERATE***********************

        //TOOLBAR*****BUTTON******************
        private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Dispatches on the trimmed button text set in InitializeComponent. Modify clears the
            // form before asking for the query screen; Print passes the entity and the shared STAT
            // array to CopPrintMod.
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
                    this.copprn.print(frgEntity, STAT);
                    break;
            }
        }

        //FORM***HOTKEY**************
        public override void KeyForm(object sender, KeyEventArgs e)
        {
            // Only Ctrl combinations are handled.
            if (!e.Control)
                return;
            // Each hotkey first checks the matching button's Enabled state, so the keyboard
            // follows the same mask as setOperateButton.
            switch (e.KeyCode)
            {
                case Keys.N:
                    if (!tbAdd.Enabled)
                        return;
                    newAdd();
                    break;
                case Keys.M:
                    if (!tbModify.Enabled)
                        return;
                    clearForm4Add();
                    this.modify();
                    break;
                case Keys.D:
                    if (!tbDelete.Enabled)
                        return;
                    delete();
                    break;
                case Keys.S:
                    if (!tbTmpSave.Enabled)
                        return;
                    tmpSave();
                    break;
                case Keys.R:
                    if (!tbCommit.Enabled)
                        return;
                    declear();
                    break;
                case Keys.P:
                    if (!tbPrint.Enabled)
                        return;
                    this.copprn.print(frgEntity, STAT);
                    break;
                // Ctrl+O and Ctrl+Q are accepted but do nothing.
                case Keys.O:
                    break;
                case Keys.Q:
                    break;
            }
        }

        /// <summary>
        /// Forwards status bar events from the panel as this control's own.
        /// </summary>
        private void copFrgBase_StatusBarEvent(object sender, Renlera.Framework.BaseCommonControl.StatusEventArgs e)
        {
            this.OnStatusBarChanged(this, e);
        }
    }
}
