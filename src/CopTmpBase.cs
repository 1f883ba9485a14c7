/*
 * Lays out a fixed panel of labelled smart text boxes for one enterprise registration record and
 * moves that record between the boxes and the cop_tmp_base table. The constructor blanks the
 * designer placeholder text, hooks Control_Enter on each scTextBox-derived child, then indexes the
 * children into ControlList, which ShowDetails uses to fill the boxes. Reset locks every box and
 * then reopens the six user-editable ones. fieldCheck moves focus away before checking, and the
 * two name boxes report forbidden characters through the shared CopTmpInput.invalid flag.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.SmartControl;

namespace Renlera.COP.UI
{
	public class CopTmpBase : CopControlBase
	{
		public Renlera.Common.SmartControl.scCodeTextBox textBoxDep_Code_Chg;
		public Renlera.Common.SmartControl.scTextBox textBoxName_Saic;
		public Renlera.Common.SmartControl.scDateTextBox textBoxReg_Date;
		public Renlera.Common.SmartControl.scTextBox textBoxPre_Seq_No;
		public Renlera.Common.SmartControl.scTextBox textBoxReg_Co_Cgac;
		public Renlera.Common.SmartControl.scTextBox textBoxtOperType;
		public Renlera.Common.SmartControl.scTextBox textBoxEnt_Seq_No;
		public System.Windows.Forms.Label label2;
		public Renlera.Common.SmartControl.scDateTextBox textBoxInput_Date;
		public Renlera.Common.SmartControl.scTextBox textBoxName_Cgac;
		public Renlera.Common.SmartControl.scTextBox textBoxNote;
		public Renlera.Common.SmartControl.scDateTextBox textBoxSaic_Avail_Date;
		public Renlera.Common.SmartControl.scTextBox textBoxUnit_Code;
		public System.Windows.Forms.TextBox tFocus;
		/// <summary>
		/// Source rows for ShowDetails; it must be assigned before that call.
		/// </summary>
		public System.Data.DataTable cop_tmp_base;
		public Renlera.Common.SmartControl.scTextBox textboxINPUT_MAN;
		public System.Windows.Forms.Label lAddress_Saic;
		public System.Windows.Forms.Label lDep_Code_Chg;
		public System.Windows.Forms.Label lName_Saic;
		public System.Windows.Forms.Label lReg_Date;
		public System.Windows.Forms.Label lPRE_SEQ_NO;
		public System.Windows.Forms.Label lReg_Co_Cgac;
		public System.Windows.Forms.Label lENT_SEQ_NO;
		public System.Windows.Forms.Label lSaic_Avail_Date;
		public System.Windows.Forms.Label lNote;
		public System.Windows.Forms.Label lInput_Date;
		public System.Windows.Forms.CheckBox checkBoCURE_ENT_FLAG;
		/// <summary>
		/// Built once in the constructor, so it holds only the children present at that point.
		/// </summary>
		public Hashtable ControlList;

		private System.ComponentModel.IContainer components = null;

		public CopTmpBase()
		{
			InitializeComponent();

			// Only direct children are visited, and the test accepts scTextBox itself or any
			// subclass. Placeholder texts such as "textBoxNote" are blanked before the list is
			// built.
			foreach (Control control in this.Controls)
				if(control.GetType().IsSubclassOf(typeof(scTextBox)) || control.GetType() == typeof(scTextBox))
					{control.Text="";control.Enter +=new EventHandler(Control_Enter);}
			// Runs after InitializeComponent and the clearing loop, so the list covers the
			// finished set of controls.
			ControlList = CommFunc.BuildList(this);
		}
	
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not on the finalizer path; the
			// base call runs in both cases.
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxName_Cgac = new Renlera.Common.SmartControl.scTextBox();
			this.lAddress_Saic = new System.Windows.Forms.Label();
			this.textBoxDep_Code_Chg = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxName_Saic = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxReg_Date = new Renlera.Common.SmartControl.scDateTextBox();
			this.textBoxPre_Seq_No = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxReg_Co_Cgac = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxtOperType = new Renlera.Common.SmartControl.scTextBox();
			this.textBoxEnt_Seq_No = new Renlera.Common.SmartControl.scTextBox();
			this.lDep_Code_Chg = new System.Windows.Forms.Label();
			this.lName_Saic = new System.Windows.Forms.Label();
			this.lReg_Date = new System.Windows.Forms.Label();
			this.lPRE_SEQ_NO = new System.Windows.Forms.Label();
			this.lReg_Co_Cgac = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lENT_SEQ_NO = new System.Windows.Forms.Label();
			this.lInput_Date = new System.Windows.Forms.Label();
			this.textBoxInput_Date = new Renlera.Common.SmartControl.scDateTextBox();
			this.lSaic_Avail_Date = new System.Windows.Forms.Label();
			this.textBoxNote = new Renlera.Common.SmartControl.scTextBox();
			this.lNote = new System.Windows.Forms.Label();
			this.textBoxSaic_Avail_Date = new Renlera.Common.SmartControl.scDateTextBox();
			this.textBoxUnit_Code = new Renlera.Common.SmartControl.scTextBox();
			this.tFocus = new System.Windows.Forms.TextBox();
			this.textboxINPUT_MAN = new Renlera.Common.SmartControl.scTextBox();
			this.checkBoCURE_ENT_FLAG = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.temptable)).BeginInit();
			this.SuspendLayout();
			// 
			// leavecheck
			// 
			this.leavecheck.Name = "leavecheck";
			// 
			// textBoxName_Cgac
			// 
			this.textBoxName_Cgac.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxName_Cgac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxName_Cgac.Caption = "";
			this.textBoxName_Cgac.Comment = "海关注册名称，必填项，最大30个字符";
			this.textBoxName_Cgac.EnterChangeFocus = true;
			this.textBoxName_Cgac.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxName_Cgac.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxName_Cgac.Location = new System.Drawing.Point(120, 60);
			this.textBoxName_Cgac.MaxLength = 30;
			this.textBoxName_Cgac.MaxLength2 = 30;
			this.textBoxName_Cgac.MinLength = 0;
			this.textBoxName_Cgac.Name = "textBoxName_Cgac";
			this.textBoxName_Cgac.Size = new System.Drawing.Size(660, 21);
			this.textBoxName_Cgac.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxName_Cgac.TabIndex = 5;
			this.textBoxName_Cgac.Text = "textBoxName_Cgac";
			this.textBoxName_Cgac.UpDownChangeFocus = true;
			this.textBoxName_Cgac.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxName_Cgac.Validating +=new System.ComponentModel.CancelEventHandler(this.tNameSaic_Validating);
			this.textBoxName_Cgac.Enter +=new System.EventHandler(this.tNameCgac_Enter);
			// 
			// lAddress_Saic
			// 
			this.lAddress_Saic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lAddress_Saic.Location = new System.Drawing.Point(0, 60);
			this.lAddress_Saic.Name = "lAddress_Saic";
			this.lAddress_Saic.Size = new System.Drawing.Size(121, 21);
			this.lAddress_Saic.TabIndex = 129;
			this.lAddress_Saic.Text = "海关注册名称";
			this.lAddress_Saic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDep_Code_Chg
			// 
			this.textBoxDep_Code_Chg.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDep_Code_Chg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDep_Code_Chg.Caption = "";
			this.textBoxDep_Code_Chg.CaseSensitive = false;
			this.textBoxDep_Code_Chg.Code = "";
			this.textBoxDep_Code_Chg.CodeList = Renlera.Common.Data.CodeLists.HG_CODE;
			this.textBoxDep_Code_Chg.Comment = "注册海关  代码输入， 例如：0100;";
			this.textBoxDep_Code_Chg.CommentCodeList = false;
			this.textBoxDep_Code_Chg.EnterChangeFocus = true;
			this.textBoxDep_Code_Chg.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDep_Code_Chg.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDep_Code_Chg.Location = new System.Drawing.Point(690, 0);
			this.textBoxDep_Code_Chg.MaxLength = 4;
			this.textBoxDep_Code_Chg.MaxLength2 = 4;
			this.textBoxDep_Code_Chg.MinLength = 0;
			this.textBoxDep_Code_Chg.Name = "textBoxDep_Code_Chg";
			this.textBoxDep_Code_Chg.PopupWinLines = 10;
			this.textBoxDep_Code_Chg.ShowErrCode = true;
			this.textBoxDep_Code_Chg.ShowPopupWin = true;
			this.textBoxDep_Code_Chg.Size = new System.Drawing.Size(90, 21);
			this.textBoxDep_Code_Chg.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxDep_Code_Chg.TabIndex = 1;
			this.textBoxDep_Code_Chg.Text = "textBoxDep_Code_Chg";
			this.textBoxDep_Code_Chg.UpDownChangeFocus = true;
			this.textBoxDep_Code_Chg.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxName_Saic
			// 
			this.textBoxName_Saic.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxName_Saic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxName_Saic.Caption = "";
			this.textBoxName_Saic.Comment = "工商注册名称  必填项，最多输入长度200个字符";
			this.textBoxName_Saic.EnterChangeFocus = true;
			this.textBoxName_Saic.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxName_Saic.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxName_Saic.Location = new System.Drawing.Point(120, 40);
			this.textBoxName_Saic.MaxLength = 200;
			this.textBoxName_Saic.MaxLength2 = 200;
			this.textBoxName_Saic.MinLength = 0;
			this.textBoxName_Saic.Name = "textBoxName_Saic";
			this.textBoxName_Saic.Size = new System.Drawing.Size(660, 21);
			this.textBoxName_Saic.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxName_Saic.TabIndex = 4;
			this.textBoxName_Saic.Text = "textBoxName_Saic";
			this.textBoxName_Saic.UpDownChangeFocus = true;
			this.textBoxName_Saic.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxName_Saic.Validating +=new System.ComponentModel.CancelEventHandler(this.tNameSaic_Validating);
			// 
			// textBoxReg_Date
			// 
			this.textBoxReg_Date.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxReg_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxReg_Date.Caption = "";
			this.textBoxReg_Date.Comment = "注册时间  日期类型：型如20030201";
			this.textBoxReg_Date.EnterChangeFocus = true;
			this.textBoxReg_Date.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxReg_Date.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxReg_Date.Location = new System.Drawing.Point(315, 20);
			this.textBoxReg_Date.MaxLength = 8;
			this.textBoxReg_Date.MaxLength2 = 8;
			this.textBoxReg_Date.MinLength = 8;
			this.textBoxReg_Date.Name = "textBoxReg_Date";
			this.textBoxReg_Date.Size = new System.Drawing.Size(181, 21);
			this.textBoxReg_Date.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxReg_Date.TabIndex = 2;
			this.textBoxReg_Date.Text = "";
			this.textBoxReg_Date.UpDownChangeFocus = true;
			this.textBoxReg_Date.Value = null;
			this.textBoxReg_Date.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxReg_Date.Enter += new System.EventHandler(this.getCurrDate);
			// 
			// textBoxPre_Seq_No
			// 
			this.textBoxPre_Seq_No.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxPre_Seq_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPre_Seq_No.Caption = "";
			this.textBoxPre_Seq_No.Comment = "预录入号: 系统会自动生成18位编号。";
			this.textBoxPre_Seq_No.EnterChangeFocus = true;
			this.textBoxPre_Seq_No.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxPre_Seq_No.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxPre_Seq_No.Location = new System.Drawing.Point(495, 0);
			this.textBoxPre_Seq_No.MaxLength = 100;
			this.textBoxPre_Seq_No.MaxLength2 = 100;
			this.textBoxPre_Seq_No.MinLength = 0;
			this.textBoxPre_Seq_No.Name = "textBoxPre_Seq_No";
			this.textBoxPre_Seq_No.ReadOnly = true;
			this.textBoxPre_Seq_No.Size = new System.Drawing.Size(136, 21);
			this.textBoxPre_Seq_No.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxPre_Seq_No.TabIndex = 98;
			this.textBoxPre_Seq_No.TabStop = false;
			this.textBoxPre_Seq_No.Text = "textBoxPre_Seq_No";
			this.textBoxPre_Seq_No.UpDownChangeFocus = true;
			this.textBoxPre_Seq_No.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxReg_Co_Cgac
			// 
			this.textBoxReg_Co_Cgac.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxReg_Co_Cgac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxReg_Co_Cgac.Caption = "";
			this.textBoxReg_Co_Cgac.Comment = "海关注册号 必填项，10个字符";
			this.textBoxReg_Co_Cgac.EnterChangeFocus = true;
			this.textBoxReg_Co_Cgac.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxReg_Co_Cgac.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxReg_Co_Cgac.Location = new System.Drawing.Point(120, 20);
			this.textBoxReg_Co_Cgac.MaxLength = 100;
			this.textBoxReg_Co_Cgac.MaxLength2 = 100;
			this.textBoxReg_Co_Cgac.MinLength = 0;
			this.textBoxReg_Co_Cgac.Name = "textBoxReg_Co_Cgac";
			this.textBoxReg_Co_Cgac.ReadOnly = true;
			this.textBoxReg_Co_Cgac.Size = new System.Drawing.Size(136, 21);
			this.textBoxReg_Co_Cgac.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxReg_Co_Cgac.TabIndex = 101;
			this.textBoxReg_Co_Cgac.TabStop = false;
			this.textBoxReg_Co_Cgac.Text = "textBoxReg_Co_Cgac";
			this.textBoxReg_Co_Cgac.UpDownChangeFocus = true;
			this.textBoxReg_Co_Cgac.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxtOperType
			// 
			this.textBoxtOperType.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxtOperType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxtOperType.Caption = "";
			this.textBoxtOperType.Comment = "申报类型，不需手工填写";
			this.textBoxtOperType.Enabled = false;
			this.textBoxtOperType.EnterChangeFocus = true;
			this.textBoxtOperType.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxtOperType.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxtOperType.Location = new System.Drawing.Point(315, 0);
			this.textBoxtOperType.MaxLength = 100;
			this.textBoxtOperType.MaxLength2 = 100;
			this.textBoxtOperType.MinLength = 0;
			this.textBoxtOperType.Name = "textBoxtOperType";
			this.textBoxtOperType.ReadOnly = true;
			this.textBoxtOperType.Size = new System.Drawing.Size(121, 21);
			this.textBoxtOperType.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxtOperType.TabIndex = 97;
			this.textBoxtOperType.TabStop = false;
			this.textBoxtOperType.Text = "textBoxtOperType";
			this.textBoxtOperType.UpDownChangeFocus = true;
			this.textBoxtOperType.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxEnt_Seq_No
			// 
			this.textBoxEnt_Seq_No.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxEnt_Seq_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEnt_Seq_No.Caption = "";
			this.textBoxEnt_Seq_No.Comment = "数据中心统一编号，18位，不需手工填写";
			this.textBoxEnt_Seq_No.EnterChangeFocus = true;
			this.textBoxEnt_Seq_No.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxEnt_Seq_No.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxEnt_Seq_No.Location = new System.Drawing.Point(120, 0);
			this.textBoxEnt_Seq_No.MaxLength = 18;
			this.textBoxEnt_Seq_No.MaxLength2 = 18;
			this.textBoxEnt_Seq_No.MinLength = 0;
			this.textBoxEnt_Seq_No.Name = "textBoxEnt_Seq_No";
			this.textBoxEnt_Seq_No.ReadOnly = true;
			this.textBoxEnt_Seq_No.Size = new System.Drawing.Size(136, 21);
			this.textBoxEnt_Seq_No.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxEnt_Seq_No.TabIndex = 96;
			this.textBoxEnt_Seq_No.TabStop = false;
			this.textBoxEnt_Seq_No.Text = "textBoxEnt_Seq_No";
			this.textBoxEnt_Seq_No.UpDownChangeFocus = true;
			this.textBoxEnt_Seq_No.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lDep_Code_Chg
			// 
			this.lDep_Code_Chg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lDep_Code_Chg.Location = new System.Drawing.Point(630, 0);
			this.lDep_Code_Chg.Name = "lDep_Code_Chg";
			this.lDep_Code_Chg.Size = new System.Drawing.Size(61, 21);
			this.lDep_Code_Chg.TabIndex = 114;
			this.lDep_Code_Chg.Text = "注册海关";
			this.lDep_Code_Chg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lName_Saic
			// 
			this.lName_Saic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lName_Saic.Location = new System.Drawing.Point(0, 40);
			this.lName_Saic.Name = "lName_Saic";
			this.lName_Saic.Size = new System.Drawing.Size(121, 21);
			this.lName_Saic.TabIndex = 111;
			this.lName_Saic.Text = "工商注册名称";
			this.lName_Saic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lReg_Date
			// 
			this.lReg_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lReg_Date.Location = new System.Drawing.Point(255, 20);
			this.lReg_Date.Name = "lReg_Date";
			this.lReg_Date.Size = new System.Drawing.Size(61, 21);
			this.lReg_Date.TabIndex = 107;
			this.lReg_Date.Text = "注册时间";
			this.lReg_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lPRE_SEQ_NO
			// 
			this.lPRE_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lPRE_SEQ_NO.Location = new System.Drawing.Point(435, 0);
			this.lPRE_SEQ_NO.Name = "lPRE_SEQ_NO";
			this.lPRE_SEQ_NO.Size = new System.Drawing.Size(61, 21);
			this.lPRE_SEQ_NO.TabIndex = 105;
			this.lPRE_SEQ_NO.Text = "预录入号";
			this.lPRE_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lReg_Co_Cgac
			// 
			this.lReg_Co_Cgac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lReg_Co_Cgac.Location = new System.Drawing.Point(0, 20);
			this.lReg_Co_Cgac.Name = "lReg_Co_Cgac";
			this.lReg_Co_Cgac.Size = new System.Drawing.Size(121, 21);
			this.lReg_Co_Cgac.TabIndex = 102;
			this.lReg_Co_Cgac.Text = "海关注册号";
			this.lReg_Co_Cgac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(255, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 21);
			this.label2.TabIndex = 99;
			this.label2.Text = "申报类型";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lENT_SEQ_NO
			// 
			this.lENT_SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lENT_SEQ_NO.Name = "lENT_SEQ_NO";
			this.lENT_SEQ_NO.Size = new System.Drawing.Size(121, 21);
			this.lENT_SEQ_NO.TabIndex = 95;
			this.lENT_SEQ_NO.Text = "数据中心统一编号";
			this.lENT_SEQ_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lENT_SEQ_NO.Click += new System.EventHandler(this.lENT_SEQ_NO_Click);
			// 
			// lInput_Date
			// 
			this.lInput_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lInput_Date.Location = new System.Drawing.Point(630, 80);
			this.lInput_Date.Name = "lInput_Date";
			this.lInput_Date.Size = new System.Drawing.Size(61, 21);
			this.lInput_Date.TabIndex = 133;
			this.lInput_Date.Text = "录入日期";
			this.lInput_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxInput_Date
			// 
			this.textBoxInput_Date.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxInput_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInput_Date.Caption = "";
			this.textBoxInput_Date.Comment = "录入日期，必填项，日期型：型如20030201";
			this.textBoxInput_Date.EnterChangeFocus = true;
			this.textBoxInput_Date.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxInput_Date.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxInput_Date.Location = new System.Drawing.Point(690, 80);
			this.textBoxInput_Date.MaxLength = 8;
			this.textBoxInput_Date.MaxLength2 = 8;
			this.textBoxInput_Date.MinLength = 8;
			this.textBoxInput_Date.Name = "textBoxInput_Date";
			this.textBoxInput_Date.ReadOnly = true;
			this.textBoxInput_Date.Size = new System.Drawing.Size(90, 21);
			this.textBoxInput_Date.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxInput_Date.TabIndex = 134;
			this.textBoxInput_Date.TabStop = false;
			this.textBoxInput_Date.Text = "";
			this.textBoxInput_Date.UpDownChangeFocus = true;
			this.textBoxInput_Date.Value = null;
			this.textBoxInput_Date.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lSaic_Avail_Date
			// 
			this.lSaic_Avail_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lSaic_Avail_Date.Location = new System.Drawing.Point(495, 20);
			this.lSaic_Avail_Date.Name = "lSaic_Avail_Date";
			this.lSaic_Avail_Date.Size = new System.Drawing.Size(136, 21);
			this.lSaic_Avail_Date.TabIndex = 136;
			this.lSaic_Avail_Date.Text = "企业工商注册有效期";
			this.lSaic_Avail_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxNote
			// 
			this.textBoxNote.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNote.Caption = "";
			this.textBoxNote.Comment = "备注，最大输入长度2000个字符";
			this.textBoxNote.EnterChangeFocus = true;
			this.textBoxNote.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxNote.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxNote.Location = new System.Drawing.Point(120, 80);
			this.textBoxNote.MaxLength = 2000;
			this.textBoxNote.MaxLength2 = 2000;
			this.textBoxNote.MinLength = 0;
			this.textBoxNote.Name = "textBoxNote";
			this.textBoxNote.Size = new System.Drawing.Size(512, 21);
			this.textBoxNote.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxNote.TabIndex = 6;
			this.textBoxNote.Text = "textBoxNote";
			this.textBoxNote.UpDownChangeFocus = true;
			this.textBoxNote.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lNote
			// 
			this.lNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNote.Location = new System.Drawing.Point(0, 80);
			this.lNote.Name = "lNote";
			this.lNote.Size = new System.Drawing.Size(121, 21);
			this.lNote.TabIndex = 138;
			this.lNote.Text = "备注";
			this.lNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxSaic_Avail_Date
			// 
			this.textBoxSaic_Avail_Date.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxSaic_Avail_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSaic_Avail_Date.Caption = "";
			this.textBoxSaic_Avail_Date.Comment = "企业工商注册有效期 日期类型：型如20030201";
			this.textBoxSaic_Avail_Date.EnterChangeFocus = true;
			this.textBoxSaic_Avail_Date.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxSaic_Avail_Date.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxSaic_Avail_Date.Location = new System.Drawing.Point(630, 20);
			this.textBoxSaic_Avail_Date.MaxLength = 8;
			this.textBoxSaic_Avail_Date.MaxLength2 = 8;
			this.textBoxSaic_Avail_Date.MinLength = 8;
			this.textBoxSaic_Avail_Date.Name = "textBoxSaic_Avail_Date";
			this.textBoxSaic_Avail_Date.Size = new System.Drawing.Size(150, 21);
			this.textBoxSaic_Avail_Date.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxSaic_Avail_Date.TabIndex = 3;
			this.textBoxSaic_Avail_Date.Text = "";
			this.textBoxSaic_Avail_Date.UpDownChangeFocus = true;
			this.textBoxSaic_Avail_Date.Value = null;
			this.textBoxSaic_Avail_Date.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxUnit_Code
			// 
			this.textBoxUnit_Code.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxUnit_Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUnit_Code.Caption = "";
			this.textBoxUnit_Code.Comment = "";
			this.textBoxUnit_Code.EnterChangeFocus = true;
			this.textBoxUnit_Code.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxUnit_Code.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxUnit_Code.Location = new System.Drawing.Point(8, 128);
			this.textBoxUnit_Code.MaxLength = 100;
			this.textBoxUnit_Code.MaxLength2 = 100;
			this.textBoxUnit_Code.MinLength = 0;
			this.textBoxUnit_Code.Name = "textBoxUnit_Code";
			this.textBoxUnit_Code.ReadOnly = true;
			this.textBoxUnit_Code.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxUnit_Code.TabIndex = 139;
			this.textBoxUnit_Code.TabStop = false;
			this.textBoxUnit_Code.Text = "textBoxUnit_Code";
			this.textBoxUnit_Code.UpDownChangeFocus = true;
			this.textBoxUnit_Code.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// tFocus
			// 
			this.tFocus.Location = new System.Drawing.Point(216, 136);
			this.tFocus.Name = "tFocus";
			this.tFocus.TabIndex = 140;
			this.tFocus.Text = "textBox1";
			// 
			// textboxINPUT_MAN
			// 
			this.textboxINPUT_MAN.BackColor = System.Drawing.SystemColors.Window;
			this.textboxINPUT_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textboxINPUT_MAN.Caption = "";
			this.textboxINPUT_MAN.Comment = "";
			this.textboxINPUT_MAN.EnterChangeFocus = true;
			this.textboxINPUT_MAN.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textboxINPUT_MAN.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textboxINPUT_MAN.Location = new System.Drawing.Point(392, 144);
			this.textboxINPUT_MAN.MaxLength = 20;
			this.textboxINPUT_MAN.MaxLength2 = 20;
			this.textboxINPUT_MAN.MinLength = 0;
			this.textboxINPUT_MAN.Name = "textboxINPUT_MAN";
			this.textboxINPUT_MAN.Size = new System.Drawing.Size(160, 21);
			this.textboxINPUT_MAN.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textboxINPUT_MAN.TabIndex = 141;
			this.textboxINPUT_MAN.Text = "INPUT_MAN";
			this.textboxINPUT_MAN.UpDownChangeFocus = true;
			this.textboxINPUT_MAN.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// checkBoCURE_ENT_FLAG
			// 
			this.checkBoCURE_ENT_FLAG.Location = new System.Drawing.Point(592, 136);
			this.checkBoCURE_ENT_FLAG.Name = "checkBoCURE_ENT_FLAG";
			this.checkBoCURE_ENT_FLAG.TabIndex = 142;
			this.checkBoCURE_ENT_FLAG.Text = "checkBoCURE_ENT_FLAG";
			// 
			// CopTmpBase
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.checkBoCURE_ENT_FLAG,
																		  this.textboxINPUT_MAN,
																		  this.tFocus,
																		  this.textBoxUnit_Code,
																		  this.textBoxSaic_Avail_Date,
																		  this.textBoxNote,
																		  this.lNote,
																		  this.textBoxInput_Date,
																		  this.lInput_Date,
																		  this.textBoxName_Cgac,
																		  this.lAddress_Saic,
																		  this.lSaic_Avail_Date,
																		  this.textBoxName_Saic,
																		  this.textBoxPre_Seq_No,
																		  this.lName_Saic,
																		  this.textBoxDep_Code_Chg,
																		  this.textBoxReg_Date,
																		  this.textBoxReg_Co_Cgac,
																		  this.textBoxtOperType,
																		  this.textBoxEnt_Seq_No,
																		  this.lDep_Code_Chg,
																		  this.lReg_Date,
																		  this.lPRE_SEQ_NO,
																		  this.lReg_Co_Cgac,
																		  this.label2,
																		  this.lENT_SEQ_NO,
																		  this.leavecheck});
			this.Name = "CopTmpBase";
			this.Size = new System.Drawing.Size(784, 104);
			((System.ComponentModel.ISupportInitialize)(this.temptable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		private void getCurrDate(object sender,System.EventArgs e)
		{
			// An empty registration date is filled with the current time on entry only when
			// STAT[2] is null, empty or not one of the codes 0, 1, 2, L or G; a loaded or typed
			// date is always kept.
			if (this.textBoxReg_Date.Text == "" && (CopTmpInput.STAT[2] == null || CopTmpInput.STAT[2] == "" || "0,1,2,L,G".IndexOf(CopTmpInput.STAT[2]) == -1)) 
				this.textBoxReg_Date.Value = DateTime.Now.ToString();
		}

		public void ClearAll()
		{
			// Labels, the check box and the plain tFocus box keep their text.
			foreach (Control control in this.Controls)
				if(control.GetType() == typeof(scTextBox) || control.GetType().IsSubclassOf(typeof(scTextBox)))
					control.Text = "";
		}

		public void SetReadOnly()
		{
			// Each locked box is also greyed, so read-only fields look different from editable
			// ones.
			foreach (Control control in this.Controls)
				if(control.GetType() == typeof(scTextBox) || control.GetType().IsSubclassOf(typeof(scTextBox)))
					{((scTextBox)control).ReadOnly = true;
					control.BackColor = SystemColors.Control;}
		}

		public void Reset()
		{
			// Order matters: everything is locked first and then the boxes in Reset2 are reopened,
			// leaving exactly those six editable. Reversed, every box would end up locked.
			SetReadOnly();
			Reset2();
		}		

		public void Reset2()
		{
			this.textBoxName_Cgac.ReadOnly = false;
			this.textBoxName_Cgac.BackColor = SystemColors.Window;
			this.textBoxDep_Code_Chg.ReadOnly = false;
			this.textBoxDep_Code_Chg.BackColor = SystemColors.Window;
			this.textBoxName_Saic.ReadOnly = false;
			this.textBoxName_Saic.BackColor = SystemColors.Window;
			this.textBoxReg_Date.ReadOnly = false;
			this.textBoxReg_Date.BackColor = SystemColors.Window;
			this.textBoxSaic_Avail_Date.ReadOnly = false;
			this.textBoxSaic_Avail_Date.BackColor = SystemColors.Window;
			this.textBoxNote.ReadOnly = false;
			this.textBoxNote.BackColor = SystemColors.Window;			
		}

		public void ShowDetails()
		{
			// Clearing first keeps values from an earlier record out of boxes that the table does
			// not fill.
			CommFunc.ClearList(ControlList);
			CommFunc.Entity2View(ControlList, cop_tmp_base);
		}

		public bool fieldCheck()
		{
			// Moving focus to tFocus makes the box being edited lose focus, so its Validating
			// handler runs before the check.
			tFocus.Focus();
			// Copies the children into an array to pass to the fieldCheck overload that takes one.
			Control[] controlArr = new Control[this.Controls.Count];
			this.Controls.CopyTo(controlArr, 0);
			if(!this.fieldCheck(controlArr))
				return false;
			return true;
		}

		private void tNameSaic_Validating(object sender, CancelEventArgs e)
		{
			// Matches any caret, backslash, single quote or double quote. For example, "A'B" is
			// rejected, while "A＇B" typed with a full-width quote passes.
			string RegExp ="\\^|\\\\|'|\"";
			if(System.Text.RegularExpressions.Regex.IsMatch(((scTextBox)sender).Text.ToString(),RegExp))
			{
				MessageBox.Show("错误：\n输入的格式错误，含有已经被系统禁止的特殊字符; 请去掉或用全角状态输入相应的字符\n");
				((scTextBox)sender).Focus();
				// Both name boxes share this flag; a value without forbidden characters resets it
				// to false.
				CopTmpInput.invalid = true;
			}
			else 
				CopTmpInput.invalid = false;
		}

		/// <summary>
		/// When the customs name box is entered empty, it is filled from the trimmed business name
		/// and cut to 15 characters, even though the box allows 30. A 20-character business name
		/// yields its first 15. A name already in the box is kept.
		/// </summary>
		private void tNameCgac_Enter(object sender, System.EventArgs e)
		{
			//工商注册数据先写入海关名称字段，用户觉得不合适再更改
			if(textBoxName_Cgac.Text != "")
				return;
			if(textBoxName_Saic.Text.Trim().Length<=15)
				textBoxName_Cgac.Text = textBoxName_Saic.Text.Trim();
			else
				textBoxName_Cgac.Text = textBoxName_Saic.Text.Trim().Substring(0,15).ToString();
		}

		private void lENT_SEQ_NO_Click(object sender, System.EventArgs e)
		{
		}
	}
}
