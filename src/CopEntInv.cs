/*
 * A user control for editing a list of investor rows held in cop_ent_inv, a DataTable that the
 * caller supplies. A list view shows a display copy of the rows, ListViewData, in which country
 * and mode codes are turned into text. The text boxes edit one row at a time. The constructor
 * prepares the boxes, builds ControlList and creates the display table, and cop_ent_inv must be
 * assigned before ShowDetails, lvUpdate or lvDelete run. Selecting a list row loads it into the
 * boxes, pressing Enter in the last box writes the boxes back and refreshes the list, and a delete
 * renumbers ORDER_NO on the rows that follow.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.Data;

namespace Renlera.COP.UI
{
	/// <summary>
	/// Summary description for CopEntInv.
	/// </summary>
	public class CopEntInv : CopControlBase
	{
		/// <summary>
		/// Built from this control by CommFunc.BuildList and used by ClearList, Entity2View,
		/// View2Entity and SetReadOnly to move values between the boxes and the current row of
		/// cop_ent_inv.
		/// </summary>
		public System.Collections.Hashtable ControlList;

		//	CopEntInputForm界面传入的cop_ent_inv
		public System.Data.DataTable cop_ent_inv;
		public System.Data.DataTable gridDataTable;
		public System.Data.DataTable ListViewData;
		private System.Windows.Forms.ColumnHeader chActFund;
		private System.Windows.Forms.ColumnHeader chInvCo;
		private System.Windows.Forms.ColumnHeader chInvCountry;
		private System.Windows.Forms.ColumnHeader chInvDate;
		private System.Windows.Forms.ColumnHeader chInvFund;
		private System.Windows.Forms.ColumnHeader chInvMod;
		private System.Windows.Forms.ColumnHeader chOrderNo;
		private System.Windows.Forms.ContextMenu contextMenu1;
		public Renlera.Common.SmartControl.scListView lvInvList;
		public System.Windows.Forms.MenuItem menuItem1;

		private string selectedOrderNo="";		// 当前选择的记录集

		private System.ComponentModel.Container components = null;

		public System.Windows.Forms.Label lORDER_NO;
		public System.Windows.Forms.Label lINV_CO;
		public System.Windows.Forms.Label lINV_COUNTRY;
		public System.Windows.Forms.Label lINV_DATE;
		public System.Windows.Forms.Label lINV_MOD;
		public System.Windows.Forms.Label lINV_FUND;
		public System.Windows.Forms.Label lACT_FUND;

		public Renlera.Common.SmartControl.scNumberTextBox textBoxORDER_NO;

		public Renlera.Common.SmartControl.scTextBox textBoxINV_CO;

		public Renlera.Common.SmartControl.scCodeTextBox textBoxINV_COUNTRY;

		public Renlera.Common.SmartControl.scCodeTextBox textBoxINV_MOD;

		public Renlera.Common.SmartControl.scNumberTextBox textBoxINV_FUND;

		public Renlera.Common.SmartControl.scNumberTextBox textBoxACT_FUND;

		public Renlera.Common.SmartControl.scDateTextBox textBoxINV_DATE;

		public CopEntInv()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The designer gives some boxes placeholder text such as "tInvCo", so each control
			// that is an scTextBox or derives from it is blanked here and gets the shared Enter
			// handler.
			foreach(Control c in this.Controls)
			{
				if( c.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || c.GetType()==typeof(Renlera.Common.SmartControl.scTextBox) )
				{
					c.Text="";
					c.Enter+=new EventHandler(Control_Enter);
				}
			}
			// ControlList is built after the boxes are cleared, and the display table is created
			// before any ShowDetails call can fill it.
			ControlList=CommFunc.BuildList(this);
			InitDataTable();
		}

		/// <summary> 
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvInvList = new Renlera.Common.SmartControl.scListView();
			this.chOrderNo = new System.Windows.Forms.ColumnHeader();
			this.chInvCo = new System.Windows.Forms.ColumnHeader();
			this.chInvCountry = new System.Windows.Forms.ColumnHeader();
			this.chInvMod = new System.Windows.Forms.ColumnHeader();
			this.chInvFund = new System.Windows.Forms.ColumnHeader();
			this.chActFund = new System.Windows.Forms.ColumnHeader();
			this.chInvDate = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.lORDER_NO = new System.Windows.Forms.Label();
			this.lINV_CO = new System.Windows.Forms.Label();
			this.textBoxORDER_NO = new Renlera.Common.SmartControl.scNumberTextBox();
			this.textBoxINV_CO = new Renlera.Common.SmartControl.scTextBox();
			this.lINV_COUNTRY = new System.Windows.Forms.Label();
			this.lINV_DATE = new System.Windows.Forms.Label();
			this.textBoxINV_COUNTRY = new Renlera.Common.SmartControl.scCodeTextBox();
			this.textBoxINV_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.lINV_MOD = new System.Windows.Forms.Label();
			this.textBoxINV_MOD = new Renlera.Common.SmartControl.scCodeTextBox();
			this.lINV_FUND = new System.Windows.Forms.Label();
			this.lACT_FUND = new System.Windows.Forms.Label();
			this.textBoxINV_FUND = new Renlera.Common.SmartControl.scNumberTextBox();
			this.textBoxACT_FUND = new Renlera.Common.SmartControl.scNumberTextBox();
			((System.ComponentModel.ISupportInitialize)(this.temptable)).BeginInit();
			this.SuspendLayout();
			// 
			// leavecheck
			// 
			this.leavecheck.Name = "leavecheck";
			// 
			// lvInvList
			// 
			this.lvInvList.BindingStart = 0;
			this.lvInvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.chOrderNo,
																						 this.chInvCo,
																						 this.chInvCountry,
																						 this.chInvMod,
																						 this.chInvFund,
																						 this.chActFund,
																						 this.chInvDate});
			this.lvInvList.ColumnSort = false;
			this.lvInvList.ContextMenu = this.contextMenu1;
			this.lvInvList.DataSource = null;
			this.lvInvList.FullRowSelect = true;
			this.lvInvList.GridLines = true;
			this.lvInvList.Location = new System.Drawing.Point(375, 0);
			this.lvInvList.MultiSelect = false;
			this.lvInvList.Name = "lvInvList";
			this.lvInvList.Size = new System.Drawing.Size(407, 88);
			this.lvInvList.Sorting = System.Windows.Forms.SortOrder.None;
			this.lvInvList.TabIndex = 8;
			this.lvInvList.View = System.Windows.Forms.View.Details;
			this.lvInvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvInvList_KeyDown);
			this.lvInvList.SelectedIndexChanged += new System.EventHandler(this.lvInvList_SelectedIndexChanged);
			// 
			// chOrderNo
			// 
			this.chOrderNo.Text = "序号";
			this.chOrderNo.Width = 40;
			// 
			// chInvCo
			// 
			this.chInvCo.Text = "投资者";
			// 
			// chInvCountry
			// 
			this.chInvCountry.Text = "投资国别";
			this.chInvCountry.Width = 70;
			// 
			// chInvMod
			// 
			this.chInvMod.Text = "投资方式";
			this.chInvMod.Width = 70;
			// 
			// chInvFund
			// 
			this.chInvFund.Text = "投资金额（万美元）";
			this.chInvFund.Width = 120;
			// 
			// chActFund
			// 
			this.chActFund.Text = "到位资金（万美元）";
			this.chActFund.Width = 120;
			// 
			// chInvDate
			// 
			this.chInvDate.Text = "投资日期";
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "删除";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// lORDER_NO
			// 
			this.lORDER_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lORDER_NO.Name = "lORDER_NO";
			this.lORDER_NO.Size = new System.Drawing.Size(61, 18);
			this.lORDER_NO.TabIndex = 1;
			this.lORDER_NO.Text = "序号";
			this.lORDER_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lINV_CO
			// 
			this.lINV_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lINV_CO.Location = new System.Drawing.Point(180, 0);
			this.lINV_CO.Name = "lINV_CO";
			this.lINV_CO.Size = new System.Drawing.Size(61, 18);
			this.lINV_CO.TabIndex = 2;
			this.lINV_CO.Text = "投资者";
			this.lINV_CO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxORDER_NO
			// 
			this.textBoxORDER_NO.AllowMinus = false;
			this.textBoxORDER_NO.AutoSize = false;
			this.textBoxORDER_NO.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxORDER_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxORDER_NO.Caption = "";
			this.textBoxORDER_NO.Comment = "";
			this.textBoxORDER_NO.DecLength = 100;
			this.textBoxORDER_NO.EnterChangeFocus = true;
			this.textBoxORDER_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxORDER_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxORDER_NO.IntLength = 100;
			this.textBoxORDER_NO.Location = new System.Drawing.Point(60, 0);
			this.textBoxORDER_NO.MaxLength = 4;
			this.textBoxORDER_NO.MaxLength2 = 4;
			this.textBoxORDER_NO.MinLength = 0;
			this.textBoxORDER_NO.Name = "textBoxORDER_NO";
			this.textBoxORDER_NO.ReadOnly = true;
			this.textBoxORDER_NO.Size = new System.Drawing.Size(121, 18);
			this.textBoxORDER_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxORDER_NO.TabIndex = 1;
			this.textBoxORDER_NO.Text = "";
			this.textBoxORDER_NO.UpDownChangeFocus = true;
			this.textBoxORDER_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxINV_CO
			// 
			this.textBoxINV_CO.AutoSize = false;
			this.textBoxINV_CO.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxINV_CO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxINV_CO.Caption = "";
			this.textBoxINV_CO.Comment = "投资者 最大输入长度200个字符";
			this.textBoxINV_CO.EnterChangeFocus = true;
			this.textBoxINV_CO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxINV_CO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxINV_CO.Location = new System.Drawing.Point(240, 0);
			this.textBoxINV_CO.MaxLength = 200;
			this.textBoxINV_CO.MaxLength2 = 200;
			this.textBoxINV_CO.MinLength = 0;
			this.textBoxINV_CO.Name = "textBoxINV_CO";
			this.textBoxINV_CO.Size = new System.Drawing.Size(136, 18);
			this.textBoxINV_CO.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxINV_CO.TabIndex = 2;
			this.textBoxINV_CO.Text = "tInvCo";
			this.textBoxINV_CO.UpDownChangeFocus = true;
			this.textBoxINV_CO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lINV_COUNTRY
			// 
			this.lINV_COUNTRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lINV_COUNTRY.Location = new System.Drawing.Point(0, 16);
			this.lINV_COUNTRY.Name = "lINV_COUNTRY";
			this.lINV_COUNTRY.Size = new System.Drawing.Size(61, 18);
			this.lINV_COUNTRY.TabIndex = 5;
			this.lINV_COUNTRY.Text = "投资国别";
			this.lINV_COUNTRY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lINV_DATE
			// 
			this.lINV_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lINV_DATE.Location = new System.Drawing.Point(180, 16);
			this.lINV_DATE.Name = "lINV_DATE";
			this.lINV_DATE.Size = new System.Drawing.Size(61, 18);
			this.lINV_DATE.TabIndex = 6;
			this.lINV_DATE.Text = "投资日期";
			this.lINV_DATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxINV_COUNTRY
			// 
			this.textBoxINV_COUNTRY.AutoSize = false;
			this.textBoxINV_COUNTRY.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxINV_COUNTRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxINV_COUNTRY.Caption = "";
			this.textBoxINV_COUNTRY.CaseSensitive = false;
			this.textBoxINV_COUNTRY.Code = "";
			this.textBoxINV_COUNTRY.CodeList = Renlera.Common.Data.CodeLists.CL_Country;
			this.textBoxINV_COUNTRY.Comment = "投资国别 输入三位代码，例如142";
			this.textBoxINV_COUNTRY.CommentCodeList = false;
			this.textBoxINV_COUNTRY.EnterChangeFocus = true;
			this.textBoxINV_COUNTRY.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxINV_COUNTRY.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxINV_COUNTRY.Location = new System.Drawing.Point(60, 16);
			this.textBoxINV_COUNTRY.MaxLength = 3;
			this.textBoxINV_COUNTRY.MaxLength2 = 3;
			this.textBoxINV_COUNTRY.MinLength = 0;
			this.textBoxINV_COUNTRY.Name = "textBoxINV_COUNTRY";
			this.textBoxINV_COUNTRY.PopupWinLines = 10;
			this.textBoxINV_COUNTRY.ShowErrCode = true;
			this.textBoxINV_COUNTRY.ShowPopupWin = true;
			this.textBoxINV_COUNTRY.Size = new System.Drawing.Size(121, 18);
			this.textBoxINV_COUNTRY.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxINV_COUNTRY.TabIndex = 3;
			this.textBoxINV_COUNTRY.Text = "tInvCountry";
			this.textBoxINV_COUNTRY.UpDownChangeFocus = true;
			this.textBoxINV_COUNTRY.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxINV_DATE
			// 
			this.textBoxINV_DATE.AutoSize = false;
			this.textBoxINV_DATE.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxINV_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxINV_DATE.Caption = "";
			this.textBoxINV_DATE.Comment = "投资日期 输入格式YYYYMMDD，例如20020101，最大输入长度8个字符";
			this.textBoxINV_DATE.EnterChangeFocus = true;
			this.textBoxINV_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxINV_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxINV_DATE.Location = new System.Drawing.Point(240, 16);
			this.textBoxINV_DATE.MaxLength = 8;
			this.textBoxINV_DATE.MaxLength2 = 8;
			this.textBoxINV_DATE.MinLength = 8;
			this.textBoxINV_DATE.Name = "textBoxINV_DATE";
			this.textBoxINV_DATE.Size = new System.Drawing.Size(136, 18);
			this.textBoxINV_DATE.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxINV_DATE.TabIndex = 4;
			this.textBoxINV_DATE.Text = "";
			this.textBoxINV_DATE.UpDownChangeFocus = true;
			this.textBoxINV_DATE.Value = null;
			this.textBoxINV_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lINV_MOD
			// 
			this.lINV_MOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lINV_MOD.Location = new System.Drawing.Point(0, 33);
			this.lINV_MOD.Name = "lINV_MOD";
			this.lINV_MOD.Size = new System.Drawing.Size(61, 18);
			this.lINV_MOD.TabIndex = 9;
			this.lINV_MOD.Text = "投资方式";
			this.lINV_MOD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxINV_MOD
			// 
			this.textBoxINV_MOD.AutoSize = false;
			this.textBoxINV_MOD.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxINV_MOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxINV_MOD.Caption = "";
			this.textBoxINV_MOD.CaseSensitive = false;
			this.textBoxINV_MOD.Code = "";
			this.textBoxINV_MOD.CodeList = Renlera.Common.Data.CodeLists.CL_Inv_Explains;
			this.textBoxINV_MOD.Comment = "投资方式 输入三位代码，例如100，最大输入长度3个字符";
			this.textBoxINV_MOD.CommentCodeList = false;
			this.textBoxINV_MOD.EnterChangeFocus = true;
			this.textBoxINV_MOD.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxINV_MOD.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxINV_MOD.Location = new System.Drawing.Point(60, 33);
			this.textBoxINV_MOD.MaxLength = 3;
			this.textBoxINV_MOD.MaxLength2 = 3;
			this.textBoxINV_MOD.MinLength = 0;
			this.textBoxINV_MOD.Name = "textBoxINV_MOD";
			this.textBoxINV_MOD.PopupWinLines = 10;
			this.textBoxINV_MOD.ShowErrCode = true;
			this.textBoxINV_MOD.ShowPopupWin = true;
			this.textBoxINV_MOD.Size = new System.Drawing.Size(316, 18);
			this.textBoxINV_MOD.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxINV_MOD.TabIndex = 5;
			this.textBoxINV_MOD.Text = "tInvMod";
			this.textBoxINV_MOD.UpDownChangeFocus = true;
			this.textBoxINV_MOD.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// lINV_FUND
			// 
			this.lINV_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lINV_FUND.Location = new System.Drawing.Point(0, 50);
			this.lINV_FUND.Name = "lINV_FUND";
			this.lINV_FUND.Size = new System.Drawing.Size(121, 18);
			this.lINV_FUND.TabIndex = 11;
			this.lINV_FUND.Text = "投资金额（万美元）";
			this.lINV_FUND.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lACT_FUND
			// 
			this.lACT_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lACT_FUND.Location = new System.Drawing.Point(0, 67);
			this.lACT_FUND.Name = "lACT_FUND";
			this.lACT_FUND.Size = new System.Drawing.Size(121, 18);
			this.lACT_FUND.TabIndex = 12;
			this.lACT_FUND.Text = "到位资金（万美元）";
			this.lACT_FUND.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxINV_FUND
			// 
			this.textBoxINV_FUND.AllowMinus = false;
			this.textBoxINV_FUND.AutoSize = false;
			this.textBoxINV_FUND.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxINV_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxINV_FUND.Caption = "";
			this.textBoxINV_FUND.Comment = "投资金额  万美元";
			this.textBoxINV_FUND.DecLength = 100;
			this.textBoxINV_FUND.EnterChangeFocus = true;
			this.textBoxINV_FUND.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxINV_FUND.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxINV_FUND.IntLength = 100;
			this.textBoxINV_FUND.Location = new System.Drawing.Point(120, 50);
			this.textBoxINV_FUND.MaxLength = 20;
			this.textBoxINV_FUND.MaxLength2 = 20;
			this.textBoxINV_FUND.MinLength = 0;
			this.textBoxINV_FUND.Name = "textBoxINV_FUND";
			this.textBoxINV_FUND.Size = new System.Drawing.Size(256, 18);
			this.textBoxINV_FUND.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxINV_FUND.TabIndex = 6;
			this.textBoxINV_FUND.Text = "";
			this.textBoxINV_FUND.UpDownChangeFocus = true;
			this.textBoxINV_FUND.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBoxACT_FUND
			// 
			this.textBoxACT_FUND.AllowMinus = false;
			this.textBoxACT_FUND.AutoSize = false;
			this.textBoxACT_FUND.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxACT_FUND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxACT_FUND.Caption = "";
			this.textBoxACT_FUND.Comment = "到位资金  万美元";
			this.textBoxACT_FUND.DecLength = 100;
			this.textBoxACT_FUND.EnterChangeFocus = true;
			this.textBoxACT_FUND.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.textBoxACT_FUND.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.textBoxACT_FUND.IntLength = 100;
			this.textBoxACT_FUND.Location = new System.Drawing.Point(120, 67);
			this.textBoxACT_FUND.MaxLength = 20;
			this.textBoxACT_FUND.MaxLength2 = 20;
			this.textBoxACT_FUND.MinLength = 0;
			this.textBoxACT_FUND.Name = "textBoxACT_FUND";
			this.textBoxACT_FUND.Size = new System.Drawing.Size(256, 18);
			this.textBoxACT_FUND.State = Renlera.Common.SmartControl.ControlState.Normal;
			this.textBoxACT_FUND.TabIndex = 7;
			this.textBoxACT_FUND.Text = "";
			this.textBoxACT_FUND.UpDownChangeFocus = true;
			this.textBoxACT_FUND.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.textBoxACT_FUND.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lastKeyDown);
			// 
			// CopEntInv
			// 
			this.Controls.Add(this.leavecheck);
			this.Controls.Add(this.textBoxACT_FUND);
			this.Controls.Add(this.textBoxINV_FUND);
			this.Controls.Add(this.lACT_FUND);
			this.Controls.Add(this.lINV_FUND);
			this.Controls.Add(this.textBoxINV_MOD);
			this.Controls.Add(this.lINV_MOD);
			this.Controls.Add(this.textBoxINV_DATE);
			this.Controls.Add(this.textBoxINV_COUNTRY);
			this.Controls.Add(this.lINV_DATE);
			this.Controls.Add(this.lINV_COUNTRY);
			this.Controls.Add(this.textBoxINV_CO);
			this.Controls.Add(this.textBoxORDER_NO);
			this.Controls.Add(this.lINV_CO);
			this.Controls.Add(this.lORDER_NO);
			this.Controls.Add(this.lvInvList);
			this.Name = "CopEntInv";
			this.Size = new System.Drawing.Size(784, 88);
			((System.ComponentModel.ISupportInitialize)(this.temptable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Function		：界面内容的显示
		/// Param			: index-->Index of the current operating data in data table.
		/// </summary>
		public void ShowDetails(int index)
		{
		    CommFunc.ClearList(ControlList);
            // A negative index means the form is set up for a new record: the display table is
            // rebuilt and rebound, and the next order number is proposed, e.g. 3 rows in the view
            // give "4".
            if(index < 0)//add or no items in data table.
			{
                dataTable2Dview();
                lvInvList.DataSource=this.ListViewData;
				textBoxORDER_NO.Text = (this.cop_ent_inv.DefaultView.Count + 1).ToString();
			}
			else//modify
			{
				  // The list view index is used as the DefaultView position, which holds because
				  // dataTable2Dview fills the list in DefaultView order.
				  BindingContext[this.cop_ent_inv].Position = index;
			    CommFunc.Entity2View(ControlList, cop_ent_inv);
			}
		}

		private void InitDataTable()
		{
			// Every column is a string because the table only feeds the list view.
			ListViewData = new DataTable();
			ListViewData.Columns.Add("ORDER_NO",typeof(string));
			ListViewData.Columns.Add("INV_CO",typeof(string));
			ListViewData.Columns.Add("INV_COUNTRY",typeof(string));
			ListViewData.Columns.Add("INV_MOD",typeof(string));
			ListViewData.Columns.Add("INV_FUND",typeof(string));
			ListViewData.Columns.Add("ACT_FUND",typeof(string));
			ListViewData.Columns.Add("INV_DATE",typeof(string));
		}

		public void SetReadOnly(bool flag)
		{
			// A true flag turns editing off. Each ControlList value is cast to scTextBox, so any
			// other kind of value would throw here.
			System.Collections.IDictionaryEnumerator i = ControlList.GetEnumerator();
			while(i.MoveNext())
				CommFunc.SwitchControl((Renlera.Common.SmartControl.scTextBox)i.Value, !flag);

			// The order number is never user-editable, whatever the flag.
			CommFunc.SwitchControl(textBoxORDER_NO,false);
		}


		private void dataTable2Dview()
		{
			this.ListViewData.Clear ();

			for(int i = 0; i < this.cop_ent_inv.DefaultView.Count; i ++)
			{
				System.Data.DataRow nRow=this.ListViewData.NewRow();
				nRow["ORDER_NO"]=this.cop_ent_inv.DefaultView[i]["ORDER_NO"].ToString();
				nRow["INV_CO"]=this.cop_ent_inv.DefaultView[i]["INV_CO"].ToString();
				// Country and mode are shown through CodeListSet lookups rather than as the raw
				// codes stored in cop_ent_inv.
				nRow["INV_COUNTRY"]= CodeListSet.CLS.Code2Value(CodeLists.CL_Country, this.cop_ent_inv.DefaultView[i]["INV_COUNTRY"].ToString());
				nRow["INV_MOD"] = CodeListSet.CLS.Code2Value(CodeLists.CL_Inv_Explains, this.cop_ent_inv.DefaultView[i]["INV_MOD"].ToString());
				nRow["INV_FUND"]=this.cop_ent_inv.DefaultView[i]["INV_FUND"].ToString();
				nRow["ACT_FUND"]=this.cop_ent_inv.DefaultView[i]["ACT_FUND"].ToString();
				nRow["INV_DATE"]=(this.cop_ent_inv.DefaultView[i]["INV_DATE"]);
				this.ListViewData.Rows.Add(nRow);
			}
		}

		/// <summary>
		/// Casts sender to TextBox, so only text boxes may be passed. Locked smart boxes get a
		/// light grey, and other locked boxes get the system control colour.
		/// </summary>
		private void setControlAttribute(object sender, bool operateFlag)
		{
			((TextBox)sender).ReadOnly=!operateFlag;
			if(operateFlag)
				((Control)sender).BackColor=SystemColors.Window;
			else
			{
				if(sender.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || sender.GetType()==typeof(Renlera.Common.SmartControl.scTextBox))
					((Control)sender).BackColor=Color.FromArgb(225,225,225);
				else
					((Control)sender).BackColor=SystemColors.Control;
			}
		}

		/// <summary>
		/// Locks every smart text box. SetFieldRead below unlocks them all again except the order
		/// number.
		/// </summary>
		public void setFieldReadOnly()
		{
			foreach(Control c in this.Controls)
			{
				if( c.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || c.GetType()==typeof(Renlera.Common.SmartControl.scTextBox) )
					this.setControlAttribute(c,false);
			}
		}

		public void SetFieldRead()
		{
			foreach(Control c in this.Controls)
			{
				if( c.GetType().IsSubclassOf(typeof(Renlera.Common.SmartControl.scTextBox)) || c.GetType()==typeof(Renlera.Common.SmartControl.scTextBox) )
					this.setControlAttribute(c,true);
			}
			this.setControlAttribute(textBoxORDER_NO,false);
		}

		private void lvInvList_SelectedIndexChanged(object sender , System.EventArgs e)
		{
			// An empty selection, which can occur briefly while the selection moves between rows,
			// resets the form for a new entry.
			if(lvInvList.SelectedItems.Count < 1)
			{
				ShowDetails(-1);//create a new record
				return;
			}
		    try{
		        ShowDetails(lvInvList.SelectedItems[0].Index);
		    }
			catch( System.InvalidOperationException )
			{
			}
			catch( Exception )
			{
			}
		}

		/// <summary>
		/// Event handling of key <ENTER> down in field 到位资金.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lastKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the last field saves the entry and sends focus back to the first editable
			// box.
			if(e.KeyCode==Keys.Enter)
			{
				lvUpdate();
				textBoxINV_CO.Focus();
			}
		}

		public void lvUpdate()
		{
			// The snapshot of child controls is what the inherited fieldCheck validates.
			Control[] cList=new Control[this.Controls.Count];
			this.Controls.CopyTo(cList,0);
			// The investor is required, and a blank or whitespace-only value stops the save before
			// the field checks run.
			if(this.textBoxINV_CO.Text.Trim().ToString() == "")
			{
				MessageBox.Show("投资者不能为空！");
				return;
			}
			if(fieldCheck(cList))
			{
				// With nothing selected, a new row is appended with an empty PRE_SEQ_NO and the
				// proposed order number. The binding moves to the last view row so that
				// View2Entity writes into it.
				if(this.lvInvList.SelectedItems.Count < 1)
				{
					System.Data.DataRow nRow=this.cop_ent_inv.NewRow();
					nRow["PRE_SEQ_NO"]=string.Empty;
					nRow["ORDER_NO"]=this.textBoxORDER_NO.Text;
					this.cop_ent_inv.Rows.Add(nRow);
					BindingContext[cop_ent_inv].Position=this.cop_ent_inv.DefaultView.Count - 1;
				}
				else
				{
					BindingContext[this.cop_ent_inv].Position = this.lvInvList.SelectedItems[0].Index;
				}
				// The box values are written into the row at the binding position, and
				// ShowDetails(-1) then rebuilds the list and clears the form.
				CommFunc.View2Entity(ControlList, cop_ent_inv);
				ShowDetails(-1);
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			this.lvDelete();
		}

		public void lvDelete()
		{
			if (lvInvList.SelectedItems.Count < 1)
				return;
			this.selectedOrderNo=this.cop_ent_inv.DefaultView [lvInvList.SelectedItems[0].Index].Row["ORDER_NO"].ToString();
			// The deleted row leaves DefaultView, so later rows shift down one index and the loop
			// starts at the same index. For example, with 1,2,3,4, deleting 2 leaves 1,3,4, which
			// are renumbered to 1,2,3. ORDER_NO must parse as a decimal.
			this.cop_ent_inv.DefaultView [lvInvList.SelectedItems[0].Index].Row.Delete();
			for(int i = lvInvList.SelectedItems[0].Index; i < this.cop_ent_inv.DefaultView.Count; i++)
				this.cop_ent_inv.DefaultView[i].Row["ORDER_NO"]=Convert.ToString(Convert.ToDecimal(
					this.cop_ent_inv.DefaultView[i].Row["ORDER_NO"].ToString())-1);
			ShowDetails(-1);
			textBoxINV_CO.Focus();
		}

		private void lvInvList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(lvInvList.SelectedItems.Count < 1)
				return;
			switch (e.KeyCode)
			{
				case Keys.Delete :
					// Delete acts only when STAT[2] is null or the last field is enabled.
					if(CopEntInput.STAT[2]==null || this.textBoxACT_FUND.Enabled)
						lvDelete();
					break;
				case Keys.Up :
					// Up wraps around the list: from index 0 of 5 items, (0 - 1 + 5) % 5 selects
					// item 4.
					this.lvInvList.Items[(this.lvInvList.SelectedItems[0].Index - 1 + this.lvInvList.Items.Count) % this.lvInvList.Items.Count].Selected=true;
					this.lvInvList.Focus();
					break;
				case Keys.Down :
					// Down wraps the other way: from index 4 of 5 items, (4 + 1) % 5 selects item
					// 0.
					this.lvInvList.Items[(this.lvInvList.SelectedItems[0].Index + 1) % (this.lvInvList.Items.Count)].Selected=true;
					this.lvInvList.Focus();
					break;
				case Keys.Enter :
					this.textBoxINV_CO.Focus();
					break;
				case Keys.Right :
					// Right is caught here and does nothing.
					break;
			}
		}

	}
}
