/*
 * A WinForms control for searching enterprise records. The user builds a list of conditions
 * (field, operator, value), picks one status option and starts the search. Btbgnqry_Click then
 * runs listcon, qrycon_build and initdata in that order, and they pass data through the shared
 * fields strSql, tabName, stat and dt. The result is filtered to the current Cop_Code and shown in
 * listViewTh1. Double-clicking a row asks the host to open another control for that record's
 * pre-entry number.
 */
namespace Renlera.COP.UI.QRY
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Renlera.Framework;
	using System.Data;
	/// <summary>
	/// CopEntQryCom 的摘要说明。
	/// </summary>
	public class CopEntQryCom : BaseUserControl
	{
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private ListViewTh listViewTh1;
		private System.Windows.Forms.ColumnHeader 预录入号;
		private System.Windows.Forms.ColumnHeader 企业编码;
		private System.Windows.Forms.ColumnHeader 企业简称;
		private System.Windows.Forms.ColumnHeader 注册时间;
		private System.Windows.Forms.ColumnHeader 企业名称;
		private string preSeqNo="";
		private System.Data.DataTable dt = null;
		private System.Windows.Forms.Button Btaddcon;
		private System.Windows.Forms.Button Btdelcon;
		private System.Windows.Forms.Button Btclearcon;
		private System.Windows.Forms.Button Btbgnqry;
		string tabName="";
		string stat="";
		private System.Windows.Forms.ColumnHeader 备注;
		string strSql="";
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CopEntQryCom()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// Both combos start at index 0, so Btaddcon_Click always has an item to read through
			// SelectedIndex.
			this.comboBox1.SelectedIndex = 0;
			this.comboBox2.SelectedIndex = 0;
		}

		/// <summary>
		/// Clears the conditions, and the results too if a search has already filled dt. The
		/// emptied table is bound again so the list view shows no rows.
		/// </summary>
		public override void Init()
		{

			this.listBox1.Items.Clear();

			if(dt!=null)
			{
				this.textBox1.Clear();
				this.dt.Clear();
				this.listViewTh1.DataSource = dt;
				this.groupBox3.Text = "查询结果";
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.Btbgnqry = new System.Windows.Forms.Button();
			this.Btclearcon = new System.Windows.Forms.Button();
			this.Btdelcon = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Btaddcon = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.listViewTh1 = new ListViewTh();
			this.预录入号 = new System.Windows.Forms.ColumnHeader();
			this.企业编码 = new System.Windows.Forms.ColumnHeader();
			this.企业简称 = new System.Windows.Forms.ColumnHeader();
			this.企业名称 = new System.Windows.Forms.ColumnHeader();
			this.注册时间 = new System.Windows.Forms.ColumnHeader();
			this.备注 = new System.Windows.Forms.ColumnHeader();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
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
			this.groupBox4.TabIndex = 14;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "查询状态";
			// 
			// radioButton6
			// 
			this.radioButton6.Checked = true;
			this.radioButton6.Location = new System.Drawing.Point(648, 24);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(80, 24);
			this.radioButton6.TabIndex = 5;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "全部数据";
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new System.Drawing.Point(528, 24);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(88, 24);
			this.radioButton5.TabIndex = 4;
			this.radioButton5.Text = "审核已通过";
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new System.Drawing.Point(408, 24);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(88, 24);
			this.radioButton4.TabIndex = 3;
			this.radioButton4.Text = "驳回未通过";
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(288, 24);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(88, 24);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.Text = "等待回执中";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(152, 24);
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
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.Btbgnqry,
																					this.Btclearcon,
																					this.Btdelcon,
																					this.listBox1});
			this.groupBox2.Location = new System.Drawing.Point(20, 148);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(756, 160);
			this.groupBox2.TabIndex = 13;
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
			// listBox1
			// 
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(16, 32);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(608, 112);
			this.listBox1.TabIndex = 7;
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
			this.groupBox1.Location = new System.Drawing.Point(20, 84);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(756, 52);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "定义条件";
			// 
			// Btaddcon
			// 
			this.Btaddcon.Location = new System.Drawing.Point(664, 19);
			this.Btaddcon.Name = "Btaddcon";
			this.Btaddcon.TabIndex = 6;
			this.Btaddcon.Text = "添加条件";
			this.Btaddcon.Click += new System.EventHandler(this.Btaddcon_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(504, 20);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(121, 21);
			this.textBox1.TabIndex = 5;
			this.textBox1.Text = "";
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Items.AddRange(new object[] {
														   "等于",
														   "包含",
														   "以...开头",
														   "以...结尾"});
			this.comboBox2.Location = new System.Drawing.Point(272, 20);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(112, 20);
			this.comboBox2.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(472, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "值：";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(new object[] {
														   "预录入号",
														   "企业编码",
														   "企业简称",
														   "企业名称"});
			this.comboBox1.Location = new System.Drawing.Point(56, 20);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(104, 20);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(224, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "条件：";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(11, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "属性：";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.listViewTh1});
			this.groupBox3.Location = new System.Drawing.Point(20, 316);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(756, 156);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "查询结果";
			// 
			// listViewTh1
			// 
			this.listViewTh1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.预录入号,
																						  this.企业编码,
																						  this.企业简称,
																						  this.企业名称,
																						  this.注册时间,
																						  this.备注});
			this.listViewTh1.DataSource = null;
			this.listViewTh1.FullRowSelect = true;
			this.listViewTh1.GridLines = true;
			this.listViewTh1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.listViewTh1.Location = new System.Drawing.Point(16, 24);
			this.listViewTh1.MultiSelect = false;
			this.listViewTh1.Name = "listViewTh1";
			this.listViewTh1.Size = new System.Drawing.Size(720, 120);
			this.listViewTh1.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewTh1.TabIndex = 16;
			this.listViewTh1.View = System.Windows.Forms.View.Details;
			this.listViewTh1.DoubleClick += new System.EventHandler(this.listViewTh1_DoubleClick);
			// 
			// 预录入号
			// 
			this.预录入号.Text = "预录入号";
			this.预录入号.Width = 120;
			// 
			// 企业编码
			// 
			this.企业编码.Text = "企业编码";
			this.企业编码.Width = 100;
			// 
			// 企业简称
			// 
			this.企业简称.Text = "企业简称";
			this.企业简称.Width = 130;
			// 
			// 企业名称
			// 
			this.企业名称.Text = "企业名称";
			this.企业名称.Width = 120;
			// 
			// 注册时间
			// 
			this.注册时间.Text = "注册时间";
			this.注册时间.Width = 80;
			// 
			// 备注
			// 
			this.备注.Text = "备注";
			this.备注.Width = 160;
			// 
			// CopEntQryCom
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox3,
																		  this.groupBox4,
																		  this.groupBox2,
																		  this.groupBox1});
			this.Name = "CopEntQryCom";
			this.Size = new System.Drawing.Size(832, 584);
			this.groupBox4.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void Btaddcon_Click(object sender, System.EventArgs e)
		{

			if(this.textBox1.Text==string.Empty)
				MessageBox.Show("输入条件不能为空");
			else
			{
				string convert="";
				try
				{
					// Joins field display text, operator text and trimmed value with no
					// separators, for example "企业编码等于123". sqlfromcode depends on this exact
					// layout.
					convert = comboBox1.Items[this.comboBox1.SelectedIndex].ToString() +this.comboBox2.Items[this.comboBox2.SelectedIndex].ToString()+ this.textBox1.Text.Trim();
					this.listBox1.Items.Add(convert);
				}
				catch(Exception errinfo)
				{
					MessageBox.Show(errinfo.ToString());
				}
			}
		}

		private void Btdelcon_Click(object sender, System.EventArgs e)
		{
			this.listBox1.Items.Remove(this.listBox1.SelectedItem);
		
		}

		private void Btclearcon_Click(object sender, System.EventArgs e)
		{
			this.listBox1.Items.Clear();
		}

		private void Btbgnqry_Click(object sender, System.EventArgs e)
		{
			listcon();
			qrycon_build();
			initdata();
			if(this.dt==null) return;
			// Filters only the table's DefaultView, so the record count in the title and the empty
			// check both count rows for this unit alone.
			this.dt.DefaultView.RowFilter=("UNIT_CODE='"+this.Cop_Code+"'");   
			this.groupBox3.Text = "查询结果    共("+this.dt.DefaultView.Count.ToString()+")条记录";
			if(this.dt.DefaultView.Count<1)
				MessageBox.Show("没有找到相关记录！");
			this.listViewTh1.DataSource=this.dt;
		}


		/// <summary>
		/// Sets the FROM list and base WHERE clause for the checked status option. The first three
		/// options outer-join F with Oracle's (+) and differ only by F.FLAG or F.STAT. The next two
		/// select on E.DEAL_FLAG. "All data" outer-joins both A and B to E, so a record found in
		/// either table appears.
		/// </summary>
		private void qrycon_build()
		{
			
			if(radioButton1.Checked)
			{
				tabName=" PRE_B_CUS_BASE A "
					     +",PRE_B_CUS_BASE B "
						 +",MESS_B_ENT_STAT E" 
						 +",MQ_B_SEND F";
				stat = "E.PRE_SEQ_NO=A.PRE_SEQ_NO "
						+"and A.PRE_SEQ_NO=B.PRE_SEQ_NO " 
						+"and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) "
						+"and E.BILL_TYPE='030' "
						+"and F.FLAG is null";
			}
			else if(radioButton2.Checked)
			{
				tabName="PRE_B_CUS_BASE A "
						+",PRE_B_CUS_BASE B "
						+",MESS_B_ENT_STAT E" 
						+",MQ_B_SEND F";
				stat= "E.PRE_SEQ_NO=A.PRE_SEQ_NO"
					 +" and A.PRE_SEQ_NO=B.PRE_SEQ_NO" 
					 +" and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+)"
					 +" and E.BILL_TYPE='030'"
					 +" and F.FLAG ='0' " 
					 +" and F.STAT='0'";
			}
			else if(radioButton3.Checked)
			{
				tabName="PRE_B_CUS_BASE A "
					+",PRE_B_CUS_BASE B "
					+",MESS_B_ENT_STAT E" 
					+",MQ_B_SEND F";
				stat="E.PRE_SEQ_NO=A.PRE_SEQ_NO"
					+" and A.PRE_SEQ_NO=B.PRE_SEQ_NO" 
					+" and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+)" 
					+" and E.BILL_TYPE='030'"
					+" and F.FLAG ='0' " 
					+" and F.STAT in ('1','2','3','4','L','E')";
			}
			else if(radioButton4.Checked)
			{
				tabName="PRE_B_CUS_BASE A "
					+",PRE_B_CUS_BASE B "
					+",MESS_B_ENT_STAT E";
				stat="E.PRE_SEQ_NO=A.PRE_SEQ_NO" 
					+" and A.PRE_SEQ_NO=B.PRE_SEQ_NO"
					+" and E.BILL_TYPE='030'"
					+" and E.DEAL_FLAG='T'";
			}
			else if(radioButton5.Checked)
			{
				tabName="CUR_B_CUS_BASE A "
					+",CUR_B_CUS_BASE B " 
					+",MESS_B_ENT_STAT E";
				stat="E.PRE_SEQ_NO=A.PRE_SEQ_NO" 
					+" and A.PRE_SEQ_NO=B.PRE_SEQ_NO" 
					+" and E.BILL_TYPE='030'"
					+" and E.DEAL_FLAG='Z'";
			}
			else if(radioButton6.Checked)
			{
				tabName="PRE_B_CUS_BASE A "
					+",CUR_B_CUS_BASE B "
					+",MESS_B_ENT_STAT E";
				stat="E.PRE_SEQ_NO=A.PRE_SEQ_NO(+)" 
					+" and E.PRE_SEQ_NO=B.PRE_SEQ_NO(+)" 
					+" and E.BILL_TYPE='030'";
			}
		}

		private void listcon()
		{
			//判断它是否组合过来的字段
			strSql="";
			if(this.listBox1.Items.Count>0)
			{
				//如果是，那么它只执行一次组合
				if(this.radioButton6.Checked)
				{
					// In "all data" mode a row may come from A or from B. Each condition is
					// therefore applied to either alias with OR.
					for(int j=0;j<this.listBox1.Items.Count;j++)
					{
						// Doubling single quotes keeps a quote typed in the value inside the SQL
						// string literal.
						string forsql = sqlfromcode(this.listBox1.Items[j].ToString().Replace("'","''"));
						int forsqllen =forsql.Length;
						// Every mapped column starts with "A", so swapping the first character
						// gives the B form. For example, "A.NAME_CGAC like '%x%'" becomes
						// "B.NAME_CGAC like '%x%'".
						string newsql="B"+forsql.Substring(1,forsqllen-1);
						// Each condition starts with " and ", so strSql can be added straight
						// after stat in initdata.
						strSql=strSql+" and ("+forsql+" or "+newsql+")";
					}
				}
				else
				{
					//如果不是，那么它按正常的方式执行。
					for(int i=0;i<this.listBox1.Items.Count;i++)
						strSql=strSql+" and "+sqlfromcode(this.listBox1.Items[i].ToString().Replace("'","''"));
				}
			}
		}

		/// <summary>
		/// Turns one condition string into a SQL predicate. The display name is swapped for its
		/// column, and opStart marks where the operator begins. For example, "企业编码等于123" becomes
		/// "A.REG_CO_CGAC等于123" with opStart 13, and the result is "A.REG_CO_CGAC='123'". If no
		/// operator is found at opStart, it returns an empty string.
		/// </summary>
		private string  sqlfromcode(string code)
		{
			string[] myArray=new string[]{"预录入号","A.PRE_SEQ_NO","企业编码","A.REG_CO_CGAC","企业简称","A.NAME_CGAC","企业名称","A.NAME_SAIC"};
			int opStart=0;	//字段名之后是运算符，再后是值
			// The array holds pairs of display name and column, so the loop steps by two. Once a
			// name is replaced, the text starts with "A.", so no later name can match.
			for(int i=0;i<myArray.Length;i=i+2)
			{
				if(code.StartsWith(myArray[i]))
				{
					code = myArray[i+1]+code.Substring(myArray[i].Length);
					opStart = myArray[i+1].Length;
				}
			}
			
			string tempconvert="";
			//等于
			if(code.IndexOf("等于")==opStart)
			{
				tempconvert= code.Substring(0,opStart)+"='"+code.Substring(opStart+"等于".Length);
				tempconvert += "'";
				return tempconvert;
			}
				//包含
			else if(code.IndexOf("包含")==opStart)
			{
				tempconvert=code.Substring(0,opStart)+" like '%"+code.Substring(opStart+"包含".Length);
				tempconvert += "%'";
				return tempconvert;
			}
				//开始于
			else if(code.IndexOf("以...开头")==opStart)
			{
				tempconvert=code.Substring(0,opStart)+" like '"+code.Substring(opStart+"以...开头".Length);
				tempconvert += "%'";
				return tempconvert;
			}
				//结尾于
			else if(code.IndexOf("以...结尾")==opStart)
			{
				tempconvert=code.Substring(0,opStart)+" like  '%"+code.Substring(opStart+"以...结尾".Length);
				tempconvert += "'";
				return tempconvert;
			}
			return "";
		}
		private void initdata()
		{
			string strsql="";
			string select1="E.PRE_SEQ_NO,A.REG_CO_CGAC,A.NAME_CGAC,A.NAME_SAIC,to_char(A.REG_DATE,'YYYY/MM/DD'),E.NOTE,E.UNIT_CODE";
			// For each column, decode takes A's value when A joined E and B's value otherwise.
			// This fills the row in "all data" mode, where only one of A or B usually matched.
			// UNIT_CODE is selected last for the row filter in Btbgnqry_Click.
			string select2="E.PRE_SEQ_NO,decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.REG_CO_CGAC,B.REG_CO_CGAC),decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.NAME_CGAC,B.NAME_CGAC),decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.NAME_SAIC,B.NAME_SAIC),decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,to_char(A.REG_DATE,'YYYY/MM/DD'),to_char(B.REG_DATE,'YYYY/MM/DD')),E.NOTE,E.UNIT_CODE";
			if(this.radioButton6.Checked)
				strsql="select distinct "+select2;
			else
				strsql="select distinct "+select1;
				

			strsql=strsql+" from "+tabName+" where "+stat+strSql;
			try
			{
				// DealBiz returns a status in o[0], where 0 means success. On success o[1] is the
				// DataTable; otherwise o[1] is shown as the error text.
				object[] o=Renlera.Common.Mapping.DealBiz("query",new object[]{strsql});
				if((int)o[0]==0)
					this.dt = (System.Data.DataTable)o[1];
				else
				{
					System.Windows.Forms.MessageBox.Show("查询错误："+o[1]);
					this.dt = null;
					this.listViewTh1.DataSource = null;
					this.groupBox3.Text = "查询结果";
				}
			}
			catch(Exception reerr)
			{
				System.Windows.Forms.MessageBox.Show("查询错误："+reerr.Message);
				// The error is shown and then thrown again, so the click handler stops and the
				// result view is not updated.
				throw reerr;
			}
		}

		private void listViewTh1_DoubleClick(object sender, System.EventArgs e)
		{
			// The first column is the pre-entry number. MultiSelect is off, so at most one row is
			// selected.
			preSeqNo = this.listViewTh1.SelectedItems[0].SubItems[0].Text.ToString().Trim();
			//被双击时给此控件的宿主发条消息
			Framework.BaseCommonControl.LoadControlEventArgs eventArgs = new Framework.BaseCommonControl.LoadControlEventArgs();
			// The host is asked to load the CopEntInput type. The first parameter carries the
			// pre-entry number and the second is left null.
			eventArgs.AsmName="CopEntInput";
			eventArgs.TypName="Renlera.COP.UI.CopEntInput";
			eventArgs.Parameter=new object[2];
			//第一个参数是企业的预录入号
			eventArgs.Parameter[0]=preSeqNo;
			eventArgs.Parameter[1]=null;
			OnLoadControlEvent(this,eventArgs);
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

	}
}
