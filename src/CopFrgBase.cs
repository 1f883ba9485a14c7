using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.SmartControl;

namespace Renlera.COP.UI
{
    /// <summary>
    /// Base-information panel whose fields are bound to the cop_frg_base table through ControlList;
    /// many fields are hidden or disabled in the designer.
    /// </summary>
    public class CopFrgBase : Renlera.COP.UI.CopControlBase
    {
        /// <summary>
        /// Receives focus in fieldCheck so the box being edited runs its Validating first.
        /// </summary>
        public TextBox tFocus;
        public Renlera.Common.SmartControl.scTextBox tMainPro;
        public Label lMainPro;
        public Label lIeEntNo;
        public Renlera.Common.SmartControl.scTextBox tIeEntNo;
        public Renlera.Common.SmartControl.scTextBox tSaicSysNo;
        public Label lSaicSysNo;
        public Label lTaxRgCo;
        public Renlera.Common.SmartControl.scTextBox tTaxRgCo;
        public Label lCoType;
        public Renlera.Common.SmartControl.scCodeTextBox tCoType;
        public Renlera.Common.SmartControl.scNumberTextBox tInRatio;
        public Renlera.Common.SmartControl.scNumberTextBox tDutyFreeFund;
        public Renlera.Common.SmartControl.scNumberTextBox tActFund;
        public Label lInRatio;
        public Label lDutyFreeFund;
        public Label lActFund;
        public Renlera.Common.SmartControl.scNumberTextBox tInvTotal;
        public Renlera.Common.SmartControl.scCodeTextBox tCurrCode;
        public Renlera.Common.SmartControl.scNumberTextBox tRgFund;
        public Label lInvTotal;
        public Label lCurrCode;
        public Label lRgFund;
        public Renlera.Common.SmartControl.scTextBox tOperType;
        public Label label2;
        public DataTable cop_frg_base;//cop_frg_base表
        public Renlera.Common.SmartControl.scCodeTextBox textBoxBROKER_TYPE;
        public Renlera.Common.SmartControl.scTextBox textBoxUNIT_CODE;
        public Renlera.Common.SmartControl.scTextBox textBoxNOTE;
        public Renlera.Common.SmartControl.scDateTextBox textBoxINPUT_DATE;
        public Renlera.Common.SmartControl.scTextBox textBoxDEAL_SCOPE_1;
        public Renlera.Common.SmartControl.scDateTextBox textBoxAVAIL_DATE;
        public Renlera.Common.SmartControl.scDateTextBox textBoxSAIC_AVAIL_DATE;
        public Renlera.Common.SmartControl.scTextBox textBoxLICENSE_ID;
        public Renlera.Common.SmartControl.scTextBox textBoxCONTACT_TEL;
        public Renlera.Common.SmartControl.scTextBox textBoxCONTAC_NAME;
        public Renlera.Common.SmartControl.scTextBox textBoxLAW_MAN_TEL;
        public Renlera.Common.SmartControl.scTextBox textBoxID_NUMBER;
        public Renlera.Common.SmartControl.scTextBox textBoxLAW_MAN;
        public Renlera.Common.SmartControl.scCodeTextBox textBoxBUSI_TYPE;
        public Renlera.Common.SmartControl.scTextBox textBoxACCO_NO;
        public Renlera.Common.SmartControl.scTextBox textBoxACCO_BANKNM;
        public Renlera.Common.SmartControl.scTextBox textBoxAPPR_ID;
        public Renlera.Common.SmartControl.scCodeTextBox textBoxAPPR_DEP;
        public Renlera.Common.SmartControl.scTextBox textBoxEN_ADDR_CO;
        public Renlera.Common.SmartControl.scTextBox textBoxPOSTCODE;
        public Renlera.Common.SmartControl.scTextBox textBoxEN_FULL_CO;
        public Renlera.Common.SmartControl.scTextBox textBoxADDRESS_SAIC;
        public Renlera.Common.SmartControl.scTextBox textBoxECO_CY;
        public Renlera.Common.SmartControl.scTextBox textBoxNAME_CGAC;
        public Renlera.Common.SmartControl.scCodeTextBox textBoxDEP_CODE_CHG;
        public Renlera.Common.SmartControl.scTextBox textBoxNAME_SAIC;
        public Renlera.Common.SmartControl.scDateTextBox textBoxREG_DATE;
        public Renlera.Common.SmartControl.scTextBox textBoxPRE_SEQ_NO;
        public Renlera.Common.SmartControl.scTextBox textBoxREG_CO_CGAC;
        public Renlera.Common.SmartControl.scTextBox textBoxENT_SEQ_NO;
        public Renlera.Common.SmartControl.scTextBox TextBoxINPUT_MAN;
        public Label lENT_SEQ_NO;
        private Label lNOTE;
        public Label lINPUT_DATE;
        public Label lDEAL_SCOPE_1;
        public Label lAVAIL_DATE;
        public Label lSAIC_AVAIL_DATE;
        public Label lLICENSE_ID;
        private Label lBROKER_TYPE;
        public Label lCONTACT_TEL;
        public Label lCONTAC_NAME;
        public Label lLAW_MAN_TEL;
        public Label lID_NUMBER;
        public Label lLAW_MAN;
        public Label lBUSI_TYPE;
        public Label lACCO_NO;
        private Label lACCO_BANKNM;
        private Label lAPPR_ID;
        public Label lAPPR_DEP;
        public Label lEN_ADDR_CO;
        private Label lPOSTCODE;
        public Label lEN_FULL_CO;
        public Label lADDRESS_SAIC;
        public Label lECO_CY;
        public Label lNAME_CGAC;
        public Label lDEP_CODE_CHG;
        public Label lNAME_SAIC;
        public Label lREG_DATE;
        public Label lPRE_SEQ_NO;
        public Label lREG_CO_CGAC;
        public CheckBox checkBoCURE_ENT_FLAG;

        public Hashtable ControlList;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        /// 

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数。
        /// </summary>
        public CopFrgBase()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Clears the designer text of every scTextBox and subclass before ControlList is
            // built, so no field starts with its designer name. Only direct children are visited,
            // and the plain TextBox tFocus keeps its text.
            foreach (Control o in this.Controls)
            {
                if (o.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) ||
                    o.GetType() == typeof(Renlera.Common.SmartControl.scTextBox))
                {
                    // On an scCodeTextBox this also sets its code to "" through OnTextChanged.
                    o.Text = "";
                    o.Enter += new EventHandler(Control_Enter);
                }
            }

            ControlList = CommFunc.BuildList(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxBROKER_TYPE = new Renlera.Common.SmartControl.scCodeTextBox();
            this.textBoxUNIT_CODE = new Renlera.Common.SmartControl.scTextBox();
            this.tFocus = new System.Windows.Forms.TextBox();
            this.textBoxNOTE = new Renlera.Common.SmartControl.scTextBox();
            this.lNOTE = new System.Windows.Forms.Label();
            this.lINPUT_DATE = new System.Windows.Forms.Label();
            this.textBoxINPUT_DATE = new Renlera.Common.SmartControl.scDateTextBox();
            this.checkBoCURE_ENT_FLAG = new System.Windows.Forms.CheckBox();
            this.lDEAL_SCOPE_1 = new System.Windows.Forms.Label();
            this.textBoxDEAL_SCOPE_1 = new Renlera.Common.SmartControl.scTextBox();
            this.tMainPro = new Renlera.Common.SmartControl.scTextBox();
            this.lMainPro = new System.Windows.Forms.Label();
            this.lAVAIL_DATE = new System.Windows.Forms.Label();
            this.lIeEntNo = new System.Windows.Forms.Label();
            this.textBoxAVAIL_DATE = new Renlera.Common.SmartControl.scDateTextBox();
            this.tIeEntNo = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxSAIC_AVAIL_DATE = new Renlera.Common.SmartControl.scDateTextBox();
            this.tSaicSysNo = new Renlera.Common.SmartControl.scTextBox();
            this.lSAIC_AVAIL_DATE = new System.Windows.Forms.Label();
            this.lSaicSysNo = new System.Windows.Forms.Label();
            this.lLICENSE_ID = new System.Windows.Forms.Label();
            this.lTaxRgCo = new System.Windows.Forms.Label();
            this.textBoxLICENSE_ID = new Renlera.Common.SmartControl.scTextBox();
            this.tTaxRgCo = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxCONTACT_TEL = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxCONTAC_NAME = new Renlera.Common.SmartControl.scTextBox();
            this.lBROKER_TYPE = new System.Windows.Forms.Label();
            this.lCONTACT_TEL = new System.Windows.Forms.Label();
            this.lCONTAC_NAME = new System.Windows.Forms.Label();
            this.lLAW_MAN_TEL = new System.Windows.Forms.Label();
            this.lID_NUMBER = new System.Windows.Forms.Label();
            this.lLAW_MAN = new System.Windows.Forms.Label();
            this.textBoxLAW_MAN_TEL = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxID_NUMBER = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxLAW_MAN = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxBUSI_TYPE = new Renlera.Common.SmartControl.scCodeTextBox();
            this.textBoxACCO_NO = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxACCO_BANKNM = new Renlera.Common.SmartControl.scTextBox();
            this.lBUSI_TYPE = new System.Windows.Forms.Label();
            this.lACCO_NO = new System.Windows.Forms.Label();
            this.lACCO_BANKNM = new System.Windows.Forms.Label();
            this.lCoType = new System.Windows.Forms.Label();
            this.lAPPR_ID = new System.Windows.Forms.Label();
            this.lAPPR_DEP = new System.Windows.Forms.Label();
            this.tCoType = new Renlera.Common.SmartControl.scCodeTextBox();
            this.textBoxAPPR_ID = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxAPPR_DEP = new Renlera.Common.SmartControl.scCodeTextBox();
            this.tInRatio = new Renlera.Common.SmartControl.scNumberTextBox();
            this.tDutyFreeFund = new Renlera.Common.SmartControl.scNumberTextBox();
            this.tActFund = new Renlera.Common.SmartControl.scNumberTextBox();
            this.lInRatio = new System.Windows.Forms.Label();
            this.lDutyFreeFund = new System.Windows.Forms.Label();
            this.lActFund = new System.Windows.Forms.Label();
            this.tInvTotal = new Renlera.Common.SmartControl.scNumberTextBox();
            this.tCurrCode = new Renlera.Common.SmartControl.scCodeTextBox();
            this.tRgFund = new Renlera.Common.SmartControl.scNumberTextBox();
            this.lInvTotal = new System.Windows.Forms.Label();
            this.lCurrCode = new System.Windows.Forms.Label();
            this.lRgFund = new System.Windows.Forms.Label();
            this.textBoxEN_ADDR_CO = new Renlera.Common.SmartControl.scTextBox();
            this.lEN_ADDR_CO = new System.Windows.Forms.Label();
            this.textBoxPOSTCODE = new Renlera.Common.SmartControl.scTextBox();
            this.lPOSTCODE = new System.Windows.Forms.Label();
            this.textBoxEN_FULL_CO = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxADDRESS_SAIC = new Renlera.Common.SmartControl.scTextBox();
            this.lEN_FULL_CO = new System.Windows.Forms.Label();
            this.lADDRESS_SAIC = new System.Windows.Forms.Label();
            this.textBoxECO_CY = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxNAME_CGAC = new Renlera.Common.SmartControl.scTextBox();
            this.lECO_CY = new System.Windows.Forms.Label();
            this.lNAME_CGAC = new System.Windows.Forms.Label();
            this.textBoxDEP_CODE_CHG = new Renlera.Common.SmartControl.scCodeTextBox();
            this.textBoxNAME_SAIC = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxREG_DATE = new Renlera.Common.SmartControl.scDateTextBox();
            this.textBoxPRE_SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxREG_CO_CGAC = new Renlera.Common.SmartControl.scTextBox();
            this.tOperType = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxENT_SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
            this.lDEP_CODE_CHG = new System.Windows.Forms.Label();
            this.lNAME_SAIC = new System.Windows.Forms.Label();
            this.lREG_DATE = new System.Windows.Forms.Label();
            this.lPRE_SEQ_NO = new System.Windows.Forms.Label();
            this.lREG_CO_CGAC = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lENT_SEQ_NO = new System.Windows.Forms.Label();
            this.TextBoxINPUT_MAN = new Renlera.Common.SmartControl.scTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.temptable)).BeginInit();
            this.SuspendLayout();
            // 
            // leavecheck
            // 
            this.leavecheck.Location = new System.Drawing.Point(8, -8);
            this.leavecheck.Name = "leavecheck";
            // 
            // textBoxBROKER_TYPE
            // 
            this.textBoxBROKER_TYPE.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBROKER_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBROKER_TYPE.Caption = "";
            this.textBoxBROKER_TYPE.CaseSensitive = false;
            this.textBoxBROKER_TYPE.Code = "";
            this.textBoxBROKER_TYPE.CodeList = Renlera.Common.Data.CodeLists.clBrokerType;
            this.textBoxBROKER_TYPE.Comment = "报关类别 0-无权报关，1-专业报关，2-代理报关，3-自理报关";
            this.textBoxBROKER_TYPE.CommentCodeList = false;
            this.textBoxBROKER_TYPE.EnterChangeFocus = true;
            this.textBoxBROKER_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxBROKER_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxBROKER_TYPE.Location = new System.Drawing.Point(60, 100);
            this.textBoxBROKER_TYPE.MaxLength = 1;
            this.textBoxBROKER_TYPE.MaxLength2 = 1;
            this.textBoxBROKER_TYPE.MinLength = 0;
            this.textBoxBROKER_TYPE.Name = "textBoxBROKER_TYPE";
            this.textBoxBROKER_TYPE.PopupWinLines = 10;
            this.textBoxBROKER_TYPE.ReadOnly = true;
            this.textBoxBROKER_TYPE.ShowErrCode = true;
            this.textBoxBROKER_TYPE.ShowPopupWin = true;
            this.textBoxBROKER_TYPE.Size = new System.Drawing.Size(121, 21);
            this.textBoxBROKER_TYPE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxBROKER_TYPE.TabIndex = 116;
            this.textBoxBROKER_TYPE.TabStop = false;
            this.textBoxBROKER_TYPE.Text = "tBrokerType";
            this.textBoxBROKER_TYPE.UpDownChangeFocus = true;
            this.textBoxBROKER_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxUNIT_CODE
            // 
            this.textBoxUNIT_CODE.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUNIT_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUNIT_CODE.Caption = "";
            this.textBoxUNIT_CODE.Comment = "";
            this.textBoxUNIT_CODE.EnterChangeFocus = true;
            this.textBoxUNIT_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxUNIT_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxUNIT_CODE.Location = new System.Drawing.Point(56, 352);
            this.textBoxUNIT_CODE.MaxLength = 100;
            this.textBoxUNIT_CODE.MaxLength2 = 100;
            this.textBoxUNIT_CODE.MinLength = 0;
            this.textBoxUNIT_CODE.Name = "textBoxUNIT_CODE";
            this.textBoxUNIT_CODE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxUNIT_CODE.TabIndex = 181;
            this.textBoxUNIT_CODE.Text = "";
            this.textBoxUNIT_CODE.UpDownChangeFocus = true;
            this.textBoxUNIT_CODE.Visible = false;
            this.textBoxUNIT_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tFocus
            // 
            this.tFocus.Location = new System.Drawing.Point(176, 352);
            this.tFocus.Name = "tFocus";
            this.tFocus.TabIndex = 180;
            this.tFocus.Text = "tFocus";
            // 
            // textBoxNOTE
            // 
            this.textBoxNOTE.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNOTE.Caption = "";
            this.textBoxNOTE.Comment = "备注 最大输入长度2000个字符";
            this.textBoxNOTE.EnterChangeFocus = true;
            this.textBoxNOTE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxNOTE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxNOTE.Location = new System.Drawing.Point(60, 200);
            this.textBoxNOTE.MaxLength = 2000;
            this.textBoxNOTE.MaxLength2 = 2000;
            this.textBoxNOTE.MinLength = 0;
            this.textBoxNOTE.Name = "textBoxNOTE";
            this.textBoxNOTE.Size = new System.Drawing.Size(451, 21);
            this.textBoxNOTE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxNOTE.TabIndex = 152;
            this.textBoxNOTE.Text = "tNotes";
            this.textBoxNOTE.UpDownChangeFocus = true;
            this.textBoxNOTE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lNOTE
            // 
            this.lNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lNOTE.Location = new System.Drawing.Point(0, 200);
            this.lNOTE.Name = "lNOTE";
            this.lNOTE.Size = new System.Drawing.Size(61, 21);
            this.lNOTE.TabIndex = 179;
            this.lNOTE.Text = "备注";
            this.lNOTE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lINPUT_DATE
            // 
            this.lINPUT_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lINPUT_DATE.Location = new System.Drawing.Point(510, 200);
            this.lINPUT_DATE.Name = "lINPUT_DATE";
            this.lINPUT_DATE.Size = new System.Drawing.Size(71, 21);
            this.lINPUT_DATE.TabIndex = 178;
            this.lINPUT_DATE.Text = "填表日期";
            this.lINPUT_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxINPUT_DATE
            // 
            this.textBoxINPUT_DATE.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxINPUT_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxINPUT_DATE.Caption = "";
            this.textBoxINPUT_DATE.Comment = "填表日期，必填项";
            this.textBoxINPUT_DATE.EnterChangeFocus = true;
            this.textBoxINPUT_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxINPUT_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxINPUT_DATE.Location = new System.Drawing.Point(580, 200);
            this.textBoxINPUT_DATE.MaxLength = 8;
            this.textBoxINPUT_DATE.MaxLength2 = 8;
            this.textBoxINPUT_DATE.MinLength = 8;
            this.textBoxINPUT_DATE.Name = "textBoxINPUT_DATE";
            this.textBoxINPUT_DATE.ReadOnly = true;
            this.textBoxINPUT_DATE.Size = new System.Drawing.Size(200, 21);
            this.textBoxINPUT_DATE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxINPUT_DATE.TabIndex = 154;
            this.textBoxINPUT_DATE.TabStop = false;
            this.textBoxINPUT_DATE.Text = "";
            this.textBoxINPUT_DATE.UpDownChangeFocus = true;
            this.textBoxINPUT_DATE.Value = null;
            this.textBoxINPUT_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // checkBoCURE_ENT_FLAG
            // 
            this.checkBoCURE_ENT_FLAG.Enabled = false;
            this.checkBoCURE_ENT_FLAG.Location = new System.Drawing.Point(688, 248);
            this.checkBoCURE_ENT_FLAG.Name = "checkBoCURE_ENT_FLAG";
            this.checkBoCURE_ENT_FLAG.Size = new System.Drawing.Size(88, 19);
            this.checkBoCURE_ENT_FLAG.TabIndex = 156;
            this.checkBoCURE_ENT_FLAG.Text = "加工型企业";
            this.checkBoCURE_ENT_FLAG.Visible = false;
            // 
            // lDEAL_SCOPE_1
            // 
            this.lDEAL_SCOPE_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lDEAL_SCOPE_1.Location = new System.Drawing.Point(0, 180);
            this.lDEAL_SCOPE_1.Name = "lDEAL_SCOPE_1";
            this.lDEAL_SCOPE_1.Size = new System.Drawing.Size(61, 21);
            this.lDEAL_SCOPE_1.TabIndex = 177;
            this.lDEAL_SCOPE_1.Text = "经营范围";
            this.lDEAL_SCOPE_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDEAL_SCOPE_1
            // 
            this.textBoxDEAL_SCOPE_1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDEAL_SCOPE_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDEAL_SCOPE_1.Caption = "";
            this.textBoxDEAL_SCOPE_1.Comment = "经营范围 最大输入长度2000个字符";
            this.textBoxDEAL_SCOPE_1.EnterChangeFocus = true;
            this.textBoxDEAL_SCOPE_1.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxDEAL_SCOPE_1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxDEAL_SCOPE_1.Location = new System.Drawing.Point(60, 180);
            this.textBoxDEAL_SCOPE_1.MaxLength = 2000;
            this.textBoxDEAL_SCOPE_1.MaxLength2 = 2000;
            this.textBoxDEAL_SCOPE_1.MinLength = 0;
            this.textBoxDEAL_SCOPE_1.Name = "textBoxDEAL_SCOPE_1";
            this.textBoxDEAL_SCOPE_1.Size = new System.Drawing.Size(720, 21);
            this.textBoxDEAL_SCOPE_1.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxDEAL_SCOPE_1.TabIndex = 151;
            this.textBoxDEAL_SCOPE_1.Text = "tDealScope";
            this.textBoxDEAL_SCOPE_1.UpDownChangeFocus = true;
            this.textBoxDEAL_SCOPE_1.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tMainPro
            // 
            this.tMainPro.BackColor = System.Drawing.SystemColors.Window;
            this.tMainPro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMainPro.Caption = "";
            this.tMainPro.Comment = "主要产品  输入商品代码，没有时输入0，格式为“0“或者型如”1234－1245或3456“，多个时用”，“分开";
            this.tMainPro.Enabled = false;
            this.tMainPro.EnterChangeFocus = true;
            this.tMainPro.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tMainPro.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tMainPro.Location = new System.Drawing.Point(256, 384);
            this.tMainPro.MaxLength = 2000;
            this.tMainPro.MaxLength2 = 2000;
            this.tMainPro.MinLength = 0;
            this.tMainPro.Name = "tMainPro";
            this.tMainPro.Size = new System.Drawing.Size(210, 21);
            this.tMainPro.State = Renlera.Common.SmartControl.ControlState.normal;
            this.tMainPro.TabIndex = 150;
            this.tMainPro.Text = "tMainPro";
            this.tMainPro.UpDownChangeFocus = true;
            this.tMainPro.Visible = false;
            this.tMainPro.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lMainPro
            // 
            this.lMainPro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMainPro.Location = new System.Drawing.Point(200, 384);
            this.lMainPro.Name = "lMainPro";
            this.lMainPro.Size = new System.Drawing.Size(61, 21);
            this.lMainPro.TabIndex = 176;
            this.lMainPro.Text = "主要产品";
            this.lMainPro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lMainPro.Visible = false;
            // 
            // lAVAIL_DATE
            // 
            this.lAVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lAVAIL_DATE.Location = new System.Drawing.Point(385, 160);
            this.lAVAIL_DATE.Name = "lAVAIL_DATE";
            this.lAVAIL_DATE.Size = new System.Drawing.Size(126, 21);
            this.lAVAIL_DATE.TabIndex = 175;
            this.lAVAIL_DATE.Text = "企业报关有效期";
            this.lAVAIL_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lIeEntNo
            // 
            this.lIeEntNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lIeEntNo.Location = new System.Drawing.Point(136, 272);
            this.lIeEntNo.Name = "lIeEntNo";
            this.lIeEntNo.Size = new System.Drawing.Size(121, 21);
            this.lIeEntNo.TabIndex = 174;
            this.lIeEntNo.Text = "企业进出口代码";
            this.lIeEntNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lIeEntNo.Visible = false;
            // 
            // textBoxAVAIL_DATE
            // 
            this.textBoxAVAIL_DATE.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxAVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAVAIL_DATE.Caption = "";
            this.textBoxAVAIL_DATE.Comment = "";
            this.textBoxAVAIL_DATE.EnterChangeFocus = true;
            this.textBoxAVAIL_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxAVAIL_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxAVAIL_DATE.Location = new System.Drawing.Point(510, 160);
            this.textBoxAVAIL_DATE.MaxLength = 8;
            this.textBoxAVAIL_DATE.MaxLength2 = 8;
            this.textBoxAVAIL_DATE.MinLength = 8;
            this.textBoxAVAIL_DATE.Name = "textBoxAVAIL_DATE";
            this.textBoxAVAIL_DATE.ReadOnly = true;
            this.textBoxAVAIL_DATE.Size = new System.Drawing.Size(270, 21);
            this.textBoxAVAIL_DATE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxAVAIL_DATE.TabIndex = 149;
            this.textBoxAVAIL_DATE.TabStop = false;
            this.textBoxAVAIL_DATE.Text = "";
            this.textBoxAVAIL_DATE.UpDownChangeFocus = true;
            this.textBoxAVAIL_DATE.Value = null;
            this.textBoxAVAIL_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tIeEntNo
            // 
            this.tIeEntNo.BackColor = System.Drawing.SystemColors.Window;
            this.tIeEntNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tIeEntNo.Caption = "";
            this.tIeEntNo.Comment = "企业进出口代码 13个字符";
            this.tIeEntNo.Enabled = false;
            this.tIeEntNo.EnterChangeFocus = true;
            this.tIeEntNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tIeEntNo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tIeEntNo.Location = new System.Drawing.Point(256, 272);
            this.tIeEntNo.MaxLength = 13;
            this.tIeEntNo.MaxLength2 = 13;
            this.tIeEntNo.MinLength = 0;
            this.tIeEntNo.Name = "tIeEntNo";
            this.tIeEntNo.Size = new System.Drawing.Size(136, 21);
            this.tIeEntNo.State = Renlera.Common.SmartControl.ControlState.normal;
            this.tIeEntNo.TabIndex = 143;
            this.tIeEntNo.Text = "tIeEntNo";
            this.tIeEntNo.UpDownChangeFocus = true;
            this.tIeEntNo.Visible = false;
            this.tIeEntNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxSAIC_AVAIL_DATE
            // 
            this.textBoxSAIC_AVAIL_DATE.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSAIC_AVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSAIC_AVAIL_DATE.Caption = "";
            this.textBoxSAIC_AVAIL_DATE.Comment = "企业工商注册有效期 日期型：型如20030201";
            this.textBoxSAIC_AVAIL_DATE.EnterChangeFocus = true;
            this.textBoxSAIC_AVAIL_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxSAIC_AVAIL_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxSAIC_AVAIL_DATE.Location = new System.Drawing.Point(630, 20);
            this.textBoxSAIC_AVAIL_DATE.MaxLength = 8;
            this.textBoxSAIC_AVAIL_DATE.MaxLength2 = 8;
            this.textBoxSAIC_AVAIL_DATE.MinLength = 8;
            this.textBoxSAIC_AVAIL_DATE.Name = "textBoxSAIC_AVAIL_DATE";
            this.textBoxSAIC_AVAIL_DATE.Size = new System.Drawing.Size(150, 21);
            this.textBoxSAIC_AVAIL_DATE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxSAIC_AVAIL_DATE.TabIndex = 107;
            this.textBoxSAIC_AVAIL_DATE.Text = "";
            this.textBoxSAIC_AVAIL_DATE.UpDownChangeFocus = true;
            this.textBoxSAIC_AVAIL_DATE.Value = null;
            this.textBoxSAIC_AVAIL_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tSaicSysNo
            // 
            this.tSaicSysNo.BackColor = System.Drawing.SystemColors.Window;
            this.tSaicSysNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSaicSysNo.Caption = "";
            this.tSaicSysNo.Comment = "企业组织机构代码  9个字符";
            this.tSaicSysNo.Enabled = false;
            this.tSaicSysNo.EnterChangeFocus = true;
            this.tSaicSysNo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tSaicSysNo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tSaicSysNo.Location = new System.Drawing.Point(0, 272);
            this.tSaicSysNo.MaxLength = 9;
            this.tSaicSysNo.MaxLength2 = 9;
            this.tSaicSysNo.MinLength = 0;
            this.tSaicSysNo.Name = "tSaicSysNo";
            this.tSaicSysNo.Size = new System.Drawing.Size(136, 21);
            this.tSaicSysNo.State = Renlera.Common.SmartControl.ControlState.normal;
            this.tSaicSysNo.TabIndex = 142;
            this.tSaicSysNo.Text = "tSaicSysNo";
            this.tSaicSysNo.UpDownChangeFocus = true;
            this.tSaicSysNo.Visible = false;
            this.tSaicSysNo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lSAIC_AVAIL_DATE
            // 
            this.lSAIC_AVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lSAIC_AVAIL_DATE.Location = new System.Drawing.Point(495, 20);
            this.lSAIC_AVAIL_DATE.Name = "lSAIC_AVAIL_DATE";
            this.lSAIC_AVAIL_DATE.Size = new System.Drawing.Size(136, 21);
            this.lSAIC_AVAIL_DATE.TabIndex = 173;
            this.lSAIC_AVAIL_DATE.Text = "企业工商注册有效期";
            this.lSAIC_AVAIL_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lSaicSysNo
            // 
            this.lSaicSysNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lSaicSysNo.Location = new System.Drawing.Point(-104, 272);
            this.lSaicSysNo.Name = "lSaicSysNo";
            this.lSaicSysNo.Size = new System.Drawing.Size(121, 21);
            this.lSaicSysNo.TabIndex = 172;
            this.lSaicSysNo.Text = "企业组织机构代码";
            this.lSaicSysNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lSaicSysNo.Visible = false;
            // 
            // lLICENSE_ID
            // 
            this.lLICENSE_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lLICENSE_ID.Location = new System.Drawing.Point(180, 140);
            this.lLICENSE_ID.Name = "lLICENSE_ID";
            this.lLICENSE_ID.Size = new System.Drawing.Size(71, 21);
            this.lLICENSE_ID.TabIndex = 171;
            this.lLICENSE_ID.Text = "营业执照号";
            this.lLICENSE_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lTaxRgCo
            // 
            this.lTaxRgCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTaxRgCo.Location = new System.Drawing.Point(344, 344);
            this.lTaxRgCo.Name = "lTaxRgCo";
            this.lTaxRgCo.Size = new System.Drawing.Size(121, 21);
            this.lTaxRgCo.TabIndex = 170;
            this.lTaxRgCo.Text = "企业纳税人识别号";
            this.lTaxRgCo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lTaxRgCo.Visible = false;
            // 
            // textBoxLICENSE_ID
            // 
            this.textBoxLICENSE_ID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLICENSE_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLICENSE_ID.Caption = "";
            this.textBoxLICENSE_ID.Comment = "企业营业执照号 最大输入长度50个字符";
            this.textBoxLICENSE_ID.EnterChangeFocus = true;
            this.textBoxLICENSE_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxLICENSE_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxLICENSE_ID.Location = new System.Drawing.Point(250, 140);
            this.textBoxLICENSE_ID.MaxLength = 50;
            this.textBoxLICENSE_ID.MaxLength2 = 50;
            this.textBoxLICENSE_ID.MinLength = 0;
            this.textBoxLICENSE_ID.Name = "textBoxLICENSE_ID";
            this.textBoxLICENSE_ID.Size = new System.Drawing.Size(136, 21);
            this.textBoxLICENSE_ID.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxLICENSE_ID.TabIndex = 125;
            this.textBoxLICENSE_ID.Text = "tLicenceID";
            this.textBoxLICENSE_ID.UpDownChangeFocus = true;
            this.textBoxLICENSE_ID.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tTaxRgCo
            // 
            this.tTaxRgCo.BackColor = System.Drawing.SystemColors.Window;
            this.tTaxRgCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tTaxRgCo.Caption = "";
            this.tTaxRgCo.Comment = "企业纳税人识别号 15个字符";
            this.tTaxRgCo.Enabled = false;
            this.tTaxRgCo.EnterChangeFocus = true;
            this.tTaxRgCo.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tTaxRgCo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tTaxRgCo.Location = new System.Drawing.Point(472, 344);
            this.tTaxRgCo.MaxLength = 15;
            this.tTaxRgCo.MaxLength2 = 15;
            this.tTaxRgCo.MinLength = 0;
            this.tTaxRgCo.Name = "tTaxRgCo";
            this.tTaxRgCo.Size = new System.Drawing.Size(150, 21);
            this.tTaxRgCo.State = Renlera.Common.SmartControl.ControlState.normal;
            this.tTaxRgCo.TabIndex = 140;
            this.tTaxRgCo.Text = "tTaxRgCo";
            this.tTaxRgCo.UpDownChangeFocus = true;
            this.tTaxRgCo.Visible = false;
            this.tTaxRgCo.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxCONTACT_TEL
            // 
            this.textBoxCONTACT_TEL.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxCONTACT_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCONTACT_TEL.Caption = "";
            this.textBoxCONTACT_TEL.Comment = "联系电话 最大输入长度20个字符";
            this.textBoxCONTACT_TEL.EnterChangeFocus = true;
            this.textBoxCONTACT_TEL.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxCONTACT_TEL.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxCONTACT_TEL.Location = new System.Drawing.Point(640, 120);
            this.textBoxCONTACT_TEL.MaxLength = 20;
            this.textBoxCONTACT_TEL.MaxLength2 = 20;
            this.textBoxCONTACT_TEL.MinLength = 0;
            this.textBoxCONTACT_TEL.Name = "textBoxCONTACT_TEL";
            this.textBoxCONTACT_TEL.Size = new System.Drawing.Size(140, 21);
            this.textBoxCONTACT_TEL.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxCONTACT_TEL.TabIndex = 123;
            this.textBoxCONTACT_TEL.Text = "tContacTel";
            this.textBoxCONTACT_TEL.UpDownChangeFocus = true;
            this.textBoxCONTACT_TEL.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxCONTACT_TEL.Validating += new System.ComponentModel.CancelEventHandler(this.phone_validating);
            // 
            // textBoxCONTAC_NAME
            // 
            this.textBoxCONTAC_NAME.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxCONTAC_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCONTAC_NAME.Caption = "";
            this.textBoxCONTAC_NAME.Comment = "联系人 最大输入长度16个字符";
            this.textBoxCONTAC_NAME.EnterChangeFocus = true;
            this.textBoxCONTAC_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxCONTAC_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxCONTAC_NAME.Location = new System.Drawing.Point(445, 120);
            this.textBoxCONTAC_NAME.MaxLength = 16;
            this.textBoxCONTAC_NAME.MaxLength2 = 16;
            this.textBoxCONTAC_NAME.MinLength = 0;
            this.textBoxCONTAC_NAME.Name = "textBoxCONTAC_NAME";
            this.textBoxCONTAC_NAME.Size = new System.Drawing.Size(136, 21);
            this.textBoxCONTAC_NAME.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxCONTAC_NAME.TabIndex = 122;
            this.textBoxCONTAC_NAME.Text = "tContacName";
            this.textBoxCONTAC_NAME.UpDownChangeFocus = true;
            this.textBoxCONTAC_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lBROKER_TYPE
            // 
            this.lBROKER_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lBROKER_TYPE.Location = new System.Drawing.Point(0, 100);
            this.lBROKER_TYPE.Name = "lBROKER_TYPE";
            this.lBROKER_TYPE.Size = new System.Drawing.Size(61, 21);
            this.lBROKER_TYPE.TabIndex = 169;
            this.lBROKER_TYPE.Text = "报关类别";
            this.lBROKER_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lCONTACT_TEL
            // 
            this.lCONTACT_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCONTACT_TEL.Location = new System.Drawing.Point(580, 120);
            this.lCONTACT_TEL.Name = "lCONTACT_TEL";
            this.lCONTACT_TEL.Size = new System.Drawing.Size(61, 21);
            this.lCONTACT_TEL.TabIndex = 168;
            this.lCONTACT_TEL.Text = "联系电话";
            this.lCONTACT_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lCONTAC_NAME
            // 
            this.lCONTAC_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCONTAC_NAME.Location = new System.Drawing.Point(385, 120);
            this.lCONTAC_NAME.Name = "lCONTAC_NAME";
            this.lCONTAC_NAME.Size = new System.Drawing.Size(61, 21);
            this.lCONTAC_NAME.TabIndex = 167;
            this.lCONTAC_NAME.Text = "联系人";
            this.lCONTAC_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLAW_MAN_TEL
            // 
            this.lLAW_MAN_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lLAW_MAN_TEL.Location = new System.Drawing.Point(385, 100);
            this.lLAW_MAN_TEL.Name = "lLAW_MAN_TEL";
            this.lLAW_MAN_TEL.Size = new System.Drawing.Size(61, 21);
            this.lLAW_MAN_TEL.TabIndex = 166;
            this.lLAW_MAN_TEL.Text = "法人电话";
            this.lLAW_MAN_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lID_NUMBER
            // 
            this.lID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lID_NUMBER.Location = new System.Drawing.Point(580, 100);
            this.lID_NUMBER.Name = "lID_NUMBER";
            this.lID_NUMBER.Size = new System.Drawing.Size(61, 21);
            this.lID_NUMBER.TabIndex = 165;
            this.lID_NUMBER.Text = "证件编码";
            this.lID_NUMBER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLAW_MAN
            // 
            this.lLAW_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lLAW_MAN.Location = new System.Drawing.Point(180, 100);
            this.lLAW_MAN.Name = "lLAW_MAN";
            this.lLAW_MAN.Size = new System.Drawing.Size(71, 21);
            this.lLAW_MAN.TabIndex = 164;
            this.lLAW_MAN.Text = "法人代表";
            this.lLAW_MAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxLAW_MAN_TEL
            // 
            this.textBoxLAW_MAN_TEL.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLAW_MAN_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLAW_MAN_TEL.Caption = "";
            this.textBoxLAW_MAN_TEL.Comment = "法人电话 最大输入长度20个字符";
            this.textBoxLAW_MAN_TEL.EnterChangeFocus = true;
            this.textBoxLAW_MAN_TEL.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxLAW_MAN_TEL.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxLAW_MAN_TEL.Location = new System.Drawing.Point(445, 100);
            this.textBoxLAW_MAN_TEL.MaxLength = 20;
            this.textBoxLAW_MAN_TEL.MaxLength2 = 20;
            this.textBoxLAW_MAN_TEL.MinLength = 0;
            this.textBoxLAW_MAN_TEL.Name = "textBoxLAW_MAN_TEL";
            this.textBoxLAW_MAN_TEL.Size = new System.Drawing.Size(136, 21);
            this.textBoxLAW_MAN_TEL.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxLAW_MAN_TEL.TabIndex = 118;
            this.textBoxLAW_MAN_TEL.Text = "tLawManTel";
            this.textBoxLAW_MAN_TEL.UpDownChangeFocus = true;
            this.textBoxLAW_MAN_TEL.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxLAW_MAN_TEL.Validating += new System.ComponentModel.CancelEventHandler(this.phone_validating);
            // 
            // textBoxID_NUMBER
            // 
            this.textBoxID_NUMBER.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxID_NUMBER.Caption = "";
            this.textBoxID_NUMBER.Comment = "证件号码 最大输入长度22个字符";
            this.textBoxID_NUMBER.EnterChangeFocus = true;
            this.textBoxID_NUMBER.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxID_NUMBER.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxID_NUMBER.Location = new System.Drawing.Point(640, 100);
            this.textBoxID_NUMBER.MaxLength = 22;
            this.textBoxID_NUMBER.MaxLength2 = 22;
            this.textBoxID_NUMBER.MinLength = 0;
            this.textBoxID_NUMBER.Name = "textBoxID_NUMBER";
            this.textBoxID_NUMBER.Size = new System.Drawing.Size(140, 21);
            this.textBoxID_NUMBER.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxID_NUMBER.TabIndex = 119;
            this.textBoxID_NUMBER.Text = "tIDNumber";
            this.textBoxID_NUMBER.UpDownChangeFocus = true;
            this.textBoxID_NUMBER.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxLAW_MAN
            // 
            this.textBoxLAW_MAN.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLAW_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLAW_MAN.Caption = "";
            this.textBoxLAW_MAN.Comment = "法人代表 最大输入长度16个字符";
            this.textBoxLAW_MAN.EnterChangeFocus = true;
            this.textBoxLAW_MAN.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxLAW_MAN.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxLAW_MAN.Location = new System.Drawing.Point(250, 100);
            this.textBoxLAW_MAN.MaxLength = 16;
            this.textBoxLAW_MAN.MaxLength2 = 16;
            this.textBoxLAW_MAN.MinLength = 0;
            this.textBoxLAW_MAN.Name = "textBoxLAW_MAN";
            this.textBoxLAW_MAN.Size = new System.Drawing.Size(136, 21);
            this.textBoxLAW_MAN.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxLAW_MAN.TabIndex = 117;
            this.textBoxLAW_MAN.Text = "tLawMan";
            this.textBoxLAW_MAN.UpDownChangeFocus = true;
            this.textBoxLAW_MAN.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxBUSI_TYPE
            // 
            this.textBoxBUSI_TYPE.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxBUSI_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBUSI_TYPE.Caption = "";
            this.textBoxBUSI_TYPE.CaseSensitive = false;
            this.textBoxBUSI_TYPE.Code = "";
            this.textBoxBUSI_TYPE.CodeList = Renlera.Common.Data.CodeLists.clBusiType;
            this.textBoxBUSI_TYPE.Comment = "行业种类 代码输入，例如：1 化工 2 机械 3 电子等";
            this.textBoxBUSI_TYPE.CommentCodeList = false;
            this.textBoxBUSI_TYPE.EnterChangeFocus = true;
            this.textBoxBUSI_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxBUSI_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxBUSI_TYPE.Location = new System.Drawing.Point(60, 160);
            this.textBoxBUSI_TYPE.MaxLength = 2;
            this.textBoxBUSI_TYPE.MaxLength2 = 2;
            this.textBoxBUSI_TYPE.MinLength = 0;
            this.textBoxBUSI_TYPE.Name = "textBoxBUSI_TYPE";
            this.textBoxBUSI_TYPE.PopupWinLines = 10;
            this.textBoxBUSI_TYPE.ShowErrCode = true;
            this.textBoxBUSI_TYPE.ShowPopupWin = true;
            this.textBoxBUSI_TYPE.Size = new System.Drawing.Size(121, 21);
            this.textBoxBUSI_TYPE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxBUSI_TYPE.TabIndex = 139;
            this.textBoxBUSI_TYPE.Text = "tBusiType";
            this.textBoxBUSI_TYPE.UpDownChangeFocus = true;
            this.textBoxBUSI_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxACCO_NO
            // 
            this.textBoxACCO_NO.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxACCO_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxACCO_NO.Caption = "";
            this.textBoxACCO_NO.Comment = "银行帐号 最大输入长度100个字符";
            this.textBoxACCO_NO.EnterChangeFocus = true;
            this.textBoxACCO_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxACCO_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxACCO_NO.Location = new System.Drawing.Point(640, 140);
            this.textBoxACCO_NO.MaxLength = 100;
            this.textBoxACCO_NO.MaxLength2 = 100;
            this.textBoxACCO_NO.MinLength = 0;
            this.textBoxACCO_NO.Name = "textBoxACCO_NO";
            this.textBoxACCO_NO.Size = new System.Drawing.Size(140, 21);
            this.textBoxACCO_NO.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxACCO_NO.TabIndex = 138;
            this.textBoxACCO_NO.Text = "tAccoNo";
            this.textBoxACCO_NO.UpDownChangeFocus = true;
            this.textBoxACCO_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxACCO_BANKNM
            // 
            this.textBoxACCO_BANKNM.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxACCO_BANKNM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxACCO_BANKNM.Caption = "";
            this.textBoxACCO_BANKNM.Comment = "开户银行 最大输入长度100个字符";
            this.textBoxACCO_BANKNM.EnterChangeFocus = true;
            this.textBoxACCO_BANKNM.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxACCO_BANKNM.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxACCO_BANKNM.Location = new System.Drawing.Point(445, 140);
            this.textBoxACCO_BANKNM.MaxLength = 100;
            this.textBoxACCO_BANKNM.MaxLength2 = 100;
            this.textBoxACCO_BANKNM.MinLength = 0;
            this.textBoxACCO_BANKNM.Name = "textBoxACCO_BANKNM";
            this.textBoxACCO_BANKNM.Size = new System.Drawing.Size(136, 21);
            this.textBoxACCO_BANKNM.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxACCO_BANKNM.TabIndex = 136;
            this.textBoxACCO_BANKNM.Text = "tAccoBankNm";
            this.textBoxACCO_BANKNM.UpDownChangeFocus = true;
            this.textBoxACCO_BANKNM.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lBUSI_TYPE
            // 
            this.lBUSI_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lBUSI_TYPE.Location = new System.Drawing.Point(0, 160);
            this.lBUSI_TYPE.Name = "lBUSI_TYPE";
            this.lBUSI_TYPE.Size = new System.Drawing.Size(61, 21);
            this.lBUSI_TYPE.TabIndex = 163;
            this.lBUSI_TYPE.Text = "行业种类";
            this.lBUSI_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lACCO_NO
            // 
            this.lACCO_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lACCO_NO.Location = new System.Drawing.Point(580, 140);
            this.lACCO_NO.Name = "lACCO_NO";
            this.lACCO_NO.Size = new System.Drawing.Size(61, 21);
            this.lACCO_NO.TabIndex = 162;
            this.lACCO_NO.Text = "银行帐号";
            this.lACCO_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lACCO_BANKNM
            // 
            this.lACCO_BANKNM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lACCO_BANKNM.Location = new System.Drawing.Point(385, 140);
            this.lACCO_BANKNM.Name = "lACCO_BANKNM";
            this.lACCO_BANKNM.Size = new System.Drawing.Size(61, 21);
            this.lACCO_BANKNM.TabIndex = 161;
            this.lACCO_BANKNM.Text = "开户银行";
            this.lACCO_BANKNM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lCoType
            // 
            this.lCoType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCoType.Location = new System.Drawing.Point(472, 384);
            this.lCoType.Name = "lCoType";
            this.lCoType.Size = new System.Drawing.Size(71, 21);
            this.lCoType.TabIndex = 160;
            this.lCoType.Text = "生产类型";
            this.lCoType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lCoType.Visible = false;
            // 
            // lAPPR_ID
            // 
            this.lAPPR_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lAPPR_ID.Location = new System.Drawing.Point(180, 120);
            this.lAPPR_ID.Name = "lAPPR_ID";
            this.lAPPR_ID.Size = new System.Drawing.Size(71, 21);
            this.lAPPR_ID.TabIndex = 159;
            this.lAPPR_ID.Text = "批准文号";
            this.lAPPR_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lAPPR_DEP
            // 
            this.lAPPR_DEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lAPPR_DEP.Location = new System.Drawing.Point(0, 120);
            this.lAPPR_DEP.Name = "lAPPR_DEP";
            this.lAPPR_DEP.Size = new System.Drawing.Size(61, 21);
            this.lAPPR_DEP.TabIndex = 158;
            this.lAPPR_DEP.Text = "批准机关";
            this.lAPPR_DEP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tCoType
            // 
            this.tCoType.BackColor = System.Drawing.SystemColors.Window;
            this.tCoType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCoType.Caption = "";
            this.tCoType.CaseSensitive = false;
            this.tCoType.Code = "";
            this.tCoType.CodeList = Renlera.Common.Data.CodeLists.clCoType;
            this.tCoType.Comment = "生产类型 代码输入 1 -技术先进 2-产品出口等";
            this.tCoType.CommentCodeList = false;
            this.tCoType.Enabled = false;
            this.tCoType.EnterChangeFocus = true;
            this.tCoType.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tCoType.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tCoType.Location = new System.Drawing.Point(544, 384);
            this.tCoType.MaxLength = 1;
            this.tCoType.MaxLength2 = 1;
            this.tCoType.MinLength = 0;
            this.tCoType.Name = "tCoType";
            this.tCoType.PopupWinLines = 10;
            this.tCoType.ShowErrCode = true;
            this.tCoType.ShowPopupWin = true;
            this.tCoType.Size = new System.Drawing.Size(136, 21);
            this.tCoType.State = Renlera.Common.SmartControl.ControlState.normal;
            this.tCoType.TabIndex = 146;
            this.tCoType.Text = "tCoType";
            this.tCoType.UpDownChangeFocus = true;
            this.tCoType.Visible = false;
            this.tCoType.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxAPPR_ID
            // 
            this.textBoxAPPR_ID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxAPPR_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAPPR_ID.Caption = "";
            this.textBoxAPPR_ID.Comment = "批准文号 最大输入长度100个字符";
            this.textBoxAPPR_ID.EnterChangeFocus = true;
            this.textBoxAPPR_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxAPPR_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxAPPR_ID.Location = new System.Drawing.Point(250, 120);
            this.textBoxAPPR_ID.MaxLength = 100;
            this.textBoxAPPR_ID.MaxLength2 = 100;
            this.textBoxAPPR_ID.MinLength = 0;
            this.textBoxAPPR_ID.Name = "textBoxAPPR_ID";
            this.textBoxAPPR_ID.Size = new System.Drawing.Size(136, 21);
            this.textBoxAPPR_ID.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxAPPR_ID.TabIndex = 121;
            this.textBoxAPPR_ID.Text = "tApprID";
            this.textBoxAPPR_ID.UpDownChangeFocus = true;
            this.textBoxAPPR_ID.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxAPPR_DEP
            // 
            this.textBoxAPPR_DEP.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxAPPR_DEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAPPR_DEP.Caption = "";
            this.textBoxAPPR_DEP.CaseSensitive = false;
            this.textBoxAPPR_DEP.Code = "";
            this.textBoxAPPR_DEP.CodeList = Renlera.Common.Data.CodeLists.clApprDep;
            this.textBoxAPPR_DEP.Comment = "批准机关 代码输入 1经贸部 2 外贸主管部门 3 其他";
            this.textBoxAPPR_DEP.CommentCodeList = false;
            this.textBoxAPPR_DEP.EnterChangeFocus = true;
            this.textBoxAPPR_DEP.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxAPPR_DEP.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxAPPR_DEP.Location = new System.Drawing.Point(60, 120);
            this.textBoxAPPR_DEP.MaxLength = 1;
            this.textBoxAPPR_DEP.MaxLength2 = 1;
            this.textBoxAPPR_DEP.MinLength = 0;
            this.textBoxAPPR_DEP.Name = "textBoxAPPR_DEP";
            this.textBoxAPPR_DEP.PopupWinLines = 10;
            this.textBoxAPPR_DEP.ShowErrCode = true;
            this.textBoxAPPR_DEP.ShowPopupWin = true;
            this.textBoxAPPR_DEP.Size = new System.Drawing.Size(121, 21);
            this.textBoxAPPR_DEP.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxAPPR_DEP.TabIndex = 120;
            this.textBoxAPPR_DEP.Text = "tApprDep";
            this.textBoxAPPR_DEP.UpDownChangeFocus = true;
            this.textBoxAPPR_DEP.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tInRatio
            // 
            this.tInRatio.AllowMinus = false;
            this.tInRatio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tInRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tInRatio.Caption = "";
            this.tInRatio.Comment = "内销比 输入100以内数字，最大输入长度4个字符";
            this.tInRatio.DecLength = 100;
            this.tInRatio.Enabled = false;
            this.tInRatio.EnterChangeFocus = true;
            this.tInRatio.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tInRatio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tInRatio.IntLength = 100;
            this.tInRatio.Location = new System.Drawing.Point(632, 312);
            this.tInRatio.MaxLength = 4;
            this.tInRatio.MaxLength2 = 4;
            this.tInRatio.MinLength = 0;
            this.tInRatio.Name = "tInRatio";
            this.tInRatio.Size = new System.Drawing.Size(61, 21);
            this.tInRatio.State = Renlera.Common.SmartControl.ControlState.disabled;
            this.tInRatio.TabIndex = 134;
            this.tInRatio.Text = "tInRatio";
            this.tInRatio.UpDownChangeFocus = true;
            this.tInRatio.Visible = false;
            this.tInRatio.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tDutyFreeFund
            // 
            this.tDutyFreeFund.AllowMinus = false;
            this.tDutyFreeFund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tDutyFreeFund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDutyFreeFund.Caption = "";
            this.tDutyFreeFund.Comment = "";
            this.tDutyFreeFund.DecLength = 100;
            this.tDutyFreeFund.Enabled = false;
            this.tDutyFreeFund.EnterChangeFocus = true;
            this.tDutyFreeFund.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tDutyFreeFund.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tDutyFreeFund.IntLength = 100;
            this.tDutyFreeFund.Location = new System.Drawing.Point(696, 344);
            this.tDutyFreeFund.MaxLength = 20;
            this.tDutyFreeFund.MaxLength2 = 20;
            this.tDutyFreeFund.MinLength = 0;
            this.tDutyFreeFund.Name = "tDutyFreeFund";
            this.tDutyFreeFund.ReadOnly = true;
            this.tDutyFreeFund.Size = new System.Drawing.Size(90, 21);
            this.tDutyFreeFund.State = Renlera.Common.SmartControl.ControlState.disabled;
            this.tDutyFreeFund.TabIndex = 135;
            this.tDutyFreeFund.TabStop = false;
            this.tDutyFreeFund.Text = "tDutyFreeFund";
            this.tDutyFreeFund.UpDownChangeFocus = true;
            this.tDutyFreeFund.Visible = false;
            this.tDutyFreeFund.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tActFund
            // 
            this.tActFund.AllowMinus = false;
            this.tActFund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tActFund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tActFund.Caption = "";
            this.tActFund.Comment = "到位资金（万美元），申报确认时，系统会自动计算各投资者的到位资金总和，反填此值。";
            this.tActFund.DecLength = 100;
            this.tActFund.Enabled = false;
            this.tActFund.EnterChangeFocus = true;
            this.tActFund.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tActFund.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tActFund.IntLength = 100;
            this.tActFund.Location = new System.Drawing.Point(432, 312);
            this.tActFund.MaxLength = 20;
            this.tActFund.MaxLength2 = 20;
            this.tActFund.MinLength = 0;
            this.tActFund.Name = "tActFund";
            this.tActFund.ReadOnly = true;
            this.tActFund.Size = new System.Drawing.Size(136, 21);
            this.tActFund.State = Renlera.Common.SmartControl.ControlState.disabled;
            this.tActFund.TabIndex = 132;
            this.tActFund.TabStop = false;
            this.tActFund.Text = "tActFund";
            this.tActFund.UpDownChangeFocus = true;
            this.tActFund.Visible = false;
            this.tActFund.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lInRatio
            // 
            this.lInRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lInRatio.Location = new System.Drawing.Point(568, 312);
            this.lInRatio.Name = "lInRatio";
            this.lInRatio.Size = new System.Drawing.Size(61, 21);
            this.lInRatio.TabIndex = 157;
            this.lInRatio.Text = "内销比％";
            this.lInRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lInRatio.Visible = false;
            // 
            // lDutyFreeFund
            // 
            this.lDutyFreeFund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lDutyFreeFund.Location = new System.Drawing.Point(632, 344);
            this.lDutyFreeFund.Name = "lDutyFreeFund";
            this.lDutyFreeFund.Size = new System.Drawing.Size(61, 21);
            this.lDutyFreeFund.TabIndex = 155;
            this.lDutyFreeFund.Text = "保证金额";
            this.lDutyFreeFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lDutyFreeFund.Visible = false;
            // 
            // lActFund
            // 
            this.lActFund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lActFund.Location = new System.Drawing.Point(312, 312);
            this.lActFund.Name = "lActFund";
            this.lActFund.Size = new System.Drawing.Size(121, 21);
            this.lActFund.TabIndex = 153;
            this.lActFund.Text = "到位资金（万美元）";
            this.lActFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lActFund.Visible = false;
            // 
            // tInvTotal
            // 
            this.tInvTotal.AllowMinus = false;
            this.tInvTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tInvTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tInvTotal.Caption = "";
            this.tInvTotal.Comment = "投资总额（万美元），申报确认时，系统会自动计算各投资者的投资金额总和，反填此值。";
            this.tInvTotal.DecLength = 100;
            this.tInvTotal.Enabled = false;
            this.tInvTotal.EnterChangeFocus = true;
            this.tInvTotal.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tInvTotal.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tInvTotal.IntLength = 100;
            this.tInvTotal.Location = new System.Drawing.Point(176, 312);
            this.tInvTotal.MaxLength = 20;
            this.tInvTotal.MaxLength2 = 20;
            this.tInvTotal.MinLength = 0;
            this.tInvTotal.Name = "tInvTotal";
            this.tInvTotal.ReadOnly = true;
            this.tInvTotal.Size = new System.Drawing.Size(136, 21);
            this.tInvTotal.State = Renlera.Common.SmartControl.ControlState.disabled;
            this.tInvTotal.TabIndex = 130;
            this.tInvTotal.TabStop = false;
            this.tInvTotal.Text = "tInvTotal";
            this.tInvTotal.UpDownChangeFocus = true;
            this.tInvTotal.Visible = false;
            this.tInvTotal.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tCurrCode
            // 
            this.tCurrCode.BackColor = System.Drawing.SystemColors.Window;
            this.tCurrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCurrCode.Caption = "";
            this.tCurrCode.CaseSensitive = false;
            this.tCurrCode.Code = "";
            this.tCurrCode.CodeList = Renlera.Common.Data.CodeLists.clCurrcode;
            this.tCurrCode.Comment = "资本币制 代码输入 例如142-人民币";
            this.tCurrCode.CommentCodeList = false;
            this.tCurrCode.Enabled = false;
            this.tCurrCode.EnterChangeFocus = true;
            this.tCurrCode.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tCurrCode.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tCurrCode.Location = new System.Drawing.Point(616, 272);
            this.tCurrCode.MaxLength = 3;
            this.tCurrCode.MaxLength2 = 3;
            this.tCurrCode.MinLength = 0;
            this.tCurrCode.Name = "tCurrCode";
            this.tCurrCode.PopupWinLines = 10;
            this.tCurrCode.ShowErrCode = true;
            this.tCurrCode.ShowPopupWin = true;
            this.tCurrCode.Size = new System.Drawing.Size(150, 21);
            this.tCurrCode.State = Renlera.Common.SmartControl.ControlState.normal;
            this.tCurrCode.TabIndex = 129;
            this.tCurrCode.Text = "tCurrCode";
            this.tCurrCode.UpDownChangeFocus = true;
            this.tCurrCode.Visible = false;
            this.tCurrCode.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tRgFund
            // 
            this.tRgFund.AllowMinus = false;
            this.tRgFund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tRgFund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tRgFund.Caption = "";
            this.tRgFund.Comment = "注册资本（万） 最大输入长度20个字符";
            this.tRgFund.DecLength = 100;
            this.tRgFund.Enabled = false;
            this.tRgFund.EnterChangeFocus = true;
            this.tRgFund.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tRgFund.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tRgFund.IntLength = 100;
            this.tRgFund.Location = new System.Drawing.Point(456, 272);
            this.tRgFund.MaxLength = 20;
            this.tRgFund.MaxLength2 = 20;
            this.tRgFund.MinLength = 0;
            this.tRgFund.Name = "tRgFund";
            this.tRgFund.Size = new System.Drawing.Size(101, 21);
            this.tRgFund.State = Renlera.Common.SmartControl.ControlState.disabled;
            this.tRgFund.TabIndex = 127;
            this.tRgFund.Text = "tRgFund";
            this.tRgFund.UpDownChangeFocus = true;
            this.tRgFund.Visible = false;
            this.tRgFund.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lInvTotal
            // 
            this.lInvTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lInvTotal.Location = new System.Drawing.Point(64, 312);
            this.lInvTotal.Name = "lInvTotal";
            this.lInvTotal.Size = new System.Drawing.Size(121, 21);
            this.lInvTotal.TabIndex = 148;
            this.lInvTotal.Text = "投资总额（万美元）";
            this.lInvTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lInvTotal.Visible = false;
            // 
            // lCurrCode
            // 
            this.lCurrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCurrCode.Location = new System.Drawing.Point(560, 272);
            this.lCurrCode.Name = "lCurrCode";
            this.lCurrCode.Size = new System.Drawing.Size(61, 21);
            this.lCurrCode.TabIndex = 145;
            this.lCurrCode.Text = "资本币制";
            this.lCurrCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lCurrCode.Visible = false;
            // 
            // lRgFund
            // 
            this.lRgFund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lRgFund.Location = new System.Drawing.Point(360, 272);
            this.lRgFund.Name = "lRgFund";
            this.lRgFund.Size = new System.Drawing.Size(96, 21);
            this.lRgFund.TabIndex = 144;
            this.lRgFund.Text = "注册资本（万）";
            this.lRgFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lRgFund.Visible = false;
            // 
            // textBoxEN_ADDR_CO
            // 
            this.textBoxEN_ADDR_CO.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEN_ADDR_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEN_ADDR_CO.Caption = "";
            this.textBoxEN_ADDR_CO.Comment = "对外英文地址  最大输入长度500个字符";
            this.textBoxEN_ADDR_CO.EnterChangeFocus = true;
            this.textBoxEN_ADDR_CO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxEN_ADDR_CO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxEN_ADDR_CO.Location = new System.Drawing.Point(120, 80);
            this.textBoxEN_ADDR_CO.MaxLength = 500;
            this.textBoxEN_ADDR_CO.MaxLength2 = 500;
            this.textBoxEN_ADDR_CO.MinLength = 0;
            this.textBoxEN_ADDR_CO.Name = "textBoxEN_ADDR_CO";
            this.textBoxEN_ADDR_CO.Size = new System.Drawing.Size(660, 21);
            this.textBoxEN_ADDR_CO.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxEN_ADDR_CO.TabIndex = 114;
            this.textBoxEN_ADDR_CO.Text = "tEnAdress";
            this.textBoxEN_ADDR_CO.UpDownChangeFocus = true;
            this.textBoxEN_ADDR_CO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lEN_ADDR_CO
            // 
            this.lEN_ADDR_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lEN_ADDR_CO.Location = new System.Drawing.Point(0, 80);
            this.lEN_ADDR_CO.Name = "lEN_ADDR_CO";
            this.lEN_ADDR_CO.Size = new System.Drawing.Size(121, 21);
            this.lEN_ADDR_CO.TabIndex = 141;
            this.lEN_ADDR_CO.Text = "对外（英文）地址";
            this.lEN_ADDR_CO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPOSTCODE
            // 
            this.textBoxPOSTCODE.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPOSTCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPOSTCODE.Caption = "";
            this.textBoxPOSTCODE.Comment = "企业邮编  6个字符";
            this.textBoxPOSTCODE.EnterChangeFocus = true;
            this.textBoxPOSTCODE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxPOSTCODE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxPOSTCODE.Location = new System.Drawing.Point(60, 140);
            this.textBoxPOSTCODE.MaxLength = 6;
            this.textBoxPOSTCODE.MaxLength2 = 6;
            this.textBoxPOSTCODE.MinLength = 0;
            this.textBoxPOSTCODE.Name = "textBoxPOSTCODE";
            this.textBoxPOSTCODE.Size = new System.Drawing.Size(121, 21);
            this.textBoxPOSTCODE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxPOSTCODE.TabIndex = 124;
            this.textBoxPOSTCODE.Text = "tPostCode";
            this.textBoxPOSTCODE.UpDownChangeFocus = true;
            this.textBoxPOSTCODE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxPOSTCODE.Validating += new System.ComponentModel.CancelEventHandler(this.tPostCode_Validating);
            // 
            // lPOSTCODE
            // 
            this.lPOSTCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPOSTCODE.Location = new System.Drawing.Point(0, 140);
            this.lPOSTCODE.Name = "lPOSTCODE";
            this.lPOSTCODE.Size = new System.Drawing.Size(61, 21);
            this.lPOSTCODE.TabIndex = 137;
            this.lPOSTCODE.Text = "企业邮编";
            this.lPOSTCODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxEN_FULL_CO
            // 
            this.textBoxEN_FULL_CO.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEN_FULL_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEN_FULL_CO.Caption = "";
            this.textBoxEN_FULL_CO.Comment = "对外英文名称 最大输入长度80个字符";
            this.textBoxEN_FULL_CO.EnterChangeFocus = true;
            this.textBoxEN_FULL_CO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxEN_FULL_CO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxEN_FULL_CO.Location = new System.Drawing.Point(120, 60);
            this.textBoxEN_FULL_CO.MaxLength = 80;
            this.textBoxEN_FULL_CO.MaxLength2 = 80;
            this.textBoxEN_FULL_CO.MinLength = 0;
            this.textBoxEN_FULL_CO.Name = "textBoxEN_FULL_CO";
            this.textBoxEN_FULL_CO.Size = new System.Drawing.Size(256, 21);
            this.textBoxEN_FULL_CO.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxEN_FULL_CO.TabIndex = 111;
            this.textBoxEN_FULL_CO.Text = "tEnName";
            this.textBoxEN_FULL_CO.UpDownChangeFocus = true;
            this.textBoxEN_FULL_CO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxADDRESS_SAIC
            // 
            this.textBoxADDRESS_SAIC.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxADDRESS_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxADDRESS_SAIC.Caption = "";
            this.textBoxADDRESS_SAIC.Comment = "工商注册地址  最大输入长度100个字符";
            this.textBoxADDRESS_SAIC.EnterChangeFocus = true;
            this.textBoxADDRESS_SAIC.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxADDRESS_SAIC.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxADDRESS_SAIC.Location = new System.Drawing.Point(495, 60);
            this.textBoxADDRESS_SAIC.MaxLength = 100;
            this.textBoxADDRESS_SAIC.MaxLength2 = 100;
            this.textBoxADDRESS_SAIC.MinLength = 0;
            this.textBoxADDRESS_SAIC.Name = "textBoxADDRESS_SAIC";
            this.textBoxADDRESS_SAIC.Size = new System.Drawing.Size(285, 21);
            this.textBoxADDRESS_SAIC.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxADDRESS_SAIC.TabIndex = 113;
            this.textBoxADDRESS_SAIC.Text = "tAddressSaic";
            this.textBoxADDRESS_SAIC.UpDownChangeFocus = true;
            this.textBoxADDRESS_SAIC.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lEN_FULL_CO
            // 
            this.lEN_FULL_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lEN_FULL_CO.Location = new System.Drawing.Point(0, 60);
            this.lEN_FULL_CO.Name = "lEN_FULL_CO";
            this.lEN_FULL_CO.Size = new System.Drawing.Size(121, 21);
            this.lEN_FULL_CO.TabIndex = 133;
            this.lEN_FULL_CO.Text = "对外（英文）名称";
            this.lEN_FULL_CO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lADDRESS_SAIC
            // 
            this.lADDRESS_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lADDRESS_SAIC.Location = new System.Drawing.Point(375, 60);
            this.lADDRESS_SAIC.Name = "lADDRESS_SAIC";
            this.lADDRESS_SAIC.Size = new System.Drawing.Size(121, 21);
            this.lADDRESS_SAIC.TabIndex = 131;
            this.lADDRESS_SAIC.Text = "工商注册地址";
            this.lADDRESS_SAIC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxECO_CY
            // 
            this.textBoxECO_CY.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxECO_CY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxECO_CY.Caption = "";
            this.textBoxECO_CY.Comment = "";
            this.textBoxECO_CY.EnterChangeFocus = true;
            this.textBoxECO_CY.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxECO_CY.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxECO_CY.Location = new System.Drawing.Point(250, 160);
            this.textBoxECO_CY.MaxLength = 8;
            this.textBoxECO_CY.MaxLength2 = 8;
            this.textBoxECO_CY.MinLength = 0;
            this.textBoxECO_CY.Name = "textBoxECO_CY";
            this.textBoxECO_CY.ReadOnly = true;
            this.textBoxECO_CY.Size = new System.Drawing.Size(136, 21);
            this.textBoxECO_CY.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxECO_CY.TabIndex = 147;
            this.textBoxECO_CY.TabStop = false;
            this.textBoxECO_CY.Text = "tEcoCy";
            this.textBoxECO_CY.UpDownChangeFocus = true;
            this.textBoxECO_CY.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxNAME_CGAC
            // 
            this.textBoxNAME_CGAC.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNAME_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNAME_CGAC.Caption = "";
            this.textBoxNAME_CGAC.Comment = "海关注册名称  即企业简称，必填项，最多15个汉字";
            this.textBoxNAME_CGAC.EnterChangeFocus = true;
            this.textBoxNAME_CGAC.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxNAME_CGAC.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxNAME_CGAC.Location = new System.Drawing.Point(495, 40);
            this.textBoxNAME_CGAC.MaxLength = 30;
            this.textBoxNAME_CGAC.MaxLength2 = 30;
            this.textBoxNAME_CGAC.MinLength = 0;
            this.textBoxNAME_CGAC.Name = "textBoxNAME_CGAC";
            this.textBoxNAME_CGAC.Size = new System.Drawing.Size(285, 21);
            this.textBoxNAME_CGAC.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxNAME_CGAC.TabIndex = 109;
            this.textBoxNAME_CGAC.Text = "tNameCgac";
            this.textBoxNAME_CGAC.UpDownChangeFocus = true;
            this.textBoxNAME_CGAC.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxNAME_CGAC.Validating += new System.ComponentModel.CancelEventHandler(this.tNameSaic_Validating);
            this.textBoxNAME_CGAC.Enter += new System.EventHandler(this.tNameCgac_Enter);
            // 
            // lECO_CY
            // 
            this.lECO_CY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lECO_CY.Location = new System.Drawing.Point(180, 160);
            this.lECO_CY.Name = "lECO_CY";
            this.lECO_CY.Size = new System.Drawing.Size(71, 21);
            this.lECO_CY.TabIndex = 128;
            this.lECO_CY.Text = "企业类别";
            this.lECO_CY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lNAME_CGAC
            // 
            this.lNAME_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lNAME_CGAC.Location = new System.Drawing.Point(375, 40);
            this.lNAME_CGAC.Name = "lNAME_CGAC";
            this.lNAME_CGAC.Size = new System.Drawing.Size(121, 21);
            this.lNAME_CGAC.TabIndex = 126;
            this.lNAME_CGAC.Text = "海关注册名称";
            this.lNAME_CGAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDEP_CODE_CHG
            // 
            this.textBoxDEP_CODE_CHG.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDEP_CODE_CHG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDEP_CODE_CHG.Caption = "";
            this.textBoxDEP_CODE_CHG.CaseSensitive = false;
            this.textBoxDEP_CODE_CHG.Code = "";
            this.textBoxDEP_CODE_CHG.CodeList = Renlera.Common.Data.CodeLists.clDepCodeChg;
            this.textBoxDEP_CODE_CHG.Comment = "注册海关   代码 例如：0100;";
            this.textBoxDEP_CODE_CHG.CommentCodeList = false;
            this.textBoxDEP_CODE_CHG.EnterChangeFocus = true;
            this.textBoxDEP_CODE_CHG.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxDEP_CODE_CHG.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxDEP_CODE_CHG.Location = new System.Drawing.Point(690, 0);
            this.textBoxDEP_CODE_CHG.MaxLength = 4;
            this.textBoxDEP_CODE_CHG.MaxLength2 = 4;
            this.textBoxDEP_CODE_CHG.MinLength = 0;
            this.textBoxDEP_CODE_CHG.Name = "textBoxDEP_CODE_CHG";
            this.textBoxDEP_CODE_CHG.PopupWinLines = 10;
            this.textBoxDEP_CODE_CHG.ShowErrCode = true;
            this.textBoxDEP_CODE_CHG.ShowPopupWin = true;
            this.textBoxDEP_CODE_CHG.Size = new System.Drawing.Size(90, 21);
            this.textBoxDEP_CODE_CHG.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxDEP_CODE_CHG.TabIndex = 102;
            this.textBoxDEP_CODE_CHG.Text = "tDepCodeChg";
            this.textBoxDEP_CODE_CHG.UpDownChangeFocus = true;
            this.textBoxDEP_CODE_CHG.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxNAME_SAIC
            // 
            this.textBoxNAME_SAIC.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNAME_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNAME_SAIC.Caption = "";
            this.textBoxNAME_SAIC.Comment = "工商注册全称 必填项，最多输入长度200个字符";
            this.textBoxNAME_SAIC.EnterChangeFocus = true;
            this.textBoxNAME_SAIC.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxNAME_SAIC.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxNAME_SAIC.Location = new System.Drawing.Point(120, 40);
            this.textBoxNAME_SAIC.MaxLength = 200;
            this.textBoxNAME_SAIC.MaxLength2 = 200;
            this.textBoxNAME_SAIC.MinLength = 0;
            this.textBoxNAME_SAIC.Name = "textBoxNAME_SAIC";
            this.textBoxNAME_SAIC.Size = new System.Drawing.Size(256, 21);
            this.textBoxNAME_SAIC.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxNAME_SAIC.TabIndex = 108;
            this.textBoxNAME_SAIC.Text = "tNameSaic";
            this.textBoxNAME_SAIC.UpDownChangeFocus = true;
            this.textBoxNAME_SAIC.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxNAME_SAIC.Validating += new System.ComponentModel.CancelEventHandler(this.tNameSaic_Validating);
            // 
            // textBoxREG_DATE
            // 
            this.textBoxREG_DATE.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxREG_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxREG_DATE.Caption = "";
            this.textBoxREG_DATE.Comment = "注册时间，必填项";
            this.textBoxREG_DATE.EnterChangeFocus = true;
            this.textBoxREG_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxREG_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxREG_DATE.Location = new System.Drawing.Point(375, 20);
            this.textBoxREG_DATE.MaxLength = 8;
            this.textBoxREG_DATE.MaxLength2 = 8;
            this.textBoxREG_DATE.MinLength = 8;
            this.textBoxREG_DATE.Name = "textBoxREG_DATE";
            this.textBoxREG_DATE.ReadOnly = true;
            this.textBoxREG_DATE.Size = new System.Drawing.Size(121, 21);
            this.textBoxREG_DATE.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxREG_DATE.TabIndex = 105;
            this.textBoxREG_DATE.TabStop = false;
            this.textBoxREG_DATE.Text = "";
            this.textBoxREG_DATE.UpDownChangeFocus = true;
            this.textBoxREG_DATE.Value = null;
            this.textBoxREG_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxREG_DATE.Enter += new System.EventHandler(this.getCurrDate);
            // 
            // textBoxPRE_SEQ_NO
            // 
            this.textBoxPRE_SEQ_NO.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPRE_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPRE_SEQ_NO.Caption = "";
            this.textBoxPRE_SEQ_NO.Comment = "预录入号: 系统会自动生成18位编号。";
            this.textBoxPRE_SEQ_NO.EnterChangeFocus = true;
            this.textBoxPRE_SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxPRE_SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxPRE_SEQ_NO.Location = new System.Drawing.Point(495, 0);
            this.textBoxPRE_SEQ_NO.MaxLength = 100;
            this.textBoxPRE_SEQ_NO.MaxLength2 = 100;
            this.textBoxPRE_SEQ_NO.MinLength = 0;
            this.textBoxPRE_SEQ_NO.Name = "textBoxPRE_SEQ_NO";
            this.textBoxPRE_SEQ_NO.ReadOnly = true;
            this.textBoxPRE_SEQ_NO.Size = new System.Drawing.Size(136, 21);
            this.textBoxPRE_SEQ_NO.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxPRE_SEQ_NO.TabIndex = 100;
            this.textBoxPRE_SEQ_NO.TabStop = false;
            this.textBoxPRE_SEQ_NO.Text = "tPreSeqNo";
            this.textBoxPRE_SEQ_NO.UpDownChangeFocus = true;
            this.textBoxPRE_SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxREG_CO_CGAC
            // 
            this.textBoxREG_CO_CGAC.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxREG_CO_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxREG_CO_CGAC.Caption = "";
            this.textBoxREG_CO_CGAC.Comment = "海关注册号 10个字符";
            this.textBoxREG_CO_CGAC.EnterChangeFocus = true;
            this.textBoxREG_CO_CGAC.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxREG_CO_CGAC.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxREG_CO_CGAC.Location = new System.Drawing.Point(120, 20);
            this.textBoxREG_CO_CGAC.MaxLength = 100;
            this.textBoxREG_CO_CGAC.MaxLength2 = 100;
            this.textBoxREG_CO_CGAC.MinLength = 0;
            this.textBoxREG_CO_CGAC.Name = "textBoxREG_CO_CGAC";
            this.textBoxREG_CO_CGAC.ReadOnly = true;
            this.textBoxREG_CO_CGAC.Size = new System.Drawing.Size(136, 21);
            this.textBoxREG_CO_CGAC.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxREG_CO_CGAC.TabIndex = 103;
            this.textBoxREG_CO_CGAC.TabStop = false;
            this.textBoxREG_CO_CGAC.Text = "tRegCoCgac";
            this.textBoxREG_CO_CGAC.UpDownChangeFocus = true;
            this.textBoxREG_CO_CGAC.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // tOperType
            // 
            this.tOperType.BackColor = System.Drawing.SystemColors.Control;
            this.tOperType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tOperType.Caption = "";
            this.tOperType.Comment = "申报类型，必填项，不需手工填写；";
            this.tOperType.Enabled = false;
            this.tOperType.EnterChangeFocus = true;
            this.tOperType.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tOperType.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tOperType.Location = new System.Drawing.Point(315, 0);
            this.tOperType.MaxLength = 100;
            this.tOperType.MaxLength2 = 100;
            this.tOperType.MinLength = 0;
            this.tOperType.Name = "tOperType";
            this.tOperType.ReadOnly = true;
            this.tOperType.Size = new System.Drawing.Size(121, 21);
            this.tOperType.State = Renlera.Common.SmartControl.ControlState.normal;
            this.tOperType.TabIndex = 99;
            this.tOperType.TabStop = false;
            this.tOperType.Text = "tOperType";
            this.tOperType.UpDownChangeFocus = true;
            this.tOperType.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxENT_SEQ_NO
            // 
            this.textBoxENT_SEQ_NO.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxENT_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxENT_SEQ_NO.Caption = "";
            this.textBoxENT_SEQ_NO.Comment = "数据中心统一编号，18位，不需手工填写";
            this.textBoxENT_SEQ_NO.EnterChangeFocus = true;
            this.textBoxENT_SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxENT_SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxENT_SEQ_NO.Location = new System.Drawing.Point(120, 0);
            this.textBoxENT_SEQ_NO.MaxLength = 18;
            this.textBoxENT_SEQ_NO.MaxLength2 = 18;
            this.textBoxENT_SEQ_NO.MinLength = 0;
            this.textBoxENT_SEQ_NO.Name = "textBoxENT_SEQ_NO";
            this.textBoxENT_SEQ_NO.ReadOnly = true;
            this.textBoxENT_SEQ_NO.Size = new System.Drawing.Size(136, 21);
            this.textBoxENT_SEQ_NO.State = Renlera.Common.SmartControl.ControlState.normal;
            this.textBoxENT_SEQ_NO.TabIndex = 98;
            this.textBoxENT_SEQ_NO.TabStop = false;
            this.textBoxENT_SEQ_NO.Text = "tSeqNo";
            this.textBoxENT_SEQ_NO.UpDownChangeFocus = true;
            this.textBoxENT_SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lDEP_CODE_CHG
            // 
            this.lDEP_CODE_CHG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lDEP_CODE_CHG.Location = new System.Drawing.Point(630, 0);
            this.lDEP_CODE_CHG.Name = "lDEP_CODE_CHG";
            this.lDEP_CODE_CHG.Size = new System.Drawing.Size(61, 21);
            this.lDEP_CODE_CHG.TabIndex = 115;
            this.lDEP_CODE_CHG.Text = "注册海关";
            this.lDEP_CODE_CHG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lNAME_SAIC
            // 
            this.lNAME_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lNAME_SAIC.Location = new System.Drawing.Point(0, 40);
            this.lNAME_SAIC.Name = "lNAME_SAIC";
            this.lNAME_SAIC.Size = new System.Drawing.Size(121, 21);
            this.lNAME_SAIC.TabIndex = 112;
            this.lNAME_SAIC.Text = "工商注册全称";
            this.lNAME_SAIC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lREG_DATE
            // 
            this.lREG_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lREG_DATE.Location = new System.Drawing.Point(255, 20);
            this.lREG_DATE.Name = "lREG_DATE";
            this.lREG_DATE.Size = new System.Drawing.Size(128, 21);
            this.lREG_DATE.TabIndex = 110;
            this.lREG_DATE.Text = "注册时间";
            this.lREG_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPRE_SEQ_NO
            // 
            this.lPRE_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPRE_SEQ_NO.Location = new System.Drawing.Point(435, 0);
            this.lPRE_SEQ_NO.Name = "lPRE_SEQ_NO";
            this.lPRE_SEQ_NO.Size = new System.Drawing.Size(61, 21);
            this.lPRE_SEQ_NO.TabIndex = 106;
            this.lPRE_SEQ_NO.Text = "预录入号";
            this.lPRE_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lPRE_SEQ_NO.Click += new System.EventHandler(this.label4_Click);
            // 
            // lREG_CO_CGAC
            // 
            this.lREG_CO_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lREG_CO_CGAC.Location = new System.Drawing.Point(0, 20);
            this.lREG_CO_CGAC.Name = "lREG_CO_CGAC";
            this.lREG_CO_CGAC.Size = new System.Drawing.Size(121, 21);
            this.lREG_CO_CGAC.TabIndex = 104;
            this.lREG_CO_CGAC.Text = "海关注册号";
            this.lREG_CO_CGAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(255, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 21);
            this.label2.TabIndex = 101;
            this.label2.Text = "申报类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lENT_SEQ_NO
            // 
            this.lENT_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lENT_SEQ_NO.Name = "lENT_SEQ_NO";
            this.lENT_SEQ_NO.Size = new System.Drawing.Size(121, 21);
            this.lENT_SEQ_NO.TabIndex = 97;
            this.lENT_SEQ_NO.Text = "数据中心统一编号";
            this.lENT_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxINPUT_MAN
            // 
            this.TextBoxINPUT_MAN.BackColor = System.Drawing.SystemColors.Window;
            this.TextBoxINPUT_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxINPUT_MAN.Caption = "";
            this.TextBoxINPUT_MAN.Comment = "";
            this.TextBoxINPUT_MAN.EnterChangeFocus = true;
            this.TextBoxINPUT_MAN.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.TextBoxINPUT_MAN.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.TextBoxINPUT_MAN.Location = new System.Drawing.Point(64, 384);
            this.TextBoxINPUT_MAN.MaxLength = 20;
            this.TextBoxINPUT_MAN.MaxLength2 = 20;
            this.TextBoxINPUT_MAN.MinLength = 0;
            this.TextBoxINPUT_MAN.Name = "TextBoxINPUT_MAN";
            this.TextBoxINPUT_MAN.State = Renlera.Common.SmartControl.ControlState.normal;
            this.TextBoxINPUT_MAN.TabIndex = 182;
            this.TextBoxINPUT_MAN.TabStop = false;
            this.TextBoxINPUT_MAN.Text = "INPUT_MAN";
            this.TextBoxINPUT_MAN.UpDownChangeFocus = true;
            this.TextBoxINPUT_MAN.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // CopFrgBase
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.TextBoxINPUT_MAN,
            this.lINPUT_DATE,
            this.textBoxDEAL_SCOPE_1,
            this.textBoxAVAIL_DATE,
            this.lAVAIL_DATE,
            this.textBoxECO_CY,
            this.lECO_CY,
            this.tCoType,
            this.lCoType,
            this.textBoxACCO_NO,
            this.lACCO_NO,
            this.textBoxLICENSE_ID,
            this.textBoxID_NUMBER,
            this.lID_NUMBER,
            this.textBoxCONTAC_NAME,
            this.lCONTAC_NAME,
            this.textBoxAPPR_ID,
            this.textBoxCONTACT_TEL,
            this.lCONTACT_TEL,
            this.textBoxAPPR_DEP,
            this.lAPPR_DEP,
            this.textBoxLAW_MAN_TEL,
            this.lLAW_MAN_TEL,
            this.textBoxLAW_MAN,
            this.lLAW_MAN,
            this.textBoxEN_ADDR_CO,
            this.lEN_ADDR_CO,
            this.textBoxEN_FULL_CO,
            this.lEN_FULL_CO,
            this.lSAIC_AVAIL_DATE,
            this.textBoxNAME_CGAC,
            this.textBoxREG_DATE,
            this.textBoxDEP_CODE_CHG,
            this.lDEP_CODE_CHG,
            this.textBoxPRE_SEQ_NO,
            this.lPRE_SEQ_NO,
            this.tOperType,
            this.lNAME_CGAC,
            this.lREG_DATE,
            this.label2,
            this.textBoxENT_SEQ_NO,
            this.textBoxBROKER_TYPE,
            this.textBoxUNIT_CODE,
            this.tFocus,
            this.textBoxNOTE,
            this.lNOTE,
            this.textBoxINPUT_DATE,
            this.checkBoCURE_ENT_FLAG,
            this.lDEAL_SCOPE_1,
            this.tMainPro,
            this.lMainPro,
            this.lIeEntNo,
            this.tIeEntNo,
            this.textBoxSAIC_AVAIL_DATE,
            this.tSaicSysNo,
            this.lSaicSysNo,
            this.lLICENSE_ID,
            this.lTaxRgCo,
            this.tTaxRgCo,
            this.lBROKER_TYPE,
            this.textBoxBUSI_TYPE,
            this.textBoxACCO_BANKNM,
            this.lBUSI_TYPE,
            this.lACCO_BANKNM,
            this.lAPPR_ID,
            this.tInRatio,
            this.tDutyFreeFund,
            this.tActFund,
            this.lInRatio,
            this.lDutyFreeFund,
            this.lActFund,
            this.tInvTotal,
            this.tCurrCode,
            this.tRgFund,
            this.lInvTotal,
            this.lCurrCode,
            this.lRgFund,
            this.textBoxPOSTCODE,
            this.lPOSTCODE,
            this.textBoxADDRESS_SAIC,
            this.lADDRESS_SAIC,
            this.textBoxNAME_SAIC,
            this.textBoxREG_CO_CGAC,
            this.lNAME_SAIC,
            this.lREG_CO_CGAC,
            this.lENT_SEQ_NO,
            this.leavecheck});
            this.Name = "CopFrgBase";
            this.Size = new System.Drawing.Size(784, 224);
            ((System.ComponentModel.ISupportInitialize)(this.temptable)).EndInit();
            this.ResumeLayout(false);

        }

        private void getCurrDate(object sender, EventArgs e)
        {
            // Filled only when the box is empty and STAT[2] is null or not found in "0,1,2,L,G" by
            // substring search. The Value setter turns DateTime.Now.ToString() into yyyyMMdd by
            // parsing it back in the current culture.
            if (this.textBoxREG_DATE.Text == "" && (CopFrgInput.STAT[2] == null || "0,1,2,L,G".IndexOf(CopFrgInput.STAT[2]) == -1))
                this.textBoxREG_DATE.Value = System.DateTime.Now.ToString(); //注册时间
        }

        /// <summary>
        /// 将数据绑定到控件上，用于初始化控件的值
        /// </summary>
        public void ShowDetails()
        {
            CommFunc.ClearList(ControlList);
            CommFunc.Entity2View(ControlList, cop_frg_base);
        }

        /// <summary>
        /// 设置控件可编辑性，将控件中所继承自scTextBox的控件设置为只读
        /// </summary>
        public void setFieldReadOnly()
        {
            foreach (Control c in this.Controls)
                if (c.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) ||
                    c.GetType() == typeof(Renlera.Common.SmartControl.scTextBox))
                    setControlAttribute(c, false);
        }

        /// <summary>
        /// 设置控件可编辑性，将控件中所继承自scTextBox的控件根据filed table设置属性为可编辑或只读
        /// </summary>
        public void SetFieldRead()
        {
            foreach (Control c in this.Controls)
                if (c.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) ||
                    c.GetType() == typeof(Renlera.Common.SmartControl.scTextBox))
                    setControlAttribute(c, true);
            // Runs after the loop, which makes every sc box editable, so these fields end
            // read-only.
            setDefaultReadOnlyField();
        }

        /// <summary>
        /// 始终设定为只读控件：textBoxENT_SEQ_NO, tOperType, textBoxPRE_SEQ_NO, textBoxREG_CO_CGAC, textBoxBROKER_TYPE, textBoxECO_CY, textBoxAVAIL_DATE, textBoxINPUT_DATE
        /// </summary>
        public void setDefaultReadOnlyField()
        {
            // Keep this list and the summary above in step.
            foreach (scTextBox c in new scTextBox[]{textBoxENT_SEQ_NO, tOperType, textBoxPRE_SEQ_NO, textBoxREG_CO_CGAC, textBoxBROKER_TYPE, textBoxECO_CY, textBoxAVAIL_DATE, textBoxINPUT_DATE})
                setControlAttribute(c, false);
        }

        /// <summary>
        /// 设置控件属性
        /// </summary>
        /// <param name="sender">要设置属性的控件</param>
        /// <param name="operateFlag">为真时，设置为可编辑，为假时设置为只读</param>
        public void setControlAttribute(object sender, bool operateFlag)
        {
            ((TextBox)sender).ReadOnly = !operateFlag;
            // The cast needs a TextBox; any other control throws InvalidCastException. Read-only
            // sc boxes get grey 225,225,225, and other boxes get the system Control colour.
            if (operateFlag)
                ((TextBox)sender).BackColor = System.Drawing.SystemColors.Window;
            else
                if (sender.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || sender.GetType() == typeof(Renlera.Common.SmartControl.scTextBox))
                    ((TextBox)sender).BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
                else
                    ((TextBox)sender).BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Shared by NAME_SAIC and NAME_CGAC, and skipped for the listed STAT[2] values. A bad
        /// value is reported through a message and CopFrgInput.invalid; e.Cancel is never set.
        /// </summary>
        private void tNameSaic_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Matches a caret, backslash, single quote or double quote anywhere; the full-width
            // forms pass.
            String strexp = @"\^|\\|'|""";
            if (CopFrgInput.STAT[2] == null || "0,1,2,L,G".IndexOf(CopFrgInput.STAT[2]) == -1)
                if (System.Text.RegularExpressions.Regex.IsMatch(((scTextBox)sender).Text.ToString(), @strexp))
                {
                    System.Windows.Forms.MessageBox.Show("错误：\n输入的格式错误，含有已经被系统禁止的特殊字符; 请去掉或用全角状态输入相应的字符\n");
                    ((scTextBox)sender).Focus();
                    // invalid is one static flag for all fields, so the last validated field sets
                    // it.
                    CopFrgInput.invalid = true;
                }
                else
                    CopFrgInput.invalid = false;
        }

        private void tNameCgac_Enter(object sender, System.EventArgs e)
        {
            // Copies the trimmed full name into an empty short name, cut to 15 characters: a
            // 20-character name gives its first 15.
            if (textBoxNAME_CGAC.Text == "" && (CopFrgInput.STAT[2] == null || "0,1,2,L,G".IndexOf(CopFrgInput.STAT[2]) == -1))
                if (textBoxNAME_SAIC.Text.Trim().Length <= 15)
                    textBoxNAME_CGAC.Text = textBoxNAME_SAIC.Text.Trim();
                else
                    textBoxNAME_CGAC.Text = textBoxNAME_SAIC.Text.Trim().Substring(0, 15).ToString();
        }

        private void phone_validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every part is optional, so empty text passes. "010-12345678" and "(021)5551234-8"
            // pass; letters or spaces fail.
            String regphone = @"^(\(\d{3}\))?(\(?(\d{3}|\d{4}|\d{5})\)?(-?)(\d+))?((-?)(\d+))?$";
            if (!System.Text.RegularExpressions.Regex.IsMatch(((scTextBox)sender).Text.ToString(), @regphone))
            {
                System.Windows.Forms.MessageBox.Show("提示：您输入的电话号码格式不正确 ！");
                ((scTextBox)sender).Focus();
                CopFrgInput.invalid = true;
            }
            else
                CopFrgInput.invalid = false;
        }

        private void tPostCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty, or exactly six digits.
            String regpostcode = @"^(\d{6})?$";
            if (!System.Text.RegularExpressions.Regex.IsMatch(((scTextBox)sender).Text.ToString(), @regpostcode))
            {
                System.Windows.Forms.MessageBox.Show("提示：您输入的邮编格式不正确 ！");
                ((scTextBox)sender).Focus();
                CopFrgInput.invalid = true;
            }
            else
                CopFrgInput.invalid = false;
        }

        public bool fieldCheck()
        {
            // Moving focus first makes the box being edited validate before the check.
            tFocus.Focus();
            Control[] controls = new Control[this.Controls.Count];
            // Copied to an array for the base-class fieldCheck(Control[]) overload.
            this.Controls.CopyTo(controls, 0);
            if (!(this.fieldCheck(controls))) return false;
            return true;
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }
    }
}
