/*
 * A Windows Forms user control that lays out the entry form for an enterprise base record, loads
 * it from the cop_ent_base table, switches its smart text boxes between editable and read-only,
 * and checks several fields as the user leaves them. The constructor blanks every scTextBox and
 * then builds ControlList, which ShowDetails clears and refills from cop_ent_base through
 * CommFunc. The field validators show a message, put focus back on the box and write the shared
 * static flag CopEntInput.invalid, so whichever validator ran last decides its value. Several
 * checks and auto-fills are skipped when CopEntInput.STAT[2] occurs in the string "0,1,2,L,G".
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Renlera.Common;
using Renlera.Common.Data;

namespace Renlera.COP.UI
{
	/// <summary>
	/// Derives from CopControlBase, which supplies leavecheck, temptable, Control_Enter and the
	/// control-array overload of fieldCheck that this class uses.
	/// </summary>
	public class CopEntBase : CopControlBase
	{
		public System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lApprID;
		/// <summary>
		/// fieldCheck moves focus here first, so the box being edited loses focus, which in
		/// WinForms normally raises that box's Validating handler before the checks run.
		/// </summary>
		public System.Windows.Forms.TextBox tFocus;
		/// <summary>
		/// ShowDetails passes this table to CommFunc.Entity2View, and nothing in this class assigns
		/// it, so a caller must set it before that call.
		/// </summary>
		public System.Data.DataTable cop_ent_base;

		/// <summary>
		/// Built once in the constructor, after the text boxes have been blanked.
		/// </summary>
		public Hashtable ControlList;	//记录页面中有需要显示、存储的域。

		public Renlera.Common.SmartControl.scTextBox textBoxENT_SEQ_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxOPER_TYPE; 
		public Renlera.Common.SmartControl.scTextBox textBoxREG_CO_CGAC;
		public Renlera.Common.SmartControl.scTextBox textBoxPRE_SEQ_NO;
		public Renlera.Common.SmartControl.scDateTextBox textBoxREG_DATE;
		public Renlera.Common.SmartControl.scTextBox textBoxNAME_SAIC;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxDEP_CODE_CHG;
		public Renlera.Common.SmartControl.scTextBox textBoxNAME_CGAC;
		public Renlera.Common.SmartControl.scTextBox textBoxECO_CY;
		public Renlera.Common.SmartControl.scTextBox textBoxADDRESS_SAIC;
		public Renlera.Common.SmartControl.scTextBox textBoxEN_FULL_CO;
		public Renlera.Common.SmartControl.scTextBox textBoxPOSTCODE;
		public Renlera.Common.SmartControl.scTextBox textBoxEN_ADDR_CO;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxRG_FUND;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxCURR_CODE;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxINV_TOLTAL;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxACT_FUND;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxDUTY_FREE_FUND;
		public Renlera.Common.SmartControl.scNumberTextBox textBoxIN_RATIO;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxAPPR_DEP;
		public Renlera.Common.SmartControl.scTextBox textBoxAPPR_ID;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxCO_TYPE;
		public Renlera.Common.SmartControl.scTextBox textBoxACCO_BANKNM;
		public Renlera.Common.SmartControl.scTextBox textBoxACCO_NO;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxBUSI_TYPE;
		public Renlera.Common.SmartControl.scTextBox textBoxLAW_MAN;
		public Renlera.Common.SmartControl.scTextBox textBoxID_NUMBER;
		public Renlera.Common.SmartControl.scTextBox textBoxLAW_MAN_TEL;
		public Renlera.Common.SmartControl.scTextBox textBoxCONTAC_NAME;
		public Renlera.Common.SmartControl.scTextBox textBoxCONTACT_TEL;
		public Renlera.Common.SmartControl.scTextBox textBoxTAXY_RG_NO;
		public Renlera.Common.SmartControl.scTextBox textBoxLICENSE_ID;
		public Renlera.Common.SmartControl.scTextBox textBoxSAIC_SYS_NO;
		public Renlera.Common.SmartControl.scDateTextBox textBoxSAIC_AVAIL_DATE;
		public Renlera.Common.SmartControl.scTextBox textBoxIE_ENT_NO;
		public Renlera.Common.SmartControl.scDateTextBox textBoxAVAIL_DATE;
		public Renlera.Common.SmartControl.scTextBox textBoxMAIN_PRO;
		public Renlera.Common.SmartControl.scTextBox textBoxDEAL_SCOPE_1;
		public System.Windows.Forms.CheckBox checkBoCURE_ENT_FLAG;
		public Renlera.Common.SmartControl.scDateTextBox textBoxINPUT_DATE;
		public Renlera.Common.SmartControl.scTextBox textBoxNOTE;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxBROKER_TYPE;
		public Renlera.Common.SmartControl.scTextBox textBoxUNIT_CODE;
		public System.Windows.Forms.TextBox textBoxINPUT_MAN;

		public System.Windows.Forms.Label lENT_SEQ_NO;
		public System.Windows.Forms.Label lREG_CO_CGAC;
		public System.Windows.Forms.Label lPRE_SEQ_NO;
		public System.Windows.Forms.Label lREG_DATE;
		public System.Windows.Forms.Label lNAME_SAIC;
		public System.Windows.Forms.Label lDEP_CODE_CHG;
		public System.Windows.Forms.Label lNAME_CGAC;
		public System.Windows.Forms.Label lADDRESS_SAIC;
		public System.Windows.Forms.Label lEN_FULL_CO;
		public System.Windows.Forms.Label lEN_ADDR_CO;
		public System.Windows.Forms.Label lAPPR_DEP;
		public System.Windows.Forms.Label lLAW_MAN;
		public System.Windows.Forms.Label lLAW_MAN_TEL;
		private System.Windows.Forms.Label lBROKER_TYPE;
		public System.Windows.Forms.Label lSAIC_AVAIL_DATE;
		public System.Windows.Forms.Label lECO_CY;
		private System.Windows.Forms.Label lPOSTCODE;
		public System.Windows.Forms.Label lRG_FUND;
		public System.Windows.Forms.Label lCURR_CODE;
		public System.Windows.Forms.Label lINV_TOLTAL;
		public System.Windows.Forms.Label lACT_FUND;
		public System.Windows.Forms.Label lDUTY_FREE_FUND;
		public System.Windows.Forms.Label lIN_RATIO;
		public System.Windows.Forms.Label lCO_TYPE;
		private System.Windows.Forms.Label lACCO_BANKNM;
		public System.Windows.Forms.Label lACCO_NO;
		public System.Windows.Forms.Label lBUSI_TYPE;
		public System.Windows.Forms.Label lID_NUMBER;
		public System.Windows.Forms.Label lCONTAC_NAME;
		public System.Windows.Forms.Label lCONTACT_TEL;
		public System.Windows.Forms.Label lTAXY_RG_NO;
		public System.Windows.Forms.Label lLICENSE_ID;
		public System.Windows.Forms.Label lSAIC_SYS_NO;
		public System.Windows.Forms.Label lIE_ENT_NO;
		public System.Windows.Forms.Label lAVAIL_DATE;
		public System.Windows.Forms.Label lMAIN_PRO;
		public System.Windows.Forms.Label lDEAL_SCOPE_1;
		public System.Windows.Forms.Label lINPUT_DATE;
		private System.Windows.Forms.Label lNOTE;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CopEntBase()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// Only the direct children of the control are visited. This clears the designer
			// placeholder texts such as "tSeqNo".
			foreach(Control c in this.Controls)
			{
				// The date, code and number boxes are subclasses of scTextBox, since
				// setDefaultReadOnlyField stores them in an scTextBox array, so they match too.
				// The plain TextBoxes tFocus and textBoxINPUT_MAN keep their text.
				if(c.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || c.GetType()==typeof(Renlera.Common.SmartControl.scTextBox)) 
				{
					c.Text="";
					c.Enter+=new EventHandler(Control_Enter);
				}		
			}
			// Runs after the loop, so the list is built from boxes that are already empty.
			ControlList = CommFunc.BuildList(this);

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
			this.lENT_SEQ_NO = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lREG_CO_CGAC = new System.Windows.Forms.Label();
			this.lPRE_SEQ_NO = new System.Windows.Forms.Label();
			this.lREG_DATE = new System.Windows.Forms.Label();
			this.lNAME_SAIC = new System.Windows.Forms.Label();
			this.lDEP_CODE_CHG = new System.Windows.Forms.Label();
			this.textBoxENT_SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxOPER_TYPE = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxREG_CO_CGAC = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxPRE_SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxREG_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.textBoxNAME_SAIC = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxDEP_CODE_CHG = new Renlera.Common.SmartControl.scCodeTextBox();
			this.lNAME_CGAC = new System.Windows.Forms.Label();
			this.lECO_CY = new System.Windows.Forms.Label();
			this.textBoxNAME_CGAC = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxECO_CY = new Renlera.Common.SmartControl.scTextBox();
			this.lADDRESS_SAIC = new System.Windows.Forms.Label();
			this.lEN_FULL_CO = new System.Windows.Forms.Label();
			this.textBoxADDRESS_SAIC = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxEN_FULL_CO = new Renlera.Common.SmartControl.scTextBox();
			this.lPOSTCODE = new System.Windows.Forms.Label();
			this.textBoxPOSTCODE = new Renlera.Common.SmartControl.scTextBox();
			this.lEN_ADDR_CO = new System.Windows.Forms.Label();
			this.textBoxEN_ADDR_CO = new Renlera.Common.SmartControl.scTextBox();
			this.lRG_FUND = new System.Windows.Forms.Label();
			this.lCURR_CODE = new System.Windows.Forms.Label();
			this.lINV_TOLTAL = new System.Windows.Forms.Label();
			this.textBoxRG_FUND = new Renlera.Common.SmartControl.scNumberTextBox();
			this.textBoxCURR_CODE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxINV_TOLTAL = new Renlera.Common.SmartControl.scNumberTextBox();
			this.lACT_FUND = new System.Windows.Forms.Label();
			this.lDUTY_FREE_FUND = new System.Windows.Forms.Label();
			this.lIN_RATIO = new System.Windows.Forms.Label();
			this.textBoxACT_FUND = new Renlera.Common.SmartControl.scNumberTextBox();
			this.textBoxDUTY_FREE_FUND = new Renlera.Common.SmartControl.scNumberTextBox();
			this.textBoxIN_RATIO = new Renlera.Common.SmartControl.scNumberTextBox();
			this.textBoxAPPR_DEP = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxAPPR_ID = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxCO_TYPE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.lAPPR_DEP = new System.Windows.Forms.Label();
			this.lApprID = new System.Windows.Forms.Label();
			this.lCO_TYPE = new System.Windows.Forms.Label();
			this.lACCO_BANKNM = new System.Windows.Forms.Label();
			this.lACCO_NO = new System.Windows.Forms.Label();
			this.lBUSI_TYPE = new System.Windows.Forms.Label();
			this.textBoxACCO_BANKNM = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxACCO_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxBUSI_TYPE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxLAW_MAN = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxID_NUMBER = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxLAW_MAN_TEL = new Renlera.Common.SmartControl.scTextBox();
			this.lLAW_MAN = new System.Windows.Forms.Label();
			this.lID_NUMBER = new System.Windows.Forms.Label();
			this.lLAW_MAN_TEL = new System.Windows.Forms.Label();
			this.lCONTAC_NAME = new System.Windows.Forms.Label();
			this.lCONTACT_TEL = new System.Windows.Forms.Label();
			this.lBROKER_TYPE = new System.Windows.Forms.Label();
			this.textBoxCONTAC_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxCONTACT_TEL = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxTAXY_RG_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxLICENSE_ID = new Renlera.Common.SmartControl.scTextBox();
			this.lTAXY_RG_NO = new System.Windows.Forms.Label();
			this.lLICENSE_ID = new System.Windows.Forms.Label();
			this.lSAIC_SYS_NO = new System.Windows.Forms.Label();
			this.lSAIC_AVAIL_DATE = new System.Windows.Forms.Label();
			this.textBoxSAIC_SYS_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxSAIC_AVAIL_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.textBoxIE_ENT_NO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxAVAIL_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.lIE_ENT_NO = new System.Windows.Forms.Label();
			this.lAVAIL_DATE = new System.Windows.Forms.Label();
			this.lMAIN_PRO = new System.Windows.Forms.Label();
			this.textBoxMAIN_PRO = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxDEAL_SCOPE_1 = new Renlera.Common.SmartControl.scTextBox();
			this.lDEAL_SCOPE_1 = new System.Windows.Forms.Label();
			this.checkBoCURE_ENT_FLAG = new System.Windows.Forms.CheckBox();
			this.textBoxINPUT_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.lINPUT_DATE = new System.Windows.Forms.Label();
			this.lNOTE = new System.Windows.Forms.Label();
			this.textBoxNOTE = new Renlera.Common.SmartControl.scTextBox();
			this.tFocus = new System.Windows.Forms.TextBox();
			this.textBoxUNIT_CODE = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxBROKER_TYPE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxINPUT_MAN = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.temptable)).BeginInit();
			this.SuspendLayout();
			// 
			// leavecheck
			// 
			this.leavecheck.Name = "leavecheck";
			// 
			// lENT_SEQ_NO
			// 
			this.lENT_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lENT_SEQ_NO.Name = "lENT_SEQ_NO";
			this.lENT_SEQ_NO.Size = new System.Drawing.Size(121, 21);
			this.lENT_SEQ_NO.TabIndex = 1;
			this.lENT_SEQ_NO.Text = "数据中心统一编号";
			this.lENT_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(255, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 21);
			this.label2.TabIndex = 3;
			this.label2.Text = "申报类型";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lREG_CO_CGAC
			// 
			this.lREG_CO_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lREG_CO_CGAC.Location = new System.Drawing.Point(0, 20);
			this.lREG_CO_CGAC.Name = "lREG_CO_CGAC";
			this.lREG_CO_CGAC.Size = new System.Drawing.Size(121, 21);
			this.lREG_CO_CGAC.TabIndex = 5;
			this.lREG_CO_CGAC.Text = "海关注册号";
			this.lREG_CO_CGAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lPRE_SEQ_NO
			// 
			this.lPRE_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lPRE_SEQ_NO.Location = new System.Drawing.Point(435, 0);
			this.lPRE_SEQ_NO.Name = "lPRE_SEQ_NO";
			this.lPRE_SEQ_NO.Size = new System.Drawing.Size(61, 21);
			this.lPRE_SEQ_NO.TabIndex = 7;
			this.lPRE_SEQ_NO.Text = "预录入号";
			this.lPRE_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lREG_DATE
			// 
			this.lREG_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lREG_DATE.Location = new System.Drawing.Point(255, 20);
			this.lREG_DATE.Name = "lREG_DATE";
			this.lREG_DATE.Size = new System.Drawing.Size(121, 21);
			this.lREG_DATE.TabIndex = 9;
			this.lREG_DATE.Text = "注册时间";
			this.lREG_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lNAME_SAIC
			// 
			this.lNAME_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNAME_SAIC.Location = new System.Drawing.Point(0, 40);
			this.lNAME_SAIC.Name = "lNAME_SAIC";
			this.lNAME_SAIC.Size = new System.Drawing.Size(121, 21);
			this.lNAME_SAIC.TabIndex = 11;
			this.lNAME_SAIC.Text = "工商注册全称";
			this.lNAME_SAIC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lDEP_CODE_CHG
			// 
			this.lDEP_CODE_CHG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDEP_CODE_CHG.Location = new System.Drawing.Point(630, 0);
			this.lDEP_CODE_CHG.Name = "lDEP_CODE_CHG";
			this.lDEP_CODE_CHG.Size = new System.Drawing.Size(61, 21);
			this.lDEP_CODE_CHG.TabIndex = 13;
			this.lDEP_CODE_CHG.Text = "注册海关";
			this.lDEP_CODE_CHG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxENT_SEQ_NO
			// 
			this.textBoxENT_SEQ_NO.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxENT_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxENT_SEQ_NO.Caption = "";
			this.textBoxENT_SEQ_NO.Comment = "";
			this.textBoxENT_SEQ_NO.EnterChangeFocus = true;
			this.textBoxENT_SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxENT_SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxENT_SEQ_NO.Location = new System.Drawing.Point(120, 0);
			this.textBoxENT_SEQ_NO.MaxLength = 18;
			this.textBoxENT_SEQ_NO.MaxLength2 = 18;
			this.textBoxENT_SEQ_NO.MinLength = 0;
			this.textBoxENT_SEQ_NO.Name = "textBoxENT_SEQ_NO";
			this.textBoxENT_SEQ_NO.ReadOnly = true;
			this.textBoxENT_SEQ_NO.Size = new System.Drawing.Size(136, 21);
			this.textBoxENT_SEQ_NO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxENT_SEQ_NO.TabIndex = 1;
			this.textBoxENT_SEQ_NO.TabStop = false;
			this.textBoxENT_SEQ_NO.Text = "tSeqNo";
			this.textBoxENT_SEQ_NO.UpDownChangeFocus = true;
			this.textBoxENT_SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxOPER_TYPE
			// 
			this.textBoxOPER_TYPE.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxOPER_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOPER_TYPE.Caption = "";
			this.textBoxOPER_TYPE.Comment = "";
			this.textBoxOPER_TYPE.Enabled = false;
			this.textBoxOPER_TYPE.EnterChangeFocus = true;
			this.textBoxOPER_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxOPER_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxOPER_TYPE.Location = new System.Drawing.Point(315, 0);
			this.textBoxOPER_TYPE.MaxLength = 100;
			this.textBoxOPER_TYPE.MaxLength2 = 100;
			this.textBoxOPER_TYPE.MinLength = 0;
			this.textBoxOPER_TYPE.Name = "textBoxOPER_TYPE";
			this.textBoxOPER_TYPE.ReadOnly = true;
			this.textBoxOPER_TYPE.Size = new System.Drawing.Size(121, 21);
			this.textBoxOPER_TYPE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxOPER_TYPE.TabIndex = 2;
			this.textBoxOPER_TYPE.TabStop = false;
			this.textBoxOPER_TYPE.Text = "tOperType";
			this.textBoxOPER_TYPE.UpDownChangeFocus = true;
			this.textBoxOPER_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxREG_CO_CGAC
			// 
			this.textBoxREG_CO_CGAC.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxREG_CO_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxREG_CO_CGAC.Caption = "";
			this.textBoxREG_CO_CGAC.Comment = "海关注册号 必填项，10个字符";
			this.textBoxREG_CO_CGAC.EnterChangeFocus = true;
			this.textBoxREG_CO_CGAC.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxREG_CO_CGAC.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxREG_CO_CGAC.Location = new System.Drawing.Point(120, 20);
			this.textBoxREG_CO_CGAC.MaxLength = 100;
			this.textBoxREG_CO_CGAC.MaxLength2 = 100;
			this.textBoxREG_CO_CGAC.MinLength = 0;
			this.textBoxREG_CO_CGAC.Name = "textBoxREG_CO_CGAC";
			this.textBoxREG_CO_CGAC.ReadOnly = true;
			this.textBoxREG_CO_CGAC.Size = new System.Drawing.Size(136, 21);
			this.textBoxREG_CO_CGAC.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxREG_CO_CGAC.TabIndex = 5;
			this.textBoxREG_CO_CGAC.TabStop = false;
			this.textBoxREG_CO_CGAC.Text = "tRegCoCgac";
			this.textBoxREG_CO_CGAC.UpDownChangeFocus = true;
			this.textBoxREG_CO_CGAC.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxPRE_SEQ_NO
			// 
			this.textBoxPRE_SEQ_NO.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxPRE_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPRE_SEQ_NO.Caption = "";
			this.textBoxPRE_SEQ_NO.Comment = "预录入号: 系统会自动生成18位编号。";
			this.textBoxPRE_SEQ_NO.EnterChangeFocus = true;
			this.textBoxPRE_SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPRE_SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPRE_SEQ_NO.Location = new System.Drawing.Point(495, 0);
			this.textBoxPRE_SEQ_NO.MaxLength = 100;
			this.textBoxPRE_SEQ_NO.MaxLength2 = 100;
			this.textBoxPRE_SEQ_NO.MinLength = 0;
			this.textBoxPRE_SEQ_NO.Name = "textBoxPRE_SEQ_NO";
			this.textBoxPRE_SEQ_NO.ReadOnly = true;
			this.textBoxPRE_SEQ_NO.Size = new System.Drawing.Size(136, 21);
			this.textBoxPRE_SEQ_NO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxPRE_SEQ_NO.TabIndex = 3;
			this.textBoxPRE_SEQ_NO.TabStop = false;
			this.textBoxPRE_SEQ_NO.Text = "tPreSeqNo";
			this.textBoxPRE_SEQ_NO.UpDownChangeFocus = true;
			this.textBoxPRE_SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxREG_DATE
			// 
			this.textBoxREG_DATE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxREG_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxREG_DATE.Caption = "";
			this.textBoxREG_DATE.Comment = "注册时间，必填项";
			this.textBoxREG_DATE.EnterChangeFocus = true;
			this.textBoxREG_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxREG_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxREG_DATE.Location = new System.Drawing.Point(375, 20);
			this.textBoxREG_DATE.MaxLength = 8;
			this.textBoxREG_DATE.MaxLength2 = 8;
			this.textBoxREG_DATE.MinLength = 8;
			this.textBoxREG_DATE.Name = "textBoxREG_DATE";
			this.textBoxREG_DATE.Size = new System.Drawing.Size(136, 21);
			this.textBoxREG_DATE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxREG_DATE.TabIndex = 6;
			this.textBoxREG_DATE.Text = "";
			this.textBoxREG_DATE.UpDownChangeFocus = true;
			this.textBoxREG_DATE.Value = null;
			this.textBoxREG_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxREG_DATE.Enter += new System.EventHandler(this.getCurrDate);
			// 
			// textBoxNAME_SAIC
			// 
			this.textBoxNAME_SAIC.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxNAME_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNAME_SAIC.Caption = "";
			this.textBoxNAME_SAIC.Comment = "工商注册全称 最多输入长度200个字符";
			this.textBoxNAME_SAIC.EnterChangeFocus = true;
			this.textBoxNAME_SAIC.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxNAME_SAIC.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxNAME_SAIC.Location = new System.Drawing.Point(120, 40);
			this.textBoxNAME_SAIC.MaxLength = 200;
			this.textBoxNAME_SAIC.MaxLength2 = 200;
			this.textBoxNAME_SAIC.MinLength = 0;
			this.textBoxNAME_SAIC.Name = "textBoxNAME_SAIC";
			this.textBoxNAME_SAIC.Size = new System.Drawing.Size(136, 21);
			this.textBoxNAME_SAIC.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxNAME_SAIC.TabIndex = 8;
			this.textBoxNAME_SAIC.Text = "tNameSaic";
			this.textBoxNAME_SAIC.UpDownChangeFocus = true;
			this.textBoxNAME_SAIC.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxNAME_SAIC.Validating += new System.ComponentModel.CancelEventHandler(this.Namecheck);
			// 
			// textBoxDEP_CODE_CHG
			// 
			this.textBoxDEP_CODE_CHG.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDEP_CODE_CHG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDEP_CODE_CHG.Caption = "";
			this.textBoxDEP_CODE_CHG.CaseSensitive = false;
			this.textBoxDEP_CODE_CHG.Code = "";
			this.textBoxDEP_CODE_CHG.CodeList = Renlera.Common.Data.CodeLists.Custom;
			this.textBoxDEP_CODE_CHG.Comment = "注册海关 必填项  代码 例如：0100;";
			this.textBoxDEP_CODE_CHG.CommentCodeList = false;
			this.textBoxDEP_CODE_CHG.EnterChangeFocus = true;
			this.textBoxDEP_CODE_CHG.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDEP_CODE_CHG.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDEP_CODE_CHG.Location = new System.Drawing.Point(690, 0);
			this.textBoxDEP_CODE_CHG.MaxLength = 4;
			this.textBoxDEP_CODE_CHG.MaxLength2 = 4;
			this.textBoxDEP_CODE_CHG.MinLength = 0;
			this.textBoxDEP_CODE_CHG.Name = "textBoxDEP_CODE_CHG";
			this.textBoxDEP_CODE_CHG.PopupWinLines = 10;
			this.textBoxDEP_CODE_CHG.ShowErrCode = true;
			this.textBoxDEP_CODE_CHG.ShowPopupWin = true;
			this.textBoxDEP_CODE_CHG.Size = new System.Drawing.Size(90, 21);
			this.textBoxDEP_CODE_CHG.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxDEP_CODE_CHG.TabIndex = 4;
			this.textBoxDEP_CODE_CHG.Text = "tDepCodeChg";
			this.textBoxDEP_CODE_CHG.UpDownChangeFocus = true;
			this.textBoxDEP_CODE_CHG.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lNAME_CGAC
			// 
			this.lNAME_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNAME_CGAC.Location = new System.Drawing.Point(255, 40);
			this.lNAME_CGAC.Name = "lNAME_CGAC";
			this.lNAME_CGAC.Size = new System.Drawing.Size(121, 21);
			this.lNAME_CGAC.TabIndex = 22;
			this.lNAME_CGAC.Text = "海关注册名称";
			this.lNAME_CGAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lECO_CY
			// 
			this.lECO_CY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lECO_CY.Location = new System.Drawing.Point(0, 200);
			this.lECO_CY.Name = "lECO_CY";
			this.lECO_CY.Size = new System.Drawing.Size(121, 21);
			this.lECO_CY.TabIndex = 23;
			this.lECO_CY.Text = "企业类别";
			this.lECO_CY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxNAME_CGAC
			// 
			this.textBoxNAME_CGAC.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxNAME_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNAME_CGAC.Caption = "";
			this.textBoxNAME_CGAC.Comment = "海关注册名称  即企业简称，最多15个汉字";
			this.textBoxNAME_CGAC.EnterChangeFocus = true;
			this.textBoxNAME_CGAC.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxNAME_CGAC.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxNAME_CGAC.Location = new System.Drawing.Point(375, 40);
			this.textBoxNAME_CGAC.MaxLength = 30;
			this.textBoxNAME_CGAC.MaxLength2 = 30;
			this.textBoxNAME_CGAC.MinLength = 0;
			this.textBoxNAME_CGAC.Name = "textBoxNAME_CGAC";
			this.textBoxNAME_CGAC.Size = new System.Drawing.Size(136, 21);
			this.textBoxNAME_CGAC.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxNAME_CGAC.TabIndex = 9;
			this.textBoxNAME_CGAC.Text = "tNameCgac";
			this.textBoxNAME_CGAC.UpDownChangeFocus = true;
			this.textBoxNAME_CGAC.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxNAME_CGAC.Validating += new System.ComponentModel.CancelEventHandler(this.Namecheck);
			this.textBoxNAME_CGAC.Enter += new System.EventHandler(this.getNameCgac);
			// 
			// textBoxECO_CY
			// 
			this.textBoxECO_CY.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxECO_CY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxECO_CY.Caption = "";
			this.textBoxECO_CY.Comment = "";
			this.textBoxECO_CY.EnterChangeFocus = true;
			this.textBoxECO_CY.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxECO_CY.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxECO_CY.Location = new System.Drawing.Point(120, 200);
			this.textBoxECO_CY.MaxLength = 8;
			this.textBoxECO_CY.MaxLength2 = 8;
			this.textBoxECO_CY.MinLength = 0;
			this.textBoxECO_CY.Name = "textBoxECO_CY";
			this.textBoxECO_CY.ReadOnly = true;
			this.textBoxECO_CY.Size = new System.Drawing.Size(136, 21);
			this.textBoxECO_CY.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxECO_CY.TabIndex = 36;
			this.textBoxECO_CY.TabStop = false;
			this.textBoxECO_CY.Text = "tEcoCy";
			this.textBoxECO_CY.UpDownChangeFocus = true;
			this.textBoxECO_CY.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lADDRESS_SAIC
			// 
			this.lADDRESS_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lADDRESS_SAIC.Location = new System.Drawing.Point(0, 60);
			this.lADDRESS_SAIC.Name = "lADDRESS_SAIC";
			this.lADDRESS_SAIC.Size = new System.Drawing.Size(121, 21);
			this.lADDRESS_SAIC.TabIndex = 26;
			this.lADDRESS_SAIC.Text = "工商注册地址";
			this.lADDRESS_SAIC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lEN_FULL_CO
			// 
			this.lEN_FULL_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lEN_FULL_CO.Location = new System.Drawing.Point(510, 40);
			this.lEN_FULL_CO.Name = "lEN_FULL_CO";
			this.lEN_FULL_CO.Size = new System.Drawing.Size(121, 21);
			this.lEN_FULL_CO.TabIndex = 27;
			this.lEN_FULL_CO.Text = "对外（英文）名称";
			this.lEN_FULL_CO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxADDRESS_SAIC
			// 
			this.textBoxADDRESS_SAIC.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxADDRESS_SAIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxADDRESS_SAIC.Caption = "";
			this.textBoxADDRESS_SAIC.Comment = "工商注册地址  最大输入长度100";
			this.textBoxADDRESS_SAIC.EnterChangeFocus = true;
			this.textBoxADDRESS_SAIC.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxADDRESS_SAIC.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxADDRESS_SAIC.Location = new System.Drawing.Point(120, 60);
			this.textBoxADDRESS_SAIC.MaxLength = 100;
			this.textBoxADDRESS_SAIC.MaxLength2 = 100;
			this.textBoxADDRESS_SAIC.MinLength = 0;
			this.textBoxADDRESS_SAIC.Name = "textBoxADDRESS_SAIC";
			this.textBoxADDRESS_SAIC.Size = new System.Drawing.Size(256, 21);
			this.textBoxADDRESS_SAIC.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxADDRESS_SAIC.TabIndex = 11;
			this.textBoxADDRESS_SAIC.Text = "tAddressSaic";
			this.textBoxADDRESS_SAIC.UpDownChangeFocus = true;
			this.textBoxADDRESS_SAIC.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxEN_FULL_CO
			// 
			this.textBoxEN_FULL_CO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxEN_FULL_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEN_FULL_CO.Caption = "";
			this.textBoxEN_FULL_CO.Comment = "对外英文名称 最大输入长度80个字符";
			this.textBoxEN_FULL_CO.EnterChangeFocus = true;
			this.textBoxEN_FULL_CO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxEN_FULL_CO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxEN_FULL_CO.Location = new System.Drawing.Point(630, 40);
			this.textBoxEN_FULL_CO.MaxLength = 80;
			this.textBoxEN_FULL_CO.MaxLength2 = 80;
			this.textBoxEN_FULL_CO.MinLength = 0;
			this.textBoxEN_FULL_CO.Name = "textBoxEN_FULL_CO";
			this.textBoxEN_FULL_CO.Size = new System.Drawing.Size(150, 21);
			this.textBoxEN_FULL_CO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxEN_FULL_CO.TabIndex = 10;
			this.textBoxEN_FULL_CO.Text = "tEnName";
			this.textBoxEN_FULL_CO.UpDownChangeFocus = true;
			this.textBoxEN_FULL_CO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lPOSTCODE
			// 
			this.lPOSTCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lPOSTCODE.Location = new System.Drawing.Point(0, 120);
			this.lPOSTCODE.Name = "lPOSTCODE";
			this.lPOSTCODE.Size = new System.Drawing.Size(61, 21);
			this.lPOSTCODE.TabIndex = 30;
			this.lPOSTCODE.Text = "企业邮编";
			this.lPOSTCODE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxPOSTCODE
			// 
			this.textBoxPOSTCODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxPOSTCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPOSTCODE.Caption = "";
			this.textBoxPOSTCODE.Comment = "企业邮编  6个字符";
			this.textBoxPOSTCODE.EnterChangeFocus = true;
			this.textBoxPOSTCODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPOSTCODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPOSTCODE.Location = new System.Drawing.Point(60, 120);
			this.textBoxPOSTCODE.MaxLength = 6;
			this.textBoxPOSTCODE.MaxLength2 = 6;
			this.textBoxPOSTCODE.MinLength = 0;
			this.textBoxPOSTCODE.Name = "textBoxPOSTCODE";
			this.textBoxPOSTCODE.Size = new System.Drawing.Size(81, 21);
			this.textBoxPOSTCODE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxPOSTCODE.TabIndex = 21;
			this.textBoxPOSTCODE.Text = "tPostCode";
			this.textBoxPOSTCODE.UpDownChangeFocus = true;
			this.textBoxPOSTCODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxPOSTCODE.Validating += new System.ComponentModel.CancelEventHandler(this.postCodeCheck);
			// 
			// lEN_ADDR_CO
			// 
			this.lEN_ADDR_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lEN_ADDR_CO.Location = new System.Drawing.Point(375, 60);
			this.lEN_ADDR_CO.Name = "lEN_ADDR_CO";
			this.lEN_ADDR_CO.Size = new System.Drawing.Size(136, 21);
			this.lEN_ADDR_CO.TabIndex = 32;
			this.lEN_ADDR_CO.Text = "对外（英文）地址";
			this.lEN_ADDR_CO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxEN_ADDR_CO
			// 
			this.textBoxEN_ADDR_CO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxEN_ADDR_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEN_ADDR_CO.Caption = "";
			this.textBoxEN_ADDR_CO.Comment = "对外英文地址  最大输入长度500个字符";
			this.textBoxEN_ADDR_CO.EnterChangeFocus = true;
			this.textBoxEN_ADDR_CO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxEN_ADDR_CO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxEN_ADDR_CO.Location = new System.Drawing.Point(510, 60);
			this.textBoxEN_ADDR_CO.MaxLength = 500;
			this.textBoxEN_ADDR_CO.MaxLength2 = 500;
			this.textBoxEN_ADDR_CO.MinLength = 0;
			this.textBoxEN_ADDR_CO.Name = "textBoxEN_ADDR_CO";
			this.textBoxEN_ADDR_CO.Size = new System.Drawing.Size(270, 21);
			this.textBoxEN_ADDR_CO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxEN_ADDR_CO.TabIndex = 12;
			this.textBoxEN_ADDR_CO.Text = "tEnAdress";
			this.textBoxEN_ADDR_CO.UpDownChangeFocus = true;
			this.textBoxEN_ADDR_CO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lRG_FUND
			// 
			this.lRG_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lRG_FUND.Location = new System.Drawing.Point(375, 120);
			this.lRG_FUND.Name = "lRG_FUND";
			this.lRG_FUND.Size = new System.Drawing.Size(96, 21);
			this.lRG_FUND.TabIndex = 34;
			this.lRG_FUND.Text = "注册资本（万）";
			this.lRG_FUND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lCURR_CODE
			// 
			this.lCURR_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lCURR_CODE.Location = new System.Drawing.Point(570, 120);
			this.lCURR_CODE.Name = "lCURR_CODE";
			this.lCURR_CODE.Size = new System.Drawing.Size(61, 21);
			this.lCURR_CODE.TabIndex = 35;
			this.lCURR_CODE.Text = "资本币制";
			this.lCURR_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lINV_TOLTAL
			// 
			this.lINV_TOLTAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lINV_TOLTAL.Location = new System.Drawing.Point(0, 140);
			this.lINV_TOLTAL.Name = "lINV_TOLTAL";
			this.lINV_TOLTAL.Size = new System.Drawing.Size(121, 21);
			this.lINV_TOLTAL.TabIndex = 36;
			this.lINV_TOLTAL.Text = "投资总额（万美元）";
			this.lINV_TOLTAL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxRG_FUND
			// 
			this.textBoxRG_FUND.AllowMinus = false;
			this.textBoxRG_FUND.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRG_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRG_FUND.Caption = "";
			this.textBoxRG_FUND.Comment = "注册资本（万） 最大输入长度20个字符";
			this.textBoxRG_FUND.DecLength = 100;
			this.textBoxRG_FUND.EnterChangeFocus = true;
			this.textBoxRG_FUND.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxRG_FUND.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxRG_FUND.IntLength = 100;
			this.textBoxRG_FUND.Location = new System.Drawing.Point(470, 120);
			this.textBoxRG_FUND.MaxLength = 20;
			this.textBoxRG_FUND.MaxLength2 = 20;
			this.textBoxRG_FUND.MinLength = 0;
			this.textBoxRG_FUND.Name = "textBoxRG_FUND";
			this.textBoxRG_FUND.Size = new System.Drawing.Size(101, 21);
			this.textBoxRG_FUND.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxRG_FUND.TabIndex = 23;
			this.textBoxRG_FUND.Text = "";
			this.textBoxRG_FUND.UpDownChangeFocus = true;
			this.textBoxRG_FUND.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxCURR_CODE
			// 
			this.textBoxCURR_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCURR_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCURR_CODE.Caption = "";
			this.textBoxCURR_CODE.CaseSensitive = false;
			this.textBoxCURR_CODE.Code = "";
			this.textBoxCURR_CODE.CodeList = Renlera.Common.Data.CodeLists.SysCurr;
			this.textBoxCURR_CODE.Comment = "资本币制 代码输入 例如142-人民币";
			this.textBoxCURR_CODE.CommentCodeList = false;
			this.textBoxCURR_CODE.EnterChangeFocus = true;
			this.textBoxCURR_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCURR_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCURR_CODE.Location = new System.Drawing.Point(630, 120);
			this.textBoxCURR_CODE.MaxLength = 3;
			this.textBoxCURR_CODE.MaxLength2 = 3;
			this.textBoxCURR_CODE.MinLength = 0;
			this.textBoxCURR_CODE.Name = "textBoxCURR_CODE";
			this.textBoxCURR_CODE.PopupWinLines = 10;
			this.textBoxCURR_CODE.ShowErrCode = true;
			this.textBoxCURR_CODE.ShowPopupWin = true;
			this.textBoxCURR_CODE.Size = new System.Drawing.Size(150, 21);
			this.textBoxCURR_CODE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxCURR_CODE.TabIndex = 24;
			this.textBoxCURR_CODE.Text = "tCurrCode";
			this.textBoxCURR_CODE.UpDownChangeFocus = true;
			this.textBoxCURR_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxINV_TOLTAL
			// 
			this.textBoxINV_TOLTAL.AllowMinus = false;
			this.textBoxINV_TOLTAL.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxINV_TOLTAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxINV_TOLTAL.Caption = "";
			this.textBoxINV_TOLTAL.Comment = "投资总额（万美元），申报确认时，系统会自动计算各投资者的投资金额总和，反填此值。";
			this.textBoxINV_TOLTAL.DecLength = 100;
			this.textBoxINV_TOLTAL.EnterChangeFocus = true;
			this.textBoxINV_TOLTAL.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxINV_TOLTAL.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxINV_TOLTAL.IntLength = 100;
			this.textBoxINV_TOLTAL.Location = new System.Drawing.Point(120, 140);
			this.textBoxINV_TOLTAL.MaxLength = 20;
			this.textBoxINV_TOLTAL.MaxLength2 = 20;
			this.textBoxINV_TOLTAL.MinLength = 0;
			this.textBoxINV_TOLTAL.Name = "textBoxINV_TOLTAL";
			this.textBoxINV_TOLTAL.Size = new System.Drawing.Size(136, 21);
			this.textBoxINV_TOLTAL.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxINV_TOLTAL.TabIndex = 25;
			this.textBoxINV_TOLTAL.TabStop = false;
			this.textBoxINV_TOLTAL.Text = "";
			this.textBoxINV_TOLTAL.UpDownChangeFocus = true;
			this.textBoxINV_TOLTAL.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lACT_FUND
			// 
			this.lACT_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lACT_FUND.Location = new System.Drawing.Point(255, 140);
			this.lACT_FUND.Name = "lACT_FUND";
			this.lACT_FUND.Size = new System.Drawing.Size(121, 21);
			this.lACT_FUND.TabIndex = 40;
			this.lACT_FUND.Text = "到位资金（万美元）";
			this.lACT_FUND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lDUTY_FREE_FUND
			// 
			this.lDUTY_FREE_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDUTY_FREE_FUND.Location = new System.Drawing.Point(630, 140);
			this.lDUTY_FREE_FUND.Name = "lDUTY_FREE_FUND";
			this.lDUTY_FREE_FUND.Size = new System.Drawing.Size(61, 21);
			this.lDUTY_FREE_FUND.TabIndex = 41;
			this.lDUTY_FREE_FUND.Text = "保证金额";
			this.lDUTY_FREE_FUND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lIN_RATIO
			// 
			this.lIN_RATIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lIN_RATIO.Location = new System.Drawing.Point(510, 140);
			this.lIN_RATIO.Name = "lIN_RATIO";
			this.lIN_RATIO.Size = new System.Drawing.Size(61, 21);
			this.lIN_RATIO.TabIndex = 42;
			this.lIN_RATIO.Text = "内销比％";
			this.lIN_RATIO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxACT_FUND
			// 
			this.textBoxACT_FUND.AllowMinus = false;
			this.textBoxACT_FUND.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxACT_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxACT_FUND.Caption = "";
			this.textBoxACT_FUND.Comment = "到位资金（万美元），申报确认时，系统会自动计算各投资者的到位资金总和，反填此值。";
			this.textBoxACT_FUND.DecLength = 100;
			this.textBoxACT_FUND.EnterChangeFocus = true;
			this.textBoxACT_FUND.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxACT_FUND.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxACT_FUND.IntLength = 100;
			this.textBoxACT_FUND.Location = new System.Drawing.Point(375, 140);
			this.textBoxACT_FUND.MaxLength = 20;
			this.textBoxACT_FUND.MaxLength2 = 20;
			this.textBoxACT_FUND.MinLength = 0;
			this.textBoxACT_FUND.Name = "textBoxACT_FUND";
			this.textBoxACT_FUND.ReadOnly = true;
			this.textBoxACT_FUND.Size = new System.Drawing.Size(136, 21);
			this.textBoxACT_FUND.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxACT_FUND.TabIndex = 26;
			this.textBoxACT_FUND.TabStop = false;
			this.textBoxACT_FUND.Text = "";
			this.textBoxACT_FUND.UpDownChangeFocus = true;
			this.textBoxACT_FUND.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxDUTY_FREE_FUND
			// 
			this.textBoxDUTY_FREE_FUND.AllowMinus = false;
			this.textBoxDUTY_FREE_FUND.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxDUTY_FREE_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDUTY_FREE_FUND.Caption = "";
			this.textBoxDUTY_FREE_FUND.Comment = "";
			this.textBoxDUTY_FREE_FUND.DecLength = 100;
			this.textBoxDUTY_FREE_FUND.EnterChangeFocus = true;
			this.textBoxDUTY_FREE_FUND.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDUTY_FREE_FUND.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDUTY_FREE_FUND.IntLength = 100;
			this.textBoxDUTY_FREE_FUND.Location = new System.Drawing.Point(690, 140);
			this.textBoxDUTY_FREE_FUND.MaxLength = 20;
			this.textBoxDUTY_FREE_FUND.MaxLength2 = 20;
			this.textBoxDUTY_FREE_FUND.MinLength = 0;
			this.textBoxDUTY_FREE_FUND.Name = "textBoxDUTY_FREE_FUND";
			this.textBoxDUTY_FREE_FUND.ReadOnly = true;
			this.textBoxDUTY_FREE_FUND.Size = new System.Drawing.Size(90, 21);
			this.textBoxDUTY_FREE_FUND.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxDUTY_FREE_FUND.TabIndex = 28;
			this.textBoxDUTY_FREE_FUND.TabStop = false;
			this.textBoxDUTY_FREE_FUND.Text = "";
			this.textBoxDUTY_FREE_FUND.UpDownChangeFocus = true;
			this.textBoxDUTY_FREE_FUND.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxIN_RATIO
			// 
			this.textBoxIN_RATIO.AllowMinus = false;
			this.textBoxIN_RATIO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxIN_RATIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIN_RATIO.Caption = "";
			this.textBoxIN_RATIO.Comment = "内销比 输入100以内整数，最大输入长度4个字符";
			this.textBoxIN_RATIO.DecLength = 100;
			this.textBoxIN_RATIO.EnterChangeFocus = true;
			this.textBoxIN_RATIO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxIN_RATIO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxIN_RATIO.IntLength = 100;
			this.textBoxIN_RATIO.Location = new System.Drawing.Point(570, 140);
			this.textBoxIN_RATIO.MaxLength = 4;
			this.textBoxIN_RATIO.MaxLength2 = 4;
			this.textBoxIN_RATIO.MinLength = 0;
			this.textBoxIN_RATIO.Name = "textBoxIN_RATIO";
			this.textBoxIN_RATIO.Size = new System.Drawing.Size(61, 21);
			this.textBoxIN_RATIO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxIN_RATIO.TabIndex = 27;
			this.textBoxIN_RATIO.Text = "";
			this.textBoxIN_RATIO.UpDownChangeFocus = true;
			this.textBoxIN_RATIO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxIN_RATIO.Validating += new System.ComponentModel.CancelEventHandler(this.tInRatio_Validating);
			// 
			// textBoxAPPR_DEP
			// 
			this.textBoxAPPR_DEP.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxAPPR_DEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAPPR_DEP.Caption = "";
			this.textBoxAPPR_DEP.CaseSensitive = false;
			this.textBoxAPPR_DEP.Code = "";
			this.textBoxAPPR_DEP.CodeList = Renlera.Common.Data.CodeLists.AppDep;
			this.textBoxAPPR_DEP.Comment = "批准机关 代码输入 1经贸部 2 外贸主管部门 3 其他 4本省 5其他城市";
			this.textBoxAPPR_DEP.CommentCodeList = false;
			this.textBoxAPPR_DEP.EnterChangeFocus = true;
			this.textBoxAPPR_DEP.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxAPPR_DEP.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxAPPR_DEP.Location = new System.Drawing.Point(630, 80);
			this.textBoxAPPR_DEP.MaxLength = 1;
			this.textBoxAPPR_DEP.MaxLength2 = 1;
			this.textBoxAPPR_DEP.MinLength = 0;
			this.textBoxAPPR_DEP.Name = "textBoxAPPR_DEP";
			this.textBoxAPPR_DEP.PopupWinLines = 10;
			this.textBoxAPPR_DEP.ShowErrCode = true;
			this.textBoxAPPR_DEP.ShowPopupWin = true;
			this.textBoxAPPR_DEP.Size = new System.Drawing.Size(150, 21);
			this.textBoxAPPR_DEP.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxAPPR_DEP.TabIndex = 16;
			this.textBoxAPPR_DEP.Text = "tApprDep";
			this.textBoxAPPR_DEP.UpDownChangeFocus = true;
			this.textBoxAPPR_DEP.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxAPPR_ID
			// 
			this.textBoxAPPR_ID.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxAPPR_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAPPR_ID.Caption = "";
			this.textBoxAPPR_ID.Comment = "批准文号 最大输入长度100个字符";
			this.textBoxAPPR_ID.EnterChangeFocus = true;
			this.textBoxAPPR_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxAPPR_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxAPPR_ID.Location = new System.Drawing.Point(60, 100);
			this.textBoxAPPR_ID.MaxLength = 100;
			this.textBoxAPPR_ID.MaxLength2 = 100;
			this.textBoxAPPR_ID.MinLength = 0;
			this.textBoxAPPR_ID.Name = "textBoxAPPR_ID";
			this.textBoxAPPR_ID.Size = new System.Drawing.Size(136, 21);
			this.textBoxAPPR_ID.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxAPPR_ID.TabIndex = 17;
			this.textBoxAPPR_ID.Text = "tApprID";
			this.textBoxAPPR_ID.UpDownChangeFocus = true;
			this.textBoxAPPR_ID.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxCO_TYPE
			// 
			this.textBoxCO_TYPE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCO_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCO_TYPE.Caption = "";
			this.textBoxCO_TYPE.CaseSensitive = false;
			this.textBoxCO_TYPE.Code = "";
			this.textBoxCO_TYPE.CodeList = Renlera.Common.Data.CodeLists.CoType;
			this.textBoxCO_TYPE.Comment = "生产类型 代码输入 1 -技术先进 2-产品出口等";
			this.textBoxCO_TYPE.CommentCodeList = false;
			this.textBoxCO_TYPE.EnterChangeFocus = true;
			this.textBoxCO_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCO_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCO_TYPE.Location = new System.Drawing.Point(630, 180);
			this.textBoxCO_TYPE.MaxLength = 1;
			this.textBoxCO_TYPE.MaxLength2 = 1;
			this.textBoxCO_TYPE.MinLength = 0;
			this.textBoxCO_TYPE.Name = "textBoxCO_TYPE";
			this.textBoxCO_TYPE.PopupWinLines = 10;
			this.textBoxCO_TYPE.ShowErrCode = true;
			this.textBoxCO_TYPE.ShowPopupWin = true;
			this.textBoxCO_TYPE.Size = new System.Drawing.Size(150, 21);
			this.textBoxCO_TYPE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxCO_TYPE.TabIndex = 35;
			this.textBoxCO_TYPE.Text = "tCoType";
			this.textBoxCO_TYPE.UpDownChangeFocus = true;
			this.textBoxCO_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lAPPR_DEP
			// 
			this.lAPPR_DEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lAPPR_DEP.Location = new System.Drawing.Point(570, 80);
			this.lAPPR_DEP.Name = "lAPPR_DEP";
			this.lAPPR_DEP.Size = new System.Drawing.Size(61, 21);
			this.lAPPR_DEP.TabIndex = 49;
			this.lAPPR_DEP.Text = "批准机关";
			this.lAPPR_DEP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lApprID
			// 
			this.lApprID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lApprID.Location = new System.Drawing.Point(0, 100);
			this.lApprID.Name = "lApprID";
			this.lApprID.Size = new System.Drawing.Size(61, 21);
			this.lApprID.TabIndex = 50;
			this.lApprID.Text = "批准文号";
			this.lApprID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lCO_TYPE
			// 
			this.lCO_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lCO_TYPE.Location = new System.Drawing.Point(510, 180);
			this.lCO_TYPE.Name = "lCO_TYPE";
			this.lCO_TYPE.Size = new System.Drawing.Size(121, 21);
			this.lCO_TYPE.TabIndex = 51;
			this.lCO_TYPE.Text = "生产类型";
			this.lCO_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lACCO_BANKNM
			// 
			this.lACCO_BANKNM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lACCO_BANKNM.Location = new System.Drawing.Point(0, 160);
			this.lACCO_BANKNM.Name = "lACCO_BANKNM";
			this.lACCO_BANKNM.Size = new System.Drawing.Size(61, 21);
			this.lACCO_BANKNM.TabIndex = 52;
			this.lACCO_BANKNM.Text = "开户银行";
			this.lACCO_BANKNM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lACCO_NO
			// 
			this.lACCO_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lACCO_NO.Location = new System.Drawing.Point(195, 160);
			this.lACCO_NO.Name = "lACCO_NO";
			this.lACCO_NO.Size = new System.Drawing.Size(61, 21);
			this.lACCO_NO.TabIndex = 53;
			this.lACCO_NO.Text = "银行帐号";
			this.lACCO_NO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lBUSI_TYPE
			// 
			this.lBUSI_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lBUSI_TYPE.Location = new System.Drawing.Point(375, 160);
			this.lBUSI_TYPE.Name = "lBUSI_TYPE";
			this.lBUSI_TYPE.Size = new System.Drawing.Size(61, 21);
			this.lBUSI_TYPE.TabIndex = 54;
			this.lBUSI_TYPE.Text = "行业种类";
			this.lBUSI_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxACCO_BANKNM
			// 
			this.textBoxACCO_BANKNM.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxACCO_BANKNM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxACCO_BANKNM.Caption = "";
			this.textBoxACCO_BANKNM.Comment = "开户银行 最大输入长度100个字符";
			this.textBoxACCO_BANKNM.EnterChangeFocus = true;
			this.textBoxACCO_BANKNM.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxACCO_BANKNM.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxACCO_BANKNM.Location = new System.Drawing.Point(60, 160);
			this.textBoxACCO_BANKNM.MaxLength = 100;
			this.textBoxACCO_BANKNM.MaxLength2 = 100;
			this.textBoxACCO_BANKNM.MinLength = 0;
			this.textBoxACCO_BANKNM.Name = "textBoxACCO_BANKNM";
			this.textBoxACCO_BANKNM.Size = new System.Drawing.Size(136, 21);
			this.textBoxACCO_BANKNM.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxACCO_BANKNM.TabIndex = 29;
			this.textBoxACCO_BANKNM.Text = "tAccoBankNm";
			this.textBoxACCO_BANKNM.UpDownChangeFocus = true;
			this.textBoxACCO_BANKNM.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxACCO_NO
			// 
			this.textBoxACCO_NO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxACCO_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxACCO_NO.Caption = "";
			this.textBoxACCO_NO.Comment = "银行帐号 最大输入长度100个字符";
			this.textBoxACCO_NO.EnterChangeFocus = true;
			this.textBoxACCO_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxACCO_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxACCO_NO.Location = new System.Drawing.Point(255, 160);
			this.textBoxACCO_NO.MaxLength = 100;
			this.textBoxACCO_NO.MaxLength2 = 100;
			this.textBoxACCO_NO.MinLength = 0;
			this.textBoxACCO_NO.Name = "textBoxACCO_NO";
			this.textBoxACCO_NO.Size = new System.Drawing.Size(121, 21);
			this.textBoxACCO_NO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxACCO_NO.TabIndex = 30;
			this.textBoxACCO_NO.Text = "tAccoNo";
			this.textBoxACCO_NO.UpDownChangeFocus = true;
			this.textBoxACCO_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxBUSI_TYPE
			// 
			this.textBoxBUSI_TYPE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBUSI_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxBUSI_TYPE.Caption = "";
			this.textBoxBUSI_TYPE.CaseSensitive = false;
			this.textBoxBUSI_TYPE.Code = "";
			this.textBoxBUSI_TYPE.CodeList = Renlera.Common.Data.CodeLists.BusiType;
			this.textBoxBUSI_TYPE.Comment = "行业种类 例如：1 化工 2 机械 3 电子等";
			this.textBoxBUSI_TYPE.CommentCodeList = false;
			this.textBoxBUSI_TYPE.EnterChangeFocus = true;
			this.textBoxBUSI_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxBUSI_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxBUSI_TYPE.Location = new System.Drawing.Point(435, 160);
			this.textBoxBUSI_TYPE.MaxLength = 2;
			this.textBoxBUSI_TYPE.MaxLength2 = 2;
			this.textBoxBUSI_TYPE.MinLength = 0;
			this.textBoxBUSI_TYPE.Name = "textBoxBUSI_TYPE";
			this.textBoxBUSI_TYPE.PopupWinLines = 10;
			this.textBoxBUSI_TYPE.ShowErrCode = true;
			this.textBoxBUSI_TYPE.ShowPopupWin = true;
			this.textBoxBUSI_TYPE.Size = new System.Drawing.Size(76, 21);
			this.textBoxBUSI_TYPE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxBUSI_TYPE.TabIndex = 31;
			this.textBoxBUSI_TYPE.Text = "tBusiType";
			this.textBoxBUSI_TYPE.UpDownChangeFocus = true;
			this.textBoxBUSI_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxLAW_MAN
			// 
			this.textBoxLAW_MAN.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxLAW_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLAW_MAN.Caption = "";
			this.textBoxLAW_MAN.Comment = "法人代表 最大输入长度16个字符";
			this.textBoxLAW_MAN.EnterChangeFocus = true;
			this.textBoxLAW_MAN.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxLAW_MAN.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxLAW_MAN.Location = new System.Drawing.Point(255, 80);
			this.textBoxLAW_MAN.MaxLength = 16;
			this.textBoxLAW_MAN.MaxLength2 = 16;
			this.textBoxLAW_MAN.MinLength = 0;
			this.textBoxLAW_MAN.Name = "textBoxLAW_MAN";
			this.textBoxLAW_MAN.Size = new System.Drawing.Size(121, 21);
			this.textBoxLAW_MAN.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxLAW_MAN.TabIndex = 14;
			this.textBoxLAW_MAN.Text = "tLawMan";
			this.textBoxLAW_MAN.UpDownChangeFocus = true;
			this.textBoxLAW_MAN.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxID_NUMBER
			// 
			this.textBoxID_NUMBER.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxID_NUMBER.Caption = "";
			this.textBoxID_NUMBER.Comment = "证件号码 最大输入长度22个字符";
			this.textBoxID_NUMBER.EnterChangeFocus = true;
			this.textBoxID_NUMBER.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxID_NUMBER.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxID_NUMBER.Location = new System.Drawing.Point(630, 100);
			this.textBoxID_NUMBER.MaxLength = 22;
			this.textBoxID_NUMBER.MaxLength2 = 22;
			this.textBoxID_NUMBER.MinLength = 0;
			this.textBoxID_NUMBER.Name = "textBoxID_NUMBER";
			this.textBoxID_NUMBER.Size = new System.Drawing.Size(150, 21);
			this.textBoxID_NUMBER.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxID_NUMBER.TabIndex = 20;
			this.textBoxID_NUMBER.Text = "tIDNumber";
			this.textBoxID_NUMBER.UpDownChangeFocus = true;
			this.textBoxID_NUMBER.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxLAW_MAN_TEL
			// 
			this.textBoxLAW_MAN_TEL.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxLAW_MAN_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLAW_MAN_TEL.Caption = "";
			this.textBoxLAW_MAN_TEL.Comment = "法人电话 最大输入长度20个字符";
			this.textBoxLAW_MAN_TEL.EnterChangeFocus = true;
			this.textBoxLAW_MAN_TEL.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxLAW_MAN_TEL.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxLAW_MAN_TEL.Location = new System.Drawing.Point(435, 80);
			this.textBoxLAW_MAN_TEL.MaxLength = 20;
			this.textBoxLAW_MAN_TEL.MaxLength2 = 20;
			this.textBoxLAW_MAN_TEL.MinLength = 0;
			this.textBoxLAW_MAN_TEL.Name = "textBoxLAW_MAN_TEL";
			this.textBoxLAW_MAN_TEL.Size = new System.Drawing.Size(136, 21);
			this.textBoxLAW_MAN_TEL.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxLAW_MAN_TEL.TabIndex = 15;
			this.textBoxLAW_MAN_TEL.Text = "tLawManTel";
			this.textBoxLAW_MAN_TEL.UpDownChangeFocus = true;
			this.textBoxLAW_MAN_TEL.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxLAW_MAN_TEL.Validating += new System.ComponentModel.CancelEventHandler(this.phoneCheck);
			// 
			// lLAW_MAN
			// 
			this.lLAW_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lLAW_MAN.Location = new System.Drawing.Point(195, 80);
			this.lLAW_MAN.Name = "lLAW_MAN";
			this.lLAW_MAN.Size = new System.Drawing.Size(61, 21);
			this.lLAW_MAN.TabIndex = 61;
			this.lLAW_MAN.Text = "法人代表";
			this.lLAW_MAN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lID_NUMBER
			// 
			this.lID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lID_NUMBER.Location = new System.Drawing.Point(570, 100);
			this.lID_NUMBER.Name = "lID_NUMBER";
			this.lID_NUMBER.Size = new System.Drawing.Size(61, 21);
			this.lID_NUMBER.TabIndex = 62;
			this.lID_NUMBER.Text = "证件编码";
			this.lID_NUMBER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lLAW_MAN_TEL
			// 
			this.lLAW_MAN_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lLAW_MAN_TEL.Location = new System.Drawing.Point(375, 80);
			this.lLAW_MAN_TEL.Name = "lLAW_MAN_TEL";
			this.lLAW_MAN_TEL.Size = new System.Drawing.Size(61, 21);
			this.lLAW_MAN_TEL.TabIndex = 63;
			this.lLAW_MAN_TEL.Text = "法人电话";
			this.lLAW_MAN_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lCONTAC_NAME
			// 
			this.lCONTAC_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lCONTAC_NAME.Location = new System.Drawing.Point(195, 100);
			this.lCONTAC_NAME.Name = "lCONTAC_NAME";
			this.lCONTAC_NAME.Size = new System.Drawing.Size(61, 21);
			this.lCONTAC_NAME.TabIndex = 64;
			this.lCONTAC_NAME.Text = "联系人";
			this.lCONTAC_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lCONTACT_TEL
			// 
			this.lCONTACT_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lCONTACT_TEL.Location = new System.Drawing.Point(375, 100);
			this.lCONTACT_TEL.Name = "lCONTACT_TEL";
			this.lCONTACT_TEL.Size = new System.Drawing.Size(61, 21);
			this.lCONTACT_TEL.TabIndex = 65;
			this.lCONTACT_TEL.Text = "联系电话";
			this.lCONTACT_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lBROKER_TYPE
			// 
			this.lBROKER_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lBROKER_TYPE.Location = new System.Drawing.Point(0, 80);
			this.lBROKER_TYPE.Name = "lBROKER_TYPE";
			this.lBROKER_TYPE.Size = new System.Drawing.Size(61, 21);
			this.lBROKER_TYPE.TabIndex = 66;
			this.lBROKER_TYPE.Text = "报关类别";
			this.lBROKER_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxCONTAC_NAME
			// 
			this.textBoxCONTAC_NAME.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCONTAC_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCONTAC_NAME.Caption = "";
			this.textBoxCONTAC_NAME.Comment = "联系人 最大输入长度16个字符";
			this.textBoxCONTAC_NAME.EnterChangeFocus = true;
			this.textBoxCONTAC_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCONTAC_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCONTAC_NAME.Location = new System.Drawing.Point(255, 100);
			this.textBoxCONTAC_NAME.MaxLength = 16;
			this.textBoxCONTAC_NAME.MaxLength2 = 16;
			this.textBoxCONTAC_NAME.MinLength = 0;
			this.textBoxCONTAC_NAME.Name = "textBoxCONTAC_NAME";
			this.textBoxCONTAC_NAME.Size = new System.Drawing.Size(121, 21);
			this.textBoxCONTAC_NAME.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxCONTAC_NAME.TabIndex = 18;
			this.textBoxCONTAC_NAME.Text = "tContacName";
			this.textBoxCONTAC_NAME.UpDownChangeFocus = true;
			this.textBoxCONTAC_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxCONTACT_TEL
			// 
			this.textBoxCONTACT_TEL.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCONTACT_TEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCONTACT_TEL.Caption = "";
			this.textBoxCONTACT_TEL.Comment = "联系电话 最大输入长度20个字符";
			this.textBoxCONTACT_TEL.EnterChangeFocus = true;
			this.textBoxCONTACT_TEL.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxCONTACT_TEL.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxCONTACT_TEL.Location = new System.Drawing.Point(435, 100);
			this.textBoxCONTACT_TEL.MaxLength = 20;
			this.textBoxCONTACT_TEL.MaxLength2 = 20;
			this.textBoxCONTACT_TEL.MinLength = 0;
			this.textBoxCONTACT_TEL.Name = "textBoxCONTACT_TEL";
			this.textBoxCONTACT_TEL.Size = new System.Drawing.Size(136, 21);
			this.textBoxCONTACT_TEL.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxCONTACT_TEL.TabIndex = 19;
			this.textBoxCONTACT_TEL.Text = "tContacTel";
			this.textBoxCONTACT_TEL.UpDownChangeFocus = true;
			this.textBoxCONTACT_TEL.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxCONTACT_TEL.Validating += new System.ComponentModel.CancelEventHandler(this.phoneCheck);
			// 
			// textBoxTAXY_RG_NO
			// 
			this.textBoxTAXY_RG_NO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxTAXY_RG_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTAXY_RG_NO.Caption = "";
			this.textBoxTAXY_RG_NO.Comment = "企业纳税人识别号 15-20位字符";
			this.textBoxTAXY_RG_NO.EnterChangeFocus = true;
			this.textBoxTAXY_RG_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxTAXY_RG_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxTAXY_RG_NO.Location = new System.Drawing.Point(630, 160);
			this.textBoxTAXY_RG_NO.MaxLength = 20;
			this.textBoxTAXY_RG_NO.MaxLength2 = 20;
			this.textBoxTAXY_RG_NO.MinLength = 0;
			this.textBoxTAXY_RG_NO.Name = "textBoxTAXY_RG_NO";
			this.textBoxTAXY_RG_NO.Size = new System.Drawing.Size(150, 21);
			this.textBoxTAXY_RG_NO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxTAXY_RG_NO.TabIndex = 32;
			this.textBoxTAXY_RG_NO.Text = "tTaxRgCo";
			this.textBoxTAXY_RG_NO.UpDownChangeFocus = true;
			this.textBoxTAXY_RG_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxTAXY_RG_NO.Validating += new System.ComponentModel.CancelEventHandler(this.taxRgCoCheck);
			// 
			// textBoxLICENSE_ID
			// 
			this.textBoxLICENSE_ID.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxLICENSE_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLICENSE_ID.Caption = "";
			this.textBoxLICENSE_ID.Comment = "企业营业执照号 最大输入长度50个字符";
			this.textBoxLICENSE_ID.EnterChangeFocus = true;
			this.textBoxLICENSE_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxLICENSE_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxLICENSE_ID.Location = new System.Drawing.Point(255, 120);
			this.textBoxLICENSE_ID.MaxLength = 50;
			this.textBoxLICENSE_ID.MaxLength2 = 50;
			this.textBoxLICENSE_ID.MinLength = 0;
			this.textBoxLICENSE_ID.Name = "textBoxLICENSE_ID";
			this.textBoxLICENSE_ID.Size = new System.Drawing.Size(121, 21);
			this.textBoxLICENSE_ID.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxLICENSE_ID.TabIndex = 22;
			this.textBoxLICENSE_ID.Text = "tLicenceID";
			this.textBoxLICENSE_ID.UpDownChangeFocus = true;
			this.textBoxLICENSE_ID.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lTAXY_RG_NO
			// 
			this.lTAXY_RG_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lTAXY_RG_NO.Location = new System.Drawing.Point(510, 160);
			this.lTAXY_RG_NO.Name = "lTAXY_RG_NO";
			this.lTAXY_RG_NO.Size = new System.Drawing.Size(121, 21);
			this.lTAXY_RG_NO.TabIndex = 72;
			this.lTAXY_RG_NO.Text = "企业纳税人识别号";
			this.lTAXY_RG_NO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lLICENSE_ID
			// 
			this.lLICENSE_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lLICENSE_ID.Location = new System.Drawing.Point(140, 120);
			this.lLICENSE_ID.Name = "lLICENSE_ID";
			this.lLICENSE_ID.Size = new System.Drawing.Size(116, 21);
			this.lLICENSE_ID.TabIndex = 73;
			this.lLICENSE_ID.Text = "企业营业执照编号";
			this.lLICENSE_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSAIC_SYS_NO
			// 
			this.lSAIC_SYS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lSAIC_SYS_NO.Location = new System.Drawing.Point(0, 180);
			this.lSAIC_SYS_NO.Name = "lSAIC_SYS_NO";
			this.lSAIC_SYS_NO.Size = new System.Drawing.Size(121, 21);
			this.lSAIC_SYS_NO.TabIndex = 74;
			this.lSAIC_SYS_NO.Text = "企业组织机构代码";
			this.lSAIC_SYS_NO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSAIC_AVAIL_DATE
			// 
			this.lSAIC_AVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lSAIC_AVAIL_DATE.Location = new System.Drawing.Point(510, 20);
			this.lSAIC_AVAIL_DATE.Name = "lSAIC_AVAIL_DATE";
			this.lSAIC_AVAIL_DATE.Size = new System.Drawing.Size(121, 21);
			this.lSAIC_AVAIL_DATE.TabIndex = 75;
			this.lSAIC_AVAIL_DATE.Text = "企业工商注册有效期";
			this.lSAIC_AVAIL_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxSAIC_SYS_NO
			// 
			this.textBoxSAIC_SYS_NO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxSAIC_SYS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSAIC_SYS_NO.Caption = "";
			this.textBoxSAIC_SYS_NO.Comment = "企业组织机构代码  9个字符";
			this.textBoxSAIC_SYS_NO.EnterChangeFocus = true;
			this.textBoxSAIC_SYS_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxSAIC_SYS_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxSAIC_SYS_NO.Location = new System.Drawing.Point(120, 180);
			this.textBoxSAIC_SYS_NO.MaxLength = 9;
			this.textBoxSAIC_SYS_NO.MaxLength2 = 9;
			this.textBoxSAIC_SYS_NO.MinLength = 0;
			this.textBoxSAIC_SYS_NO.Name = "textBoxSAIC_SYS_NO";
			this.textBoxSAIC_SYS_NO.Size = new System.Drawing.Size(136, 21);
			this.textBoxSAIC_SYS_NO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxSAIC_SYS_NO.TabIndex = 33;
			this.textBoxSAIC_SYS_NO.Text = "tSaicSysNo";
			this.textBoxSAIC_SYS_NO.UpDownChangeFocus = true;
			this.textBoxSAIC_SYS_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxSAIC_AVAIL_DATE
			// 
			this.textBoxSAIC_AVAIL_DATE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxSAIC_AVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSAIC_AVAIL_DATE.Caption = "";
			this.textBoxSAIC_AVAIL_DATE.Comment = "企业工商注册有效期，必填项";
			this.textBoxSAIC_AVAIL_DATE.EnterChangeFocus = true;
			this.textBoxSAIC_AVAIL_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxSAIC_AVAIL_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxSAIC_AVAIL_DATE.Location = new System.Drawing.Point(630, 20);
			this.textBoxSAIC_AVAIL_DATE.MaxLength = 8;
			this.textBoxSAIC_AVAIL_DATE.MaxLength2 = 8;
			this.textBoxSAIC_AVAIL_DATE.MinLength = 8;
			this.textBoxSAIC_AVAIL_DATE.Name = "textBoxSAIC_AVAIL_DATE";
			this.textBoxSAIC_AVAIL_DATE.Size = new System.Drawing.Size(150, 21);
			this.textBoxSAIC_AVAIL_DATE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxSAIC_AVAIL_DATE.TabIndex = 7;
			this.textBoxSAIC_AVAIL_DATE.Text = "";
			this.textBoxSAIC_AVAIL_DATE.UpDownChangeFocus = true;
			this.textBoxSAIC_AVAIL_DATE.Value = null;
			this.textBoxSAIC_AVAIL_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxIE_ENT_NO
			// 
			this.textBoxIE_ENT_NO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxIE_ENT_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIE_ENT_NO.Caption = "";
			this.textBoxIE_ENT_NO.Comment = "企业进出口代码 13位字符";
			this.textBoxIE_ENT_NO.EnterChangeFocus = true;
			this.textBoxIE_ENT_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxIE_ENT_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxIE_ENT_NO.Location = new System.Drawing.Point(375, 180);
			this.textBoxIE_ENT_NO.MaxLength = 13;
			this.textBoxIE_ENT_NO.MaxLength2 = 13;
			this.textBoxIE_ENT_NO.MinLength = 0;
			this.textBoxIE_ENT_NO.Name = "textBoxIE_ENT_NO";
			this.textBoxIE_ENT_NO.Size = new System.Drawing.Size(136, 21);
			this.textBoxIE_ENT_NO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxIE_ENT_NO.TabIndex = 34;
			this.textBoxIE_ENT_NO.Text = "tIeEntNo";
			this.textBoxIE_ENT_NO.UpDownChangeFocus = true;
			this.textBoxIE_ENT_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxIE_ENT_NO.Validating += new System.ComponentModel.CancelEventHandler(this.taxIE_ENTCheck);
			// 
			// textBoxAVAIL_DATE
			// 
			this.textBoxAVAIL_DATE.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxAVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAVAIL_DATE.Caption = "";
			this.textBoxAVAIL_DATE.Comment = "";
			this.textBoxAVAIL_DATE.EnterChangeFocus = true;
			this.textBoxAVAIL_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxAVAIL_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxAVAIL_DATE.Location = new System.Drawing.Point(375, 200);
			this.textBoxAVAIL_DATE.MaxLength = 8;
			this.textBoxAVAIL_DATE.MaxLength2 = 8;
			this.textBoxAVAIL_DATE.MinLength = 8;
			this.textBoxAVAIL_DATE.Name = "textBoxAVAIL_DATE";
			this.textBoxAVAIL_DATE.ReadOnly = true;
			this.textBoxAVAIL_DATE.Size = new System.Drawing.Size(136, 21);
			this.textBoxAVAIL_DATE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxAVAIL_DATE.TabIndex = 37;
			this.textBoxAVAIL_DATE.TabStop = false;
			this.textBoxAVAIL_DATE.Text = "";
			this.textBoxAVAIL_DATE.UpDownChangeFocus = true;
			this.textBoxAVAIL_DATE.Value = null;
			this.textBoxAVAIL_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lIE_ENT_NO
			// 
			this.lIE_ENT_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lIE_ENT_NO.Location = new System.Drawing.Point(255, 180);
			this.lIE_ENT_NO.Name = "lIE_ENT_NO";
			this.lIE_ENT_NO.Size = new System.Drawing.Size(121, 21);
			this.lIE_ENT_NO.TabIndex = 80;
			this.lIE_ENT_NO.Text = "企业进出口代码";
			this.lIE_ENT_NO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lAVAIL_DATE
			// 
			this.lAVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lAVAIL_DATE.Location = new System.Drawing.Point(255, 200);
			this.lAVAIL_DATE.Name = "lAVAIL_DATE";
			this.lAVAIL_DATE.Size = new System.Drawing.Size(121, 21);
			this.lAVAIL_DATE.TabIndex = 81;
			this.lAVAIL_DATE.Text = "企业报关有效期";
			this.lAVAIL_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lMAIN_PRO
			// 
			this.lMAIN_PRO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lMAIN_PRO.Location = new System.Drawing.Point(510, 200);
			this.lMAIN_PRO.Name = "lMAIN_PRO";
			this.lMAIN_PRO.Size = new System.Drawing.Size(61, 21);
			this.lMAIN_PRO.TabIndex = 82;
			this.lMAIN_PRO.Text = "主要产品";
			this.lMAIN_PRO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxMAIN_PRO
			// 
			this.textBoxMAIN_PRO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxMAIN_PRO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMAIN_PRO.Caption = "";
			this.textBoxMAIN_PRO.Comment = "主要产品  输入商品代码，没有时输入0，格式为“0“或者四位数字的联合，多个时用”，“ 或“、” 或“－”分开";
			this.textBoxMAIN_PRO.EnterChangeFocus = true;
			this.textBoxMAIN_PRO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxMAIN_PRO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxMAIN_PRO.Location = new System.Drawing.Point(570, 200);
			this.textBoxMAIN_PRO.MaxLength = 2000;
			this.textBoxMAIN_PRO.MaxLength2 = 2000;
			this.textBoxMAIN_PRO.MinLength = 0;
			this.textBoxMAIN_PRO.Name = "textBoxMAIN_PRO";
			this.textBoxMAIN_PRO.Size = new System.Drawing.Size(210, 21);
			this.textBoxMAIN_PRO.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxMAIN_PRO.TabIndex = 38;
			this.textBoxMAIN_PRO.Text = "tMainPro";
			this.textBoxMAIN_PRO.UpDownChangeFocus = true;
			this.textBoxMAIN_PRO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxMAIN_PRO.Validating += new System.ComponentModel.CancelEventHandler(this.mainProCheck);
			// 
			// textBoxDEAL_SCOPE_1
			// 
			this.textBoxDEAL_SCOPE_1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDEAL_SCOPE_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDEAL_SCOPE_1.Caption = "";
			this.textBoxDEAL_SCOPE_1.Comment = "经营范围 最大输入长度2000个字符";
			this.textBoxDEAL_SCOPE_1.EnterChangeFocus = true;
			this.textBoxDEAL_SCOPE_1.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDEAL_SCOPE_1.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDEAL_SCOPE_1.Location = new System.Drawing.Point(60, 220);
			this.textBoxDEAL_SCOPE_1.MaxLength = 2000;
			this.textBoxDEAL_SCOPE_1.MaxLength2 = 2000;
			this.textBoxDEAL_SCOPE_1.MinLength = 0;
			this.textBoxDEAL_SCOPE_1.Name = "textBoxDEAL_SCOPE_1";
			this.textBoxDEAL_SCOPE_1.Size = new System.Drawing.Size(720, 21);
			this.textBoxDEAL_SCOPE_1.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxDEAL_SCOPE_1.TabIndex = 39;
			this.textBoxDEAL_SCOPE_1.Text = "tDealScope";
			this.textBoxDEAL_SCOPE_1.UpDownChangeFocus = true;
			this.textBoxDEAL_SCOPE_1.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lDEAL_SCOPE_1
			// 
			this.lDEAL_SCOPE_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDEAL_SCOPE_1.Location = new System.Drawing.Point(0, 220);
			this.lDEAL_SCOPE_1.Name = "lDEAL_SCOPE_1";
			this.lDEAL_SCOPE_1.Size = new System.Drawing.Size(61, 21);
			this.lDEAL_SCOPE_1.TabIndex = 86;
			this.lDEAL_SCOPE_1.Text = "经营范围";
			this.lDEAL_SCOPE_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoCURE_ENT_FLAG
			// 
			this.checkBoCURE_ENT_FLAG.Location = new System.Drawing.Point(696, 243);
			this.checkBoCURE_ENT_FLAG.Name = "checkBoCURE_ENT_FLAG";
			this.checkBoCURE_ENT_FLAG.Size = new System.Drawing.Size(88, 19);
			this.checkBoCURE_ENT_FLAG.TabIndex = 42;
			this.checkBoCURE_ENT_FLAG.Text = "加工型企业";
			this.checkBoCURE_ENT_FLAG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chCureEntFlag_KeyDown);
			// 
			// textBoxINPUT_DATE
			// 
			this.textBoxINPUT_DATE.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxINPUT_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxINPUT_DATE.Caption = "";
			this.textBoxINPUT_DATE.Comment = "";
			this.textBoxINPUT_DATE.EnterChangeFocus = true;
			this.textBoxINPUT_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxINPUT_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxINPUT_DATE.Location = new System.Drawing.Point(570, 240);
			this.textBoxINPUT_DATE.MaxLength = 8;
			this.textBoxINPUT_DATE.MaxLength2 = 8;
			this.textBoxINPUT_DATE.MinLength = 8;
			this.textBoxINPUT_DATE.Name = "textBoxINPUT_DATE";
			this.textBoxINPUT_DATE.ReadOnly = true;
			this.textBoxINPUT_DATE.Size = new System.Drawing.Size(121, 21);
			this.textBoxINPUT_DATE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxINPUT_DATE.TabIndex = 41;
			this.textBoxINPUT_DATE.TabStop = false;
			this.textBoxINPUT_DATE.Text = "";
			this.textBoxINPUT_DATE.UpDownChangeFocus = true;
			this.textBoxINPUT_DATE.Value = null;
			this.textBoxINPUT_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lINPUT_DATE
			// 
			this.lINPUT_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lINPUT_DATE.Location = new System.Drawing.Point(510, 240);
			this.lINPUT_DATE.Name = "lINPUT_DATE";
			this.lINPUT_DATE.Size = new System.Drawing.Size(61, 21);
			this.lINPUT_DATE.TabIndex = 92;
			this.lINPUT_DATE.Text = "填表日期";
			this.lINPUT_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lNOTE
			// 
			this.lNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNOTE.Location = new System.Drawing.Point(0, 240);
			this.lNOTE.Name = "lNOTE";
			this.lNOTE.Size = new System.Drawing.Size(61, 21);
			this.lNOTE.TabIndex = 94;
			this.lNOTE.Text = "备注";
			this.lNOTE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxNOTE
			// 
			this.textBoxNOTE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNOTE.Caption = "";
			this.textBoxNOTE.Comment = "备注 最大输入长度2000个字符";
			this.textBoxNOTE.EnterChangeFocus = true;
			this.textBoxNOTE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxNOTE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxNOTE.Location = new System.Drawing.Point(60, 240);
			this.textBoxNOTE.MaxLength = 2000;
			this.textBoxNOTE.MaxLength2 = 2000;
			this.textBoxNOTE.MinLength = 0;
			this.textBoxNOTE.Name = "textBoxNOTE";
			this.textBoxNOTE.Size = new System.Drawing.Size(451, 21);
			this.textBoxNOTE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxNOTE.TabIndex = 40;
			this.textBoxNOTE.Text = "tNotes";
			this.textBoxNOTE.UpDownChangeFocus = true;
			this.textBoxNOTE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// tFocus
			// 
			this.tFocus.Location = new System.Drawing.Point(88, 272);
			this.tFocus.Name = "tFocus";
			this.tFocus.TabIndex = 95;
			this.tFocus.Text = "tFocus";
			// 
			// textBoxUNIT_CODE
			// 
			this.textBoxUNIT_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxUNIT_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUNIT_CODE.Caption = "";
			this.textBoxUNIT_CODE.Comment = "";
			this.textBoxUNIT_CODE.EnterChangeFocus = true;
			this.textBoxUNIT_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxUNIT_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxUNIT_CODE.Location = new System.Drawing.Point(408, 272);
			this.textBoxUNIT_CODE.MaxLength = 20;
			this.textBoxUNIT_CODE.MaxLength2 = 20;
			this.textBoxUNIT_CODE.MinLength = 0;
			this.textBoxUNIT_CODE.Name = "textBoxUNIT_CODE";
			this.textBoxUNIT_CODE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxUNIT_CODE.TabIndex = 96;
			this.textBoxUNIT_CODE.Text = "";
			this.textBoxUNIT_CODE.UpDownChangeFocus = true;
			this.textBoxUNIT_CODE.Visible = false;
			this.textBoxUNIT_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxBROKER_TYPE
			// 
			this.textBoxBROKER_TYPE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBROKER_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxBROKER_TYPE.Caption = "";
			this.textBoxBROKER_TYPE.CaseSensitive = false;
			this.textBoxBROKER_TYPE.Code = "";
			this.textBoxBROKER_TYPE.CodeList = Renlera.Common.Data.CodeLists.BrokerType;
			this.textBoxBROKER_TYPE.Comment = "报关类别 0-无权报关，1-专业报关，2-代理报关，3-自理报关";
			this.textBoxBROKER_TYPE.CommentCodeList = false;
			this.textBoxBROKER_TYPE.EnterChangeFocus = true;
			this.textBoxBROKER_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxBROKER_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxBROKER_TYPE.Location = new System.Drawing.Point(60, 80);
			this.textBoxBROKER_TYPE.MaxLength = 1;
			this.textBoxBROKER_TYPE.MaxLength2 = 1;
			this.textBoxBROKER_TYPE.MinLength = 0;
			this.textBoxBROKER_TYPE.Name = "textBoxBROKER_TYPE";
			this.textBoxBROKER_TYPE.PopupWinLines = 10;
			this.textBoxBROKER_TYPE.ShowErrCode = true;
			this.textBoxBROKER_TYPE.ShowPopupWin = true;
			this.textBoxBROKER_TYPE.Size = new System.Drawing.Size(136, 21);
			this.textBoxBROKER_TYPE.State = Renlera.Common.SmartControl.ControlState.Resultset;
			this.textBoxBROKER_TYPE.TabIndex = 13;
			this.textBoxBROKER_TYPE.Text = "tBrokerType";
			this.textBoxBROKER_TYPE.UpDownChangeFocus = true;
			this.textBoxBROKER_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxINPUT_MAN
			// 
			this.textBoxINPUT_MAN.Location = new System.Drawing.Point(560, 280);
			this.textBoxINPUT_MAN.MaxLength = 20;
			this.textBoxINPUT_MAN.Name = "textBoxINPUT_MAN";
			this.textBoxINPUT_MAN.TabIndex = 97;
			this.textBoxINPUT_MAN.TabStop = false;
			this.textBoxINPUT_MAN.Text = "textBox1";
			// 
			// CopEntBase
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.leavecheck,
																		  this.textBoxINPUT_MAN,
																		  this.textBoxBROKER_TYPE,
																		  this.textBoxUNIT_CODE,
																		  this.tFocus,
																		  this.textBoxNOTE,
																		  this.lNOTE,
																		  this.lINPUT_DATE,
																		  this.textBoxINPUT_DATE,
																		  this.checkBoCURE_ENT_FLAG,
																		  this.lDEAL_SCOPE_1,
																		  this.textBoxDEAL_SCOPE_1,
																		  this.textBoxMAIN_PRO,
																		  this.lMAIN_PRO,
																		  this.lAVAIL_DATE,
																		  this.lIE_ENT_NO,
																		  this.textBoxAVAIL_DATE,
																		  this.textBoxIE_ENT_NO,
																		  this.textBoxSAIC_AVAIL_DATE,
																		  this.textBoxSAIC_SYS_NO,
																		  this.lSAIC_AVAIL_DATE,
																		  this.lSAIC_SYS_NO,
																		  this.lLICENSE_ID,
																		  this.lTAXY_RG_NO,
																		  this.textBoxLICENSE_ID,
																		  this.textBoxTAXY_RG_NO,
																		  this.textBoxCONTACT_TEL,
																		  this.textBoxCONTAC_NAME,
																		  this.lBROKER_TYPE,
																		  this.lCONTACT_TEL,
																		  this.lCONTAC_NAME,
																		  this.lLAW_MAN_TEL,
																		  this.lID_NUMBER,
																		  this.lLAW_MAN,
																		  this.textBoxLAW_MAN_TEL,
																		  this.textBoxID_NUMBER,
																		  this.textBoxLAW_MAN,
																		  this.textBoxBUSI_TYPE,
																		  this.textBoxACCO_NO,
																		  this.textBoxACCO_BANKNM,
																		  this.lBUSI_TYPE,
																		  this.lACCO_NO,
																		  this.lACCO_BANKNM,
																		  this.lCO_TYPE,
																		  this.lApprID,
																		  this.lAPPR_DEP,
																		  this.textBoxCO_TYPE,
																		  this.textBoxAPPR_ID,
																		  this.textBoxAPPR_DEP,
																		  this.textBoxIN_RATIO,
																		  this.textBoxDUTY_FREE_FUND,
																		  this.textBoxACT_FUND,
																		  this.lIN_RATIO,
																		  this.lDUTY_FREE_FUND,
																		  this.lACT_FUND,
																		  this.textBoxINV_TOLTAL,
																		  this.textBoxCURR_CODE,
																		  this.textBoxRG_FUND,
																		  this.lINV_TOLTAL,
																		  this.lCURR_CODE,
																		  this.lRG_FUND,
																		  this.textBoxEN_ADDR_CO,
																		  this.lEN_ADDR_CO,
																		  this.textBoxPOSTCODE,
																		  this.lPOSTCODE,
																		  this.textBoxEN_FULL_CO,
																		  this.textBoxADDRESS_SAIC,
																		  this.lEN_FULL_CO,
																		  this.lADDRESS_SAIC,
																		  this.textBoxECO_CY,
																		  this.textBoxNAME_CGAC,
																		  this.lECO_CY,
																		  this.lNAME_CGAC,
																		  this.textBoxDEP_CODE_CHG,
																		  this.textBoxNAME_SAIC,
																		  this.textBoxREG_DATE,
																		  this.textBoxPRE_SEQ_NO,
																		  this.textBoxREG_CO_CGAC,
																		  this.textBoxOPER_TYPE,
																		  this.textBoxENT_SEQ_NO,
																		  this.lDEP_CODE_CHG,
																		  this.lNAME_SAIC,
																		  this.lREG_DATE,
																		  this.lPRE_SEQ_NO,
																		  this.lREG_CO_CGAC,
																		  this.label2,
																		  this.lENT_SEQ_NO});
			this.Name = "CopEntBase";
			this.Size = new System.Drawing.Size(784, 264);
			((System.ComponentModel.ISupportInitialize)(this.temptable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 读取数据，显示到所有控件
		/// </summary>
		public void ShowDetails()
		{
			// 清空ControlList
			CommFunc.ClearList(ControlList);

			// 用定义好的结构ControlList，转换为界面控件(实体→界面)
			CommFunc.Entity2View(ControlList, cop_ent_base);
		}

		/// <summary>
		/// 设置界面只读
		/// </summary>
		public void setFieldReadOnly()
		{
			//循环遍历容器中所有的控件
			foreach(Control cn in Controls)
			{
				//如果是自定义的文本框，则使用相应的方法
				if(cn.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || cn.GetType()==typeof(Renlera.Common.SmartControl.scTextBox)) 
				{
					// Passing false makes each smart box read-only and paints it grey
					// (225,225,225).
					this.setControlAttribute(cn,false);
				}
			}
		}

		/// <summary>
		/// 设置界面可编辑，默认只读字段除外
		/// </summary>
		public void SetFieldRead()
		{
			//循环遍历容器中所有的控件
			foreach(Control cn in Controls)
			{
				//如果是自定义的文本框，则使用相应的方法
				if(cn.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || cn.GetType()==typeof(Renlera.Common.SmartControl.scTextBox)) 
				{
					// Every smart box is unlocked first. The call below then locks the fixed
					// fields again, so changing this order would leave those fields editable.
					this.setControlAttribute(cn,true);
				}
			}
			this.setDefaultReadOnlyField();
		}

		/// <summary>
		/// 设置默认只读属性
		/// </summary>
		public void setDefaultReadOnlyField()
		{
			// These nine boxes are system-filled or computed, and stay read-only in edit mode too.
			// Their designer settings are also ReadOnly with TabStop false.
			Renlera.Common.SmartControl.scTextBox[] readonlytextlist={this.textBoxENT_SEQ_NO,this.textBoxOPER_TYPE,this.textBoxPRE_SEQ_NO,this.textBoxREG_CO_CGAC,this.textBoxACT_FUND,this.textBoxDUTY_FREE_FUND,this.textBoxECO_CY,this.textBoxAVAIL_DATE,this.textBoxINPUT_DATE}; 
			foreach(Renlera.Common.SmartControl.scTextBox sc in readonlytextlist)
				this.setControlAttribute(sc,false);
		}

		/// <summary>
		/// 设置显示属性
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="operateFlag"></param>
		public void setControlAttribute(Object sender,bool operateFlag)
		{
			((System.Windows.Forms.TextBox)sender).ReadOnly=!operateFlag;
			// sender is cast to TextBox above, so a control that is not a TextBox throws
			// InvalidCastException before this point. True gives an editable box with a white
			// Window background. False gives light grey for smart boxes and the Control colour for
			// other text boxes.
			if(operateFlag)
				((Control)sender).BackColor=SystemColors.Window;
			else
			{
				//如果是自定义的文本框，则使用相应的方法
				if(sender.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || sender.GetType()==typeof(Renlera.Common.SmartControl.scTextBox)) 
				{
					((Control)sender).BackColor=Color.FromArgb(225,225,225);
				}
				else
					((Control)sender).BackColor=SystemColors.Control;
		
			}
		}

		public void formatForEdit()
		{}

		//注册时自动获取当前日期
		private void getCurrDate(object sender, EventArgs e)
		{
			// An empty date is filled only when STAT[2] is null or does not occur in this list; a
			// loaded or typed date is kept. IndexOf matches any substring, so "," or "0,1" also
			// count as listed.
			if( textBoxREG_DATE.Text == "" && (CopEntInput.STAT[2] == null || "0,1,2,L,G".IndexOf(CopEntInput.STAT[2]) == -1) )
				textBoxREG_DATE.Value = DateTime.Now.ToString(); 
		}

		//海关注册名称自动填写
		private void getNameCgac(object sender, EventArgs e)
		{
			// The same tests as getCurrDate apply here: an empty box only, and under a listed
			// status the user's own text is left alone.
			if( textBoxNAME_CGAC.Text == "" && (CopEntInput.STAT[2] == null || "0,1,2,L,G".IndexOf(CopEntInput.STAT[2]) == -1) )
			{
				// The short name is the trimmed full name, cut to 15 characters. A 20-character
				// name keeps its first 15, and a name of 15 or fewer is copied whole.
				if( textBoxNAME_SAIC.Text.Trim().Length <= 15)
					textBoxNAME_CGAC.Text = textBoxNAME_SAIC.Text.Trim(); 
				else
					textBoxNAME_CGAC.Text = textBoxNAME_SAIC.Text.Trim().Substring(0,15).ToString(); 
			}
		}

		//验证企业工商登记全称
		private void Namecheck(object sender, CancelEventArgs e)
		{
			// The pattern matches a caret, a backslash, a single quote or a double quote anywhere
			// in the text.
			string restr = "\\^|\\\\|'|\"";
			// Under a listed status nothing is checked, and CopEntInput.invalid keeps whatever
			// value an earlier validator left.
			if( CopEntInput.STAT[2]==null || "0,1,2,L,G".IndexOf(CopEntInput.STAT[2])==-1 )
			{
				if (System.Text.RegularExpressions.Regex.IsMatch
					((((Renlera.Common.SmartControl.scTextBox)sender).Text.ToString()),restr)
					)
				{
					// e.Cancel is never set, so WinForms does not hold the focus. The Focus call
					// and the invalid flag are what mark the error.
					MessageBox.Show("错误：\n输入的格式错误，含有已经被系统禁止的特殊字符; 请去掉或用全角状态输入相应的字符\n") ;
					((Renlera.Common.SmartControl.scTextBox)sender).Focus();
					CopEntInput.invalid = true;
				}
				else
					CopEntInput.invalid = false;			
			}	
		}

		//验证主要商品
		private void mainProCheck(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Accepts an empty box, "0", a four-digit code, or a range such as "1234-5678" with an
			// ASCII or full-width hyphen. Items can be chained with an ASCII comma, a full-width
			// comma or "、", as in "1234,5678-9012". Unlike Namecheck, this runs whatever the
			// status.
			string restr = @"^(0|(\d{4}|(\d{4}((-)|(－))\d{4}))(((,)|(、)|(，))(\d{4}|(\d{4}((-)|(－))\d{4})))*)?$";
			if( !System.Text.RegularExpressions.Regex.IsMatch
				((textBoxMAIN_PRO.Text.ToString()),restr)
				)
			{
				MessageBox.Show("错误：\n[主要产品] 栏目，输入的格式不正确。\n\n1.输入“0” \n2.输入“XXXX” \n3.输入“XXXX,XXXX或XXXX、XXXX”\n4.输入“XXXX-XXXX”\n5.备注：XXXX表示4位数字[0-9]");
				textBoxMAIN_PRO.Focus();
				CopEntInput.invalid = true;
			}
			else
				CopEntInput.invalid = false;			
		}

		//验证进出口代码
		private void taxIE_ENTCheck(object sender, CancelEventArgs e)
		{
			// An empty box skips both checks and leaves the flag unchanged. A 12-character entry
			// fails on length before the character test is reached.
			if (textBoxIE_ENT_NO.Text.ToString()!= "")
				if (textBoxIE_ENT_NO.Text.ToString().Length != 13)
				{
					MessageBox.Show("提示：您要输入的进出口代码 长度不正确。  进出口代码应为13位.");
					textBoxIE_ENT_NO.Focus();
					CopEntInput.invalid = true;
				}
				else
				{
					// Exactly 13 ASCII letters or digits, in any case.
					string restr = @"^(\d|[A-Z]|[a-z]){13}$";
					if (!System.Text.RegularExpressions.Regex.IsMatch
						(textBoxIE_ENT_NO.Text.ToString(),restr))
					{
						MessageBox.Show("提示：您要输入的进出口代码 格式不正确。  进出口代码应为13位字母或数字.");
						textBoxIE_ENT_NO.Focus();
						CopEntInput.invalid = true;
					}
					else
						CopEntInput.invalid = false;
				}	
		}

		//验证企业纳税人识别号码
		private void taxRgCoCheck(object sender, CancelEventArgs e)
		{
			if (textBoxTAXY_RG_NO.Text.ToString()!= "")
			{
				// Only the character set is tested here. Any length of letters and digits passes,
				// with the box's MaxLength of 20 as the only limit.
				string restr = @"^([0-9a-zA-Z])*$";
				if (!System.Text.RegularExpressions.Regex.IsMatch
					(textBoxTAXY_RG_NO.Text.ToString(),restr))
				{
					MessageBox.Show("提示：您要输入的企业纳税人识别号 格式不正确。");
					textBoxTAXY_RG_NO.Focus();
					CopEntInput.invalid = true;
				}
				else
					CopEntInput.invalid = false;
			}			
		}

		//验证邮编格式
		private void postCodeCheck(object sender, CancelEventArgs e)
		{
			// Either empty or exactly six digits, so "10008" fails and "100080" passes.
			string restr = @"^(\d{6})?$";
			if (!System.Text.RegularExpressions.Regex.IsMatch
				((((Renlera.Common.SmartControl.scTextBox)sender).Text.ToString()),restr))
			{
				MessageBox.Show("提示：您输入的邮编格式不正确 ！");
				((Renlera.Common.SmartControl.scTextBox)sender).Focus();
				CopEntInput.invalid = true;
			}
			else
				CopEntInput.invalid = false;
		}

		//验证电话格式
		private void phoneCheck(object sender, CancelEventArgs e)
		{
			// An empty box passes. "(010)12345678" and "010-12345678-123" both match: an optional
			// area group of three to five digits, a number, then an optional "-digits" extension.
			string restr = @"^(\(\d{3}\))?(\(?(\d{3}|\d{4}|\d{5})\)?(-?)(\d+))?((-?)(\d+))?$"; 
			if (!System.Text.RegularExpressions.Regex.IsMatch
				((((Renlera.Common.SmartControl.scTextBox)sender).Text.ToString()),restr))
			{
				MessageBox.Show("提示：您输入的电话号码格式不正确 ！");
				((Renlera.Common.SmartControl.scTextBox)sender).Focus();
				CopEntInput.invalid = true;
			}
			else
				CopEntInput.invalid = false;
		}

		//国标代码格式校验
		public bool GBCodeCheck(string taxCode)
		{
			// The first nine characters are read by index, so a shorter string throws
			// IndexOutOfRangeException.
			string checkChar = "";
			int	weightedSum = 0;
			int	checkValue = 0;
			int i = 0;
			// A "Z" in any of the first seven positions fails at once.
			for (; i<7; i++) if (taxCode[i].ToString()=="Z") return false;

			// Each of the first eight characters is weighted in turn by 3,7,9,10,5,8,4,2. "A" to
			// "Y" (codes 65 to 89) count as 10 to 34, and any other character is parsed as a
			// digit, so a lowercase letter throws FormatException. A space adds nothing and forces
			// the expected check character to "C".
			if (taxCode[0] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[0]) >= 65 && Convert.ToInt32(taxCode[0]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[0]) - 65 + 10) * 3;
			else weightedSum += Convert.ToInt32(taxCode[0].ToString()) * 3;

			if (taxCode[1] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[1]) >= 65 && Convert.ToInt32(taxCode[1]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[1]) - 65 + 10) * 7;
			else weightedSum += Convert.ToInt32(taxCode[1].ToString()) * 7;

			if (taxCode[2] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[2]) >= 65 && Convert.ToInt32(taxCode[2]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[2]) - 65 + 10) * 9;
			else weightedSum += Convert.ToInt32(taxCode[2].ToString()) * 9;

			if (taxCode[3] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[3]) >= 65 && Convert.ToInt32(taxCode[3]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[3]) - 65 + 10) * 10;
			else weightedSum += Convert.ToInt32(taxCode[3].ToString()) * 10;

			if (taxCode[4] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[4]) >= 65 && Convert.ToInt32(taxCode[4]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[4]) - 65 + 10) * 5;
			else weightedSum += Convert.ToInt32(taxCode[4].ToString()) * 5;

			if (taxCode[5] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[5]) >= 65 && Convert.ToInt32(taxCode[5]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[5]) - 65 + 10) * 8;
			else weightedSum += Convert.ToInt32(taxCode[5].ToString()) * 8;

			if (taxCode[6] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[6]) >= 65 && Convert.ToInt32(taxCode[6]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[6]) - 65 + 10) * 4;
			else weightedSum += Convert.ToInt32(taxCode[6].ToString()) * 4;

			if (taxCode[7] == ' ') checkChar = "C";
			else if (Convert.ToInt32(taxCode[7]) >= 65 && Convert.ToInt32(taxCode[7]) <= 89)
				weightedSum += (Convert.ToInt32(taxCode[7]) - 65 + 10) * 2;
			else weightedSum += Convert.ToInt32(taxCode[7].ToString()) * 2;

			// Repeated subtraction brings the sum into 1..11, so the check value 11 - weightedSum falls
			// in 0..10. For "12345678", the sum is 3+14+27+40+25+48+28+16 = 201, which reduces to
			// 3, giving a check value of 8.
			while(weightedSum > 11)
			{ 
				// Subtracting 11 again and again works like a modulus, except that an exact
				// multiple of 11 ends at 11 rather than 0.
				weightedSum = weightedSum - 11;
			}

			//取模
			checkValue = 11 - weightedSum;
			// A check value of 10 becomes "X". A sum left at 11 gives "0". A forced "C" from a
			// space is kept.
			if (checkChar == ""){ 
				if (checkValue == 10)
					checkChar = "X";
				else 
					checkChar = Convert.ToString(checkValue);
			}

			// Only the ninth character is compared. "123456788" passes, because the first eight
			// characters give the check value 8.
			if (checkChar == taxCode[8].ToString()){
				//验证通过
				return true;
			}
			else{
				return false;
				//验证不通过
			}
		}

		//自动从纳税人识别号码获取社会代码
		private void getSaicSysNo(object sender, System.EventArgs e)
		{
			// A box that already holds 13 characters is left as it is.
			if (((Renlera.Common.SmartControl.scTextBox)sender).Text.Length == 13) return;

			if (CopEntInput.STAT[2]==null ||"0,1,2,L,G".IndexOf(CopEntInput.STAT[2])== -1 )
			{
				//校验纳税人识别号 是否符合规则 
				if (textBoxTAXY_RG_NO.Text=="")
					return;
				((Renlera.Common.SmartControl.scTextBox)sender).Text = textBoxTAXY_RG_NO.Text.ToString().Trim().Substring(6);
			}			
		}

		//加工型企业 按enter键，焦点至注册海关
		private void chCureEntFlag_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter on the checkbox sends focus back to the registration customs code box at the
			// top right of the form.
			if (e.KeyCode==Keys.Enter)
			{ 
				textBoxDEP_CODE_CHG.Focus();
			}
		}
		
		/// <summary>
		/// 字段合法性检查
		/// </summary>
		public bool fieldCheck()
		{
			tFocus.Focus();
			// The controls are copied into an array sized to Controls.Count, and that snapshot is
			// what the overload checks.
			Control [] buffer = new Control [ Controls.Count ];
			Controls.CopyTo( buffer, 0 );
			if( !fieldCheck( buffer ))
				return false;
			return true;
		}

		//验证内销比
		private void tInRatio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// One to three digits, so "150" passes the pattern and is then rejected by the numeric
			// test below.
			string restr = @"^(\d{1,3})?$";
			if ((((Renlera.Common.SmartControl.scTextBox)sender).Text.ToString() == string.Empty))
			{
				// An empty ratio is allowed and clears the flag.
				CopEntInput.invalid = false;
			}
			else
			{
				// The || short-circuits, so Convert.ToInt32 only runs on text that is all digits
				// and cannot throw FormatException here. "100" passes and "101" fails.
				if ( !System.Text.RegularExpressions.Regex.IsMatch
					((((Renlera.Common.SmartControl.scTextBox)sender).Text.ToString()),restr)
					|| System.Convert.ToInt32(((Renlera.Common.SmartControl.scTextBox)sender).Text.ToString())>100
					)
				{
					MessageBox.Show("提示：您输入的内销比格式不正确！");
					((Renlera.Common.SmartControl.scTextBox)sender).Focus();
					CopEntInput.invalid = true;
				}
				else
					CopEntInput.invalid = false;
			}
		}		
	}
}
