/*
 * A WinForms user control for entering one base record: the designer code builds labelled smart
 * text boxes, and the constructor blanks each scTextBox child, hooks Control_Enter to it and then
 * builds ControlList from the finished control tree. ShowDetails copies the cop_emb_base table
 * into the controls through that list. Reset locks every text box and then reopens five entry
 * fields. Validation results go to the static CopEmbInput.invalid flag, and fieldCheck moves focus
 * away before handing all child controls to its array overload.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Renlera.Common.SmartControl;

namespace Renlera.COP.UI
{
	public class CopEmbBase : CopControlBase
	{
		public Renlera.Common.SmartControl.scTextBox textBoxAddress_Saic;
		public Renlera.Common.SmartControl.scCodeTextBox textBoxDep_Code_Chg;
		public Renlera.Common.SmartControl.scTextBox textBoxName_Saic;
		public Renlera.Common.SmartControl.scDateTextBox textBoxReg_Date;
		public Renlera.Common.SmartControl.scTextBox textBoxPre_Seq_No;
		public Renlera.Common.SmartControl.scTextBox textBoxReg_Co_Cgac;
		public Renlera.Common.SmartControl.scTextBox textBoxtOperType;
		public Renlera.Common.SmartControl.scTextBox textBoxEnt_Seq_No;
		public System.Windows.Forms.Label label2;
		public Renlera.Common.SmartControl.scDateTextBox textBoxInput_Date;
		/// <summary>
		/// Focus target only: fieldCheck focuses it so the field being edited loses focus and
		/// raises its Validating event before the check runs.
		/// </summary>
		public System.Windows.Forms.TextBox tFocus;
		public Renlera.Common.SmartControl.scTextBox textBoxContact_Tel;
		/// <summary>
		/// Not created in this class; a caller must assign it before ShowDetails is used.
		/// </summary>
		public System.Data.DataTable cop_emb_base;
		public Renlera.Common.SmartControl.scTextBox TEXTBOXINPUT_MAN;
		public System.Windows.Forms.Label lAddress_Saic;
		public System.Windows.Forms.Label lDep_Code_Chg;
		public System.Windows.Forms.Label lName_Saic;
		public System.Windows.Forms.Label lReg_Date;
		public System.Windows.Forms.Label lPre_Seq_No;
		public System.Windows.Forms.Label lReg_Co_Cgac;
		public System.Windows.Forms.Label lEnt_Seq_No;
		public System.Windows.Forms.Label lContact_Tel;
		public System.Windows.Forms.Label lInput_Date;
		public System.Windows.Forms.CheckBox checkBoCURE_ENT_FLAG;
		public Renlera.Common.SmartControl.scTextBox TextBoxUNIT_CODE;
		public Hashtable ControlList;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CopEmbBase()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			//以下对控件的初始化
			foreach(Control control in this.Controls)
			{
				// Only direct children of this control are visited. Blanking them here wipes the
				// designer placeholder texts such as "textBoxAddress_Saic".
				if (control.GetType().IsSubclassOf(typeof(scTextBox)) || control.GetType() == typeof(scTextBox))
				{
					control.Text = "" ;
					control.Enter +=new EventHandler(Control_Enter);
				}
			}  
			// Runs after InitializeComponent and the blanking loop, so the list covers the
			// finished controls, and the list is built only once.
			ControlList = Renlera.Common.CommFunc.BuildList(this);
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

		#region Windows Form Designer generated code
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxAddress_Saic = new Renlera.Common.SmartControl.scTextBox();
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
			this.lPre_Seq_No = new System.Windows.Forms.Label();
			this.lReg_Co_Cgac = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lEnt_Seq_No = new System.Windows.Forms.Label();
			this.lContact_Tel = new System.Windows.Forms.Label();
			this.lInput_Date = new System.Windows.Forms.Label();
			this.textBoxInput_Date = new Renlera.Common.SmartControl.scDateTextBox();
			this.tFocus = new System.Windows.Forms.TextBox();
			this.textBoxContact_Tel = new Renlera.Common.SmartControl.scTextBox();
			this.TEXTBOXINPUT_MAN = new Renlera.Common.SmartControl.scTextBox();
			this.checkBoCURE_ENT_FLAG = new System.Windows.Forms.CheckBox();
			this.TextBoxUNIT_CODE = new Renlera.Common.SmartControl.scTextBox();
			((System.ComponentModel.ISupportInitialize)(this.temptable)).BeginInit();
			this.SuspendLayout();
			// 
			// leavecheck
			// 
			this.leavecheck.Name = "leavecheck";
			// 
			// textBoxAddress_Saic
			// 
			this.textBoxAddress_Saic.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxAddress_Saic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAddress_Saic.Caption = "";
			this.textBoxAddress_Saic.Comment = "工商注册地址  最大输入长度100";
			this.textBoxAddress_Saic.EnterChangeFocus = true;
			this.textBoxAddress_Saic.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxAddress_Saic.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxAddress_Saic.Location = new System.Drawing.Point(120, 60);
			this.textBoxAddress_Saic.MaxLength = 100;
			this.textBoxAddress_Saic.MaxLength2 = 100;
			this.textBoxAddress_Saic.MinLength = 0;
			this.textBoxAddress_Saic.Name = "textBoxAddress_Saic";
			this.textBoxAddress_Saic.Size = new System.Drawing.Size(660, 21);
			this.textBoxAddress_Saic.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxAddress_Saic.TabIndex = 4;
			this.textBoxAddress_Saic.Text = "textBoxAddress_Saic";
			this.textBoxAddress_Saic.UpDownChangeFocus = true;
			this.textBoxAddress_Saic.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lAddress_Saic
			// 
			this.lAddress_Saic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lAddress_Saic.Location = new System.Drawing.Point(0, 60);
			this.lAddress_Saic.Name = "lAddress_Saic";
			this.lAddress_Saic.Size = new System.Drawing.Size(121, 21);
			this.lAddress_Saic.TabIndex = 129;
			this.lAddress_Saic.Text = "工商注册地址";
			this.lAddress_Saic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDep_Code_Chg
			// 
			this.textBoxDep_Code_Chg.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDep_Code_Chg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDep_Code_Chg.Caption = "";
			this.textBoxDep_Code_Chg.CaseSensitive = false;
			this.textBoxDep_Code_Chg.Code = "";
			this.textBoxDep_Code_Chg.CodeList = Renlera.Common.Data.CodeLists.Custom;
			this.textBoxDep_Code_Chg.Comment = "注册海关   代码输入  例如：0100;";
			this.textBoxDep_Code_Chg.CommentCodeList = false;
			this.textBoxDep_Code_Chg.EnterChangeFocus = true;
			this.textBoxDep_Code_Chg.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxDep_Code_Chg.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxDep_Code_Chg.Location = new System.Drawing.Point(120, 20);
			this.textBoxDep_Code_Chg.MaxLength = 4;
			this.textBoxDep_Code_Chg.MaxLength2 = 4;
			this.textBoxDep_Code_Chg.MinLength = 0;
			this.textBoxDep_Code_Chg.Name = "textBoxDep_Code_Chg";
			this.textBoxDep_Code_Chg.PopupWinLines = 10;
			this.textBoxDep_Code_Chg.ShowErrCode = true;
			this.textBoxDep_Code_Chg.ShowPopupWin = true;
			this.textBoxDep_Code_Chg.Size = new System.Drawing.Size(136, 21);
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
			this.textBoxName_Saic.Comment = "工商注册全称  必填项，最多输入长度200个字符";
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
			this.textBoxName_Saic.TabIndex = 3;
			this.textBoxName_Saic.Text = "textBoxName_Saic";
			this.textBoxName_Saic.UpDownChangeFocus = true;
			this.textBoxName_Saic.Validating += new CancelEventHandler(this.textBoxName_Saic_Validating);
			this.textBoxName_Saic.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxReg_Date
			// 
			this.textBoxReg_Date.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxReg_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxReg_Date.Caption = "";
			this.textBoxReg_Date.Comment = "注册时间 日期类型：型如20030201";
			this.textBoxReg_Date.EnterChangeFocus = true;
			this.textBoxReg_Date.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxReg_Date.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxReg_Date.Location = new System.Drawing.Point(630, 20);
			this.textBoxReg_Date.MaxLength = 8;
			this.textBoxReg_Date.MaxLength2 = 8;
			this.textBoxReg_Date.MinLength = 8;
			this.textBoxReg_Date.Name = "textBoxReg_Date";
			this.textBoxReg_Date.Size = new System.Drawing.Size(150, 21);
			this.textBoxReg_Date.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxReg_Date.TabIndex = 2;
			this.textBoxReg_Date.Text = "";
			this.textBoxReg_Date.UpDownChangeFocus = true;
			this.textBoxReg_Date.Value = null;
			this.textBoxReg_Date.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxReg_Date.Enter += new EventHandler(this.getCurrDate);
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
			this.textBoxPre_Seq_No.Location = new System.Drawing.Point(630, 0);
			this.textBoxPre_Seq_No.MaxLength = 100;
			this.textBoxPre_Seq_No.MaxLength2 = 100;
			this.textBoxPre_Seq_No.MinLength = 0;
			this.textBoxPre_Seq_No.Name = "textBoxPre_Seq_No";
			this.textBoxPre_Seq_No.ReadOnly = true;
			this.textBoxPre_Seq_No.Size = new System.Drawing.Size(150, 21);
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
			this.textBoxReg_Co_Cgac.Location = new System.Drawing.Point(375, 20);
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
			this.textBoxtOperType.Comment = "申报类型 不需填写";
			this.textBoxtOperType.Enabled = false;
			this.textBoxtOperType.EnterChangeFocus = true;
			this.textBoxtOperType.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxtOperType.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxtOperType.Location = new System.Drawing.Point(375, 0);
			this.textBoxtOperType.MaxLength = 100;
			this.textBoxtOperType.MaxLength2 = 100;
			this.textBoxtOperType.MinLength = 0;
			this.textBoxtOperType.Name = "textBoxtOperType";
			this.textBoxtOperType.ReadOnly = true;
			this.textBoxtOperType.Size = new System.Drawing.Size(136, 21);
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
			this.textBoxEnt_Seq_No.Comment = "数据中心统一编号 18位，不需填写";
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
			this.lDep_Code_Chg.Location = new System.Drawing.Point(0, 20);
			this.lDep_Code_Chg.Name = "lDep_Code_Chg";
			this.lDep_Code_Chg.Size = new System.Drawing.Size(121, 21);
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
			this.lName_Saic.Text = "工商注册全称";
			this.lName_Saic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lReg_Date
			// 
			this.lReg_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lReg_Date.Location = new System.Drawing.Point(510, 20);
			this.lReg_Date.Name = "lReg_Date";
			this.lReg_Date.Size = new System.Drawing.Size(121, 21);
			this.lReg_Date.TabIndex = 107;
			this.lReg_Date.Text = "注册时间";
			this.lReg_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lPre_Seq_No
			// 
			this.lPre_Seq_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lPre_Seq_No.Location = new System.Drawing.Point(510, 0);
			this.lPre_Seq_No.Name = "lPre_Seq_No";
			this.lPre_Seq_No.Size = new System.Drawing.Size(121, 21);
			this.lPre_Seq_No.TabIndex = 105;
			this.lPre_Seq_No.Text = "预录入号";
			this.lPre_Seq_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lReg_Co_Cgac
			// 
			this.lReg_Co_Cgac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lReg_Co_Cgac.Location = new System.Drawing.Point(255, 20);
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
			this.label2.Size = new System.Drawing.Size(121, 21);
			this.label2.TabIndex = 99;
			this.label2.Text = "申报类型";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lEnt_Seq_No
			// 
			this.lEnt_Seq_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lEnt_Seq_No.Name = "lEnt_Seq_No";
			this.lEnt_Seq_No.Size = new System.Drawing.Size(121, 21);
			this.lEnt_Seq_No.TabIndex = 95;
			this.lEnt_Seq_No.Text = "数据中心统一编号";
			this.lEnt_Seq_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lContact_Tel
			// 
			this.lContact_Tel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lContact_Tel.Location = new System.Drawing.Point(0, 80);
			this.lContact_Tel.Name = "lContact_Tel";
			this.lContact_Tel.Size = new System.Drawing.Size(121, 21);
			this.lContact_Tel.TabIndex = 131;
			this.lContact_Tel.Text = "联系电话";
			this.lContact_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lInput_Date
			// 
			this.lInput_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lInput_Date.Location = new System.Drawing.Point(510, 80);
			this.lInput_Date.Name = "lInput_Date";
			this.lInput_Date.Size = new System.Drawing.Size(121, 21);
			this.lInput_Date.TabIndex = 133;
			this.lInput_Date.Text = "录入日期";
			this.lInput_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxInput_Date
			// 
			this.textBoxInput_Date.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxInput_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInput_Date.Caption = "";
			this.textBoxInput_Date.Comment = "录入日期，必填项";
			this.textBoxInput_Date.EnterChangeFocus = true;
			this.textBoxInput_Date.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxInput_Date.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxInput_Date.Location = new System.Drawing.Point(630, 80);
			this.textBoxInput_Date.MaxLength = 8;
			this.textBoxInput_Date.MaxLength2 = 8;
			this.textBoxInput_Date.MinLength = 8;
			this.textBoxInput_Date.Name = "textBoxInput_Date";
			this.textBoxInput_Date.ReadOnly = true;
			this.textBoxInput_Date.Size = new System.Drawing.Size(150, 21);
			this.textBoxInput_Date.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxInput_Date.TabIndex = 134;
			this.textBoxInput_Date.TabStop = false;
			this.textBoxInput_Date.Text = "";
			this.textBoxInput_Date.UpDownChangeFocus = true;
			this.textBoxInput_Date.Value = null;
			this.textBoxInput_Date.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// tFocus
			// 
			this.tFocus.Location = new System.Drawing.Point(408, 128);
			this.tFocus.Name = "tFocus";
			this.tFocus.Size = new System.Drawing.Size(112, 21);
			this.tFocus.TabIndex = 136;
			this.tFocus.Text = "tFocus";
			// 
			// textBoxContact_Tel
			// 
			this.textBoxContact_Tel.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxContact_Tel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxContact_Tel.Caption = "";
			this.textBoxContact_Tel.Comment = "联系电话 最大输入长度20个字符";
			this.textBoxContact_Tel.EnterChangeFocus = true;
			this.textBoxContact_Tel.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxContact_Tel.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxContact_Tel.Location = new System.Drawing.Point(120, 80);
			this.textBoxContact_Tel.MaxLength = 20;
			this.textBoxContact_Tel.MaxLength2 = 20;
			this.textBoxContact_Tel.MinLength = 0;
			this.textBoxContact_Tel.Name = "textBoxContact_Tel";
			this.textBoxContact_Tel.Size = new System.Drawing.Size(391, 21);
			this.textBoxContact_Tel.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxContact_Tel.TabIndex = 5;
			this.textBoxContact_Tel.Text = "textBoxContact_Tel";
			this.textBoxContact_Tel.UpDownChangeFocus = true;
			this.textBoxContact_Tel.Validating += new CancelEventHandler(this.textBoxContact_Tel_Validating);
			this.textBoxContact_Tel.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// TEXTBOXINPUT_MAN
			// 
			this.TEXTBOXINPUT_MAN.BackColor = System.Drawing.SystemColors.Window;
			this.TEXTBOXINPUT_MAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TEXTBOXINPUT_MAN.Caption = "";
			this.TEXTBOXINPUT_MAN.Comment = "";
			this.TEXTBOXINPUT_MAN.EnterChangeFocus = true;
			this.TEXTBOXINPUT_MAN.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.TEXTBOXINPUT_MAN.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.TEXTBOXINPUT_MAN.Location = new System.Drawing.Point(568, 120);
			this.TEXTBOXINPUT_MAN.MaxLength = 100;
			this.TEXTBOXINPUT_MAN.MaxLength2 = 100;
			this.TEXTBOXINPUT_MAN.MinLength = 0;
			this.TEXTBOXINPUT_MAN.Name = "TEXTBOXINPUT_MAN";
			this.TEXTBOXINPUT_MAN.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.TEXTBOXINPUT_MAN.TabIndex = 137;
			this.TEXTBOXINPUT_MAN.Text = "INPUT_MAN";
			this.TEXTBOXINPUT_MAN.UpDownChangeFocus = true;
			this.TEXTBOXINPUT_MAN.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// checkBoCURE_ENT_FLAG
			// 
			this.checkBoCURE_ENT_FLAG.Location = new System.Drawing.Point(264, 160);
			this.checkBoCURE_ENT_FLAG.Name = "checkBoCURE_ENT_FLAG";
			this.checkBoCURE_ENT_FLAG.TabIndex = 138;
			this.checkBoCURE_ENT_FLAG.Text = "企业类别";
			// 
			// TextBoxUNIT_CODE
			// 
			this.TextBoxUNIT_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.TextBoxUNIT_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxUNIT_CODE.Caption = "";
			this.TextBoxUNIT_CODE.Comment = "";
			this.TextBoxUNIT_CODE.EnterChangeFocus = true;
			this.TextBoxUNIT_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.TextBoxUNIT_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.TextBoxUNIT_CODE.Location = new System.Drawing.Point(416, 184);
			this.TextBoxUNIT_CODE.MaxLength = 18;
			this.TextBoxUNIT_CODE.MaxLength2 = 18;
			this.TextBoxUNIT_CODE.MinLength = 0;
			this.TextBoxUNIT_CODE.Name = "TextBoxUNIT_CODE";
			this.TextBoxUNIT_CODE.ReadOnly = true;
			this.TextBoxUNIT_CODE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.TextBoxUNIT_CODE.TabIndex = 139;
			this.TextBoxUNIT_CODE.TabStop = false;
			this.TextBoxUNIT_CODE.Text = "TextBoxUNIT_CODE";
			this.TextBoxUNIT_CODE.UpDownChangeFocus = true;
			this.TextBoxUNIT_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// CopEmbBase
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.TextBoxUNIT_CODE,
																				this.checkBoCURE_ENT_FLAG,
																				this.TEXTBOXINPUT_MAN,
																				this.textBoxContact_Tel,
																				this.tFocus,
																				this.textBoxInput_Date,
																				this.lInput_Date,
																				this.textBoxName_Saic,
																				this.textBoxPre_Seq_No,
																				this.lContact_Tel,
																				this.lName_Saic,
																				this.textBoxAddress_Saic,
																				this.lAddress_Saic,
																				this.textBoxDep_Code_Chg,
																				this.textBoxReg_Date,
																				this.textBoxReg_Co_Cgac,
																				this.textBoxtOperType,
																				this.textBoxEnt_Seq_No,
																				this.lDep_Code_Chg,
																				this.lReg_Date,
																				this.lPre_Seq_No,
																				this.lReg_Co_Cgac,
																				this.label2,
																				this.lEnt_Seq_No,
																				this.leavecheck});
			this.Name = "CopEmbBase";
			this.Size = new System.Drawing.Size(784, 104);
			((System.ComponentModel.ISupportInitialize)(this.temptable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Value is given DateTime.Now as a string, so the date box receives the local current
		/// time.
		/// </summary>
		private void getCurrDate(object sender, System.EventArgs e)
		{
			// Uses the same status gate as the name check. Outside those statuses, entering an
			// empty field fills in the current time; a loaded or typed date is kept.
			if(textBoxReg_Date.Text == "" && (CopEmbInput.STAT[2] == null || CopEmbInput.STAT[2] == "" ||"0,1,2,L,G".IndexOf(CopEmbInput.STAT[2]) == -1))
				textBoxReg_Date.Value = DateTime.Now.ToString();
		}

		public void ShowDetails()
		{
			// 将类数据显示到界面上
			Renlera.Common.CommFunc.ClearList(ControlList);
			// The list is cleared first, then refilled from cop_emb_base.
			Renlera.Common.CommFunc.Entity2View(ControlList,this.cop_emb_base);
		}
		/// <summary>
		/// Only Text is emptied; read-only state and cop_emb_base are left as they are.
		/// </summary>
		public void ClearAll()
		{
			foreach(Control c in this.Controls)
				if(c.GetType() == typeof(scTextBox) || c.GetType().IsSubclassOf(typeof(scTextBox)))
					c.Text = "";
		}
		public void SetReadOnly()
		{
			// 将所有scTextBox设置为只读
			foreach (Control c in this.Controls)
			{
				// 所有scTextBox设置为只读
				if (c.GetType() == typeof(scTextBox) || c.GetType().IsSubclassOf(typeof(scTextBox)))
				{
					(c as scTextBox).ReadOnly = true;
					(c as scTextBox).BackColor = System.Drawing.SystemColors.Control;
				}
			}
		}
		public void Reset()
		{
			// The order matters: locking comes first, so Reset2 can reopen its fields; in the
			// other order every field would end up read-only.
			SetReadOnly();
			this.Reset2();
		}
		/// <summary>
		/// Only these five boxes become editable; the sequence-number, type and date-of-entry boxes
		/// stay read-only with the Control colour.
		/// </summary>
		public void Reset2()
		{
			this.textBoxAddress_Saic.ReadOnly = false;
			this.textBoxAddress_Saic.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxDep_Code_Chg.ReadOnly = false;
			this.textBoxDep_Code_Chg.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxName_Saic.ReadOnly = false;
			this.textBoxName_Saic.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxReg_Date.ReadOnly = false;
			this.textBoxReg_Date.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxContact_Tel.ReadOnly = false;
			this.textBoxContact_Tel.BackColor = System.Drawing.SystemColors.Window;
		
		}

		public bool fieldCheck()
		{
			tFocus.Focus();
			// Copies the Controls collection into an array, because the overload takes a
			// Control[].
			Control[] cc= new Control[Controls.Count];
			Controls.CopyTo(cc,0);
			return(fieldCheck(cc));
		}

		private void tContactTel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string pattern="^(\\(\\d{3}\\))?(\\(?(\\d{3}|\\d{4}|\\d{5})\\)?(-?)(\\d+))?((-?)(\\d+))?$";
			if (!Regex.IsMatch(((scTextBox)sender).Text.ToString(),pattern))
			{ 
				MessageBox.Show("提示：您输入的电话号码格式不正确 ！");
				((scTextBox)sender).Focus();
				CopEmbInput.invalid=true;
			}
			else CopEmbInput.invalid=false;
		}


		private void textBoxName_Saic_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Matches a caret, backslash, single quote or double quote anywhere in the text.
			string pattern="\\^|\\\\|'|\"";
			// This gate is a substring test on "0,1,2,L,G". For example, STAT[2]="L" gives index
			// 6, so the check is skipped and invalid keeps its earlier value.
			if(CopEmbInput.STAT[2] == null || CopEmbInput.STAT[2] == "" || "0,1,2,L,G".IndexOf(CopEmbInput.STAT[2]) == -1)
				if (Regex.IsMatch(((scTextBox)sender).Text.ToString(),pattern))
				{
					MessageBox.Show("错误：\n输入的格式错误，含有已经被系统禁止的特殊字符; 请去掉或用全角状态输入相应的字符\n");
					((scTextBox)sender).Focus();
					CopEmbInput.invalid=true;
				}
				else CopEmbInput.invalid=false;

		}


		private void textBoxContact_Tel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Every group is optional, so an empty box passes. "(010)12345678" and "010-12345678"
			// both match, while "abc" fails.
			string pattern="^(\\(\\d{3}\\))?(\\(?(\\d{3}|\\d{4}|\\d{5})\\)?(-?)(\\d+))?((-?)(\\d+))?$";
			if (!Regex.IsMatch(((scTextBox)sender).Text.ToString(),pattern))
			{ 
				MessageBox.Show("提示：您输入的电话号码格式不正确 ！");
				((scTextBox)sender).Focus();
				// The failure is recorded only in the static flag, and focus returns to the box;
				// e.Cancel is not set.
				CopEmbInput.invalid=true;
			}
			else CopEmbInput.invalid=false;
		}
	}
}
