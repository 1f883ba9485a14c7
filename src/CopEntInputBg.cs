/*
 * A WinForms control that takes one identifier, validates it, and finds the matching record to
 * change. The identifier is a ten-character code, an 18-character number or a nine-character code,
 * chosen by radio button. dataQuery first asks the local business layer through
 * Mapping.DealBiz("ModQryItm"). If that returns no rows, it downloads data with
 * RefClient.DealServlet and passes the raw reply to "DealDownData". A single resulting row is
 * dispatched on its flag column, either opening CopEntInput through OnLoadControlEvent or showing
 * a message. Several rows fill scListView1, where a double-click repeats the dispatch using the
 * shared DataTable dt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Renlera.Framework;
using Renlera.Common;
using Renlera.Framework.BaseCommonControl;
using Renlera.Common.SmartControl;
using Renlera.REF;
using Renlera.COP;

namespace Renlera.COP.UI
{
	public class CopEntInputBg : Renlera.Framework.BaseUserControl
	{
		private System.Windows.Forms.TextBox tRegCoCgac;
		private System.Windows.Forms.Button btBgQuery;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbRegCoCgac;
		private System.Windows.Forms.RadioButton rbEntSeqNo;
		private System.Windows.Forms.TextBox tEntSeqNo;
		private System.Windows.Forms.RadioButton rbSaicSysCo;
		private System.Windows.Forms.TextBox tSaicSysCo;
		private Renlera.Common.SmartControl.scListView scListView1;
		private System.Windows.Forms.ColumnHeader chEntSeqNo;
		private System.Windows.Forms.ColumnHeader chGegCoCgac;
		private System.Windows.Forms.ColumnHeader chSaicSysCo;
		private System.Windows.Forms.ColumnHeader preSeqNo;
		private System.Windows.Forms.ColumnHeader nameSaic;
		#region 公用变量
		CopEntEntity  entEntity=null;
		/// <summary>
		/// Last query result; scListView1_DoubleClick looks rows up here by pre_seq_no, so it must
		/// still hold the rows the list view is showing.
		/// </summary>
		DataTable dt=null;

		Hashtable defaultValue = new Hashtable();
		/// <summary>
		/// Filled from Cop_Code in Init and compared with each row's UNIT_CODE to decide whether
		/// this unit may open a flag "3" record.
		/// </summary>
		public string UnitCode="";
		public string UnitName="";
		public string OperCode="";  
		public string OperName=""; 
		#endregion
		private System.ComponentModel.Container components = null;

		public CopEntInputBg()
		{
			InitializeComponent();
			entEntity=new CopEntEntity();
		}
	
		/// <summary>
		/// Copies the host's unit and operator context and resets to the first search mode.
		/// rbCheckedChange is called directly because the radios are wired to Click, which setting
		/// Checked does not raise. The old rows are cleared and rebound so a previous result does
		/// not reappear.
		/// </summary>
		public override void Init() 
		{
			UnitCode=this.Cop_Code;
			UnitName=this.Cop_Name;
			OperCode=this.Operator_Code;
			OperName=this.Operator_Name;
			
			this.scListView1.Visible=false;
			this.rbRegCoCgac.Checked=true;
			rbCheckedChange(this.rbRegCoCgac,EventArgs.Empty);
			if(dt!=null)
			{
				dt.Clear();
				this.scListView1.DataSource=dt;
			}
		}
	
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
		private void InitializeComponent()
		{
			this.tRegCoCgac = new System.Windows.Forms.TextBox();
			this.btBgQuery = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tSaicSysCo = new System.Windows.Forms.TextBox();
			this.rbSaicSysCo = new System.Windows.Forms.RadioButton();
			this.tEntSeqNo = new System.Windows.Forms.TextBox();
			this.rbEntSeqNo = new System.Windows.Forms.RadioButton();
			this.rbRegCoCgac = new System.Windows.Forms.RadioButton();
			this.scListView1 = new Renlera.Common.SmartControl.scListView();
			this.preSeqNo = new System.Windows.Forms.ColumnHeader();
			this.chEntSeqNo = new System.Windows.Forms.ColumnHeader();
			this.chSaicSysCo = new System.Windows.Forms.ColumnHeader();
			this.chGegCoCgac = new System.Windows.Forms.ColumnHeader();
			this.nameSaic = new System.Windows.Forms.ColumnHeader();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tRegCoCgac
			// 
			this.tRegCoCgac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tRegCoCgac.Location = new System.Drawing.Point(296, 50);
			this.tRegCoCgac.MaxLength = 10;
			this.tRegCoCgac.Name = "tRegCoCgac";
			this.tRegCoCgac.Size = new System.Drawing.Size(150, 21);
			this.tRegCoCgac.TabIndex = 2;
			this.tRegCoCgac.Text = "";
			this.tRegCoCgac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tRegCoCgac_KeyDown);
			// 
			// btBgQuery
			// 
			this.btBgQuery.Location = new System.Drawing.Point(248, 160);
			this.btBgQuery.Name = "btBgQuery";
			this.btBgQuery.TabIndex = 7;
			this.btBgQuery.Text = "变    更";
			this.btBgQuery.Click += new System.EventHandler(this.btBgQuery_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tSaicSysCo,
																					this.rbSaicSysCo,
																					this.tEntSeqNo,
																					this.rbEntSeqNo,
																					this.rbRegCoCgac,
																					this.tRegCoCgac,
																					this.btBgQuery});
			this.groupBox1.Location = new System.Drawing.Point(88, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(576, 208);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "查询条件设定";
			// 
			// tSaicSysCo
			// 
			this.tSaicSysCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tSaicSysCo.Location = new System.Drawing.Point(296, 112);
			this.tSaicSysCo.MaxLength = 9;
			this.tSaicSysCo.Name = "tSaicSysCo";
			this.tSaicSysCo.Size = new System.Drawing.Size(150, 21);
			this.tSaicSysCo.TabIndex = 6;
			this.tSaicSysCo.Text = "";
			this.tSaicSysCo.Visible = false;
			// 
			// rbSaicSysCo
			// 
			this.rbSaicSysCo.Location = new System.Drawing.Point(160, 113);
			this.rbSaicSysCo.Name = "rbSaicSysCo";
			this.rbSaicSysCo.Size = new System.Drawing.Size(104, 21);
			this.rbSaicSysCo.TabIndex = 5;
			this.rbSaicSysCo.Text = "组织机构代码";
			this.rbSaicSysCo.Visible = false;
			// 
			// tEntSeqNo
			// 
			this.tEntSeqNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tEntSeqNo.Location = new System.Drawing.Point(296, 80);
			this.tEntSeqNo.MaxLength = 18;
			this.tEntSeqNo.Name = "tEntSeqNo";
			this.tEntSeqNo.Size = new System.Drawing.Size(150, 21);
			this.tEntSeqNo.TabIndex = 4;
			this.tEntSeqNo.Text = "";
			this.tEntSeqNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tEntSeqNo_KeyDown);
			// 
			// rbEntSeqNo
			// 
			this.rbEntSeqNo.Location = new System.Drawing.Point(160, 83);
			this.rbEntSeqNo.Name = "rbEntSeqNo";
			this.rbEntSeqNo.Size = new System.Drawing.Size(88, 21);
			this.rbEntSeqNo.TabIndex = 3;
			this.rbEntSeqNo.Text = "统一编号";
			this.rbEntSeqNo.Click += new System.EventHandler(this.rbCheckedChange);
			// 
			// rbRegCoCgac
			// 
			this.rbRegCoCgac.Checked = true;
			this.rbRegCoCgac.Location = new System.Drawing.Point(160, 55);
			this.rbRegCoCgac.Name = "rbRegCoCgac";
			this.rbRegCoCgac.Size = new System.Drawing.Size(104, 21);
			this.rbRegCoCgac.TabIndex = 1;
			this.rbRegCoCgac.TabStop = true;
			this.rbRegCoCgac.Text = "海关十位编码";
			this.rbRegCoCgac.Click += new System.EventHandler(this.rbCheckedChange);
			// 
			// scListView1
			// 
			this.scListView1.BindingStart = 0;
			this.scListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.preSeqNo,
																						  this.chEntSeqNo,
																						  this.chSaicSysCo,
																						  this.chGegCoCgac,
																						  this.nameSaic});
			this.scListView1.ColumnSort = false;
			this.scListView1.DataSource = null;
			this.scListView1.FullRowSelect = true;
			this.scListView1.GridLines = true;
			this.scListView1.Location = new System.Drawing.Point(88, 264);
			this.scListView1.MultiSelect = false;
			this.scListView1.Name = "scListView1";
			this.scListView1.Size = new System.Drawing.Size(576, 128);
			this.scListView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.scListView1.TabIndex = 4;
			this.scListView1.View = System.Windows.Forms.View.Details;
			this.scListView1.Visible = false;
			this.scListView1.DoubleClick += new System.EventHandler(this.scListView1_DoubleClick);
			// 
			// preSeqNo
			// 
			this.preSeqNo.Text = "预录入编号";
			this.preSeqNo.Width = 140;
			// 
			// chEntSeqNo
			// 
			this.chEntSeqNo.Text = "统一编号";
			this.chEntSeqNo.Width = 140;
			// 
			// chSaicSysCo
			// 
			this.chSaicSysCo.Text = "组织机构代码";
			this.chSaicSysCo.Width = 100;
			// 
			// chGegCoCgac
			// 
			this.chGegCoCgac.Text = "海关十位编码";
			this.chGegCoCgac.Width = 100;
			// 
			// nameSaic
			// 
			this.nameSaic.Text = "企业名称";
			this.nameSaic.Width = 140;
			// 
			// CopEntInputBg
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.scListView1,
																		  this.groupBox1});
			this.Name = "CopEntInputBg";
			this.Size = new System.Drawing.Size(784, 456);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Checks only the box of the selected mode. Short ten- and nine-character codes are
		/// rejected, but a short 18-character number is left-padded with zeros instead: "12345" has
		/// length 5, so the loop runs 13 times, giving thirteen zeros followed by "12345".
		/// </summary>
		private void btBgQuery_Click(object sender, System.EventArgs e)
		{
			if(rbRegCoCgac.Checked==true)
			{
				if(tRegCoCgac.Text=="")
				{
					MessageBox.Show("海关十位编码不能为空！");
					return;
				}
				if(tRegCoCgac.Text.Trim().Length<10)
				{
					MessageBox.Show("海关十位编码不足十位！");
					return;
				}
			}
			if(rbEntSeqNo.Checked==true)
			{
				if(tEntSeqNo.Text=="")
				{
					MessageBox.Show("统一编号不能为空！");
					return;
				}
				if(tEntSeqNo.Text.Trim().Length<18)
				{
					int lenth=tEntSeqNo.Text.Trim().Length;
					for(int i=0;i<(18-lenth);i++)
						tEntSeqNo.Text="0"+tEntSeqNo.Text.Trim();
				}
			}
			if(rbSaicSysCo.Checked==true)
			{
				if(tSaicSysCo.Text=="")
				{
					MessageBox.Show("组织机构代码不能为空！");
					return;
				}
				if(tSaicSysCo.Text.Trim().Length<9)
				{
					MessageBox.Show("组织机构代码不足九位！");
					return;
				}
			}
			dataQuery();
		}
		private void dataQuery()
		{
			// All three trimmed texts are sent; rbCheckedChange has blanked the unselected boxes,
			// so normally only one criterion is non-empty.
			string[] userParam=new string[3]{tRegCoCgac.Text.Trim().ToString(),tEntSeqNo.Text.Trim().ToString(),tSaicSysCo.Text.Trim().ToString()};
			try
			{
				object[] list=Mapping.DealBiz("ModQryItm",new object[]{userParam,"0"});
				// A zero in list[0] means success with the table in list[1]; any other value means
				// list[1] holds a message, and the list view is unbound.
				if((int)list[0]==0)
					dt =(DataTable)list[1];
				else
				{MessageBox.Show(list[1].ToString());scListView1.DataSource=null;return;}
				if(dt==null)return;
			}
			catch(Exception ex)
			{MessageBox.Show(ex.Message);return;}
			if(dt.Rows.Count!=0)
			{ 
				int lenth=dt.Rows.Count;
				if(lenth==1)
				{
					// A single local row held by a different unit is refused. Only flag "3" opens
					// the editor, with null as the second parameter; other flags fall through with
					// nothing shown.
					if(dt.DefaultView[0]["UNIT_CODE"].ToString()!=this.UnitCode)
					{MessageBox.Show("此票数据正在变更！");return;}
					scListView1.Visible=false;
					if(dt.Rows[0]["flag"].ToString()=="3")
					{
						LoadControlEventArgs eArgs= new LoadControlEventArgs();
						eArgs.AsmName="CopEntInput";
						eArgs.TypName="Renlera.COP.UI.CopEntInput";			
						eArgs.Parameter=new object[2]{dt.Rows[0]["pre_seq_no"],null};
						this.OnLoadControlEvent(this,eArgs);
					}
				}
				else
				{
					scListView1.Visible=true;
					scListView1.DataSource=dt;
				}

			}
			else
			{
				// No local rows: the change-center code BGH_CODE is read from the "COP" registry
				// values before downloading.
				defaultValue = RegEdit .GetRegistry("COP");
				string BgCenterCode= defaultValue["BGH_CODE"].ToString();
				string strRet=DownCopData();
				if(strRet!=null)
				{
					// Split with a char array splits on every '$', so "A$$B" yields {"A","","B"};
					// that is why the message text is taken from index 2. A first segment shorter
					// than six characters is treated as a failed download.
					string[] strs= strRet.Split("$$".ToCharArray());

					if(strs[0].Length<6)
						MessageBox.Show(strs[2].ToString() );
					else
					{
						try
						{
							// The raw download string and center code are handed over unchanged,
							// and list[1] is used as the table without checking list[0].
							object[] list=Mapping.DealBiz("DealDownData",new object[]{strRet,"0",BgCenterCode});
							dt=(DataTable)list[1];
						}
						catch(Exception ex)
						{MessageBox.Show(ex.Message);return;}


						int rowsCount=dt.Rows.Count;

						if(rowsCount==1)
						{
							scListView1.Visible=false;
							// Flag "1" opens the editor with "bg" as the second parameter, "2"
							// reports a storage failure, "9" reports no data for this kind of
							// enterprise.
							switch(dt.Rows[0]["flag"].ToString())
							{
								case "1":
									LoadControlEventArgs eArgs= new LoadControlEventArgs();
									eArgs.AsmName="CopEntInput";
									eArgs.TypName="Renlera.COP.UI.CopEntInput";			
									eArgs.Parameter=new object[2]{dt.Rows[0]["pre_seq_no"],"bg"};
									this.OnLoadControlEvent(this,eArgs);
									break;
								case "2":
									MessageBox.Show("入库失败");
									break;
								case "9":
									MessageBox.Show("没有该类型企业的数据！");
									break;
							}
						}
						else
						{
							scListView1.Visible=true;
							scListView1.DataSource=dt;
						}
					}

				}
			}
		}
		/// <summary>
		/// Enables only the box that matches the clicked radio and clears the other two, keeping a
		/// single criterion for dataQuery and DownCopData.
		/// </summary>
		private void rbCheckedChange(object sender, System.EventArgs e)
		{
			switch(((RadioButton)sender).Name){
				case "rbRegCoCgac":
					tEntSeqNo.Enabled=false;
					tSaicSysCo.Enabled=false;
					tRegCoCgac.Enabled=true;
					tEntSeqNo.Text="";
					tSaicSysCo.Text="";
					break;
				case "rbEntSeqNo":
					tRegCoCgac.Enabled=false;
					tSaicSysCo.Enabled=false;
					tEntSeqNo.Enabled=true;
					tRegCoCgac.Text="";
					tSaicSysCo.Text="";
					break;
				case "rbSaicSysCo":
					tRegCoCgac.Enabled=false;
					tEntSeqNo.Enabled=false;	
					tSaicSysCo.Enabled=true;
					tRegCoCgac.Text="";
					tEntSeqNo.Text="";
					break;
			}
		}

		/// <summary>
		/// Concatenates the request string in order. For example, Cop_Code "A1", Operator_Code "B2"
		/// and code "1234567890" give
		/// "OPER_TYPE=E&amp;OPER_INFO=A1||B2&amp;SAIC_NO=&amp;CGAC_CO=1234567890&amp;SEQ_NO=".
		/// Returns null after showing a message if the call throws; dataQuery then does nothing
		/// further.
		/// </summary>
		private string DownCopData()
		{
			string businessName="Cop";
			string methodName="Cop_CGAC_DownData";
			string OPER_INFO="00||11";
			string userToken	= string.Empty;
			OPER_INFO=this.Cop_Code+"||"+this.Operator_Code;

			string[] userParam=new string[]{"OPER_TYPE=E&OPER_INFO=",OPER_INFO,"&SAIC_NO=",tSaicSysCo.Text
											   ,"&CGAC_CO=",tRegCoCgac.Text.ToString(),"&SEQ_NO=",this.tEntSeqNo.Text.ToString(),""};
			string strParam="";
			for(int i=0;i<userParam .Length;i++)
				strParam+=userParam[i];
			try
			{
				return Renlera.REF.RefClient.DealServlet(businessName,methodName,strParam,ref userToken);
			}
			catch(Exception ex)
			{
				MessageBox.Show("无法与备案数据下载服务连接，请查看配置文件或检查服务是否启动！"+ex .Message);
				return null;
			}

		}

		private void scListView1_DoubleClick(object sender, System.EventArgs e)
		{
			// The first column is the pre-entry number (preSeqNo is the first header), which is
			// used as the key into dt.
			string strPreSeqNo=this.scListView1.SelectedItems[0].SubItems[0].Text.ToString().Trim();
			int rowsNum=dt.Rows.Count;
			LoadControlEventArgs eArgs= new LoadControlEventArgs();
			// Every row with that pre_seq_no is dispatched. Flag "1" opens the editor in "bg"
			// mode, "3" opens it with null only when UNIT_CODE matches this unit, and "2" and "9"
			// show messages.
			for(int i=0;i<rowsNum;i++)
				if(dt.Rows[i]["pre_seq_no"].ToString()==strPreSeqNo)
					switch(dt.Rows[i]["flag"].ToString())
					{
						case "1":
							eArgs.AsmName="CopEntInput";
							eArgs.TypName="Renlera.COP.UI.CopEntInput";			
							eArgs.Parameter=new object[2]{dt.Rows[i]["pre_seq_no"],"bg"};
							this.OnLoadControlEvent(this,eArgs);
							break;
						case "2":

							MessageBox.Show("此数据入库失败，不能变更！");
							break;
						case "3":
								 if(dt.Rows[i]["UNIT_CODE"].ToString()!=this.UnitCode)
								 {MessageBox.Show("此票数据正在变更！");break;}
								 eArgs.AsmName="CopEntInput";
								 eArgs.TypName="Renlera.COP.UI.CopEntInput";			
								 eArgs.Parameter=new object[2]{dt.Rows[i]["pre_seq_no"],null};
								 this.OnLoadControlEvent(this,eArgs);
								 break;
						case "9":

							MessageBox.Show("没有该类型企业的数据！");
							break;
					}
		}

		/// <summary>
		/// Enter-key variant of the button's check for the nine-character code, followed by the
		/// same query.
		/// </summary>
		private void tSaicSysCo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				if(rbSaicSysCo.Checked==true)
				{
					if(tSaicSysCo.Text=="")
					{
						MessageBox.Show("组织机构代码不能为空！");
						return;
					}
					if(tSaicSysCo.Text.Trim().Length<9)
					{
						MessageBox.Show("组织机构代码不足九位！");
						return;
					}
				}
				dataQuery();
			}
		}

		/// <summary>
		/// Enter-key variant of the button's 18-character padding, so a short number becomes
		/// zero-padded before dataQuery reads it.
		/// </summary>
		private void tEntSeqNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				if(rbEntSeqNo.Checked==true)
				{
					if(tEntSeqNo.Text=="")
					{
						MessageBox.Show("统一编号不能为空！");
						return;
					}
					if(tEntSeqNo.Text.Trim().Length<18)
					{
						int lenth=tEntSeqNo.Text.Trim().Length;
						for(int i=0;i<(18-lenth);i++)
							tEntSeqNo.Text="0"+tEntSeqNo.Text.Trim();
					}
				}
				dataQuery();
			}
		}

		/// <summary>
		/// Enter-key variant of the button's ten-character check; the query runs only if the check
		/// passes.
		/// </summary>
		private void tRegCoCgac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				if(rbRegCoCgac.Checked==true)
				{
					if(tRegCoCgac.Text=="")
					{
						MessageBox.Show("海关十位编码不能为空！");
						return;
					}
					if(tRegCoCgac.Text.Trim().Length<10)
					{
						MessageBox.Show("海关十位编码不足十位！");
						return;
					}
				}
				dataQuery();
			}
		}


	}
}
