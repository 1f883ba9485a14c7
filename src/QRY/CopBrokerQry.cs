/*
 * Lets a user build a list of text conditions, pick one of six status filters, query matching
 * records, show them in a list view and open one by double-clicking it. The search button runs
 * listcon, which turns each listed condition into a SQL predicate through sqlfromcode. It then
 * runs qrycon_build, which picks the FROM tables and status clause from the checked radio button,
 * and then initdata, which joins these into one SELECT and runs it through Mapping.DealBiz. The
 * steps share their results through the fields tabName, stat and strSql, and the returned table is
 * kept in dt for display and for Init to clear.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Renlera.Common;
using Renlera.Framework;

namespace Renlera.COP.UI.QRY
{
	/// <summary>
	/// CopBrokerQry 的摘要说明。
	/// </summary>
	public class CopBrokerQry : Renlera.Framework.BaseUserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton6;
		private ListViewTh listViewTh1;
		private System.Windows.Forms.ColumnHeader 预录入编号;
		private System.Windows.Forms.ColumnHeader 姓名;
		private System.Windows.Forms.ColumnHeader 资格证书号;
		private System.Windows.Forms.ColumnHeader 企业编号;
		private System.Windows.Forms.ColumnHeader 发证日期;
		private System.Windows.Forms.ColumnHeader 备注;
		private System.Windows.Forms.Button Btaddcon;
		private System.Windows.Forms.Button Btdelcon;
		private System.Windows.Forms.Button Btclearcon;
		private System.Windows.Forms.Button Btbgnqry;
		/// <summary>
		/// Holds the last successful query result; it is null until a query succeeds and is set
		/// back to null when one fails.
		/// </summary>
		private DataTable dt=null;
		private string preSeqNo="";
		/// <summary>
		/// tabName and stat are the FROM list and base WHERE clause set by qrycon_build, and strSql
		/// is the chain of " and ..." predicates built by listcon; initdata reads all three.
		/// </summary>
		private string tabName="";
		private string stat="";
		private string strSql="";
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CopBrokerQry()
		{
			InitializeComponent();
			// The items are added in InitializeComponent, so index 0 can only be selected after
			// it; this also keeps SelectedIndex valid when Btaddcon_Click indexes the item lists.
			this.comboBox1.SelectedIndex=0;
			this.comboBox2.SelectedIndex=0;
		}

		/// <summary>
		/// Always empties the condition list, but clears the value box, the shown rows and the
		/// result title only once a query has produced dt.
		/// </summary>
		public override void  Init()
		{
			this.listBox1.Items.Clear();
			if(this.dt != null)
			{
				this.textBox1.Clear();
				dt.Clear();
				this.listViewTh1.DataSource=dt;
				this.groupBox3.Text="查询结果";
			}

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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Btaddcon = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.Btbgnqry = new System.Windows.Forms.Button();
			this.Btclearcon = new System.Windows.Forms.Button();
			this.Btdelcon = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.listViewTh1 = new Renlera.COP.UI.ListViewTh();
			this.预录入编号 = new System.Windows.Forms.ColumnHeader();
			this.姓名 = new System.Windows.Forms.ColumnHeader();
			this.资格证书号 = new System.Windows.Forms.ColumnHeader();
			this.企业编号 = new System.Windows.Forms.ColumnHeader();
			this.发证日期 = new System.Windows.Forms.ColumnHeader();
			this.备注 = new System.Windows.Forms.ColumnHeader();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(new object[] {
														   "预录入号",
														   "资格证书号",
														   "企业编号",
														   "姓名",
														   "企业名称",
														   "身份证号"});
			this.comboBox1.Location = new System.Drawing.Point(64, 24);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(128, 20);
			this.comboBox1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "属性：";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(240, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "条件：";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(472, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "值：";
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Items.AddRange(new object[] {
														   "等于",
														   "包含",
														   "以...开头",
														   "以...结尾"});
			this.comboBox2.Location = new System.Drawing.Point(288, 24);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(128, 20);
			this.comboBox2.TabIndex = 4;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(504, 24);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(128, 21);
			this.textBox1.TabIndex = 5;
			this.textBox1.Text = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.Btaddcon,
																					this.textBox1,
																					this.comboBox2,
																					this.label3,
																					this.comboBox1,
																					this.label2,
																					this.label1});
			this.groupBox1.Location = new System.Drawing.Point(20, 88);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(756, 56);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "定义条件";
			// 
			// Btaddcon
			// 
			this.Btaddcon.Location = new System.Drawing.Point(664, 24);
			this.Btaddcon.Name = "Btaddcon";
			this.Btaddcon.TabIndex = 6;
			this.Btaddcon.Text = "添加条件";
			this.Btaddcon.Click += new System.EventHandler(this.Btaddcon_Click);
			// 
			// listBox1
			// 
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(24, 32);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(608, 112);
			this.listBox1.TabIndex = 7;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.Btbgnqry,
																					this.Btclearcon,
																					this.Btdelcon,
																					this.listBox1});
			this.groupBox2.Location = new System.Drawing.Point(20, 160);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(756, 160);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "按下列条件查询";
			// 
			// Btbgnqry
			// 
			this.Btbgnqry.Location = new System.Drawing.Point(664, 120);
			this.Btbgnqry.Name = "Btbgnqry";
			this.Btbgnqry.Size = new System.Drawing.Size(72, 24);
			this.Btbgnqry.TabIndex = 10;
			this.Btbgnqry.Text = "开始查找";
			this.Btbgnqry.Click += new System.EventHandler(this.Btbgnqry_Click);
			// 
			// Btclearcon
			// 
			this.Btclearcon.Location = new System.Drawing.Point(664, 76);
			this.Btclearcon.Name = "Btclearcon";
			this.Btclearcon.Size = new System.Drawing.Size(72, 24);
			this.Btclearcon.TabIndex = 9;
			this.Btclearcon.Text = "清空条件";
			this.Btclearcon.Click += new System.EventHandler(this.Btclearcon_Click);
			// 
			// Btdelcon
			// 
			this.Btdelcon.Location = new System.Drawing.Point(664, 32);
			this.Btdelcon.Name = "Btdelcon";
			this.Btdelcon.Size = new System.Drawing.Size(72, 24);
			this.Btdelcon.TabIndex = 8;
			this.Btdelcon.Text = "删除条件";
			this.Btdelcon.Click += new System.EventHandler(this.Btdelcon_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.listViewTh1});
			this.groupBox3.Location = new System.Drawing.Point(20, 328);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(756, 160);
			this.groupBox3.TabIndex = 10;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "查询结果";
			// 
			// listViewTh1
			// 
			this.listViewTh1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.预录入编号,
																						  this.姓名,
																						  this.资格证书号,
																						  this.企业编号,
																						  this.发证日期,
																						  this.备注});
			this.listViewTh1.DataSource = null;
			this.listViewTh1.FullRowSelect = true;
			this.listViewTh1.GridLines = true;
			this.listViewTh1.Location = new System.Drawing.Point(24, 16);
			this.listViewTh1.MultiSelect = false;
			this.listViewTh1.Name = "listViewTh1";
			this.listViewTh1.Size = new System.Drawing.Size(712, 128);
			this.listViewTh1.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewTh1.TabIndex = 12;
			this.listViewTh1.View = System.Windows.Forms.View.Details;
			this.listViewTh1.DoubleClick += new System.EventHandler(this.listViewTh1_DoubleClick);
			// 
			// 预录入编号
			// 
			this.预录入编号.Text = "预录入编号";
			this.预录入编号.Width = 160;
			// 
			// 姓名
			// 
			this.姓名.Text = "姓名";
			this.姓名.Width = 100;
			// 
			// 资格证书号
			// 
			this.资格证书号.Text = "资格证书号";
			this.资格证书号.Width = 80;
			// 
			// 企业编号
			// 
			this.企业编号.Text = "企业编号";
			this.企业编号.Width = 100;
			// 
			// 发证日期
			// 
			this.发证日期.Text = "发证日期";
			this.发证日期.Width = 100;
			// 
			// 备注
			// 
			this.备注.Text = "备注";
			this.备注.Width = 160;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButton6,
																					this.radioButton5,
																					this.radioButton4,
																					this.radioButton3,
																					this.radioButton2,
																					this.radioButton1});
			this.groupBox4.Location = new System.Drawing.Point(20, 20);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(756, 56);
			this.groupBox4.TabIndex = 11;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "查询状态";
			// 
			// radioButton6
			// 
			this.radioButton6.Checked = true;
			this.radioButton6.Location = new System.Drawing.Point(663, 24);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(72, 24);
			this.radioButton6.TabIndex = 5;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "全部数据";
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new System.Drawing.Point(540, 24);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(88, 24);
			this.radioButton5.TabIndex = 4;
			this.radioButton5.Text = "审核已通过";
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new System.Drawing.Point(417, 24);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(88, 24);
			this.radioButton4.TabIndex = 3;
			this.radioButton4.Text = "驳回未通过";
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(294, 24);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(88, 24);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.Text = "等待回执中";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(155, 24);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "预录入已申报";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(16, 24);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "预录入未申报";
			// 
			// CopBrokerQry
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox4,
																		  this.groupBox3,
																		  this.groupBox2,
																		  this.groupBox1});
			this.Name = "CopBrokerQry";
			this.Size = new System.Drawing.Size(976, 616);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void Btdelcon_Click(object sender, System.EventArgs e)
		{
			//清除所选条件
			this.listBox1.Items.Remove(this.listBox1.SelectedItem);
		}

		private void Btclearcon_Click(object sender, System.EventArgs e)
		{
			//清除全部条件
			this.listBox1.Items.Clear();
		}

		private void Btaddcon_Click(object sender, System.EventArgs e)
		{
			if(this.textBox1.Text==string.Empty)
				MessageBox.Show("输入条件不能为空");
			else
			{
				string strtemp="";
				try
				{
					// Runs the property label, condition label and trimmed value together, e.g.
					// "企业编号" + "等于" + "123" gives "企业编号等于123". sqlfromcode splits this text by the
					// same labels, so the combo items and its tables must stay in step.
					strtemp=comboBox1.Items[this.comboBox1.SelectedIndex].ToString()+comboBox2.Items[this.comboBox2.SelectedIndex].ToString()+this.textBox1.Text.Trim();
					listBox1.Items.Add(strtemp);
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.ToString());
					return;
				}
			}
		}

		private void Btbgnqry_Click(object sender, System.EventArgs e)
		{
			// listcon and qrycon_build only fill fields, so their order here does not matter, but
			// both must run before initdata reads tabName, stat and strSql.
			listcon();

			qrycon_build();//设置查询范围
			initdata();
			if(dt==null) return;
			// Keeps only the view rows whose UNIT_CODE equals Cop_Code, and the count in the title
			// comes from this filtered view.
			dt.DefaultView.RowFilter="UNIT_CODE='"+base.Cop_Code+"'";
			this.groupBox3.Text="查询结果    "+"共("+dt.DefaultView.Count.ToString()+")条记录";
			if(dt.DefaultView.Count<1)
				MessageBox.Show("没有找到相关记录！");
			this.listViewTh1.DataSource=dt;
		}

		//根据当前选择，设置查询状态
		private void qrycon_build()
		{
			// The radio buttons share one group box and radioButton6 starts checked, so normally
			// one branch sets both fields. The first three branches outer-join the send table F
			// with Oracle's (+) and tell states apart by F.FLAG and F.STAT; with no send row,
			// F.FLAG is null.
			if(this.radioButton1.Checked)
			{
				tabName=" PRE_B_DECL_BASE A ,PRE_B_DECL_BASE B,MESS_B_ENT_STAT E,MQ_B_SEND F";
				stat=" E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) and E.BILL_TYPE='120' and F.FLAG is null";
			}
			else if(this.radioButton2.Checked)
			{
				tabName=" PRE_B_DECL_BASE A ,PRE_B_DECL_BASE B,MESS_B_ENT_STAT E,MQ_B_SEND F";
				stat=" E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) and E.BILL_TYPE='120' and F.FLAG ='0'  and F.STAT='0'";
			}
			else if(this.radioButton3.Checked)
			{
				tabName=" PRE_B_DECL_BASE A ,PRE_B_DECL_BASE B,MESS_B_ENT_STAT E,MQ_B_SEND F";
				stat=" E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) and E.BILL_TYPE='120' and F.FLAG ='0'  and F.STAT in ('1','2','3','4','L','E')";
			}
			else if(this.radioButton4.Checked)
			{
				tabName=" PRE_B_DECL_BASE A ,PRE_B_DECL_BASE B,MESS_B_ENT_STAT E";
				stat=" E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO  and E.BILL_TYPE='120' and E.DEAL_FLAG='T'";
			}
			else if(this.radioButton5.Checked)
			{
				tabName=" CUR_B_DECL_BASE A ,CUR_B_DECL_BASE B,MESS_B_ENT_STAT E";
				stat=" E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.BILL_TYPE='120' and E.DEAL_FLAG='Z'";
			}
			else if (this.radioButton6.Checked)
			{
				// All-data mode outer-joins E to the PRE table as A and the CUR table as B, so a
				// row may carry values from either; listcon and initdata rely on these aliases.
				tabName=" PRE_B_DECL_BASE A ,CUR_B_DECL_BASE B,MESS_B_ENT_STAT E";
				stat=" E.PRE_SEQ_NO=A.PRE_SEQ_NO(+)  and E.PRE_SEQ_NO=B.PRE_SEQ_NO(+) and E.BILL_TYPE='120' ";
			}
		}

		//设置查询条件
		private void listcon()
		{
			strSql="";
			// The else below belongs to the inner if, so with no listed conditions strSql stays
			// empty and only the status clause filters.
			if(listBox1.Items.Count>0)
			if(this.radioButton6.Checked)//查询预录入数据既查询当前数据
			{
				for(int i=0;i<listBox1.Items.Count;i++)
				{
					string tempstr=sqlfromcode(listBox1.Items[i].ToString());
					int tempcount=tempstr.Length;
					// In all-data mode a condition may match either alias, so the leading "A" is
					// swapped for "B": "A.DECL_NAME='x'" becomes " and (A.DECL_NAME='x' or
					// B.DECL_NAME='x')".
					string tempstr1="B"+tempstr.Substring(1,tempcount-1);

					strSql=strSql+" and ("+tempstr+" or "+tempstr1+")";
				}
			}
			else
			{
				for(int i=0;i<listBox1.Items.Count;i++)
					strSql=strSql+" and "+sqlfromcode(listBox1.Items[i].ToString());
			}
		}

		//根据界面数据设置SQL条件子句
		private string sqlfromcode(string code)
		{
			// Even indexes hold comboBox1's labels and the next index the column each maps to; the
			// loop steps by two and the first label that prefixes the text wins.
			string[] strname={"预录入号","A.PRE_SEQ_NO","资格证书号","A.DECL_ZG_CODE","企业编号","A.REG_CO_CGAC",
								 "姓名","A.DECL_NAME","企业名称","A.ENT_NAME","身份证号","A.ID_NUMBER"};

			string column=null;
			string rest="";
			for(int i=0;i<strname.Length;i=i+2)
			{
				if(code.StartsWith(strname[i],StringComparison.Ordinal))
				{
					column=strname[i+1];//替换对应的中文code
					rest=code.Substring(strname[i].Length);
					break;
				}
			}
			// Returns an empty string when no label or no condition prefix matches; otherwise e.g.
			// "企业编号以...开头12" becomes "A.REG_CO_CGAC like '12%'".
			if(column==null)
				return "";

			//组合SQL语句
			if(rest.StartsWith("等于",StringComparison.Ordinal))
				return column+"='"+sqlliteral(rest.Substring("等于".Length))+"'";
			else if(rest.StartsWith("包含",StringComparison.Ordinal))
				return column+" like '%"+sqlliteral(rest.Substring("包含".Length))+"%'";
			else if(rest.StartsWith("以...开头",StringComparison.Ordinal))
				return column+" like '"+sqlliteral(rest.Substring("以...开头".Length))+"%'";
			else if(rest.StartsWith("以...结尾",StringComparison.Ordinal))
				return column+" like  '%"+sqlliteral(rest.Substring("以...结尾".Length))+"'";
			return "";
		}

		//转换为SQL字符串常量内容
		private static string sqlliteral(string value)
		{
			// Doubles each single quote so the value stays inside its quoted literal, e.g. "ab'c"
			// becomes "ab''c"; null becomes empty.
			return (value==null?"":value).Replace("'","''");
		}

		//获取数据存入内存
		private void initdata()
		{
			// In all-data mode each decode takes the A value when A's PRE_SEQ_NO equals E's and
			// the B value otherwise, and distinct returns each row once. The first six columns
			// follow the six list view headers in order, and UNIT_CODE comes last for the row
			// filter.
			string str_query1="E.PRE_SEQ_NO "+
				",decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.DECL_NAME,B.DECL_NAME) "+
				",decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.DECL_ZG_CODE,B.DECL_ZG_CODE ) "+
				",decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.REG_CO_CGAC,B.REG_CO_CGAC ) "+
				",decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,to_char(A.REG_DATE,'YYYY/MM/DD'),to_char(B.REG_DATE,'YYYY/MM/DD')) "+
				",E.NOTE,E.UNIT_CODE";

			string str_query2="E.PRE_SEQ_NO"+
				",A.DECL_NAME"+
				",A.DECL_ZG_CODE"+
				",A.REG_CO_CGAC"+
				",to_char(A.REG_DATE,'YYYY/MM/DD')"+
				",E.NOTE,E.UNIT_CODE";

			
			string str_query="";

			if(radioButton6.Checked)
				str_query="select distinct "+str_query1;
			else
				str_query="select "+str_query2;

			//添加查询范围
			str_query=str_query+" from "+tabName+" where "+stat+strSql+" and E.UNIT_CODE='"+sqlliteral(base.Cop_Code)+"'";

			// The statement is "select ... from" + tabName + "where" + stat + strSql + the
			// unit-code clause, so every piece of strSql must begin with " and ".
			try
			{
				object[] tt=Renlera.Common.Mapping.DealBiz("query",new object[]{str_query});
				// dt is replaced only when the first result element is 0. Otherwise the error is
				// shown, dt is dropped and the list emptied, so the click handler stops.
				if((int)tt[0]==0)
					dt=(DataTable)tt[1];
				else
				{
					MessageBox.Show("查询错误："+tt[1]);
					dt=null;
					this.listViewTh1.DataSource=null;
					this.groupBox3.Text="查询结果";
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("查询错误："+ex.Message);
				// Rethrowing leaves Btbgnqry_Click at once, and dt keeps its earlier value.
				throw ex;
			}
		}

		private void listViewTh1_DoubleClick(object sender, System.EventArgs e)
		{
			//双击事件
			//修改数据
			this.preSeqNo=this.listViewTh1.SelectedItems[0].SubItems[0].Text.ToString().Trim();
			// Asks the base control to load the named type from the named assembly, passing the
			// first column's PRE_SEQ_NO read above as Parameter[0] and null as Parameter[1].
			Renlera.Framework.BaseCommonControl.LoadControlEventArgs lc=new Renlera.Framework.BaseCommonControl.LoadControlEventArgs();
			lc.AsmName="CopEntInput";//声明类所在的程序集
			lc.TypName="Renlera.COP.UI.CopDeclInput";
			lc.Parameter=new object[2];
			lc.Parameter[0]=this.preSeqNo;
			lc.Parameter[1]=null;

			base.OnLoadControlEvent(this,lc);
		}
	}
}
