/*
 * Builds and runs one declarant record editor as a WinForms user control. The designer code lays
 * out labels beside smart text boxes, and the constructor then blanks those boxes and builds
 * ControlList. ShowDetails copies the cop_decl_base table into the controls through that list.
 * Validating handlers check the format of the email, phone, fax, mobile, ID and
 * registration-number boxes; on failure each shows a message, refocuses the box and sets the
 * static CopDeclInput.invalid flag, so whichever handler ran last decides that flag. SetFieldRead
 * and setFieldReadOnly switch all boxes between editable and locked.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.SmartControl;
using System.Text.RegularExpressions;

namespace Renlera.COP.UI
{
	/// <summary>
	/// 用户报关员东信息控件实现类。
	/// </summary>
	public class CopDeclBase : CopControlBase
	{
		
		public scTextBox tOperType;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.Label label14;
		public System.Windows.Forms.Label label19;
		public System.Windows.Forms.Label lAvailDate;
		public System.Windows.Forms.TextBox tFocus;
		public System.Windows.Forms.Label lOperType;
		public scTextBox textBoxPRE_SEQ_NO;
		public scCodeTextBox textBoxDEP_CODE_CHG;
		public scTextBox textBoxENT_NAME;
		public scTextBox textBoxREG_CO_CGAC;
		public scCodeTextBox textBoxDECL_TYPE;
		public scTextBox textBoxDECL_NAME;
		public scCodeTextBox textBoxSEX;
		public scTextBox textBoxDECL_ZG_CODE;
		public scTextBox textBoxID_NUMBER;
		public scTextBox textBoxDECL_CARD;
		public scTextBox textBoxTEL_CODE;
		public scDateTextBox textBoxREG_DATE;
		public scCodeTextBox textBoxOP_ACADEMY;
		public scDateTextBox textBoxINPUT_DATE;
		public scTextBox textBoxNOTE;
		public scTextBox textBoxUNIT_CODE;
		public scTextBox TextBoxINPUT_MAN;
		public scTextBox textBoxMOBILE_CODE;
		public scDateTextBox textBoxDECL_BIRTHDAY;
		public scTextBox textBoxFAX_CODE;
		public scTextBox textBoxEMAIL;
		/// <summary>
		/// Data source for ShowDetails; it must be assigned before ShowDetails is called.
		/// </summary>
		public System.Data.DataTable cop_decl_base;
		public Hashtable ControlList;
		public scDateTextBox textBoxAVAIL_DATE;
		public scTextBox textBoxOP_SEQ_NO;
		public System.Windows.Forms.Label lNAME_CGAC;
		public System.Windows.Forms.Label lREG_CO_CGAC;
		public System.Windows.Forms.Label lDEP_CODE_CHG;
		public System.Windows.Forms.Label lDECL_TYPE;
		public System.Windows.Forms.Label lDECL_NAME;
		public System.Windows.Forms.Label lSEX;
		public System.Windows.Forms.Label lOP_ACADEMY;
		public System.Windows.Forms.Label lOP_SEQ_NO;//数据中心统一编号
		public System.Windows.Forms.Label lPRE_SEQ_NO;
		public System.Windows.Forms.Label lDECL_ZG_CODE;
		public System.Windows.Forms.Label lID_NUMBER;
		public System.Windows.Forms.Label lREG_DATE;
		public System.Windows.Forms.Label lNOTE;
		private System.Windows.Forms.Label lMOBILE_CODE;
		private System.Windows.Forms.Label lDECL_BIRTHDAY;
		private System.Windows.Forms.Label lFAX_CODE;
		private System.Windows.Forms.Label lEMAIL;
		//必须的设计器变量。
		private System.ComponentModel.Container components = null;


		public CopDeclBase()
		{
			//该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
			// Walks direct children only; scTextBox and its subclasses such as the code and date
			// boxes match. It blanks designer texts like "tSeqNo" and hooks Control_Enter on each
			// box.
			foreach(System.Windows.Forms.Control cField in Controls)
				if(cField.GetType().IsSubclassOf(typeof(scTextBox)) || cField.GetType() == typeof(scTextBox))
				{
					cField.Text = "";
					cField.Enter += new System.EventHandler(this.Control_Enter);
				}

			// Runs after InitializeComponent so every designer control already exists when the
			// list is built; ShowDetails reads this list.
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

		#region Component Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lOP_SEQ_NO = new System.Windows.Forms.Label();
			this.lOperType = new System.Windows.Forms.Label();
			this.lPRE_SEQ_NO = new System.Windows.Forms.Label();
			this.textBoxOP_SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
			this.tOperType = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxPRE_SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
			this.lNAME_CGAC = new System.Windows.Forms.Label();
			this.lREG_CO_CGAC = new System.Windows.Forms.Label();
			this.textBoxENT_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxREG_CO_CGAC = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxDEP_CODE_CHG = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxAVAIL_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.lDEP_CODE_CHG = new System.Windows.Forms.Label();
			this.lDECL_TYPE = new System.Windows.Forms.Label();
			this.lAvailDate = new System.Windows.Forms.Label();
			this.lDECL_NAME = new System.Windows.Forms.Label();
			this.lSEX = new System.Windows.Forms.Label();
			this.lDECL_ZG_CODE = new System.Windows.Forms.Label();
			this.textBoxDECL_NAME = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxSEX = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxDECL_ZG_CODE = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxID_NUMBER = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxDECL_CARD = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxTEL_CODE = new Renlera.Common.SmartControl.scTextBox();
			this.lID_NUMBER = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lREG_DATE = new System.Windows.Forms.Label();
			this.textBoxREG_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.textBoxOP_ACADEMY = new Renlera.Common.SmartControl.scCodeTextBox();
			this.lOP_ACADEMY = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxINPUT_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.textBoxNOTE = new Renlera.Common.SmartControl.scTextBox();
			this.lNOTE = new System.Windows.Forms.Label();
			this.tFocus = new System.Windows.Forms.TextBox();
			this.textBoxUNIT_CODE = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxDECL_TYPE = new Renlera.Common.SmartControl.scCodeTextBox();
			this.TextBoxINPUT_MAN = new Renlera.Common.SmartControl.scTextBox();
			this.lMOBILE_CODE = new System.Windows.Forms.Label();
			this.textBoxMOBILE_CODE = new Renlera.Common.SmartControl.scTextBox();
			this.lFAX_CODE = new System.Windows.Forms.Label();
			this.textBoxFAX_CODE = new Renlera.Common.SmartControl.scTextBox();
			this.lEMAIL = new System.Windows.Forms.Label();
			this.textBoxEMAIL = new Renlera.Common.SmartControl.scTextBox();
			this.lDECL_BIRTHDAY = new System.Windows.Forms.Label();
			this.textBoxDECL_BIRTHDAY = new Renlera.Common.SmartControl.scDateTextBox();
			((System.ComponentModel.ISupportInitialize)(this.temptable)).BeginInit();
			this.SuspendLayout();
			// 
			// leavecheck
			// 
			this.leavecheck.Location = new System.Drawing.Point(256, 0);
			this.leavecheck.Name = "leavecheck";
			// 
			// lOP_SEQ_NO
			// 
			this.lOP_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lOP_SEQ_NO.Location = new System.Drawing.Point(0, 0);
			this.lOP_SEQ_NO.Name = "lOP_SEQ_NO";
			this.lOP_SEQ_NO.Size = new System.Drawing.Size(121, 21);
			this.lOP_SEQ_NO.TabIndex = 1;
			this.lOP_SEQ_NO.Text = "数据中心统一编号";
			this.lOP_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lOperType
			// 
			this.lOperType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lOperType.Location = new System.Drawing.Point(255, 0);
			this.lOperType.Name = "lOperType";
			this.lOperType.Size = new System.Drawing.Size(121, 21);
			this.lOperType.TabIndex = 3;
			this.lOperType.Text = "申报类型";
			this.lOperType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lPRE_SEQ_NO
			// 
			this.lPRE_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lPRE_SEQ_NO.Location = new System.Drawing.Point(510, 0);
			this.lPRE_SEQ_NO.Name = "lPRE_SEQ_NO";
			this.lPRE_SEQ_NO.Size = new System.Drawing.Size(121, 21);
			this.lPRE_SEQ_NO.TabIndex = 5;
			this.lPRE_SEQ_NO.Text = "预录入号";
			this.lPRE_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxOP_SEQ_NO
			// 
			this.textBoxOP_SEQ_NO.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxOP_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOP_SEQ_NO.Caption = "";
			this.textBoxOP_SEQ_NO.Comment = "";
			this.textBoxOP_SEQ_NO.EnterChangeFocus = true;
			this.textBoxOP_SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxOP_SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxOP_SEQ_NO.Location = new System.Drawing.Point(120, 0);
			this.textBoxOP_SEQ_NO.MaxLength = 18;
			this.textBoxOP_SEQ_NO.MaxLength2 = 18;
			this.textBoxOP_SEQ_NO.MinLength = 0;
			this.textBoxOP_SEQ_NO.Name = "textBoxOP_SEQ_NO";
			this.textBoxOP_SEQ_NO.ReadOnly = true;
			this.textBoxOP_SEQ_NO.Size = new System.Drawing.Size(136, 21);
			this.textBoxOP_SEQ_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxOP_SEQ_NO.TabIndex = 2;
			this.textBoxOP_SEQ_NO.TabStop = false;
			this.textBoxOP_SEQ_NO.Text = "tSeqNo";
			this.textBoxOP_SEQ_NO.UpDownChangeFocus = true;
			this.textBoxOP_SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// tOperType
			// 
			this.tOperType.BackColor = System.Drawing.SystemColors.Control;
			this.tOperType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tOperType.Caption = "";
			this.tOperType.Comment = "";
			this.tOperType.Enabled = false;
			this.tOperType.EnterChangeFocus = true;
			this.tOperType.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.tOperType.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.tOperType.Location = new System.Drawing.Point(375, 0);
			this.tOperType.MaxLength = 10;
			this.tOperType.MaxLength2 = 10;
			this.tOperType.MinLength = 0;
			this.tOperType.Name = "tOperType";
			this.tOperType.ReadOnly = true;
			this.tOperType.Size = new System.Drawing.Size(136, 21);
			this.tOperType.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.tOperType.TabIndex = 4;
			this.tOperType.TabStop = false;
			this.tOperType.Text = "tOperType";
			this.tOperType.UpDownChangeFocus = true;
			this.tOperType.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxPRE_SEQ_NO
			// 
			this.textBoxPRE_SEQ_NO.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxPRE_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPRE_SEQ_NO.Caption = "";
			this.textBoxPRE_SEQ_NO.Comment = "预录入号 18位，非空";
			this.textBoxPRE_SEQ_NO.EnterChangeFocus = true;
			this.textBoxPRE_SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPRE_SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPRE_SEQ_NO.Location = new System.Drawing.Point(630, 0);
			this.textBoxPRE_SEQ_NO.MaxLength = 18;
			this.textBoxPRE_SEQ_NO.MaxLength2 = 18;
			this.textBoxPRE_SEQ_NO.MinLength = 0;
			this.textBoxPRE_SEQ_NO.Name = "textBoxPRE_SEQ_NO";
			this.textBoxPRE_SEQ_NO.ReadOnly = true;
			this.textBoxPRE_SEQ_NO.Size = new System.Drawing.Size(150, 21);
			this.textBoxPRE_SEQ_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxPRE_SEQ_NO.TabIndex = 6;
			this.textBoxPRE_SEQ_NO.TabStop = false;
			this.textBoxPRE_SEQ_NO.Text = "tPreSeqNo";
			this.textBoxPRE_SEQ_NO.UpDownChangeFocus = true;
			this.textBoxPRE_SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lNAME_CGAC
			// 
			this.lNAME_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNAME_CGAC.Location = new System.Drawing.Point(255, 40);
			this.lNAME_CGAC.Name = "lNAME_CGAC";
			this.lNAME_CGAC.Size = new System.Drawing.Size(121, 21);
			this.lNAME_CGAC.TabIndex = 15;
			this.lNAME_CGAC.Text = "报关企业名称";
			this.lNAME_CGAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lREG_CO_CGAC
			// 
			this.lREG_CO_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lREG_CO_CGAC.Location = new System.Drawing.Point(0, 40);
			this.lREG_CO_CGAC.Name = "lREG_CO_CGAC";
			this.lREG_CO_CGAC.Size = new System.Drawing.Size(121, 21);
			this.lREG_CO_CGAC.TabIndex = 13;
			this.lREG_CO_CGAC.Text = "报关企业注册号";
			this.lREG_CO_CGAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxENT_NAME
			// 
			this.textBoxENT_NAME.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxENT_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxENT_NAME.Caption = "";
			this.textBoxENT_NAME.Comment = "报关企业名称 根据报关企业注册号得到，最大输入长度30个字符";
			this.textBoxENT_NAME.EnterChangeFocus = true;
			this.textBoxENT_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxENT_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxENT_NAME.Location = new System.Drawing.Point(375, 40);
			this.textBoxENT_NAME.MaxLength = 100;
			this.textBoxENT_NAME.MaxLength2 = 100;
			this.textBoxENT_NAME.MinLength = 0;
			this.textBoxENT_NAME.Name = "textBoxENT_NAME";
			this.textBoxENT_NAME.Size = new System.Drawing.Size(405, 21);
			this.textBoxENT_NAME.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxENT_NAME.TabIndex = 16;
			this.textBoxENT_NAME.Text = "tNameCgac";
			this.textBoxENT_NAME.UpDownChangeFocus = true;
			this.textBoxENT_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxENT_NAME.Enter += new System.EventHandler(this.getNameCgac);
			// 
			// textBoxREG_CO_CGAC
			// 
			this.textBoxREG_CO_CGAC.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxREG_CO_CGAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxREG_CO_CGAC.Caption = "";
			this.textBoxREG_CO_CGAC.Comment = "报关企业注册号  最大输入长度10个字符";
			this.textBoxREG_CO_CGAC.EnterChangeFocus = true;
			this.textBoxREG_CO_CGAC.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxREG_CO_CGAC.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxREG_CO_CGAC.Location = new System.Drawing.Point(120, 40);
			this.textBoxREG_CO_CGAC.MaxLength = 10;
			this.textBoxREG_CO_CGAC.MaxLength2 = 10;
			this.textBoxREG_CO_CGAC.MinLength = 0;
			this.textBoxREG_CO_CGAC.Name = "textBoxREG_CO_CGAC";
			this.textBoxREG_CO_CGAC.Size = new System.Drawing.Size(136, 21);
			this.textBoxREG_CO_CGAC.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxREG_CO_CGAC.TabIndex = 14;
			this.textBoxREG_CO_CGAC.Text = "tRegCoCgac";
			this.textBoxREG_CO_CGAC.UpDownChangeFocus = true;
			this.textBoxREG_CO_CGAC.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxREG_CO_CGAC.Validating += new System.ComponentModel.CancelEventHandler(this.tRegCoCgacCheck);
			// 
			// textBoxDEP_CODE_CHG
			// 
			this.textBoxDEP_CODE_CHG.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDEP_CODE_CHG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDEP_CODE_CHG.Caption = "";
			this.textBoxDEP_CODE_CHG.CaseSensitive = false;
			this.textBoxDEP_CODE_CHG.Code = "";
			this.textBoxDEP_CODE_CHG.CodeList = Renlera.Common.Data.CodeLists.CODE_DEP;
			this.textBoxDEP_CODE_CHG.Comment = "关区代码 输入代码，例如 0100";
			this.textBoxDEP_CODE_CHG.CommentCodeList = false;
			this.textBoxDEP_CODE_CHG.EnterChangeFocus = true;
			this.textBoxDEP_CODE_CHG.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDEP_CODE_CHG.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDEP_CODE_CHG.Location = new System.Drawing.Point(120, 20);
			this.textBoxDEP_CODE_CHG.MaxLength = 4;
			this.textBoxDEP_CODE_CHG.MaxLength2 = 4;
			this.textBoxDEP_CODE_CHG.MinLength = 0;
			this.textBoxDEP_CODE_CHG.Name = "textBoxDEP_CODE_CHG";
			this.textBoxDEP_CODE_CHG.PopupWinLines = 10;
			this.textBoxDEP_CODE_CHG.ShowErrCode = true;
			this.textBoxDEP_CODE_CHG.ShowPopupWin = true;
			this.textBoxDEP_CODE_CHG.Size = new System.Drawing.Size(136, 21);
			this.textBoxDEP_CODE_CHG.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDEP_CODE_CHG.TabIndex = 8;
			this.textBoxDEP_CODE_CHG.Text = "tCusCo";
			this.textBoxDEP_CODE_CHG.UpDownChangeFocus = true;
			this.textBoxDEP_CODE_CHG.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxAVAIL_DATE
			// 
			this.textBoxAVAIL_DATE.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxAVAIL_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAVAIL_DATE.Caption = "";
			this.textBoxAVAIL_DATE.Comment = "报关有效期 日期型，最大输入长度8个字符";
			this.textBoxAVAIL_DATE.EnterChangeFocus = true;
			this.textBoxAVAIL_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxAVAIL_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxAVAIL_DATE.Location = new System.Drawing.Point(630, 20);
			this.textBoxAVAIL_DATE.MaxLength = 8;
			this.textBoxAVAIL_DATE.MaxLength2 = 8;
			this.textBoxAVAIL_DATE.MinLength = 8;
			this.textBoxAVAIL_DATE.Name = "textBoxAVAIL_DATE";
			this.textBoxAVAIL_DATE.ReadOnly = true;
			this.textBoxAVAIL_DATE.Size = new System.Drawing.Size(150, 21);
			this.textBoxAVAIL_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxAVAIL_DATE.TabIndex = 12;
			this.textBoxAVAIL_DATE.TabStop = false;
			this.textBoxAVAIL_DATE.Text = "";
			this.textBoxAVAIL_DATE.UpDownChangeFocus = true;
			this.textBoxAVAIL_DATE.Value = null;
			this.textBoxAVAIL_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lDEP_CODE_CHG
			// 
			this.lDEP_CODE_CHG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDEP_CODE_CHG.Location = new System.Drawing.Point(0, 20);
			this.lDEP_CODE_CHG.Name = "lDEP_CODE_CHG";
			this.lDEP_CODE_CHG.Size = new System.Drawing.Size(121, 21);
			this.lDEP_CODE_CHG.TabIndex = 7;
			this.lDEP_CODE_CHG.Text = "关区代码";
			this.lDEP_CODE_CHG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lDECL_TYPE
			// 
			this.lDECL_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDECL_TYPE.Location = new System.Drawing.Point(255, 20);
			this.lDECL_TYPE.Name = "lDECL_TYPE";
			this.lDECL_TYPE.Size = new System.Drawing.Size(121, 21);
			this.lDECL_TYPE.TabIndex = 9;
			this.lDECL_TYPE.Text = "报关类别";
			this.lDECL_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lAvailDate
			// 
			this.lAvailDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lAvailDate.Location = new System.Drawing.Point(510, 20);
			this.lAvailDate.Name = "lAvailDate";
			this.lAvailDate.Size = new System.Drawing.Size(121, 21);
			this.lAvailDate.TabIndex = 11;
			this.lAvailDate.Text = "报关有效期";
			this.lAvailDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lDECL_NAME
			// 
			this.lDECL_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDECL_NAME.Location = new System.Drawing.Point(0, 60);
			this.lDECL_NAME.Name = "lDECL_NAME";
			this.lDECL_NAME.Size = new System.Drawing.Size(121, 21);
			this.lDECL_NAME.TabIndex = 17;
			this.lDECL_NAME.Text = "报关员姓名";
			this.lDECL_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSEX
			// 
			this.lSEX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lSEX.Location = new System.Drawing.Point(255, 60);
			this.lSEX.Name = "lSEX";
			this.lSEX.Size = new System.Drawing.Size(121, 21);
			this.lSEX.TabIndex = 19;
			this.lSEX.Text = "报关员性别";
			this.lSEX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lDECL_ZG_CODE
			// 
			this.lDECL_ZG_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDECL_ZG_CODE.Location = new System.Drawing.Point(510, 60);
			this.lDECL_ZG_CODE.Name = "lDECL_ZG_CODE";
			this.lDECL_ZG_CODE.Size = new System.Drawing.Size(121, 21);
			this.lDECL_ZG_CODE.TabIndex = 21;
			this.lDECL_ZG_CODE.Text = "资格证书号";
			this.lDECL_ZG_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDECL_NAME
			// 
			this.textBoxDECL_NAME.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDECL_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDECL_NAME.Caption = "";
			this.textBoxDECL_NAME.Comment = "报关员姓名 最大输入长度20个字符";
			this.textBoxDECL_NAME.EnterChangeFocus = true;
			this.textBoxDECL_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDECL_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDECL_NAME.Location = new System.Drawing.Point(120, 60);
			this.textBoxDECL_NAME.MaxLength = 20;
			this.textBoxDECL_NAME.MaxLength2 = 20;
			this.textBoxDECL_NAME.MinLength = 0;
			this.textBoxDECL_NAME.Name = "textBoxDECL_NAME";
			this.textBoxDECL_NAME.Size = new System.Drawing.Size(136, 21);
			this.textBoxDECL_NAME.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDECL_NAME.TabIndex = 18;
			this.textBoxDECL_NAME.Text = "tDeclName";
			this.textBoxDECL_NAME.UpDownChangeFocus = true;
			this.textBoxDECL_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxSEX
			// 
			this.textBoxSEX.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxSEX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSEX.Caption = "";
			this.textBoxSEX.CaseSensitive = false;
			this.textBoxSEX.Code = "";
			this.textBoxSEX.CodeList = Renlera.Common.Data.CodeLists.CODE_SEX;
			this.textBoxSEX.Comment = "报关员性别  代码输入：1 男，2 女";
			this.textBoxSEX.CommentCodeList = false;
			this.textBoxSEX.EnterChangeFocus = true;
			this.textBoxSEX.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxSEX.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxSEX.Location = new System.Drawing.Point(375, 60);
			this.textBoxSEX.MaxLength = 1;
			this.textBoxSEX.MaxLength2 = 1;
			this.textBoxSEX.MinLength = 0;
			this.textBoxSEX.Name = "textBoxSEX";
			this.textBoxSEX.PopupWinLines = 10;
			this.textBoxSEX.ShowErrCode = true;
			this.textBoxSEX.ShowPopupWin = true;
			this.textBoxSEX.Size = new System.Drawing.Size(136, 21);
			this.textBoxSEX.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxSEX.TabIndex = 20;
			this.textBoxSEX.Text = "tDeclSex";
			this.textBoxSEX.UpDownChangeFocus = true;
			this.textBoxSEX.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxDECL_ZG_CODE
			// 
			this.textBoxDECL_ZG_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDECL_ZG_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDECL_ZG_CODE.Caption = "";
			this.textBoxDECL_ZG_CODE.Comment = "资格证书号 最大输入长度6个字符";
			this.textBoxDECL_ZG_CODE.EnterChangeFocus = true;
			this.textBoxDECL_ZG_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDECL_ZG_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDECL_ZG_CODE.Location = new System.Drawing.Point(630, 60);
			this.textBoxDECL_ZG_CODE.MaxLength = 6;
			this.textBoxDECL_ZG_CODE.MaxLength2 = 6;
			this.textBoxDECL_ZG_CODE.MinLength = 0;
			this.textBoxDECL_ZG_CODE.Name = "textBoxDECL_ZG_CODE";
			this.textBoxDECL_ZG_CODE.Size = new System.Drawing.Size(150, 21);
			this.textBoxDECL_ZG_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDECL_ZG_CODE.TabIndex = 22;
			this.textBoxDECL_ZG_CODE.Text = "tDeclZgCode";
			this.textBoxDECL_ZG_CODE.UpDownChangeFocus = true;
			this.textBoxDECL_ZG_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxID_NUMBER
			// 
			this.textBoxID_NUMBER.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxID_NUMBER.Caption = "";
			this.textBoxID_NUMBER.Comment = "报关员身份证号 15-22位数字";
			this.textBoxID_NUMBER.EnterChangeFocus = true;
			this.textBoxID_NUMBER.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxID_NUMBER.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxID_NUMBER.Location = new System.Drawing.Point(120, 80);
			this.textBoxID_NUMBER.MaxLength = 22;
			this.textBoxID_NUMBER.MaxLength2 = 22;
			this.textBoxID_NUMBER.MinLength = 0;
			this.textBoxID_NUMBER.Name = "textBoxID_NUMBER";
			this.textBoxID_NUMBER.Size = new System.Drawing.Size(256, 21);
			this.textBoxID_NUMBER.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxID_NUMBER.TabIndex = 24;
			this.textBoxID_NUMBER.Text = "tIDNumber";
			this.textBoxID_NUMBER.UpDownChangeFocus = true;
			this.textBoxID_NUMBER.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxID_NUMBER.Validating += new System.ComponentModel.CancelEventHandler(this.IDNumberCheck);
			// 
			// textBoxDECL_CARD
			// 
			this.textBoxDECL_CARD.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxDECL_CARD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDECL_CARD.Caption = "";
			this.textBoxDECL_CARD.Comment = "";
			this.textBoxDECL_CARD.EnterChangeFocus = true;
			this.textBoxDECL_CARD.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDECL_CARD.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDECL_CARD.Location = new System.Drawing.Point(510, 80);
			this.textBoxDECL_CARD.MaxLength = 32;
			this.textBoxDECL_CARD.MaxLength2 = 32;
			this.textBoxDECL_CARD.MinLength = 0;
			this.textBoxDECL_CARD.Name = "textBoxDECL_CARD";
			this.textBoxDECL_CARD.ReadOnly = true;
			this.textBoxDECL_CARD.Size = new System.Drawing.Size(270, 21);
			this.textBoxDECL_CARD.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDECL_CARD.TabIndex = 26;
			this.textBoxDECL_CARD.TabStop = false;
			this.textBoxDECL_CARD.Text = "tDeclCode";
			this.textBoxDECL_CARD.UpDownChangeFocus = true;
			this.textBoxDECL_CARD.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxTEL_CODE
			// 
			this.textBoxTEL_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxTEL_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTEL_CODE.Caption = "";
			this.textBoxTEL_CODE.Comment = "报关员联系电话 最大输入长度20";
			this.textBoxTEL_CODE.EnterChangeFocus = true;
			this.textBoxTEL_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxTEL_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxTEL_CODE.Location = new System.Drawing.Point(120, 100);
			this.textBoxTEL_CODE.MaxLength = 20;
			this.textBoxTEL_CODE.MaxLength2 = 20;
			this.textBoxTEL_CODE.MinLength = 0;
			this.textBoxTEL_CODE.Name = "textBoxTEL_CODE";
			this.textBoxTEL_CODE.Size = new System.Drawing.Size(136, 21);
			this.textBoxTEL_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxTEL_CODE.TabIndex = 28;
			this.textBoxTEL_CODE.Text = "tTelCode";
			this.textBoxTEL_CODE.UpDownChangeFocus = true;
			this.textBoxTEL_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxTEL_CODE.Validating += new System.ComponentModel.CancelEventHandler(this.phoneCheck);
			// 
			// lID_NUMBER
			// 
			this.lID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lID_NUMBER.Location = new System.Drawing.Point(0, 80);
			this.lID_NUMBER.Name = "lID_NUMBER";
			this.lID_NUMBER.Size = new System.Drawing.Size(121, 21);
			this.lID_NUMBER.TabIndex = 23;
			this.lID_NUMBER.Text = "报关员身份证号";
			this.lID_NUMBER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Location = new System.Drawing.Point(375, 80);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(136, 21);
			this.label13.TabIndex = 25;
			this.label13.Text = "报关员证号";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Location = new System.Drawing.Point(0, 100);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(121, 21);
			this.label14.TabIndex = 27;
			this.label14.Text = "报关员联系电话";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lREG_DATE
			// 
			this.lREG_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lREG_DATE.Location = new System.Drawing.Point(255, 100);
			this.lREG_DATE.Name = "lREG_DATE";
			this.lREG_DATE.Size = new System.Drawing.Size(121, 21);
			this.lREG_DATE.TabIndex = 31;
			this.lREG_DATE.Text = "发证时间";
			this.lREG_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxREG_DATE
			// 
			this.textBoxREG_DATE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxREG_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxREG_DATE.Caption = "";
			this.textBoxREG_DATE.Comment = "发证时间 最大输入长度8个字符";
			this.textBoxREG_DATE.EnterChangeFocus = true;
			this.textBoxREG_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxREG_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxREG_DATE.Location = new System.Drawing.Point(375, 100);
			this.textBoxREG_DATE.MaxLength = 8;
			this.textBoxREG_DATE.MaxLength2 = 8;
			this.textBoxREG_DATE.MinLength = 8;
			this.textBoxREG_DATE.Name = "textBoxREG_DATE";
			this.textBoxREG_DATE.Size = new System.Drawing.Size(136, 21);
			this.textBoxREG_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxREG_DATE.TabIndex = 32;
			this.textBoxREG_DATE.Text = "";
			this.textBoxREG_DATE.UpDownChangeFocus = true;
			this.textBoxREG_DATE.Value = null;
			this.textBoxREG_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxOP_ACADEMY
			// 
			this.textBoxOP_ACADEMY.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxOP_ACADEMY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOP_ACADEMY.Caption = "";
			this.textBoxOP_ACADEMY.CaseSensitive = false;
			this.textBoxOP_ACADEMY.Code = "";
			this.textBoxOP_ACADEMY.CodeList = Renlera.Common.Data.CodeLists.CODE_OP_ACADEMY;
			this.textBoxOP_ACADEMY.Comment = "学历 例如：0-高中以下 1-高中 4-本科 等等";
			this.textBoxOP_ACADEMY.CommentCodeList = false;
			this.textBoxOP_ACADEMY.EnterChangeFocus = true;
			this.textBoxOP_ACADEMY.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxOP_ACADEMY.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxOP_ACADEMY.Location = new System.Drawing.Point(630, 100);
			this.textBoxOP_ACADEMY.MaxLength = 1;
			this.textBoxOP_ACADEMY.MaxLength2 = 1;
			this.textBoxOP_ACADEMY.MinLength = 0;
			this.textBoxOP_ACADEMY.Name = "textBoxOP_ACADEMY";
			this.textBoxOP_ACADEMY.PopupWinLines = 10;
			this.textBoxOP_ACADEMY.ShowErrCode = true;
			this.textBoxOP_ACADEMY.ShowPopupWin = true;
			this.textBoxOP_ACADEMY.Size = new System.Drawing.Size(150, 21);
			this.textBoxOP_ACADEMY.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxOP_ACADEMY.TabIndex = 36;
			this.textBoxOP_ACADEMY.Text = "tDegree";
			this.textBoxOP_ACADEMY.UpDownChangeFocus = true;
			this.textBoxOP_ACADEMY.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lOP_ACADEMY
			// 
			this.lOP_ACADEMY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lOP_ACADEMY.Location = new System.Drawing.Point(510, 100);
			this.lOP_ACADEMY.Name = "lOP_ACADEMY";
			this.lOP_ACADEMY.Size = new System.Drawing.Size(121, 21);
			this.lOP_ACADEMY.TabIndex = 35;
			this.lOP_ACADEMY.Text = "学历";
			this.lOP_ACADEMY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Location = new System.Drawing.Point(0, 140);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(121, 21);
			this.label19.TabIndex = 39;
			this.label19.Text = "录入日期";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.textBoxINPUT_DATE.Location = new System.Drawing.Point(120, 140);
			this.textBoxINPUT_DATE.MaxLength = 8;
			this.textBoxINPUT_DATE.MaxLength2 = 8;
			this.textBoxINPUT_DATE.MinLength = 8;
			this.textBoxINPUT_DATE.Name = "textBoxINPUT_DATE";
			this.textBoxINPUT_DATE.ReadOnly = true;
			this.textBoxINPUT_DATE.Size = new System.Drawing.Size(660, 21);
			this.textBoxINPUT_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxINPUT_DATE.TabIndex = 40;
			this.textBoxINPUT_DATE.TabStop = false;
			this.textBoxINPUT_DATE.Text = "";
			this.textBoxINPUT_DATE.UpDownChangeFocus = true;
			this.textBoxINPUT_DATE.Value = null;
			this.textBoxINPUT_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxNOTE
			// 
			this.textBoxNOTE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNOTE.Caption = "";
			this.textBoxNOTE.Comment = "备注 最大输入长度255个字符";
			this.textBoxNOTE.EnterChangeFocus = true;
			this.textBoxNOTE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxNOTE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxNOTE.Location = new System.Drawing.Point(120, 160);
			this.textBoxNOTE.MaxLength = 255;
			this.textBoxNOTE.MaxLength2 = 255;
			this.textBoxNOTE.MinLength = 0;
			this.textBoxNOTE.Name = "textBoxNOTE";
			this.textBoxNOTE.Size = new System.Drawing.Size(660, 21);
			this.textBoxNOTE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxNOTE.TabIndex = 46;
			this.textBoxNOTE.Text = "tNotes";
			this.textBoxNOTE.UpDownChangeFocus = true;
			this.textBoxNOTE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lNOTE
			// 
			this.lNOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNOTE.Location = new System.Drawing.Point(0, 160);
			this.lNOTE.Name = "lNOTE";
			this.lNOTE.Size = new System.Drawing.Size(121, 21);
			this.lNOTE.TabIndex = 45;
			this.lNOTE.Text = "备注";
			this.lNOTE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tFocus
			// 
			this.tFocus.Location = new System.Drawing.Point(384, 232);
			this.tFocus.Name = "tFocus";
			this.tFocus.TabIndex = 50;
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
			this.textBoxUNIT_CODE.Location = new System.Drawing.Point(120, 216);
			this.textBoxUNIT_CODE.MaxLength = 100;
			this.textBoxUNIT_CODE.MaxLength2 = 100;
			this.textBoxUNIT_CODE.MinLength = 0;
			this.textBoxUNIT_CODE.Name = "textBoxUNIT_CODE";
			this.textBoxUNIT_CODE.Size = new System.Drawing.Size(88, 21);
			this.textBoxUNIT_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxUNIT_CODE.TabIndex = 43;
			this.textBoxUNIT_CODE.Text = "";
			this.textBoxUNIT_CODE.UpDownChangeFocus = true;
			this.textBoxUNIT_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxDECL_TYPE
			// 
			this.textBoxDECL_TYPE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDECL_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDECL_TYPE.Caption = "";
			this.textBoxDECL_TYPE.CaseSensitive = false;
			this.textBoxDECL_TYPE.Code = "";
			this.textBoxDECL_TYPE.CodeList = Renlera.Common.Data.CodeLists.CODE_BROKER;
			this.textBoxDECL_TYPE.Comment = "报关类别 0-无权报关，1-专业报关，2-代理报关，3-自理报关";
			this.textBoxDECL_TYPE.CommentCodeList = false;
			this.textBoxDECL_TYPE.EnterChangeFocus = true;
			this.textBoxDECL_TYPE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDECL_TYPE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDECL_TYPE.Location = new System.Drawing.Point(375, 20);
			this.textBoxDECL_TYPE.MaxLength = 1;
			this.textBoxDECL_TYPE.MaxLength2 = 1;
			this.textBoxDECL_TYPE.MinLength = 0;
			this.textBoxDECL_TYPE.Name = "textBoxDECL_TYPE";
			this.textBoxDECL_TYPE.PopupWinLines = 10;
			this.textBoxDECL_TYPE.ShowErrCode = true;
			this.textBoxDECL_TYPE.ShowPopupWin = true;
			this.textBoxDECL_TYPE.Size = new System.Drawing.Size(136, 21);
			this.textBoxDECL_TYPE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDECL_TYPE.TabIndex = 10;
			this.textBoxDECL_TYPE.Text = "tBrokerType";
			this.textBoxDECL_TYPE.UpDownChangeFocus = true;
			this.textBoxDECL_TYPE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// TextBoxINPUT_MAN
			// 
			this.TextBoxINPUT_MAN.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxINPUT_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxINPUT_MAN.Caption = "";
			this.TextBoxINPUT_MAN.Comment = "";
			this.TextBoxINPUT_MAN.EnterChangeFocus = true;
			this.TextBoxINPUT_MAN.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.TextBoxINPUT_MAN.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.TextBoxINPUT_MAN.Location = new System.Drawing.Point(552, 216);
			this.TextBoxINPUT_MAN.MaxLength = 20;
			this.TextBoxINPUT_MAN.MaxLength2 = 20;
			this.TextBoxINPUT_MAN.MinLength = 0;
			this.TextBoxINPUT_MAN.Name = "TextBoxINPUT_MAN";
			this.TextBoxINPUT_MAN.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.TextBoxINPUT_MAN.TabIndex = 44;
			this.TextBoxINPUT_MAN.Text = "TextBoxINPUT_MAN";
			this.TextBoxINPUT_MAN.UpDownChangeFocus = true;
			this.TextBoxINPUT_MAN.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lMOBILE_CODE
			// 
			this.lMOBILE_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lMOBILE_CODE.Location = new System.Drawing.Point(0, 120);
			this.lMOBILE_CODE.Name = "lMOBILE_CODE";
			this.lMOBILE_CODE.Size = new System.Drawing.Size(121, 21);
			this.lMOBILE_CODE.TabIndex = 37;
			this.lMOBILE_CODE.Text = "移动电话";
			this.lMOBILE_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxMOBILE_CODE
			// 
			this.textBoxMOBILE_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxMOBILE_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMOBILE_CODE.Caption = "";
			this.textBoxMOBILE_CODE.Comment = "移动电话：最大20位数字";
			this.textBoxMOBILE_CODE.EnterChangeFocus = true;
			this.textBoxMOBILE_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxMOBILE_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxMOBILE_CODE.Location = new System.Drawing.Point(120, 120);
			this.textBoxMOBILE_CODE.MaxLength = 20;
			this.textBoxMOBILE_CODE.MaxLength2 = 20;
			this.textBoxMOBILE_CODE.MinLength = 0;
			this.textBoxMOBILE_CODE.Name = "textBoxMOBILE_CODE";
			this.textBoxMOBILE_CODE.Size = new System.Drawing.Size(256, 21);
			this.textBoxMOBILE_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxMOBILE_CODE.TabIndex = 38;
			this.textBoxMOBILE_CODE.Text = "textBoxMOBILE_CODE";
			this.textBoxMOBILE_CODE.UpDownChangeFocus = true;
			this.textBoxMOBILE_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxMOBILE_CODE.Validating += new System.ComponentModel.CancelEventHandler(this.tMOBILE_CODECheck);
			// 
			// lFAX_CODE
			// 
			this.lFAX_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lFAX_CODE.Location = new System.Drawing.Point(375, 120);
			this.lFAX_CODE.Name = "lFAX_CODE";
			this.lFAX_CODE.Size = new System.Drawing.Size(136, 21);
			this.lFAX_CODE.TabIndex = 39;
			this.lFAX_CODE.Text = "传真";
			this.lFAX_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxFAX_CODE
			// 
			this.textBoxFAX_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxFAX_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFAX_CODE.Caption = "";
			this.textBoxFAX_CODE.Comment = "";
			this.textBoxFAX_CODE.EnterChangeFocus = true;
			this.textBoxFAX_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxFAX_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxFAX_CODE.Location = new System.Drawing.Point(510, 120);
			this.textBoxFAX_CODE.MaxLength = 20;
			this.textBoxFAX_CODE.MaxLength2 = 20;
			this.textBoxFAX_CODE.MinLength = 0;
			this.textBoxFAX_CODE.Name = "textBoxFAX_CODE";
			this.textBoxFAX_CODE.Size = new System.Drawing.Size(270, 21);
			this.textBoxFAX_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxFAX_CODE.TabIndex = 40;
			this.textBoxFAX_CODE.Text = "textBoxFAX_CODE";
			this.textBoxFAX_CODE.UpDownChangeFocus = true;
			this.textBoxFAX_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxFAX_CODE.Validating += new System.ComponentModel.CancelEventHandler(this.phoneCheck);
			// 
			// lEMAIL
			// 
			this.lEMAIL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lEMAIL.Location = new System.Drawing.Point(0, 140);
			this.lEMAIL.Name = "lEMAIL";
			this.lEMAIL.Size = new System.Drawing.Size(121, 21);
			this.lEMAIL.TabIndex = 48;
			this.lEMAIL.Text = "电子邮件";
			this.lEMAIL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxEMAIL
			// 
			this.textBoxEMAIL.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxEMAIL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEMAIL.Caption = "";
			this.textBoxEMAIL.Comment = "电子邮件：型如someone@mail.example";
			this.textBoxEMAIL.EnterChangeFocus = true;
			this.textBoxEMAIL.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxEMAIL.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxEMAIL.Location = new System.Drawing.Point(120, 140);
			this.textBoxEMAIL.MaxLength = 50;
			this.textBoxEMAIL.MaxLength2 = 50;
			this.textBoxEMAIL.MinLength = 0;
			this.textBoxEMAIL.Name = "textBoxEMAIL";
			this.textBoxEMAIL.Size = new System.Drawing.Size(256, 21);
			this.textBoxEMAIL.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxEMAIL.TabIndex = 42;
			this.textBoxEMAIL.Text = "EMAIL";
			this.textBoxEMAIL.UpDownChangeFocus = true;
			this.textBoxEMAIL.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxEMAIL.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxEMAIL_Validating);
			// 
			// lDECL_BIRTHDAY
			// 
			this.lDECL_BIRTHDAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDECL_BIRTHDAY.Location = new System.Drawing.Point(375, 140);
			this.lDECL_BIRTHDAY.Name = "lDECL_BIRTHDAY";
			this.lDECL_BIRTHDAY.Size = new System.Drawing.Size(136, 21);
			this.lDECL_BIRTHDAY.TabIndex = 43;
			this.lDECL_BIRTHDAY.Text = "出生日期";
			this.lDECL_BIRTHDAY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDECL_BIRTHDAY
			// 
			this.textBoxDECL_BIRTHDAY.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDECL_BIRTHDAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDECL_BIRTHDAY.Caption = "";
			this.textBoxDECL_BIRTHDAY.Comment = "出生日期：最大8个字符";
			this.textBoxDECL_BIRTHDAY.EnterChangeFocus = true;
			this.textBoxDECL_BIRTHDAY.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDECL_BIRTHDAY.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDECL_BIRTHDAY.Location = new System.Drawing.Point(510, 140);
			this.textBoxDECL_BIRTHDAY.MaxLength = 8;
			this.textBoxDECL_BIRTHDAY.MaxLength2 = 8;
			this.textBoxDECL_BIRTHDAY.MinLength = 8;
			this.textBoxDECL_BIRTHDAY.Name = "textBoxDECL_BIRTHDAY";
			this.textBoxDECL_BIRTHDAY.Size = new System.Drawing.Size(270, 21);
			this.textBoxDECL_BIRTHDAY.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDECL_BIRTHDAY.TabIndex = 44;
			this.textBoxDECL_BIRTHDAY.Text = "";
			this.textBoxDECL_BIRTHDAY.UpDownChangeFocus = true;
			this.textBoxDECL_BIRTHDAY.Value = null;
			this.textBoxDECL_BIRTHDAY.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// CopDeclBase
			// 
			this.CausesValidation = false;
			this.Controls.Add(this.textBoxDECL_BIRTHDAY);
			this.Controls.Add(this.lDECL_BIRTHDAY);
			this.Controls.Add(this.textBoxEMAIL);
			this.Controls.Add(this.lEMAIL);
			this.Controls.Add(this.textBoxFAX_CODE);
			this.Controls.Add(this.lFAX_CODE);
			this.Controls.Add(this.textBoxMOBILE_CODE);
			this.Controls.Add(this.lMOBILE_CODE);
			this.Controls.Add(this.TextBoxINPUT_MAN);
			this.Controls.Add(this.textBoxDECL_TYPE);
			this.Controls.Add(this.textBoxUNIT_CODE);
			this.Controls.Add(this.tFocus);
			this.Controls.Add(this.lNOTE);
			this.Controls.Add(this.textBoxNOTE);
			this.Controls.Add(this.textBoxINPUT_DATE);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.lOP_ACADEMY);
			this.Controls.Add(this.textBoxOP_ACADEMY);
			this.Controls.Add(this.textBoxREG_DATE);
			this.Controls.Add(this.lREG_DATE);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.lID_NUMBER);
			this.Controls.Add(this.textBoxTEL_CODE);
			this.Controls.Add(this.textBoxDECL_CARD);
			this.Controls.Add(this.textBoxID_NUMBER);
			this.Controls.Add(this.textBoxDECL_ZG_CODE);
			this.Controls.Add(this.textBoxSEX);
			this.Controls.Add(this.textBoxDECL_NAME);
			this.Controls.Add(this.lDECL_ZG_CODE);
			this.Controls.Add(this.lSEX);
			this.Controls.Add(this.lDECL_NAME);
			this.Controls.Add(this.lAvailDate);
			this.Controls.Add(this.lDECL_TYPE);
			this.Controls.Add(this.lDEP_CODE_CHG);
			this.Controls.Add(this.textBoxAVAIL_DATE);
			this.Controls.Add(this.textBoxDEP_CODE_CHG);
			this.Controls.Add(this.textBoxREG_CO_CGAC);
			this.Controls.Add(this.textBoxENT_NAME);
			this.Controls.Add(this.lREG_CO_CGAC);
			this.Controls.Add(this.lNAME_CGAC);
			this.Controls.Add(this.textBoxPRE_SEQ_NO);
			this.Controls.Add(this.tOperType);
			this.Controls.Add(this.textBoxOP_SEQ_NO);
			this.Controls.Add(this.lPRE_SEQ_NO);
			this.Controls.Add(this.lOperType);
			this.Controls.Add(this.lOP_SEQ_NO);
			this.Name = "CopDeclBase";
			this.Size = new System.Drawing.Size(784, 208);
			this.Controls.SetChildIndex(this.lOP_SEQ_NO, 0);
			this.Controls.SetChildIndex(this.lOperType, 0);
			this.Controls.SetChildIndex(this.lPRE_SEQ_NO, 0);
			this.Controls.SetChildIndex(this.textBoxOP_SEQ_NO, 0);
			this.Controls.SetChildIndex(this.tOperType, 0);
			this.Controls.SetChildIndex(this.textBoxPRE_SEQ_NO, 0);
			this.Controls.SetChildIndex(this.lNAME_CGAC, 0);
			this.Controls.SetChildIndex(this.lREG_CO_CGAC, 0);
			this.Controls.SetChildIndex(this.textBoxENT_NAME, 0);
			this.Controls.SetChildIndex(this.textBoxREG_CO_CGAC, 0);
			this.Controls.SetChildIndex(this.textBoxDEP_CODE_CHG, 0);
			this.Controls.SetChildIndex(this.textBoxAVAIL_DATE, 0);
			this.Controls.SetChildIndex(this.lDEP_CODE_CHG, 0);
			this.Controls.SetChildIndex(this.lDECL_TYPE, 0);
			this.Controls.SetChildIndex(this.lAvailDate, 0);
			this.Controls.SetChildIndex(this.lDECL_NAME, 0);
			this.Controls.SetChildIndex(this.lSEX, 0);
			this.Controls.SetChildIndex(this.lDECL_ZG_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxDECL_NAME, 0);
			this.Controls.SetChildIndex(this.textBoxSEX, 0);
			this.Controls.SetChildIndex(this.textBoxDECL_ZG_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxID_NUMBER, 0);
			this.Controls.SetChildIndex(this.textBoxDECL_CARD, 0);
			this.Controls.SetChildIndex(this.textBoxTEL_CODE, 0);
			this.Controls.SetChildIndex(this.lID_NUMBER, 0);
			this.Controls.SetChildIndex(this.label13, 0);
			this.Controls.SetChildIndex(this.label14, 0);
			this.Controls.SetChildIndex(this.lREG_DATE, 0);
			this.Controls.SetChildIndex(this.textBoxREG_DATE, 0);
			this.Controls.SetChildIndex(this.textBoxOP_ACADEMY, 0);
			this.Controls.SetChildIndex(this.lOP_ACADEMY, 0);
			this.Controls.SetChildIndex(this.label19, 0);
			this.Controls.SetChildIndex(this.textBoxINPUT_DATE, 0);
			this.Controls.SetChildIndex(this.textBoxNOTE, 0);
			this.Controls.SetChildIndex(this.lNOTE, 0);
			this.Controls.SetChildIndex(this.tFocus, 0);
			this.Controls.SetChildIndex(this.textBoxUNIT_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxDECL_TYPE, 0);
			this.Controls.SetChildIndex(this.TextBoxINPUT_MAN, 0);
			this.Controls.SetChildIndex(this.leavecheck, 0);
			this.Controls.SetChildIndex(this.lMOBILE_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxMOBILE_CODE, 0);
			this.Controls.SetChildIndex(this.lFAX_CODE, 0);
			this.Controls.SetChildIndex(this.textBoxFAX_CODE, 0);
			this.Controls.SetChildIndex(this.lEMAIL, 0);
			this.Controls.SetChildIndex(this.textBoxEMAIL, 0);
			this.Controls.SetChildIndex(this.lDECL_BIRTHDAY, 0);
			this.Controls.SetChildIndex(this.textBoxDECL_BIRTHDAY, 0);
			((System.ComponentModel.ISupportInitialize)(this.temptable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 把所有的文本框都设置可读
		/// </summary>
		public void SetFieldRead()
		{
			// Unlocks every box first, then re-locks the six system-filled ones; reversing the two
			// steps would leave those six editable.
			foreach(System.Windows.Forms.Control cField in Controls)
				if(cField.GetType().IsSubclassOf(typeof(scTextBox)) || cField.GetType() == typeof(scTextBox))
					setControlAttribute(cField,true);//将所有的文本框都设置为可使用
			this.setDefaultReadOnlyField();
		}

		private void textBoxEMAIL_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string pattern = "^(.+\\@.+\\..+)?$";
			if(!Regex.IsMatch(((scTextBox)sender).Text.ToString(), pattern))
			{
				MessageBox.Show("提示：您输入的电子邮件格式不正确 ！");
				((scTextBox)sender).Focus();
				// The flag is shared by all validators, so a later field that passes resets it to
				// false; e.Cancel is left unchanged and Focus returns the user to the box instead.
				CopDeclInput.invalid=true;
			}
			else CopDeclInput.invalid=false;
		}

		/// <summary>
		/// 把所有的文本框都设置为不可以更改
		/// </summary>
		public void setFieldReadOnly()
		{
			foreach(System.Windows.Forms.Control cField in Controls)
				if(cField.GetType().IsSubclassOf(typeof(scTextBox)) || cField.GetType() == typeof(scTextBox))
					setControlAttribute(cField,false);//通过此方法将所有的文本框都设置为不可以使用
		}
		/// <summary>
		/// 设置统一编号、预录入号、申报类型、报关有效期、报关员证号、录入日期为只读
		/// </summary>
		public void setDefaultReadOnlyField()
		{
			foreach(scTextBox cField in new scTextBox[]{this.textBoxOP_SEQ_NO,this.textBoxPRE_SEQ_NO,this.tOperType,
						   this.textBoxAVAIL_DATE,this.textBoxDECL_CARD,this.textBoxINPUT_DATE})
				this.setControlAttribute(cField,false);
		}
		/// <summary>
		/// 用来设置输入域是否允许被修改，并且设置窗体的主题颜色
		/// </summary>
		private void setControlAttribute(object sender,bool operateFlag)
		{
			((TextBox)sender).ReadOnly = !operateFlag;
			// The sender must be a TextBox for these casts. Editable boxes get the Window colour,
			// locked scTextBoxes get grey (225,225,225), and other locked text boxes get the
			// Control colour.
			if(operateFlag) ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.SystemColors.Window;
			else if(sender.GetType().IsSubclassOf(typeof(scTextBox)) || sender.GetType() == typeof(scTextBox)) 
				((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.FromArgb(225,225,225);
			else ((System.Windows.Forms.TextBox)sender).BackColor = SystemColors.Control ;
		}
	
		/// <summary>
		/// 也需要显示详细信息的方法。
		/// </summary>
		public void ShowDetails()
		{
			// Clears the mapped controls first, then fills them from cop_decl_base.
			CommFunc.ClearList(ControlList);
			CommFunc.Entity2View(ControlList,cop_decl_base);
			
		}

		/// <summary>
		/// 根据报关企业注册号取得报关企业名称
		/// </summary>
		private void getNameCgac(object sender, System.EventArgs e)
		{			
			// Runs when the name box gains focus, and looks up a name only while that box is
			// empty.
			if(((scTextBox)sender).Text.Length <= 0)//如果报关企业名称不为空，不取企业名称
			{
				// IndexOf is a substring test on "1,2,L,G", e.g. STAT[2]="L" gives index 4 and the
				// lookup is skipped.
				if(CopDeclInput.STAT[2]==null || "1,2,L,G".IndexOf(CopDeclInput.STAT[2])== -1)//通过此条件判断主窗体上的操作是否是 显示、更改或者删除
				{
					try
					{
						// Looks up by the trimmed registration number; a leading 0 means success
						// and element 1 holds the name, while any other code leaves the box empty.
						object[] objList = Mapping.DealBiz("getEntName", new object[]{this.textBoxREG_CO_CGAC.Text.Trim().ToString()});
						if((int)objList[0]==0)
							((scTextBox)sender).Text = (string)objList[1];
					}
					catch(Exception ex)
					{
						throw ex;
					}
				}//如果是显示、更改或者删除操作的时候不查询
			}
		}

		/// <summary>
		/// 电话号码校验
		/// </summary>
		private void phoneCheck(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Shared by the phone and fax boxes and applied to trimmed text. The parts are an
			// optional "(ddd)", an optional 3-5 digit area code, an optional dash and digits, then
			// an optional dash and digits. "010-12345678" matches, and an empty string also
			// matches.
			string pattern = "^(\\(\\d{3}\\))?(\\(?(\\d{3}|\\d{4}|\\d{5})\\)?(-?)(\\d+))?((-?)(\\d+))?$";
			if(!Regex.IsMatch(((scTextBox)sender).Text.Trim().ToString(), pattern))
			{
				MessageBox.Show("提示：您输入的电话号码格式不正确 ！");
				((scTextBox)sender).Focus();
				CopDeclInput.invalid=true;
			}
			else CopDeclInput.invalid=false;
			
		}


		/// <summary>
		/// 身份证号校验
		/// </summary>
		private void IDNumberCheck(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Requires 15 or more digits with no upper bound, while MaxLength caps input at 22.
			// The untrimmed text is tested, but all-blank text is accepted by the second
			// condition.
			string pattern = "^(\\d{15}((\\d)*))$";
			
			if(!Regex.IsMatch(((scTextBox)sender).Text.ToString(), pattern) && ((scTextBox)sender).Text.Trim().ToString()!="")
			{
				MessageBox.Show("提示：您输入的身份证号格式不正确 ！");
				((scTextBox)sender).Focus();
				CopDeclInput.invalid=true;
			}
			else CopDeclInput.invalid=false;
		}
		/// <summary>
		/// 报关员企业号校验
		/// </summary>
		private void tRegCoCgacCheck(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Letters and digits only, and empty text also matches.
			string pattern = "^([0-9a-zA-Z])*$";
			
			if(!Regex.IsMatch(((scTextBox)sender).Text.ToString(), pattern) && ((scTextBox)sender).Text.Trim().ToString()!="")
			{
				MessageBox.Show("提示：您输入的报关员企业注册号格式不正确 ！报关员企业注册号只能是数字和字母 ！");
				((scTextBox)sender).Focus();
				CopDeclInput.invalid=true;
			}
			else CopDeclInput.invalid=false;
		}

		/// <summary>
		/// 移动电话校验
		/// </summary>
		private void tMOBILE_CODECheck(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same pattern as phoneCheck, but it tests untrimmed text and skips blank input.
			string pattern = "^(\\(\\d{3}\\))?(\\(?(\\d{3}|\\d{4}|\\d{5})\\)?(-?)(\\d+))?((-?)(\\d+))?$";
			
			if(!Regex.IsMatch(((scTextBox)sender).Text.ToString(), pattern) && ((scTextBox)sender).Text.Trim().ToString()!="")
			{
				MessageBox.Show("提示：您输入的移动电话格式不正确 ！");
				((scTextBox)sender).Focus();
				CopDeclInput.invalid=true;
			}
			else CopDeclInput.invalid=false;
		}
	/// <summary>
	/// 输入域的校验
	/// </summary>
	/// <returns></returns>
		public bool fieldCheck()
		{
			// Copies the direct child controls into an array and returns the result of the base
			// fieldCheck(Control[]) overload.
			Control[] acontrols = new Control[Controls.Count];//通过此方法获得窗体上的所有控件
			Controls.CopyTo(acontrols,0);
			if(!this.fieldCheck(acontrols))//通过此方法进行校验
				return false;
			return true;
		}

	}
}
