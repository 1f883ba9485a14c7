/*
 * Hosts a data-entry screen for one registration record that is split across three panels
 * (copEntBase, copEntInv, copEntMan), all backed by the tables of a single CopEntEntity. Init
 * loads a record by pre-entry number and picks its title, editability and toolbar buttons from the
 * state array returned by Mapping.DealBiz("QryStat"). Toolbar clicks and Ctrl shortcuts dispatch
 * to add, modify, delete, temp-save, declare and print. Save paths copy the controls into the
 * entity through View2Entity, fill the message, signature and send-queue tables, then hand the
 * whole entity to Mapping.DealBiz("Save"). PreSeqNo, STAT and invalid are static, so every
 * instance of this control shares them.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Renlera.Common;
using Renlera.Common.IKey;
using Renlera.COP.UI.PRN;
using Renlera.COP.UI.QRY;
using Renlera.Framework;
using Renlera.Framework.BaseCommonControl;

namespace Renlera.COP.UI
{
    /// <summary>
    /// EntInput 的摘要说明。
    /// </summary>
    public class CopEntInput : BaseUserControl
    {
        #region 定义属性
        /// <summary>
        /// The record being edited. Entity2View hands its base, inv and man tables to the three
        /// panels, and every save, delete and print works on this object, so replacing it without
        /// calling Entity2View leaves the panels showing the old tables.
        /// </summary>
        private CopEntEntity entEntity;
        /// <summary>
        /// Print module. The Print button and Ctrl+P both pass it the current entity together with
        /// STAT.
        /// </summary>
        private CopPrintMod copprn=new CopPrintMod();
        /// <summary>
        /// Filled from the "COP" registry entry in the constructor. Only the BGH_CODE key is read.
        /// When that key is missing, Init() locks the form, and a new record cannot be temp-saved
        /// because the code is needed to allocate its number.
        /// </summary>
        private System.Collections.Hashtable defaultValue = new System.Collections.Hashtable();

        /// <summary>
        /// Pre-entry number of the loaded record. Init(object[]) and tmpSave set it, and
        /// clearForm4Add empties it. Because it is static, opening a second instance changes it for
        /// the first one as well.
        /// </summary>
        public static string PreSeqNo="";
        /// <summary>
        /// Replaced as a whole by the array that QryStat returns. clearForm4Add resets it to an
        /// array of nulls, and a null STAT[0] or STAT[1] matches no case in the switches of
        /// Init(object[]). tmpSave writes indices 0 to 2 itself when a new number is allocated.
        /// </summary>
        public static string[] STAT=new string[3];    //STAT第一个值为预录入单据状态；第二个值为删改标志，第三个为暂存标志,第四个为海关处理结果。
                                                    //操作状态值：00新增 10修改 20变更 30补录
                                                    //删改标志：Y该单可删改 N该单不可删改
                                                    //暂存标志：U未上传，暂存 V无需上传，需要修改 T已上传
                                                    //单据表示 I，从进口报关单打印单中打印的；E，报关单被退单； O,从出口报关单打印单中打印的。
        public static bool invalid = false;
        /// <summary>
        /// Copied from the base control in both Init overloads. UnitCode is written into the
        /// message row, the signature row and the UNIT_CODE text box when a new record is saved.
        /// </summary>
        public string UnitCode = "";
        public string UnitName = "";
        public string OperCode = "";
        public string OperName = "";
        private System.Windows.Forms.ToolBar operatetoolBar;
        private System.Windows.Forms.ToolBarButton tbAdd;
        private System.Windows.Forms.ToolBarButton tbDelete;
        private System.Windows.Forms.ToolBarButton tbTmpSave;
        private System.Windows.Forms.ToolBarButton tbCommit;
        private System.Windows.Forms.ToolBarButton tbPrint;
        private CopEntBase copEntBase;
        private CopEntInv copEntInv;
        private CopEntMan copEntMan;
        private System.Windows.Forms.ToolBarButton tbModify;
        #endregion
        private System.ComponentModel.Container components = null;//定义动作
        /// <summary>
        /// InitializeComponent has to run first, because operatetoolBar and the panels are created
        /// there. CommFunc.CommBindingContext is pointed at this control so the CommFunc helpers
        /// bind through this control's context. The registry defaults are read last.
        /// </summary>
        public CopEntInput()
        {
            // 初始化用户控件
            InitializeComponent();
            this.ToolBar = this.operatetoolBar;
            entEntity = new CopEntEntity();
            CommFunc.CommBindingContext = this.BindingContext;
            AddControlEvent();
            defaultValue = RegEdit.GetRegistry("COP");
        }
        /// <summary>
        /// Opens the screen empty and ready for a new record. Toolbar states use the six-character
        /// flag strings of setOperateButton.
        /// </summary>
        public override void Init()
        {
           
            clearForm4Add();
            // With no BGH_CODE the form becomes read-only and "000000" disables all six buttons,
            // so nothing can be started until the code is set.
            if (defaultValue["BGH_CODE"] == null)
            {
                MessageBox.Show("请先设置报关行代码！");
                this.setWriteOrRead(false);
                this.setOperateButton("000000");
            }
            else
            {
                // "110100" enables Add, Modify and TmpSave. Delete, Commit and Print stay off
                // because the record has no saved number yet.
                this.setOperateButton("110100");
                UnitCode = base.Cop_Code;
                UnitName = base.Cop_Name;
                OperCode = base.Operator_Code;
                OperName = base.Operator_Name;
            }
        }

        /// <summary>
        /// Opens an existing record. Parameter[0] is its pre-entry number. For an approved record
        /// ("Z"/"G"), a non-null Parameter[1] opens it in change mode instead of view mode. Unlike
        /// Init(), a missing BGH_CODE only shows a warning here, and loading goes on.
        /// </summary>
        public override void Init(object[] Parameter)
        {
            clearForm4Add();
            if (defaultValue["BGH_CODE"] == null)
            {
                MessageBox.Show("请先设置报关行代码！");
            }
           UnitCode = base.Cop_Code;
            UnitName = base.Cop_Name;
            OperCode = base.Operator_Code;
            OperName = base.Operator_Name;

            PreSeqNo = Parameter[0].ToString();
            object[] objResult;
            // If this call does not return 0, STAT keeps the array of nulls from clearForm4Add,
            // both switches fall to default, and the blank new-record form stays on screen.
            objResult = Mapping.DealBiz("QryStat", PreSeqNo);
            if ((int)objResult[0] == 0)
                STAT = (string[])objResult[1];
			#region 单据状态
            // The operation-type text shown to the user. "30" is displayed with the same text as
            // "10".
            switch(STAT[0])//预录入单据状态
            {
                case "00":
                    copEntBase.textBoxOPER_TYPE.Text = "新增";
                    break;
                case "10":
                    copEntBase.textBoxOPER_TYPE.Text = "修改";
                    break;
                case "20":
                    copEntBase.textBoxOPER_TYPE.Text = "变更";
                    break;
                case "30":
                    copEntBase.textBoxOPER_TYPE.Text = "修改";
                    break;
                default:
                    break;
            }
			
            // STAT[1] selects the copy to load: "Y" and "T" query the "PRE" copy of the record,
            // and "Z" queries the "CUR" copy.
            switch(STAT[1])//删改标志
            {
                case "Y"://该单不可删改
                    objResult = Mapping.DealBiz("qryByPreSeqNo",new object[] { PreSeqNo, "PRE" });

                    if ((int)objResult[0] == 0 && objResult[1] != null)
                        entEntity = (CopEntEntity)objResult[1];
                    // A failed lookup, or one that yields no entity, shows nothing. The view
                    // keeps the blank record from clearForm4Add.
                    else
                        break;
                    Entity2View();
                    // "U" (temp-saved) keeps the form editable with all six buttons on. Every
                    // other state makes the form read-only, and "110001" leaves only Add, Modify
                    // and Print.
                    if (STAT[2] == "U")
                    {
                        this.Title = "[预录入表] 已暂存";
                        this.setOperateButton("111111");
                    }
                    else
                    {
                        this.setWriteOrRead(false);
                        if (STAT[2] == "0")//已上传（申报中）
                        {
                            this.Title = "[预录入表]  已申报发送中";
                            this.setOperateButton("110001");

                        }
                        if (STAT[2] == "1")//已上传（申报中）
                        {
                            this.Title = "[预录入表]  等待回执中";
                            this.setOperateButton("110001");

                        }
                        if (STAT[2] == "2")//已上传（申报中）
                        {
                            // The title shows at most the first 30 characters of STAT[3]. A
                            // 45-character result is cut to characters 0–29, and a 12-character
                            // one is shown whole.
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[预录入表]  数据中心入库              处理结果： " + SRESULT;
                            this.setOperateButton("110001");

                        }
                        if (STAT[2] == "L")//海关放行
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[预录入表]  海关入库              处理结果： " + SRESULT;
                            this.setOperateButton("110001");
                        }
                    }
                    break;
                // Returned records stay editable with all six buttons when STAT[2] is "U", "E" or
                // "3". Every other state shown here is read-only with "110001".
                case "T"://该单可删改
                    objResult = Mapping.DealBiz("qryByPreSeqNo", new object[] { PreSeqNo, "PRE" });

                    if ((int)objResult[0] == 0 && objResult[1] != null)
                        entEntity = (CopEntEntity)objResult[1];
                    else
                        break;
                    Entity2View();
                    if (STAT[2] == "U")
                    {
                        string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                        this.Title = "[驳回退单] 已暂存              处理结果： " + SRESULT;
                        this.setOperateButton("111111");
                    }
                    else if (STAT[2] == "E")
                    {
                        string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                        this.Title = "[驳回退单] 海关退单              处理结果： " + SRESULT;
                        this.setOperateButton("111111");
                    }
                    else if (STAT[2] == "3")
                    {
                        string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                        this.Title = "[驳回退单] 数据中心退单              处理结果： " + SRESULT;
                        this.setOperateButton("111111");
                    }
                    else
                    {
                        this.setWriteOrRead(false);
                        if (STAT[2] == "0")//已上传（申报中）
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  已申报发送中              处理结果： " + SRESULT;
                            this.setOperateButton("110001");

                        }
                        if (STAT[2] == "1")//等待海关回执
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  等待回执中              处理结果： " + SRESULT;
                            this.setOperateButton("110001");

                        }
                        if (STAT[2] == "2")//数据中心接收
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  数据中心入库              处理结果： " + SRESULT;
                            this.setOperateButton("110001");
                        }
                        if (STAT[2] == "L")//海关放行
                        {
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[驳回退单]  海关入库              处理结果： " + SRESULT;
                            this.setOperateButton("110001");
                        }
                    }
                    break;
                // For "Z" the current copy is loaded into entEntity, but it is only shown when
                // STAT[2] is "G" or "U". For any other STAT[2] the panels keep the blank record.
                case "Z"://审批成功后可进行变更操作
                    object[] objResult1;
                    objResult1 = Mapping.DealBiz("qryByPreSeqNo", new object[] { PreSeqNo, "CUR" });

                    if ((int)objResult1[0] == 0 && objResult1[1] != null)
                        entEntity = (CopEntEntity)objResult1[1];
                    else
                        break;
                    if (STAT[2] == "G")//已经通过审批，入执法库
                    {
                        // A null Parameter[1] only displays the approved record. Otherwise the
                        // record is shown in change mode: OPER_TYPE becomes "变更" and the
                        // PRE_SEQ_NO box is emptied after Entity2View has filled it. An empty box
                        // sends the next tmpSave down the new-number branch, which stamps STAT[0]
                        // = "20".
                        if (Parameter[1] == null)
                        {

                            Entity2View();
                            this.setWriteOrRead(false);
                            string SRESULT = STAT[3].Length > 30 ? STAT[3].Substring(0, 30) : STAT[3];
                            this.Title = "[入执法库] 海关审批通过              处理结果： " + SRESULT;
                            setOperateButton("110001");
                        }

                        else
                        {
                            copEntBase.textBoxOPER_TYPE.Text = "变更";
                            Entity2View();
                            copEntBase.textBoxPRE_SEQ_NO.Text = string.Empty;
                            this.Title = "[变更] 未暂存";
                            // "111101" turns on every button except Commit, so the change has to
                            // be temp-saved first.
                            setOperateButton("111101");
                        }
                    }
                    else if (STAT[2] == "U")//已暂存，未做变更
                    {
                        copEntBase.textBoxOPER_TYPE.Text = "变更";
                        Entity2View();
                        copEntBase.textBoxPRE_SEQ_NO.Text = string.Empty;
                        this.Title = "[变更] 未暂存";
                        setOperateButton("111101");
                    }
                    break;
                default:
                    break;
            }
			
	  #endregion	
            // Runs on every path, including when nothing was loaded. In that case it writes into
            // the blank row created by clearForm4Add, so DefaultView[0] exists.
            View2Entity();
           
        }
        #region 释放资源
        /// <summary>
        /// Releases the designer container and then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region 按键菜单等初始化
        /// <summary>
        /// Builds the toolbar and places the three panels top to bottom. The button Text values are
        /// exactly the strings that operatetoolBar_ButtonClick switches on, so renaming a label
        /// breaks its action. All three panels report status through EntMan_StatusEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.operatetoolBar = new System.Windows.Forms.ToolBar();
            this.tbAdd = new System.Windows.Forms.ToolBarButton();
            this.tbModify = new System.Windows.Forms.ToolBarButton();
            this.tbDelete = new System.Windows.Forms.ToolBarButton();
            this.tbTmpSave = new System.Windows.Forms.ToolBarButton();
            this.tbCommit = new System.Windows.Forms.ToolBarButton();
            this.tbPrint = new System.Windows.Forms.ToolBarButton();
            this.copEntBase = new Renlera.COP.UI.CopEntBase();
            this.copEntInv = new Renlera.COP.UI.CopEntInv();
            this.copEntMan = new Renlera.COP.UI.CopEntMan();
            this.SuspendLayout();
            // 
            // operatetoolBar
            // 
            this.operatetoolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.operatetoolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbAdd,
            this.tbModify,
            this.tbDelete,
            this.tbTmpSave,
            this.tbCommit,
            this.tbPrint});
            this.operatetoolBar.ButtonSize = new System.Drawing.Size(100, 22);
            this.operatetoolBar.Dock = System.Windows.Forms.DockStyle.None;
            this.operatetoolBar.DropDownArrows = true;
            this.operatetoolBar.Location = new System.Drawing.Point(0, 472);
            this.operatetoolBar.Name = "operatetoolBar";
            this.operatetoolBar.ShowToolTips = true;
            this.operatetoolBar.Size = new System.Drawing.Size(837, 25);
            this.operatetoolBar.TabIndex = 0;
            this.operatetoolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.operatetoolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.operatetoolBar_ButtonClick);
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
            // copEntBase
            // 
            this.copEntBase.Location = new System.Drawing.Point(5, 5);
            this.copEntBase.Name = "copEntBase";
            this.copEntBase.Size = new System.Drawing.Size(784, 267);
            this.copEntBase.TabIndex = 1;
            this.copEntBase.StatusBarEvent += new Renlera.Framework.BaseCommonControl.StatusBarEventHandler(this.EntMan_StatusEvent);
            // 
            // copEntInv
            // 
            this.copEntInv.Location = new System.Drawing.Point(5, 267);
            this.copEntInv.Name = "copEntInv";
            this.copEntInv.Size = new System.Drawing.Size(784, 104);
            this.copEntInv.TabIndex = 2;
            this.copEntInv.StatusBarEvent += new Renlera.Framework.BaseCommonControl.StatusBarEventHandler(this.EntMan_StatusEvent);
            // 
            // copEntMan
            // 
            this.copEntMan.Location = new System.Drawing.Point(5, 354);
            this.copEntMan.Name = "copEntMan";
            this.copEntMan.Size = new System.Drawing.Size(784, 104);
            this.copEntMan.TabIndex = 3;
            this.copEntMan.StatusBarEvent += new Renlera.Framework.BaseCommonControl.StatusBarEventHandler(this.EntMan_StatusEvent);
            // 
            // CopEntInput
            // 
            this.Controls.Add(this.operatetoolBar);
            this.Controls.Add(this.copEntMan);
            this.Controls.Add(this.copEntInv);
            this.Controls.Add(this.copEntBase);
            this.Name = "CopEntInput";
            this.Size = new System.Drawing.Size(837, 512);
            this.ResumeLayout(false);

        }
        #endregion

        //添加控件事件侦听
        private void AddControlEvent()
        {
            #region 设置回车转移焦点
            // Enter re-points the shared binding context at this control. Validated on each panel
            // clears that panel's active control.
            this.Enter += new EventHandler(CopInput_Enter);
            this.copEntBase.Validated += new EventHandler(Base_Validated);
            this.copEntInv.Validated += new EventHandler(Base_Validated);
            this.copEntMan.Validated += new EventHandler(Base_Validated);
            #endregion
        }

        //进入此界面时，设置CommBindingContext
        private void CopInput_Enter(object sender, System.EventArgs e)
        {
            // CommFunc.CommBindingContext is static and shared. Resetting it on Enter makes
            // CommFunc bind through this control's context while this control is active.
            CommFunc.CommBindingContext = this.BindingContext;
        }

        //固定TextBox中按回车转移焦点失效的问题
        private void Base_Validated(object sender, System.EventArgs e)
        {
            ((ContainerControl)sender).ActiveControl = null;
        }

        #region 界面初始化和一些数据转换处理
        #region 界面初始化
        /// <summary>
        /// Resets the static state and builds a new entity that holds one base row with an empty
        /// PRE_SEQ_NO. That row guarantees DefaultView[0] for View2Entity and tmpSave, and the
        /// empty number makes tmpSave allocate a new one. ClearTextBox runs before Entity2View so
        /// leftover text is wiped before the blank row is shown.
        /// </summary>
        public void clearForm4Add()//新添时清除数据并初始化界面数据
        {

            entEntity = new CopEntEntity();
            PreSeqNo = "";
            
            STAT=new string[3] ;    
            invalid = false;
            this.Title = "[预录入表] 新记录";

            DataRow drEntity = entEntity.copEntBase.NewRow();
            drEntity["PRE_SEQ_NO"] = string.Empty;
            entEntity.copEntBase.Rows.Add(drEntity);

            ClearTextBox();//清空控件上的数据
            Entity2View();
            setWriteOrRead(true);
            this.copEntBase.textBoxDEP_CODE_CHG.Focus();
        }
        //清除文本框中的数据
        private void ClearTextBox()
        {
            CommFunc.ClearList(this.copEntBase.ControlList);
            CommFunc.ClearList(this.copEntInv.ControlList);
            CommFunc.ClearList(this.copEntMan.ControlList);
            this.copEntBase.textBoxOPER_TYPE.Text = "";

        }

        //设置控件是否可用
        private void setWriteOrRead(bool flag)
        {
            // The base panel is switched as a whole. In the other two panels every child except
            // the list views lvInvList and lvManList is switched, so those lists stay enabled in
            // both modes. Their menu items are switched separately because a menu is not a child
            // control.
            this.copEntBase.Enabled = flag;
            foreach (System.Windows.Forms.Control ctrl in this.copEntInv.Controls)
                if (ctrl.Name != "lvInvList")
                    ctrl.Enabled = flag;
            this.copEntInv.menuItem1.Enabled = flag;
            foreach (System.Windows.Forms.Control ctrl in this.copEntMan.Controls)
                if (ctrl.Name != "lvManList")
                    ctrl.Enabled = flag;
            this.copEntMan.cmDelete.Enabled = flag;
        }
        #endregion

        #region view和entity的转换
        /// <summary>
        /// Gives the panels references to the entity's tables, then lets each one show itself.
        /// ShowDetails(-1) is passed to the inv and man panels. The checkbox is ticked only when
        /// CURE_ENT_FLAG in the first visible row is "1"; any other value, or an empty table,
        /// clears it.
        /// </summary>
        protected void Entity2View()//entity到界面控件
        {
            this.copEntBase.cop_ent_base = this.entEntity.copEntBase;
            this.copEntInv.cop_ent_inv = this.entEntity.copEntInv;
            this.copEntMan.cop_ent_man = this.entEntity.copEntMan;
            this.copEntBase.ShowDetails();
            if (this.copEntBase.cop_ent_base.Rows.Count!=0)
            {
                if(copEntBase.cop_ent_base.DefaultView[0]["CURE_ENT_FLAG"].ToString()=="1")copEntBase.checkBoCURE_ENT_FLAG.Checked=true;
                else copEntBase.checkBoCURE_ENT_FLAG.Checked=false;
            }
            else copEntBase.checkBoCURE_ENT_FLAG.Checked=false;
            
            this.copEntInv.ShowDetails(-1);
            this.copEntMan.ShowDetails(-1);
            // The field is found by name in ControlList, so renaming DEP_CODE_CHG breaks this
            // lookup.
            CommFunc.FindControl(copEntBase.ControlList, "DEP_CODE_CHG").Focus();


        }

        /// <summary>
        /// Copies the screen back into the entity. Totals are summed first and written into the
        /// text boxes, and only then does CommFunc.View2Entity copy the controls into the base
        /// table, so the totals are stored too. Swapping these steps would save stale totals.
        /// </summary>
        protected void View2Entity()//界面数据显示到entity 
        {
            decimal inv_total = 0;
            decimal act_total = 0;
            // Only rows visible in the DefaultView are summed, and blank cells are skipped. For
            // example, INV_FUND values 100.5, blank and 20 give "120.50". A non-numeric cell makes
            // Convert.ToDecimal throw.
            for (int i = 0; i < this.copEntInv.cop_ent_inv.DefaultView.Count; i++)
            {
                if (this.copEntInv.cop_ent_inv.DefaultView[i]["INV_FUND"].ToString().Trim() != "")
                    inv_total += Convert.ToDecimal(this.copEntInv.cop_ent_inv.DefaultView[i]["INV_FUND"].ToString());
                if (this.copEntInv.cop_ent_inv.DefaultView[i]["ACT_FUND"].ToString().Trim() != "")
                    act_total += Convert.ToDecimal(this.copEntInv.cop_ent_inv.DefaultView[i]["ACT_FUND"].ToString());
            }
            this.copEntBase.textBoxINV_TOLTAL.Text = inv_total.ToString("f2");
            this.copEntBase.textBoxACT_FUND.Text = act_total.ToString("f2");
            CommFunc.View2Entity(this.copEntBase.ControlList, this.copEntBase.cop_ent_base);
            // The checkbox is stored as "1" or "0" in the first visible base row, which must
            // exist.
            if (copEntBase.checkBoCURE_ENT_FLAG.Checked)
                copEntBase.cop_ent_base.DefaultView[0]["CURE_ENT_FLAG"] = "1";
            else
                copEntBase.cop_ent_base.DefaultView[0]["CURE_ENT_FLAG"] = "0";
        }
        #endregion

        #region 以下的代码是给备案表发送生成的
        /// <summary>
        /// Keeps one message row. It creates the row when none is visible, otherwise it overwrites
        /// the first visible row. OPER_TYPE comes from STAT[0], so STAT has to be set before this
        /// is called.
        /// </summary>
        private void fillMess(string type)
        {
            if (entEntity.copMess.DefaultView.Count < 1)
            {
                DataRow drNew = entEntity.copMess.NewRow();
                drNew["PRE_SEQ_NO"] = this.copEntBase.textBoxPRE_SEQ_NO.Text.ToString();
                drNew["BILL_TYPE"] = "030";
                drNew["OPER_TYPE"] =STAT[0];
                drNew["DEAL_FLAG"] = "Y";
                drNew["NOTE"] = "";
                drNew["UNIT_CODE"] = this.UnitCode;
                entEntity.copMess.Rows.Add(drNew);
            }
            else
            {
                entEntity.copMess.DefaultView[0].Row["PRE_SEQ_NO"] = this.copEntBase.textBoxPRE_SEQ_NO.Text.ToString();
                entEntity.copMess.DefaultView[0].Row["BILL_TYPE"] = "030";
                entEntity.copMess.DefaultView[0].Row["OPER_TYPE"] = STAT[0];
                entEntity.copMess.DefaultView[0].Row["DEAL_FLAG"] = "Y";
                entEntity.copMess.DefaultView[0].Row["NOTE"] = "";
                entEntity.copMess.DefaultView[0].Row["UNIT_CODE"] = this.UnitCode;
            }
        }

     
        /// <summary>
        /// Initialises the key, signs the data and reads the certificate number. The key is closed
        /// whether or not an error occurred. If the data cannot be signed, sign and certno both
        /// stay empty.
        /// </summary>
        private void GetSign(string data, out string sign, out string certno)
        {
            string strError=string.Empty;
            sign = "";certno="";
            if (IKeyAPI.InitKey() != 0)
            {
                strError = "未插IKEY，是否已插入正确的IKEY";
            }
            else if (IKeyAPI.SignData(data, ref sign) != 0)
            {
                strError = "IKEY不匹配，是否已插入正确的IKEY";
            }
            else
                IKeyAPI.GetCertNo(ref certno);
            IKeyAPI.CloseKey();
            if (strError == string.Empty)
            {
                return;
            }
            else
            {
                // Retry calls this method again from the start, and its results replace sign and
                // certno. Cancel returns with both still empty, and fillSign reads that as a
                // failed signature.
                DialogResult rs = MessageBox.Show(strError, "使用IKEY加签错误", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                if (rs == DialogResult.Retry)
                {
                    GetSign(data, out sign, out certno);
                }
                else
                {
                }

            }
           
        }

        /// <summary>
        /// Signs the three main tables as one string. Each cell of every row is appended in column
        /// order with no separator, so row values "A", "" and "12" add "A12". getString builds the
        /// same string for an entity.
        /// </summary>
        private void fillSign(out string info) //签名填充
        {
            string data = string.Empty;
            string sign = "";
            string certno = "";
            info = "info";
            foreach (DataRow dr in entEntity.copEntBase.Rows)
            {
                foreach (DataColumn dc in entEntity.copEntBase.Columns)
                    data += dr[dc].ToString();

            }
            foreach (DataRow dr in entEntity.copEntInv.Rows)
            {
                foreach (DataColumn dc in entEntity.copEntInv.Columns)
                    data += dr[dc].ToString();

            }
            foreach (DataRow dr in entEntity.copEntMan.Rows)
            {
                foreach (DataColumn dc in entEntity.copEntMan.Columns)
                   data += dr[dc].ToString();
            }

            GetSign(data,out sign,out certno);
            // An empty certificate number or an empty signature clears info to tell the caller
            // that signing failed. The signature row below is still written in either case.
            if (certno == string.Empty)
            { 
                info=string.Empty;
              

            }
          if (sign == string.Empty)
          {
              info=string.Empty;
             
          }

          // Keeps one signature row, keyed by the first visible base row's PRE_SEQ_NO. It records
          // the moment of signing and the operator from the base control.
          if (entEntity.copSign.DefaultView.Count < 1)
          {
              DataRow newrow = entEntity.copSign.NewRow();
              newrow["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
              newrow["FORM_TYPE"] = "030";
              newrow["DECL_TYPE"] = "00";
              newrow["SIGN_DATE"] = DateTime.Now;
              newrow["SIGN"] = sign;
              newrow["ICCARD_ID"] = Operator_Code;
              newrow["ICCARD_NAME"] = Operator_Name;
              newrow["UNIT_CODE"] = this.UnitCode;
              newrow["UNIT_NAME"] = this.UnitName;
              newrow["CERT_SEQ_NO"] = certno;

              entEntity.copSign.Rows.Add(newrow);
          }
          else
          {
              entEntity.copSign.DefaultView[0]["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
              entEntity.copSign.DefaultView[0]["FORM_TYPE"] = "030";
              entEntity.copSign.DefaultView[0]["DECL_TYPE"] = "00";
              entEntity.copSign.DefaultView[0]["SIGN_DATE"] = DateTime.Now;
              entEntity.copSign.DefaultView[0]["SIGN"] = sign;
              entEntity.copSign.DefaultView[0]["ICCARD_ID"] = Operator_Code;
              entEntity.copSign.DefaultView[0]["ICCARD_NAME"] = Operator_Name;
              entEntity.copSign.DefaultView[0]["UNIT_CODE"] = this.UnitCode;
              entEntity.copSign.DefaultView[0]["UNIT_NAME"] = this.UnitName;
              entEntity.copSign.DefaultView[0]["CERT_SEQ_NO"] = certno;

          }
        }
        /// <summary>
        /// Keeps one send-queue row for the record, with STAT and FLAG set to "0" and the start
        /// time set to now. OPER_TYPE is copied from STAT[0].
        /// </summary>
        private void fillMqSend() //发送信箱填充
        {
            if (entEntity.copMqSend.DefaultView.Count < 1)
            {
                DataRow newrow = entEntity.copMqSend.NewRow();
                newrow["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                newrow["BILL_TYPE"] = "030";
                newrow["OPER_TYPE"] = STAT[0];
                newrow["STAT"] = "0";
                newrow["FLAG"] = "0";
                newrow["START_DATE"] = DateTime.Now;

                entEntity.copMqSend.Rows.Add(newrow);
            }
            else
            {
                entEntity.copMqSend.DefaultView[0]["PRE_SEQ_NO"] = entEntity.copEntBase.DefaultView[0]["PRE_SEQ_NO"].ToString();
                entEntity.copMqSend.DefaultView[0]["BILL_TYPE"] = "030";
                entEntity.copMqSend.DefaultView[0]["OPER_TYPE"] = STAT[0];
                entEntity.copMqSend.DefaultView[0]["STAT"] = "0";
                entEntity.copMqSend.DefaultView[0]["FLAG"] = "0";
                entEntity.copMqSend.DefaultView[0]["START_DATE"] = DateTime.Now;

            }
        }
		#endregion
        #region 这块是各个控制显示状态变化事件处理，一块不同的界面

        /// <summary>
        /// Each handler re-raises the panel's status event with this control as the sender, so the
        /// host only sees this control.
        /// </summary>
        private void EntBase_StatusEvent(object  sender, StatusEventArgs e)//根据传过来的状态判框显示状态
        {
            this.OnStatusBarChanged(this, e);
        }
        private void EntInv_StatusEvent(object  sender, StatusEventArgs e)
        {
            this.OnStatusBarChanged(this, e);
        }
        private void EntMan_StatusEvent(object  sender, StatusEventArgs e)
        {
            this.OnStatusBarChanged(this, e);
        }
        #endregion

        #region tool运作处理
        private void operatetoolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Matches on the trimmed button text. Modify clears the form before asking the host to
            // load the query screen.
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
                    copprn.print(entEntity, STAT);
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion

        #region 控制处理
        #region tool运作处理
        private void newAdd()
        {   
	        clearForm4Add() ;
            setOperateButton("110100") ;
            this.Title = "[预录入表] 新记录";
           
        }

        /// <summary>
        /// Asks the host to load type Renlera.COP.UI.QRY.CopEntQryCom from assembly "CopEntInput".
        /// This control does no loading itself.
        /// </summary>
        private void modify()
        {
            LoadControlEventArgs loadControlArgs = new LoadControlEventArgs();
            loadControlArgs.AsmName = "CopEntInput";
            loadControlArgs.TypName = "Renlera.COP.UI.QRY.CopEntQryCom";
            this.OnLoadControlEvent(this, loadControlArgs);

        }

        private void delete()
        {
            if (MessageBox.Show("确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes))
            {
                // The screen is copied into the entity first, so the delete call receives the
                // values currently shown. A non-zero result shows no message and leaves the form
                // as it is.
                View2Entity();
                object[] objResult;
                objResult = Mapping.DealBiz("delete", entEntity);
                if ((int)objResult[0] == 0)
                {

                    MessageBox.Show("删除成功!");
                    clearForm4Add();
                    this.Title = "[预录入表] 新记录";
                    setOperateButton("110100");
                }
            }
            else
            {
               

            }
        }
        /// <summary>
        /// Two branches, chosen by whether the PRE_SEQ_NO box is empty. An empty box means a new
        /// record or a change: the number is allocated from the BGH_CODE registry value, STAT is
        /// set locally, and the send queue is emptied. Otherwise STAT is re-read from the server
        /// and the existing record is saved again.
        /// </summary>
        private void tmpSave() 
        {
            if (!copEntBase.fieldCheck())
                return;
            if (invalid)
                return;

            if (this.copEntBase.textBoxPRE_SEQ_NO.Text == "")
            {
                if (defaultValue["BGH_CODE"] == null)
                {
                    MessageBox.Show("请先设置报关行代码！");
                    return;
                }

                if (this.checkLast9()) //检查组织机构代码 1
                {
                    View2Entity(); //数据  2   
                    string info = CopControlBase.notNullFieldCheck("entzancun", entEntity); //检查数据并返回信息 3
                    if (info.Length != 0)//4检查数据为空
                    {
                       
                            MessageBox.Show(info);
                            return;
                   }
                    else //检查数据通过
                    {	if (copEntBase.textBoxOPER_TYPE.Text == "变更")
                    {
                        try
                        {
                            object[] objResult;
                            // Asks the server whether a change is already in progress for this
                            // ENT_SEQ_NO. A true value in objResult[1] locks the form, leaves only
                            // Add and Modify, and stops the save.
                            objResult = Mapping.DealBiz("qryBg", new object[] { this.copEntBase.textBoxENT_SEQ_NO.Text.ToString() });
                            if ((bool)objResult[1])
                            {
                                MessageBox.Show("此票数据正在变更，你无法变更！");
                                setWriteOrRead(false);
                                setOperateButton("110000");
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                        object[] objResult0;
                        // Requests a new "ENT" number for the registry BGH_CODE. "-1" marks
                        // failure, both when the server reports it and when the call does not
                        // return 0.
                        objResult0 = Mapping.DealBiz("getCopSeqNo", new object[] { "ENT", defaultValue["BGH_CODE"].ToString() });
                        if ((int)objResult0[0] == 0)
                            PreSeqNo = (string)objResult0[1];
                        // A call that does not return 0 is a failed allocation as well.
                        else
                            PreSeqNo = "-1";
                        if (PreSeqNo == "-1")
                        {
                            MessageBox.Show("产生预录入号错误！");
                            return;
                         }
                        else
                        {
                            this.copEntBase.textBoxPRE_SEQ_NO.Text = PreSeqNo;
                            this.copEntBase.textBoxUNIT_CODE.Text = this.UnitCode;

                            if (copEntBase.textBoxOPER_TYPE.Text == "变更")
                            {
                                // "20" marks a change and carries ENT_SEQ_NO into the base row. A
                                // plain new record gets "00". "Y" and "U" then mark it as editable
                                // and temp-saved.
                                STAT[0] = "20";
                                entEntity.copEntBase.Rows[0]["ENT_SEQ_NO"] = this.copEntBase.textBoxENT_SEQ_NO.Text.ToString();
                            }
                            else
                                STAT[0] = "00";

                            STAT[1] = "Y";
                            STAT[2] = "U";
                            // Runs again because the number and unit code were just placed in text
                            // boxes, and only this call carries them into the base row.
                            View2Entity();

                            copEntBase.cop_ent_base.DefaultView[0].Row["INPUT_MAN"] = OperName;
                            copEntBase.cop_ent_base.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
                            this.fillMess("0");
                            // A temp-save must not queue anything for sending, so leftover send
                            // rows are removed before the save.
                            if (entEntity.copMqSend.Rows.Count > 0) entEntity.copMqSend.Clear();
                            object[] objResult;
                            objResult = Mapping.DealBiz("Save", entEntity);
                            if ((int)objResult[0] == 0)
                            {
                                MessageBox.Show("暂存成功！");
                                this.setOperateButton("111111");
                                this.Title = "[预录入表] 已暂存";
                            }
                             
                         
                          
                        
                        }
                    }
                }
            }
            else
            {
                PreSeqNo = this.copEntBase.textBoxPRE_SEQ_NO.Text;
                object[] objResultStat;
                // STAT is refreshed from the server. If the call fails, the earlier STAT is kept.
                objResultStat = Mapping.DealBiz("QryStat", PreSeqNo);
                if ((int)objResultStat[0] == 0)
                    STAT = (string[])objResultStat[1];

                if (STAT == null)
                    return;
                if (this.checkLast9()) //检查组织机构代码 1
                {
                    View2Entity(); //数据  2

                    string info = CopControlBase.notNullFieldCheck("entzancun", entEntity); //检查数据并返回信息 3
                    if (info.Length != 0)//4检查数据为空
                    {
                       

                            MessageBox.Show(info);
                            return;
                  }
                    else //检查数据通过
                    {
                        copEntBase.cop_ent_base.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
                        copEntBase.cop_ent_base.DefaultView[0].Row["INPUT_MAN"] = Operator_Name;
                        this.fillMess("0");
                        object[] objResult;
                        objResult = Mapping.DealBiz("Save", entEntity);
                        if ((int)objResult[0] == 0)
                        {
                            MessageBox.Show("暂存成功！");
                            this.Title = "[预录入表] 已暂存";
                            this.setOperateButton("111111");
                        }
                    }
                }
            }
            // The date shown on screen is refreshed from the row on every path that gets here,
            // also after a failed check or save that did not set INPUT_DATE.
            this.copEntBase.textBoxINPUT_DATE.Value = copEntBase.cop_ent_base.DefaultView[0].Row["INPUT_DATE"].ToString();
        }

        /// <summary>
        /// Declares the record. At least one manager row is required and the user must confirm.
        /// After the "shenbao" field check the entity is refreshed, the message row and INPUT_DATE
        /// are set before signing so the signature covers them, and the record is saved with a
        /// send-queue row.
        /// </summary>
        private void declear()
        {   //申报
            string info = "";
            if (!copEntBase.fieldCheck())
                return;

            if (invalid)
                return;

            View2Entity();
            if (this.copEntMan.cop_ent_man.DefaultView.Count == 0)
                MessageBox.Show("至少要有一条管理人员的记录！");




            else if (MessageBox.Show("确定要申报吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes))
            {
                string strInfo1 = CopControlBase.notNullFieldCheck("shenbao", entEntity);
                if (strInfo1.Length != 0)
                {
                    MessageBox.Show(strInfo1);
                }
                else
                {
                    View2Entity();
                    fillMess("0");
                    copEntBase.cop_ent_base.DefaultView[0].Row["INPUT_DATE"] = DateTime.Now;
                    fillSign(out info);
                    // On a signing failure this returns before fillMqSend and Save, so nothing is
                    // saved and nothing is queued.
                    if (info == string.Empty)
                      { MessageBox.Show("申报失败，签名错误！"); return; }
                    fillMqSend();
                    object[] objResult;
                    objResult = Mapping.DealBiz("Save", entEntity);
                    if ((int)objResult[0] == 0)
                    {
                        MessageBox.Show("申报成功！");
                        // After a successful declaration the form is read-only, with only Add,
                        // Modify and Print left on.
                        this.setOperateButton("110001");
                        this.Title = "[预录入表]  已申报发送中";
                        setWriteOrRead(false);
                    }
                    this.copEntBase.textBoxINPUT_DATE.Value = copEntBase.cop_ent_base.DefaultView[0].Row["INPUT_DATE"].ToString();
                }
            }
            else
            {
            }
        }


        #endregion

        #region  设置按钮等组件的状态
        /// <summary>
        /// Maps six characters, in order, to Add, Modify, Delete, TmpSave, Commit and Print. '0'
        /// disables a button and any other character enables it. "111101" enables all but Commit. A
        /// string shorter than six characters throws IndexOutOfRangeException.
        /// </summary>
        private void setOperateButton(string str) //设置显示状态
        {
            //tbAdd,tbModify,tbDelete,tbTmpSave,tbCommit,tbPrint
            if (str[0] == '0')
                this.tbAdd.Enabled = false;
            else
                this.tbAdd.Enabled = true;
            if (str[1] == '0')
                this.tbModify.Enabled = false;
            else
                this.tbModify.Enabled = true;
            if (str[2] == '0')
                this.tbDelete.Enabled = false;
            else
                this.tbDelete.Enabled = true;
            if (str[3] == '0')
                this.tbTmpSave.Enabled = false;
            else
                this.tbTmpSave.Enabled = true;
            if (str[4] == '0')
                this.tbCommit.Enabled = false;
            else
                this.tbCommit.Enabled = true;
            if (str[5] == '0')
                this.tbPrint.Enabled = false;
            else
                this.tbPrint.Enabled = true;
        }
        #endregion
        #region 企业登记表最后9位判断
        /// <summary>
        /// Validates two optional fields before a save. An empty SAIC_SYS_NO passes; otherwise it
        /// must be nine letters or digits and also pass copEntBase.GBCodeCheck. IE_ENT_NO must be
        /// empty or exactly 13 characters after trimming. On failure a message is shown, focus
        /// moves to the field, and false is returned.
        /// </summary>
        private bool checkLast9()
        {

            string ZZJGDM = this.copEntBase.textBoxSAIC_SYS_NO.Text.ToString().Trim();

            string reg1 = @"^([0-9a-zA-Z]{9})$"; //组织机构代码最后9位类型检查

            if (ZZJGDM.Length != 0)
                if (!Regex.IsMatch(ZZJGDM, reg1))
                {
                    MessageBox.Show("提示：\n[组织机构代码]只能含有字母和数字，请重试。");
                    this.copEntBase.textBoxSAIC_SYS_NO.Focus();
                    return false;
                }
            if (ZZJGDM.Length != 9 && ZZJGDM.Length != 0)
            {
                MessageBox.Show("提示：\n[组织机构代码]不满9位，请重试。");
                this.copEntBase.textBoxSAIC_SYS_NO.Focus();
                return false;
            }
            if (ZZJGDM.Length != 0)
            {
                if (copEntBase.GBCodeCheck(ZZJGDM) != true)
                {
                    MessageBox.Show("提示：\n[组织机构代码]的9位编码检查错误，请重试。");
                    this.copEntBase.textBoxSAIC_SYS_NO.Focus();
                    return false;
                }

            }
            if (this.copEntBase.textBoxIE_ENT_NO.Text.ToString().Trim().Length != 13 && this.copEntBase.textBoxIE_ENT_NO.Text.ToString().Trim() != "")
            {
                MessageBox.Show("提示：\n[企业进出口代码]，应为13位代码长度。");
                this.copEntBase.textBoxIE_ENT_NO.Focus();
                return false;
            }

            return true;



        }

        #endregion
        #endregion
        #region  对按键的处理及其他作用
        /// <summary>
        /// Only Ctrl and Alt combinations are handled. Each Ctrl shortcut does nothing when its
        /// toolbar button is disabled, so keys and buttons follow the same state rules. Ctrl+O and
        /// Ctrl+Q are accepted but do nothing.
        /// </summary>
        public override void KeyForm(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!e.Control && !e.Alt) return;
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.N://--新增--
                        {
                            if (!tbAdd.Enabled) return;
                            newAdd();
                            break;
                        }
                    case Keys.M://--编辑--
                        {
                            if (!tbModify.Enabled) return;
                            clearForm4Add();
                            modify();
                            break;
                        }
                    case Keys.D://--删除--
                        {
                            if (!tbDelete.Enabled) return;
                            delete();      //删除
                            break;
                        }
                    case Keys.S://--保存--
                        {
                            if (!tbTmpSave.Enabled) return;
                            tmpSave();    //暂存
                            break;
                        }
                    case Keys.R://--申报--
                        {
                            if (!tbCommit.Enabled) return;
                            declear();
                            break;
                        }
                    case Keys.P://--打印--
                        {

                            if (!tbPrint.Enabled)
                                return;
                            copprn.print(this.entEntity, STAT);
                            break;
                        }

                    case Keys.O://--查询--
                        {
                            break;
                        }
                    case Keys.Q://--退出--
                        {
                            break;
                        }

                }
                return;
            }
            else
            {
                UserControl[] listControl = new UserControl[] { this.copEntBase, this.copEntInv, this.copEntMan };
                switch (e.KeyCode)
                {
                    case Keys.N://--切换焦点--
                        {
                            // Alt+N moves focus to the next panel in a cycle: from copEntMan
                            // (index 2), ++i % 3 gives 0, which is copEntBase. Because ++i also
                            // advances the loop counter, the panel that just got focus is not
                            // tested again, so one key press moves focus once.
                            for (int i = 0; i < listControl.Length; i++)
                                if (listControl[i].ContainsFocus)
                                    listControl[++i % 3].Focus();
                            break;
                        }
                }
                return;
            }
        }
        #endregion

        #region 发送信箱的compareTo方法
        /// <summary>
        /// Joins every cell of the base, inv and man tables in row and column order, with no
        /// separators. A null entity gives "".
        /// </summary>
        public string getString(CopEntEntity entity)
        {
            string data = "";
            if (entity == null)
                return data;
            foreach (DataRow dr in entity.copEntBase.Rows)
            {
                foreach (DataColumn dc in entity.copEntBase.Columns)
                    data += dr[dc].ToString();

            }
            foreach (DataRow dr in entity.copEntInv.Rows)
            {
                foreach (DataColumn dc in entity.copEntInv.Columns)
                    data += dr[dc].ToString();

            }
            foreach (DataRow dr in entity.copEntMan.Rows)
            {
                foreach (DataColumn dc in entity.copEntMan.Columns)
                    data += dr[dc].ToString();
            }
            return data;


        }
        /// <summary>
        /// Orders two entities by their getString text with string.CompareTo, which is
        /// culture-sensitive. A null argument compares against "". An argument of any other type
        /// makes the cast throw.
        /// </summary>
        public int compareTo(object Entity)
        {
            CopEntEntity entity = (CopEntEntity)Entity;
            return this.getString(entEntity).CompareTo(getString(entity));

            
        }

        protected CopEntEntity View2EntityTxt()
        {
            return new CopEntEntity();

        }
       
        #endregion
    }
}
