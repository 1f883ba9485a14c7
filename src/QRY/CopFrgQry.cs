/*
 * A query screen. The user builds text conditions from a property, an operator and a value, and
 * keeps them in a list box. On search, the conditions become SQL fragments in strSql, and the
 * checked radio button picks the table list and join/state expression in tabName and stat.
 * initdata joins these into one select and runs it through Mapping.DealBiz("query"). The result is
 * filtered by UNIT_CODE to the base Cop_Code and bound to the list view. Double-clicking a row
 * raises a load-control event carrying that row's first column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Renlera.Framework;
using Renlera.Common;


namespace Renlera.COP.UI.QRY
{
	public class CopFrgQry : BaseUserControl
	{        
		#region control definition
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
		private System.Windows.Forms.Button Btaddcon;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private Renlera.COP.UI.ListViewTh listViewTh1;
		private System.Windows.Forms.ColumnHeader 预录入号;
		private System.Windows.Forms.ColumnHeader 企业编码;
		private System.Windows.Forms.ColumnHeader 企业简称;
		private System.Windows.Forms.ColumnHeader 注册时间;
		private System.Windows.Forms.ColumnHeader 企业名称;
		private System.Windows.Forms.Button Btdelcon;
		private System.Windows.Forms.Button Btclearcon;
		private System.Windows.Forms.Button Btbgnqry;
		private System.Windows.Forms.ColumnHeader 备注;
		#endregion

		
		/// <summary>
		/// Holds the first column text of the last double-clicked row; it becomes Parameter[0] of
		/// the load-control event.
		/// </summary>
		string preSeqNo="";
		/// <summary>
		/// Last query result. It is null before the first successful query and after a query that
		/// reports an error, so Init and Btbgnqry_Click test it before use.
		/// </summary>
		DataTable dt = null;  

		string tabName="";  //表名
		string stat="";     //状态表达式
		string strSql="";   //查询表达式
		/// <summary>
		/// Put into every stat expression as E.BILL_TYPE. It is protected, so a derived control can
		/// set a different value.
		/// </summary>
		protected string billType="031";   //单证类型
		protected string inputTypName="Renlera.COP.UI.CopFrgInput";   //双击打开的录入界面
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CopFrgQry()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
            // Gives both combos a valid index, because Btaddcon_Click reads Items[SelectedIndex]
            // directly.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;		
		}
		
		#region
		/// <summary>
		/// Always empties the condition list. The value box, result rows and group title are reset
		/// only once a query has produced a table.
		/// </summary>
		public override void Init()
		{
			listBox1.Items.Clear();
			if (dt != null)
			{
				textBox1.Clear();
				dt.Clear();
				listViewTh1.DataSource = dt;
				groupBox3.Text = "查询结果";
			}
		}
		#endregion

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
			this.listViewTh1 = new Renlera.COP.UI.ListViewTh();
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
			this.listViewTh1.ImeMode = System.Windows.Forms.ImeMode.On;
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

	
		#region 初始查询
		private void Btaddcon_Click(object sender, System.EventArgs e)
		{
			// Compares the untrimmed text, so a value of only spaces passes here and is trimmed to
			// empty below.
			if(this.textBox1.Text==String.Empty)
				System.Windows.Forms.MessageBox.Show("输入条件不能为空");
			else
			{
				string item="";
				try
				{
					// Joins property, operator and value with no separator, e.g. "企业编码" + "等于" +
					// "1234" gives "企业编码等于1234". sqlfromcode later splits this text by its known
					// prefixes.
					item=comboBox1.Items[comboBox1.SelectedIndex].ToString()+comboBox2.Items[comboBox2.SelectedIndex].ToString()+this.textBox1.Text.Trim();
					listBox1.Items.Add(item);
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.ToString());
				}   

							
			}
		}

		private void Btdelcon_Click(object sender, System.EventArgs e)
		{
			listBox1.Items.Remove(listBox1.SelectedItem);
		}
		
		private void Btclearcon_Click(object sender, System.EventArgs e)
		{
			listBox1.Items.Clear();
		}
		
		private void Btbgnqry_Click(object sender, System.EventArgs e)
		{
			// The order matters. listcon fills strSql, qrycon_build fills tabName and stat, and
			// initdata reads all three.
			listcon();                      //队列转化
			qrycon_build();                 //建立查询语句
			initdata();                     // 初始数据（查询）
			if (dt == null) return;
			// Restricts the view to rows whose E.UNIT_CODE equals this unit's code. The count in
			// the title is the filtered count.
			dt.DefaultView.RowFilter ="UNIT_CODE='"+base.Cop_Code+"'";
			groupBox3.Text="查询结果"+"    共("+dt.DefaultView.Count.ToString()+")条记录";
			if (dt.DefaultView.Count < 1)
				System.Windows.Forms.MessageBox.Show("没有找到相关记录！");
			listViewTh1.DataSource = dt;
		}

		/// <summary>
		/// Each radio button sets its own tables and condition. Options 1–3 outer-join MQ_B_SEND
		/// with Oracle (+): no send record, FLAG '0' with STAT '0', or FLAG '0' with STAT in the
		/// listed codes. Option 4 uses DEAL_FLAG 'T', and option 5 uses the CUR_ tables with
		/// DEAL_FLAG 'Z'. Option 6 outer-joins the PRE_ table as A and the CUR_ table as B to E.
		/// </summary>
		private void qrycon_build()
		{
			//查询方式
			if (radioButton1.Checked)
			{
				tabName = " PRE_B_CUS_BASE A ,PRE_B_CUS_BASE B ,MESS_B_ENT_STAT E,MQ_B_SEND F";
				stat = "E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) " +
					"and E.BILL_TYPE='"+billType+"' and F.FLAG is null";
			}
			if (radioButton2.Checked)
			{
				tabName = "PRE_B_CUS_BASE A ,PRE_B_CUS_BASE B ,MESS_B_ENT_STAT E,MQ_B_SEND F";
				stat = "E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) " +
					"and E.BILL_TYPE='"+billType+"' and F.FLAG ='0' " +
					" and F.STAT='0'";
			}
			if (radioButton3.Checked)
			{
				tabName = "PRE_B_CUS_BASE A ,PRE_B_CUS_BASE B ,MESS_B_ENT_STAT E,MQ_B_SEND F";
				stat = "E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) " +
					"and E.BILL_TYPE='"+billType+"' and F.FLAG ='0' " +
					" and F.STAT in ('1','2','3','4','L','E')";
			}
			if (radioButton4.Checked)
			{
				tabName = "PRE_B_CUS_BASE A ,PRE_B_CUS_BASE B ,MESS_B_ENT_STAT E";
				stat = "E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.BILL_TYPE='"+billType+"' and E.DEAL_FLAG='T'";
			}
			if (radioButton5.Checked)
			{
				tabName = "CUR_B_CUS_BASE A ,CUR_B_CUS_BASE B ,MESS_B_ENT_STAT E";
				stat = "E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.BILL_TYPE='"+billType+"' and E.DEAL_FLAG='Z'";
			
			}
			if (radioButton6.Checked)
			{
				tabName = "PRE_B_CUS_BASE A ,CUR_B_CUS_BASE B ,MESS_B_ENT_STAT E";
				stat = "E.PRE_SEQ_NO=A.PRE_SEQ_NO(+) and E.PRE_SEQ_NO=B.PRE_SEQ_NO(+) and E.BILL_TYPE='"+billType+"'";			
			}
		}

		/// <summary>
		/// Each list item becomes " and &lt;expr&gt;". For radioButton6 the first character, the
		/// alias A, is swapped for B, so "A.REG_CO_CGAC='1234'" becomes " and (A.REG_CO_CGAC='1234'
		/// or B.REG_CO_CGAC='1234')". This matches a row found in either outer-joined table.
		/// </summary>
		private void listcon()   //条件队列转化成单纯的条件表达式
		{
			strSql="";
			if (listBox1.Items.Count>0)
			{
				if (radioButton6.Checked)
				{
					for (int i = 0; i < listBox1.Items.Count; i++)
					{
						// Doubles single quotes so a quote in the value stays inside the SQL
						// literal. The property and operator texts contain none.
						string key=sqlfromcode((listBox1.Items[i].ToString()).Replace("'","''"));
						int l=key.Length;
						string key2="B"+key.Substring(1,l-1);

						strSql+=" and ("+key+" or "+key2+")";
					}
				}
				else
				{
					for (int i = 0; i < listBox1.Items.Count; i++)
						strSql += " and " + sqlfromcode((listBox1.Items[i].ToString()).Replace("'", "''"));
				}
			}
		}

		/// <summary>
		/// Replaces the leading display name with its column and sets opStart to that column name's
		/// length. It then checks which operator starts exactly at opStart and wraps the rest as a
		/// literal. Example: "企业简称包含abc" becomes "A.NAME_CGAC包含abc" with opStart 11, which gives
		/// "A.NAME_CGAC like '%abc%'". It returns "" when no operator sits at opStart.
		/// </summary>
		private string sqlfromcode(string code)           //转换条件表达式
		{
			// Pairs: even index is the display name shown in comboBox1, and the next index is its
			// column.
			string[] popstr={"预录入号","A.PRE_SEQ_NO","企业编码","A.REG_CO_CGAC","企业简称","A.NAME_CGAC","企业名称","A.NAME_SAIC"};
			int opStart=0;    //字段名之后是运算符，再后是值
			for (int i=0;i<popstr.Length;i+=2)
				if (code.StartsWith(popstr[i]))
				{
					code=popstr[i+1]+code.Substring(popstr[i].Length);
					opStart=popstr[i+1].Length;
				}
			string result="";
			if (code.IndexOf("等于")==opStart)
			{
				result=code.Substring(0,opStart)+"='"+code.Substring(opStart+"等于".Length);
				result+="'";
				return result;

			}
			if (code.IndexOf("包含")==opStart)
			{
				result=code.Substring(0,opStart)+" like '%"+code.Substring(opStart+"包含".Length);
				result+="%'";
				return result;
			
			}
			if (code.IndexOf("以...开头")==opStart)
			{
				result=code.Substring(0,opStart)+" like '"+code.Substring(opStart+"以...开头".Length);
				result+="%'";
				return result;
			}
			if (code.IndexOf("以...结尾")==opStart)
			{
				result=code.Substring(0,opStart)+" like  '%"+code.Substring(opStart+"以...结尾".Length);
				result+="'";
				return result;

			}
			return "";
		}

		/// <summary>
		/// Option 6 selects sql2. Its Oracle decode takes A's columns when the A row matched E,
		/// otherwise B's, because both are outer-joined. Both selects end with E.UNIT_CODE for the
		/// row filter in Btbgnqry_Click.
		/// </summary>
		private void initdata()     //初始查询信息
		{
			object[] obj;
			string sql="";
			string sql1="E.PRE_SEQ_NO,A.REG_CO_CGAC,A.NAME_CGAC,A.NAME_SAIC," +
				"to_char(A.REG_DATE,'YYYY/MM/DD'),E.NOTE,E.UNIT_CODE";
			string sql2="E.PRE_SEQ_NO,decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.REG_CO_CGAC,B.REG_CO_CGAC)," +
				"decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.NAME_CGAC,B.NAME_CGAC),decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.NAME_SAIC,B.NAME_SAIC),decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,to_char(A.REG_DATE,'YYYY/MM/DD'),to_char(B.REG_DATE,'YYYY/MM/DD')),E.NOTE,E.UNIT_CODE";


			if (radioButton6.Checked)
				sql="select distinct "+sql2;
			else sql="select distinct "+sql1;
			sql+=" from "+tabName+" where "+stat+strSql;//sql语句组装

			try
			{
				obj=Renlera.Common.Mapping.DealBiz("query",new object[]{sql});
				// obj[0] equal to 0 means success with a DataTable in obj[1]. Any other value puts
				// an error text in obj[1].
				if (((int)obj[0] )==0)
					dt = (DataTable)(obj[1]);
				else
				{
					System.Windows.Forms.MessageBox.Show("查询错误："+obj[1]);
					dt = null;
					listViewTh1.DataSource = null;
					groupBox3.Text = "查询结果";
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("查询错误："+ex.Message);
				// After the message, the exception is rethrown to Btbgnqry_Click.
				throw ex;
			}
		}
		#endregion

		private void listViewTh1_DoubleClick(object sender, System.EventArgs e)
		{	
			// Column 0 holds E.PRE_SEQ_NO in both selects.
			this.preSeqNo=listViewTh1.SelectedItems[0].SubItems[0].Text.ToString().Trim();

			// Names the input control to load and passes the selected number, with a null second
			// parameter, through the base control's OnLoadControlEvent.
			Renlera.Framework.BaseCommonControl.LoadControlEventArgs evnt = new Renlera.Framework.BaseCommonControl.LoadControlEventArgs();
			evnt.AsmName = "CopEntInput";
			evnt.TypName = inputTypName;
			evnt.Parameter = new object[2];
			evnt.Parameter[0] = preSeqNo;
			evnt.Parameter[1] = null;

			OnLoadControlEvent(this, evnt);
		
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
	
		}

	}
}
