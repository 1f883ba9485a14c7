/*
 * A WinForms user control for entering a list of people, each with name, sex, title, birth date,
 * degree, ID number, nationality, address, phone and remark, stored as rows of the public
 * cop_ent_man table. The edit boxes write into a table row through lvUpdate. ShowDetails(-1) then
 * rebuilds ListViewData, a display copy whose code columns hold text instead of codes, and rebinds
 * the list view to it. Selecting a list item copies its row back into the boxes. cop_ent_man must
 * be assigned by the caller before ShowDetails, lvUpdate or lvDelete run, because the constructor
 * only builds the display table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.SmartControl;
using Renlera.Common.Data;
using System.Text.RegularExpressions;

namespace Renlera.COP.UI
{
    public class CopEntMan : Renlera.COP.UI.CopControlBase
    {
        #region 字段
        /// <summary>
        /// 绑定的控件列表
        /// </summary>
        public Hashtable ControlList;

        /// <summary>
        /// Backing table assigned from outside; it must have PRE_SEQ_NO, ORDER_NO and every column
        /// that dataTable2Dview reads, and list-view indexes are used directly as positions in its
        /// DefaultView.
        /// </summary>
        public System.Data.DataTable cop_ent_man;
        /// <summary>
        /// Display-only copy rebuilt from cop_ent_man on every ShowDetails(-1); edits made here are
        /// never written back.
        /// </summary>
        private System.Data.DataTable ListViewData;
        public System.Data.DataTable gridDataTable;

        public scListView lvManList;
        private System.Windows.Forms.ColumnHeader chOrderNo;
        private System.Windows.Forms.ColumnHeader chManagName;
        private System.Windows.Forms.ColumnHeader chManagAddr;
        private System.Windows.Forms.ColumnHeader chManagTelBp;
        private System.Windows.Forms.ColumnHeader chManagSex;
        private System.Windows.Forms.ColumnHeader chManagTitle;
        private System.Windows.Forms.ColumnHeader chManagBir;
        private System.Windows.Forms.ColumnHeader chManagDegree;
        private System.Windows.Forms.ColumnHeader chIDNumber;
        private System.Windows.Forms.ColumnHeader chManagNat;
        private System.Windows.Forms.ColumnHeader chRemark;
        private System.Windows.Forms.ContextMenu contextMenu1;
        public System.Windows.Forms.MenuItem cmDelete;
        public scNumberTextBox textBoxORDER_NO;
        public scTextBox textBoxMANAG_NAME;
        public scCodeTextBox textBoxMANAG_SEX;
        public scCodeTextBox textBoxMANAG_TITLE;
        public scDateTextBox textBoxMANAG_BIR;
        public scCodeTextBox textBoxMANAG_DEGREE;
        public scTextBox textBoxID_NUMBER;
        public scCodeTextBox textBoxMANAG_NAT;
        public scTextBox textBoxMANAG_ADDR;
        public scTextBox textBoxMANAG_TEL_BP;
        public scTextBox textBoxREMARK;
        public System.Windows.Forms.Label lMANAG_NAME;
        public System.Windows.Forms.Label lMANAG_SEX;
        public System.Windows.Forms.Label lMANAG_TITLE;
        public System.Windows.Forms.Label lMANAG_BIR;
        public System.Windows.Forms.Label lMANAG_DEGREE;
        public System.Windows.Forms.Label lID_NUMBER;
        public System.Windows.Forms.Label lMANAG_NAT;
        public System.Windows.Forms.Label lMANAG_ADDR;
        public System.Windows.Forms.Label lMANAG_TEL_BP;
        public System.Windows.Forms.Label lREMARK;
        public System.Windows.Forms.Label lORDER_NO;
        #endregion

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the ORDER_NO of the row most recently removed by lvDelete.
        /// </summary>
        private string selectedOrderNo = "";

        public CopEntMan()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Only direct children are visited; every scTextBox or subclass loses its designer
            // placeholder text such as "tManagName" and gets the Control_Enter handler.
            foreach (Control c in Controls)
            {
                if (c.GetType().IsSubclassOf(typeof(scTextBox)) || (c.GetType() == typeof(scTextBox)))
                {
                    c.Text = "";
                    c.Enter += new EventHandler(Control_Enter);
                }
            }
            // Must follow InitializeComponent, since the list is built from the controls it
            // creates; ClearList, Entity2View and View2Entity all work through it.
            ControlList = CommFunc.BuildList(this);
            InitDataTable();     //初始化ListViewData
        }

        /// <summary> 
        /// 释放所有正在使用的资源。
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

        #region 组件设计器生成的代码
        /// <summary>
        /// Columns with width 0 stay in the list view but are hidden, so only order number, name,
        /// address and phone are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lORDER_NO = new System.Windows.Forms.Label();
            this.lvManList = new Renlera.Common.SmartControl.scListView();
            this.chOrderNo = new System.Windows.Forms.ColumnHeader();
            this.chManagName = new System.Windows.Forms.ColumnHeader();
            this.chManagSex = new System.Windows.Forms.ColumnHeader();
            this.chManagTitle = new System.Windows.Forms.ColumnHeader();
            this.chManagBir = new System.Windows.Forms.ColumnHeader();
            this.chManagDegree = new System.Windows.Forms.ColumnHeader();
            this.chIDNumber = new System.Windows.Forms.ColumnHeader();
            this.chManagNat = new System.Windows.Forms.ColumnHeader();
            this.chManagAddr = new System.Windows.Forms.ColumnHeader();
            this.chManagTelBp = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.cmDelete = new System.Windows.Forms.MenuItem();
            this.lMANAG_NAME = new System.Windows.Forms.Label();
            this.lMANAG_SEX = new System.Windows.Forms.Label();
            this.textBoxORDER_NO = new Renlera.Common.SmartControl.scNumberTextBox();
            this.textBoxMANAG_NAME = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxMANAG_SEX = new Renlera.Common.SmartControl.scCodeTextBox();
            this.lMANAG_TITLE = new System.Windows.Forms.Label();
            this.lMANAG_BIR = new System.Windows.Forms.Label();
            this.textBoxMANAG_TITLE = new Renlera.Common.SmartControl.scCodeTextBox();
            this.textBoxMANAG_BIR = new Renlera.Common.SmartControl.scDateTextBox();
            this.textBoxMANAG_DEGREE = new Renlera.Common.SmartControl.scCodeTextBox();
            this.textBoxID_NUMBER = new Renlera.Common.SmartControl.scTextBox();
            this.lMANAG_DEGREE = new System.Windows.Forms.Label();
            this.lID_NUMBER = new System.Windows.Forms.Label();
            this.lMANAG_NAT = new System.Windows.Forms.Label();
            this.lMANAG_ADDR = new System.Windows.Forms.Label();
            this.textBoxMANAG_NAT = new Renlera.Common.SmartControl.scCodeTextBox();
            this.textBoxMANAG_ADDR = new Renlera.Common.SmartControl.scTextBox();
            this.lMANAG_TEL_BP = new System.Windows.Forms.Label();
            this.lREMARK = new System.Windows.Forms.Label();
            this.textBoxMANAG_TEL_BP = new Renlera.Common.SmartControl.scTextBox();
            this.textBoxREMARK = new Renlera.Common.SmartControl.scTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.temptable)).BeginInit();
            this.SuspendLayout();
            // 
            // leavecheck
            // 
            this.leavecheck.Name = "leavecheck";
            // 
            // lORDER_NO
            // 
            this.lORDER_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lORDER_NO.Name = "lORDER_NO";
            this.lORDER_NO.Size = new System.Drawing.Size(41, 18);
            this.lORDER_NO.TabIndex = 0;
            this.lORDER_NO.Text = "序号";
            this.lORDER_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvManList
            // 
            this.lvManList.BindingStart = 0;
            this.lvManList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOrderNo,
            this.chManagName,
            this.chManagSex,
            this.chManagTitle,
            this.chManagBir,
            this.chManagDegree,
            this.chIDNumber,
            this.chManagNat,
            this.chManagAddr,
            this.chManagTelBp,
            this.chRemark});
            this.lvManList.ColumnSort = false;
            this.lvManList.ContextMenu = this.contextMenu1;
            this.lvManList.DataSource = null;
            this.lvManList.FullRowSelect = true;
            this.lvManList.GridLines = true;
            this.lvManList.Location = new System.Drawing.Point(375, 0);
            this.lvManList.MultiSelect = false;
            this.lvManList.Name = "lvManList";
            this.lvManList.Size = new System.Drawing.Size(407, 87);
            this.lvManList.Sorting = System.Windows.Forms.SortOrder.None;
            this.lvManList.TabIndex = 12;
            this.lvManList.View = System.Windows.Forms.View.Details;
            this.lvManList.SelectedIndexChanged += new System.EventHandler(this.lvManList_SelectedIndexChanged);
            this.lvManList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvManList_KeyDown);
            // 
            // chOrderNo
            // 
            this.chOrderNo.Text = "序号";
            this.chOrderNo.Width = 40;
            // 
            // chManagName
            // 
            this.chManagName.Text = "姓名";
            this.chManagName.Width = 80;
            // 
            // chManagSex
            // 
            this.chManagSex.Text = "性别";
            this.chManagSex.Width = 0;
            // 
            // chManagTitle
            // 
            this.chManagTitle.Text = "职务";
            this.chManagTitle.Width = 0;
            // 
            // chManagBir
            // 
            this.chManagBir.Text = "出生日期";
            this.chManagBir.Width = 0;
            // 
            // chManagDegree
            // 
            this.chManagDegree.Text = "学历";
            this.chManagDegree.Width = 0;
            // 
            // chIDNumber
            // 
            this.chIDNumber.Text = "证件号码";
            this.chIDNumber.Width = 0;
            // 
            // chManagNat
            // 
            this.chManagNat.Text = "国籍";
            this.chManagNat.Width = 0;
            // 
            // chManagAddr
            // 
            this.chManagAddr.Text = "住址";
            this.chManagAddr.Width = 150;
            // 
            // chManagTelBp
            // 
            this.chManagTelBp.Text = "电话";
            this.chManagTelBp.Width = 100;
            // 
            // chRemark
            // 
            this.chRemark.Text = "备注";
            this.chRemark.Width = 0;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cmDelete});
            // 
            // cmDelete
            // 
            this.cmDelete.Index = 0;
            this.cmDelete.Text = "删除";
            this.cmDelete.Click += new System.EventHandler(this.cmDelete_Click);
            // 
            // lMANAG_NAME
            // 
            this.lMANAG_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_NAME.Location = new System.Drawing.Point(95, 0);
            this.lMANAG_NAME.Name = "lMANAG_NAME";
            this.lMANAG_NAME.Size = new System.Drawing.Size(41, 18);
            this.lMANAG_NAME.TabIndex = 2;
            this.lMANAG_NAME.Text = "姓名";
            this.lMANAG_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lMANAG_SEX
            // 
            this.lMANAG_SEX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_SEX.Location = new System.Drawing.Point(230, 0);
            this.lMANAG_SEX.Name = "lMANAG_SEX";
            this.lMANAG_SEX.Size = new System.Drawing.Size(41, 18);
            this.lMANAG_SEX.TabIndex = 3;
            this.lMANAG_SEX.Text = "性别";
            this.lMANAG_SEX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.textBoxORDER_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxORDER_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxORDER_NO.IntLength = 100;
            this.textBoxORDER_NO.Location = new System.Drawing.Point(40, 0);
            this.textBoxORDER_NO.MaxLength = 4;
            this.textBoxORDER_NO.MaxLength2 = 4;
            this.textBoxORDER_NO.MinLength = 0;
            this.textBoxORDER_NO.Name = "textBoxORDER_NO";
            this.textBoxORDER_NO.ReadOnly = true;
            this.textBoxORDER_NO.Size = new System.Drawing.Size(56, 18);
            this.textBoxORDER_NO.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxORDER_NO.TabIndex = 1;
            this.textBoxORDER_NO.Text = "";
            this.textBoxORDER_NO.UpDownChangeFocus = true;
            this.textBoxORDER_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxORDER_NO.TextChanged += new System.EventHandler(this.textBoxORDER_NO_TextChanged);
            // 
            // textBoxMANAG_NAME
            // 
            this.textBoxMANAG_NAME.AutoSize = false;
            this.textBoxMANAG_NAME.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_NAME.Caption = "";
            this.textBoxMANAG_NAME.Comment = "姓名 最大输入长度40个字符";
            this.textBoxMANAG_NAME.EnterChangeFocus = true;
            this.textBoxMANAG_NAME.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_NAME.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_NAME.Location = new System.Drawing.Point(135, 0);
            this.textBoxMANAG_NAME.MaxLength = 40;
            this.textBoxMANAG_NAME.MaxLength2 = 40;
            this.textBoxMANAG_NAME.MinLength = 0;
            this.textBoxMANAG_NAME.Name = "textBoxMANAG_NAME";
            this.textBoxMANAG_NAME.Size = new System.Drawing.Size(96, 18);
            this.textBoxMANAG_NAME.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_NAME.TabIndex = 2;
            this.textBoxMANAG_NAME.Text = "tManagName";
            this.textBoxMANAG_NAME.UpDownChangeFocus = true;
            this.textBoxMANAG_NAME.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxMANAG_SEX
            // 
            this.textBoxMANAG_SEX.AutoSize = false;
            this.textBoxMANAG_SEX.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_SEX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_SEX.Caption = "";
            this.textBoxMANAG_SEX.CaseSensitive = false;
            this.textBoxMANAG_SEX.Code = "";
            this.textBoxMANAG_SEX.CodeList = Renlera.Common.Data.CodeLists.性别代码;
            this.textBoxMANAG_SEX.Comment = "性别 1男  2女";
            this.textBoxMANAG_SEX.CommentCodeList = false;
            this.textBoxMANAG_SEX.EnterChangeFocus = true;
            this.textBoxMANAG_SEX.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_SEX.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_SEX.Location = new System.Drawing.Point(270, 0);
            this.textBoxMANAG_SEX.MaxLength = 1;
            this.textBoxMANAG_SEX.MaxLength2 = 1;
            this.textBoxMANAG_SEX.MinLength = 0;
            this.textBoxMANAG_SEX.Name = "textBoxMANAG_SEX";
            this.textBoxMANAG_SEX.PopupWinLines = 10;
            this.textBoxMANAG_SEX.ShowErrCode = true;
            this.textBoxMANAG_SEX.ShowPopupWin = true;
            this.textBoxMANAG_SEX.Size = new System.Drawing.Size(106, 18);
            this.textBoxMANAG_SEX.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_SEX.TabIndex = 3;
            this.textBoxMANAG_SEX.Text = "tManagSex";
            this.textBoxMANAG_SEX.UpDownChangeFocus = true;
            this.textBoxMANAG_SEX.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lMANAG_TITLE
            // 
            this.lMANAG_TITLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_TITLE.Location = new System.Drawing.Point(0, 16);
            this.lMANAG_TITLE.Name = "lMANAG_TITLE";
            this.lMANAG_TITLE.Size = new System.Drawing.Size(41, 18);
            this.lMANAG_TITLE.TabIndex = 7;
            this.lMANAG_TITLE.Text = "职务";
            this.lMANAG_TITLE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lMANAG_BIR
            // 
            this.lMANAG_BIR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_BIR.Location = new System.Drawing.Point(135, 16);
            this.lMANAG_BIR.Name = "lMANAG_BIR";
            this.lMANAG_BIR.Size = new System.Drawing.Size(96, 18);
            this.lMANAG_BIR.TabIndex = 8;
            this.lMANAG_BIR.Text = "出生日期";
            this.lMANAG_BIR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMANAG_TITLE
            // 
            this.textBoxMANAG_TITLE.AutoSize = false;
            this.textBoxMANAG_TITLE.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_TITLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_TITLE.Caption = "";
            this.textBoxMANAG_TITLE.CaseSensitive = false;
            this.textBoxMANAG_TITLE.Code = "";
            this.textBoxMANAG_TITLE.CodeList = Renlera.Common.Data.CodeLists.职务代码;
            this.textBoxMANAG_TITLE.Comment = "职务 代码输入，最大长度2";
            this.textBoxMANAG_TITLE.CommentCodeList = false;
            this.textBoxMANAG_TITLE.EnterChangeFocus = true;
            this.textBoxMANAG_TITLE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_TITLE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_TITLE.Location = new System.Drawing.Point(40, 16);
            this.textBoxMANAG_TITLE.MaxLength = 2;
            this.textBoxMANAG_TITLE.MaxLength2 = 2;
            this.textBoxMANAG_TITLE.MinLength = 0;
            this.textBoxMANAG_TITLE.Name = "textBoxMANAG_TITLE";
            this.textBoxMANAG_TITLE.PopupWinLines = 10;
            this.textBoxMANAG_TITLE.ShowErrCode = true;
            this.textBoxMANAG_TITLE.ShowPopupWin = true;
            this.textBoxMANAG_TITLE.Size = new System.Drawing.Size(96, 18);
            this.textBoxMANAG_TITLE.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_TITLE.TabIndex = 4;
            this.textBoxMANAG_TITLE.Text = "tManagTitle";
            this.textBoxMANAG_TITLE.UpDownChangeFocus = true;
            this.textBoxMANAG_TITLE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxMANAG_BIR
            // 
            this.textBoxMANAG_BIR.AutoSize = false;
            this.textBoxMANAG_BIR.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_BIR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_BIR.Caption = "";
            this.textBoxMANAG_BIR.Comment = "出生日期 输入格式YYYYMMDD，例如19740123，最大输入长度8";
            this.textBoxMANAG_BIR.EnterChangeFocus = true;
            this.textBoxMANAG_BIR.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_BIR.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_BIR.Location = new System.Drawing.Point(230, 16);
            this.textBoxMANAG_BIR.MaxLength = 8;
            this.textBoxMANAG_BIR.MaxLength2 = 8;
            this.textBoxMANAG_BIR.MinLength = 8;
            this.textBoxMANAG_BIR.Name = "textBoxMANAG_BIR";
            this.textBoxMANAG_BIR.Size = new System.Drawing.Size(146, 18);
            this.textBoxMANAG_BIR.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_BIR.TabIndex = 5;
            this.textBoxMANAG_BIR.Text = "";
            this.textBoxMANAG_BIR.UpDownChangeFocus = true;
            this.textBoxMANAG_BIR.Value = null;
            this.textBoxMANAG_BIR.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxMANAG_DEGREE
            // 
            this.textBoxMANAG_DEGREE.AutoSize = false;
            this.textBoxMANAG_DEGREE.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_DEGREE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_DEGREE.Caption = "";
            this.textBoxMANAG_DEGREE.CaseSensitive = false;
            this.textBoxMANAG_DEGREE.Code = "";
            this.textBoxMANAG_DEGREE.CodeList = Renlera.Common.Data.CodeLists.学历代码;
            this.textBoxMANAG_DEGREE.Comment = "学历 例如：0-高中以下 1-高中 4-本科 等等";
            this.textBoxMANAG_DEGREE.CommentCodeList = false;
            this.textBoxMANAG_DEGREE.EnterChangeFocus = true;
            this.textBoxMANAG_DEGREE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_DEGREE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_DEGREE.Location = new System.Drawing.Point(40, 33);
            this.textBoxMANAG_DEGREE.MaxLength = 1;
            this.textBoxMANAG_DEGREE.MaxLength2 = 1;
            this.textBoxMANAG_DEGREE.MinLength = 0;
            this.textBoxMANAG_DEGREE.Name = "textBoxMANAG_DEGREE";
            this.textBoxMANAG_DEGREE.PopupWinLines = 10;
            this.textBoxMANAG_DEGREE.ShowErrCode = true;
            this.textBoxMANAG_DEGREE.ShowPopupWin = true;
            this.textBoxMANAG_DEGREE.Size = new System.Drawing.Size(96, 18);
            this.textBoxMANAG_DEGREE.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_DEGREE.TabIndex = 6;
            this.textBoxMANAG_DEGREE.Text = "tManagDegree";
            this.textBoxMANAG_DEGREE.UpDownChangeFocus = true;
            this.textBoxMANAG_DEGREE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxID_NUMBER
            // 
            this.textBoxID_NUMBER.AutoSize = false;
            this.textBoxID_NUMBER.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxID_NUMBER.Caption = "";
            this.textBoxID_NUMBER.Comment = "证件号码  最大输入长度22个字符";
            this.textBoxID_NUMBER.EnterChangeFocus = true;
            this.textBoxID_NUMBER.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxID_NUMBER.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxID_NUMBER.Location = new System.Drawing.Point(230, 33);
            this.textBoxID_NUMBER.MaxLength = 22;
            this.textBoxID_NUMBER.MaxLength2 = 22;
            this.textBoxID_NUMBER.MinLength = 0;
            this.textBoxID_NUMBER.Name = "textBoxID_NUMBER";
            this.textBoxID_NUMBER.Size = new System.Drawing.Size(146, 18);
            this.textBoxID_NUMBER.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxID_NUMBER.TabIndex = 7;
            this.textBoxID_NUMBER.Text = "tIDNumber";
            this.textBoxID_NUMBER.UpDownChangeFocus = true;
            this.textBoxID_NUMBER.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lMANAG_DEGREE
            // 
            this.lMANAG_DEGREE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_DEGREE.Location = new System.Drawing.Point(0, 33);
            this.lMANAG_DEGREE.Name = "lMANAG_DEGREE";
            this.lMANAG_DEGREE.Size = new System.Drawing.Size(41, 18);
            this.lMANAG_DEGREE.TabIndex = 13;
            this.lMANAG_DEGREE.Text = "学历";
            this.lMANAG_DEGREE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lID_NUMBER
            // 
            this.lID_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lID_NUMBER.Location = new System.Drawing.Point(135, 33);
            this.lID_NUMBER.Name = "lID_NUMBER";
            this.lID_NUMBER.Size = new System.Drawing.Size(96, 18);
            this.lID_NUMBER.TabIndex = 14;
            this.lID_NUMBER.Text = "证件号码";
            this.lID_NUMBER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lMANAG_NAT
            // 
            this.lMANAG_NAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_NAT.Location = new System.Drawing.Point(0, 50);
            this.lMANAG_NAT.Name = "lMANAG_NAT";
            this.lMANAG_NAT.Size = new System.Drawing.Size(41, 18);
            this.lMANAG_NAT.TabIndex = 15;
            this.lMANAG_NAT.Text = "国籍";
            this.lMANAG_NAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lMANAG_ADDR
            // 
            this.lMANAG_ADDR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_ADDR.Location = new System.Drawing.Point(135, 50);
            this.lMANAG_ADDR.Name = "lMANAG_ADDR";
            this.lMANAG_ADDR.Size = new System.Drawing.Size(51, 18);
            this.lMANAG_ADDR.TabIndex = 16;
            this.lMANAG_ADDR.Text = "住址";
            this.lMANAG_ADDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMANAG_NAT
            // 
            this.textBoxMANAG_NAT.AutoSize = false;
            this.textBoxMANAG_NAT.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_NAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_NAT.Caption = "";
            this.textBoxMANAG_NAT.CaseSensitive = false;
            this.textBoxMANAG_NAT.Code = "";
            this.textBoxMANAG_NAT.CodeList = Renlera.Common.Data.CodeLists.国家和地区代码;
            this.textBoxMANAG_NAT.Comment = "国籍代码（三位） 例如：142";
            this.textBoxMANAG_NAT.CommentCodeList = false;
            this.textBoxMANAG_NAT.EnterChangeFocus = true;
            this.textBoxMANAG_NAT.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_NAT.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_NAT.Location = new System.Drawing.Point(40, 50);
            this.textBoxMANAG_NAT.MaxLength = 3;
            this.textBoxMANAG_NAT.MaxLength2 = 3;
            this.textBoxMANAG_NAT.MinLength = 0;
            this.textBoxMANAG_NAT.Name = "textBoxMANAG_NAT";
            this.textBoxMANAG_NAT.PopupWinLines = 10;
            this.textBoxMANAG_NAT.ShowErrCode = true;
            this.textBoxMANAG_NAT.ShowPopupWin = true;
            this.textBoxMANAG_NAT.Size = new System.Drawing.Size(96, 18);
            this.textBoxMANAG_NAT.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_NAT.TabIndex = 8;
            this.textBoxMANAG_NAT.Text = "tManagNat";
            this.textBoxMANAG_NAT.UpDownChangeFocus = true;
            this.textBoxMANAG_NAT.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBoxMANAG_ADDR
            // 
            this.textBoxMANAG_ADDR.AutoSize = false;
            this.textBoxMANAG_ADDR.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_ADDR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_ADDR.Caption = "";
            this.textBoxMANAG_ADDR.Comment = "住址 最大输入长度100个字符";
            this.textBoxMANAG_ADDR.EnterChangeFocus = true;
            this.textBoxMANAG_ADDR.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_ADDR.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_ADDR.Location = new System.Drawing.Point(185, 50);
            this.textBoxMANAG_ADDR.MaxLength = 100;
            this.textBoxMANAG_ADDR.MaxLength2 = 100;
            this.textBoxMANAG_ADDR.MinLength = 0;
            this.textBoxMANAG_ADDR.Name = "textBoxMANAG_ADDR";
            this.textBoxMANAG_ADDR.Size = new System.Drawing.Size(191, 18);
            this.textBoxMANAG_ADDR.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_ADDR.TabIndex = 9;
            this.textBoxMANAG_ADDR.Text = "tManagAddr";
            this.textBoxMANAG_ADDR.UpDownChangeFocus = true;
            this.textBoxMANAG_ADDR.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // lMANAG_TEL_BP
            // 
            this.lMANAG_TEL_BP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lMANAG_TEL_BP.Location = new System.Drawing.Point(0, 67);
            this.lMANAG_TEL_BP.Name = "lMANAG_TEL_BP";
            this.lMANAG_TEL_BP.Size = new System.Drawing.Size(41, 18);
            this.lMANAG_TEL_BP.TabIndex = 19;
            this.lMANAG_TEL_BP.Text = "电话";
            this.lMANAG_TEL_BP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lREMARK
            // 
            this.lREMARK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lREMARK.Location = new System.Drawing.Point(135, 67);
            this.lREMARK.Name = "lREMARK";
            this.lREMARK.Size = new System.Drawing.Size(51, 18);
            this.lREMARK.TabIndex = 20;
            this.lREMARK.Text = "备注";
            this.lREMARK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMANAG_TEL_BP
            // 
            this.textBoxMANAG_TEL_BP.AutoSize = false;
            this.textBoxMANAG_TEL_BP.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMANAG_TEL_BP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMANAG_TEL_BP.Caption = "";
            this.textBoxMANAG_TEL_BP.Comment = "电话  最大输入长度20个字符";
            this.textBoxMANAG_TEL_BP.EnterChangeFocus = true;
            this.textBoxMANAG_TEL_BP.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_TEL_BP.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxMANAG_TEL_BP.Location = new System.Drawing.Point(40, 67);
            this.textBoxMANAG_TEL_BP.MaxLength = 20;
            this.textBoxMANAG_TEL_BP.MaxLength2 = 20;
            this.textBoxMANAG_TEL_BP.MinLength = 0;
            this.textBoxMANAG_TEL_BP.Name = "textBoxMANAG_TEL_BP";
            this.textBoxMANAG_TEL_BP.Size = new System.Drawing.Size(96, 18);
            this.textBoxMANAG_TEL_BP.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxMANAG_TEL_BP.TabIndex = 10;
            this.textBoxMANAG_TEL_BP.Text = "tManagTelBp";
            this.textBoxMANAG_TEL_BP.UpDownChangeFocus = true;
            this.textBoxMANAG_TEL_BP.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxMANAG_TEL_BP.Validating += new System.ComponentModel.CancelEventHandler(this.phoneCheck);
            // 
            // textBoxREMARK
            // 
            this.textBoxREMARK.AutoSize = false;
            this.textBoxREMARK.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxREMARK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxREMARK.Caption = "";
            this.textBoxREMARK.Comment = "备注  最大输入长度60个字符";
            this.textBoxREMARK.EnterChangeFocus = true;
            this.textBoxREMARK.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBoxREMARK.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.textBoxREMARK.Location = new System.Drawing.Point(185, 67);
            this.textBoxREMARK.MaxLength = 60;
            this.textBoxREMARK.MaxLength2 = 60;
            this.textBoxREMARK.MinLength = 0;
            this.textBoxREMARK.Name = "textBoxREMARK";
            this.textBoxREMARK.Size = new System.Drawing.Size(191, 18);
            this.textBoxREMARK.State = Renlera.Common.SmartControl.ControlState.Normal;
            this.textBoxREMARK.TabIndex = 11;
            this.textBoxREMARK.Text = "tRemark";
            this.textBoxREMARK.UpDownChangeFocus = true;
            this.textBoxREMARK.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxREMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lastKeyDown);
            // 
            // CopEntMan
            // 
            this.Controls.Add(this.leavecheck);
            this.Controls.Add(this.textBoxREMARK);
            this.Controls.Add(this.textBoxMANAG_TEL_BP);
            this.Controls.Add(this.lREMARK);
            this.Controls.Add(this.lMANAG_TEL_BP);
            this.Controls.Add(this.textBoxMANAG_ADDR);
            this.Controls.Add(this.textBoxMANAG_NAT);
            this.Controls.Add(this.lMANAG_ADDR);
            this.Controls.Add(this.lMANAG_NAT);
            this.Controls.Add(this.lID_NUMBER);
            this.Controls.Add(this.lMANAG_DEGREE);
            this.Controls.Add(this.textBoxID_NUMBER);
            this.Controls.Add(this.textBoxMANAG_DEGREE);
            this.Controls.Add(this.textBoxMANAG_BIR);
            this.Controls.Add(this.textBoxMANAG_TITLE);
            this.Controls.Add(this.lMANAG_BIR);
            this.Controls.Add(this.lMANAG_TITLE);
            this.Controls.Add(this.textBoxMANAG_SEX);
            this.Controls.Add(this.textBoxMANAG_NAME);
            this.Controls.Add(this.textBoxORDER_NO);
            this.Controls.Add(this.lMANAG_SEX);
            this.Controls.Add(this.lMANAG_NAME);
            this.Controls.Add(this.lvManList);
            this.Controls.Add(this.lORDER_NO);
            this.Name = "CopEntMan";
            this.Size = new System.Drawing.Size(784, 88);
            ((System.ComponentModel.ISupportInitialize)(this.temptable)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 方法
        /// <summary>
        /// 给控件赋值。index小于0时清空控件并刷新列表，否则显示cop_ent_man中对应行的内容
        /// </summary>
        /// <param name="index">行号</param>
        public void ShowDetails(int index)
        {
            //清空全部组件
            CommFunc.ClearList(ControlList);
            // Negative index means new-entry mode, so the order box shows the next number; with 3
            // rows in the view it shows "4".
            if (index < 0)
            {
                dataTable2Dview();
                lvManList.DataSource = ListViewData;
                textBoxORDER_NO.Text = (cop_ent_man.DefaultView.Count + 1).ToString();
            }
            else
            {
                // Moving the binding position picks the row that Entity2View copies into the
                // boxes; this works because ListViewData rows are built in DefaultView order, so
                // list index i is view row i.
                this.BindingContext[cop_ent_man].Position = index;
                CommFunc.Entity2View(ControlList, cop_ent_man);
            }
        }
        private void InitDataTable()
        {
            ListViewData = new DataTable();
            ListViewData.Columns.Add("ORDER_NO", typeof(string));
            ListViewData.Columns.Add("MANAG_NAME", typeof(string));
            ListViewData.Columns.Add("MANAG_SEX", typeof(string));
            ListViewData.Columns.Add("MANAG_TITLE", typeof(string));
            ListViewData.Columns.Add("MANAG_BIR", typeof(string));
            ListViewData.Columns.Add("MANAG_DEGREE", typeof(string));
            ListViewData.Columns.Add("ID_NUMBER", typeof(string));
            ListViewData.Columns.Add("MANAG_NAT", typeof(string));
            ListViewData.Columns.Add("MANAG_ADDR", typeof(string));
            ListViewData.Columns.Add("MANAG_TEL_BP", typeof(string));
            ListViewData.Columns.Add("REMARK", typeof(string));
        }
        /// <summary>
        /// MANAG_BIR is copied as the raw value, while sex, title, degree and nationality are
        /// turned into display text through their code lists, so the list never shows the stored
        /// codes.
        /// </summary>
        private void dataTable2Dview()
        {
            ListViewData.Clear();
            for (int i = 0; i < cop_ent_man.DefaultView.Count; i++)
            {
                DataRow row = ListViewData.NewRow();
                row["ORDER_NO"] = cop_ent_man.DefaultView[i]["ORDER_NO"].ToString();
                row["MANAG_NAME"] = cop_ent_man.DefaultView[i]["MANAG_NAME"].ToString();
                row["MANAG_SEX"] = CodeListSet.CLS.Code2Value(CodeLists.性别代码, cop_ent_man.DefaultView[i]["MANAG_SEX"].ToString());
                row["MANAG_TITLE"] = CodeListSet.CLS.Code2Value(CodeLists.职务代码, cop_ent_man.DefaultView[i]["MANAG_TITLE"].ToString());
                row["MANAG_BIR"] = cop_ent_man.DefaultView[i]["MANAG_BIR"];
                row["MANAG_DEGREE"] = CodeListSet.CLS.Code2Value(CodeLists.学历代码, cop_ent_man.DefaultView[i]["MANAG_DEGREE"].ToString());
                row["ID_NUMBER"] = cop_ent_man.DefaultView[i]["ID_NUMBER"].ToString();
                row["MANAG_NAT"] = CodeListSet.CLS.Code2Value(CodeLists.国家和地区代码, cop_ent_man.DefaultView[i]["MANAG_NAT"].ToString());
                row["MANAG_ADDR"] = cop_ent_man.DefaultView[i]["MANAG_ADDR"].ToString();
                row["MANAG_TEL_BP"] = cop_ent_man.DefaultView[i]["MANAG_TEL_BP"].ToString();
                row["REMARK"] = cop_ent_man.DefaultView[i]["REMARK"].ToString();
                ListViewData.Rows.Add(row);
            }
        }

        #region 设置控件属性
        /// <summary>
        /// 设置控件的ReadOnly属性以及BackColor
        /// </summary>
        /// <param name="sender">控件</param>
        private void setControlAttribute(object sender, bool operateFlag)
        {
            ((TextBox)sender).ReadOnly = !operateFlag;
            // Editable boxes get the window colour; locked scTextBox boxes get light grey
            // (225,225,225), and other text boxes get the control colour. sender must be a TextBox
            // or the cast throws.
            if (operateFlag)
                ((TextBox)sender).BackColor = System.Drawing.SystemColors.Window;
            else if (sender.GetType().IsSubclassOf(typeof(scTextBox)) || (sender.GetType() == typeof(scTextBox)))
                ((TextBox)sender).BackColor = Color.FromArgb(225, 225, 225);
            else
                ((TextBox)sender).BackColor = System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// Locks every top-level scTextBox, including the order box.
        /// </summary>
        public void SetFieldReadOnly()
        {
            foreach (Control c in Controls)
            {
                if (c.GetType().IsSubclassOf(typeof(scTextBox)) || (c.GetType() == typeof(scTextBox)))
                {
                    setControlAttribute(c, false);
                }
            }
        }
        /// <summary>
        /// Unlocks every top-level scTextBox, then locks the order box again, because its value is
        /// set only by ShowDetails and lvDelete.
        /// </summary>
        public void SetFieldRead()
        {
            foreach (Control c in Controls)
            {
                if (c.GetType().IsSubclassOf(typeof(scTextBox)) || (c.GetType() == typeof(scTextBox)))
                {
                    setControlAttribute(c, true);
                }
            }
            setControlAttribute(textBoxORDER_NO, false);
        }
        #endregion
        /// <summary>
        /// Enter in the last box (remark) commits the entry and sends focus back to the name box
        /// for the next person.
        /// </summary>
        private void lastKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lvUpdate();
                textBoxMANAG_NAME.Focus();
            }
        }
        /// <summary>
        /// 更新ListView中的显示信息
        /// </summary>
        public void lvUpdate()
        {
            // Snapshot of the direct child controls, handed to fieldCheck for validation.
            Control[] cList = new Control[Controls.Count];
            Controls.CopyTo(cList, 0);

            // An empty or blank name stops the save before any field check runs.
            if (textBoxMANAG_NAME.Text.Trim().ToString() == "")
                MessageBox.Show("姓名不能为空！");
            else
                if (fieldCheck(cList))
                {
                    // No selection means a new person: a row is added with an empty PRE_SEQ_NO and
                    // the number from the order box, and the position is moved to the last view
                    // row so View2Entity fills that new row.
                    if (lvManList.SelectedItems.Count < 1) //没有List项
                    {
                        DataRow newRow = cop_ent_man.NewRow();
                        newRow["PRE_SEQ_NO"] = string.Empty;
                        newRow["ORDER_NO"] = textBoxORDER_NO.Text;
                        cop_ent_man.Rows.Add(newRow);
                        this.BindingContext[cop_ent_man].Position = cop_ent_man.DefaultView.Count - 1;
                    }
                    else
                        this.BindingContext[cop_ent_man].Position = lvManList.SelectedItems[0].Index;

                    // Copies every bound box into the row at the current binding position, either
                    // the new row or the selected one, which is then overwritten.
                    CommFunc.View2Entity(ControlList, cop_ent_man);

                    // Clears the boxes and refreshes the list so the saved data shows up straight
                    // away.
                    ShowDetails(-1);

                    CommFunc.SwitchControl(textBoxORDER_NO, true);
                }
        }


        private void lvManList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no selection the control returns to new-entry mode and the order box is
            // switched on again.
            if (lvManList.SelectedItems.Count < 1)//没有List项被选中
            {
                ShowDetails(-1);
                CommFunc.SwitchControl(textBoxORDER_NO, true);
            }
            else
            {
                try//选中的List项显示在编辑框类
                {
                    ShowDetails(lvManList.SelectedItems[0].Index);
                    // While an existing row is shown, the order box is switched off so its number
                    // cannot be changed.
                    CommFunc.SwitchControl(textBoxORDER_NO, false);
                }
                catch (InvalidOperationException)
                {
                }
                catch (System.Exception)
                {
                }
            }
        }

        private void phoneCheck(object sender, CancelEventArgs e)
        {
            // Every part is optional, so an empty box passes. Accepted forms include an optional
            // "(ddd)" prefix, then an area code of 3 to 5 digits that may be in parentheses, an
            // optional dash and digits, then an optional dash and further digits; "010-12345678"
            // matches, while letters fail.
            string pattern = @"^(\(\d{3}\))?(\(?(\d{3}|\d{4}|\d{5})\)?(-?)(\d+))?((-?)(\d+))?$";
            // On a mismatch the event is not cancelled; the message is shown and Focus is called
            // on the box.
            if (!Regex.IsMatch(((scTextBox)sender).Text.ToString(), pattern))
            {
                MessageBox.Show("提示：您输入的电话号码格式不正确 ！");
                ((scTextBox)sender).Focus();
            }
        }

        #endregion

        private void cmDelete_Click(object sender, System.EventArgs e)
        {
            lvDelete();
        }
        /// <summary>
        /// 删除ListView中的项目
        /// </summary>
        private void lvDelete()
        {
            if (lvManList.SelectedItems.Count < 1)
                return;

            // The number is read before Delete, because after Delete the row is no longer in the
            // default view at that index.
            selectedOrderNo = cop_ent_man.DefaultView[lvManList.SelectedItems[0].Index].Row["ORDER_NO"].ToString();
            cop_ent_man.DefaultView[lvManList.SelectedItems[0].Index].Row.Delete();
            // Renumbers the rows after the removed one to keep numbers consecutive; deleting
            // number 2 from 1,2,3 turns 3 into 2. Each ORDER_NO must parse as a decimal.
            for (int i = lvManList.SelectedItems[0].Index; i < cop_ent_man.DefaultView.Count; i++)
                cop_ent_man.DefaultView[i].Row["ORDER_NO"] = Convert.ToString(Convert.ToDecimal(cop_ent_man.DefaultView[i].Row["ORDER_NO"].ToString()) - 1);

            // Refreshes the list and sets the order box to count+1 for the next entry.
            ShowDetails(-1);
            CommFunc.SwitchControl(textBoxMANAG_NAME, true);
            textBoxMANAG_NAME.Focus();
        }

        private void lvManList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (lvManList.SelectedItems.Count < 1)
                return;
            else
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        // The Delete key removes a row only when CopEntInput.STAT[2] is null or
                        // the name box is enabled; the context menu item calls lvDelete without
                        // this test.
                        if (CopEntInput.STAT[2] == null || textBoxMANAG_NAME.Enabled)
                            lvDelete();
                        break;
                    case Keys.Up:
                        // Adding Count before the modulo keeps the result non-negative, so Up
                        // wraps around: with 3 items, index 0 goes to (0-1+3)%3 = 2.
                        lvManList.Items[(lvManList.SelectedItems[0].Index - 1 + lvManList.Items.Count) % (lvManList.Items).Count].Selected = true;
                        lvManList.Focus();
                        break;
                    case Keys.Down:
                        // Down also wraps around: with 3 items, index 2 goes to 3%3 = 0.
                        lvManList.Items[(lvManList.SelectedItems[0].Index + 1) % (lvManList.Items).Count].Selected = true;
                        lvManList.Focus();
                        break;
                    case Keys.Enter:
                        // Enter leaves the list for editing; the selected row is already in the
                        // boxes through SelectedIndexChanged.
                        textBoxMANAG_NAME.Focus();
                        break;
                    case Keys.Right:
                        break;
                    default:
                        break;
                }
        }

        private void textBoxORDER_NO_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
