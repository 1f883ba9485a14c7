/*
 * A WinForms user control that finds a registered enterprise by its ten-character customs code or
 * its 18-character unified number, then opens the CopEmbInput screen for a change. The button or
 * the Enter key checks the active field and then calls dataQuery. dataQuery first searches local
 * data through Mapping.DealBiz. If nothing is found, it downloads the record through DownCopData
 * and stores the reply via DealDownData. A single resulting row opens the editor through
 * OnLoadControlEvent, while several rows are listed in scListView1 for a double-click. The
 * DataTable dt is shared between dataQuery and the double-click handler, so the list must be
 * filled by a query before double-clicking means anything.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Renlera.Framework;
using Renlera.Framework.BaseCommonControl;
using Renlera.Common;
using Renlera.Common.SmartControl;

using Renlera.REF;

namespace Renlera.COP.UI
{
	/// <summary>
	/// CopEmbInputBg 的摘要说明。
	/// </summary>
	public class CopEmbInputBg : BaseUserControl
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
		private System.Windows.Forms.ColumnHeader preSeqNo;
		private System.Windows.Forms.ColumnHeader nameSaic;
		private CopEntEntity entEntity=null;
		private System.Data.DataTable dt=null;
		/// <summary>
		/// UnitCode is compared with each row's UNIT_CODE to decide whether the current unit may
		/// open a record that already exists locally.
		/// </summary>
		public string UnitCode="";
		public string UnitName="";
		public string OperCode="";
		public string OperName="";
		private System.Collections.Hashtable defaultValue=new System.Collections.Hashtable();

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CopEmbInputBg()
		{
			InitializeComponent();
			entEntity=new CopEntEntity();
		}

		/// <summary>
		/// Resets the control for reuse: it takes the unit and operator from the base class, hides
		/// the list, and selects the customs-code criterion. rbCheckedChange is called directly
		/// because setting Checked does not raise the Click event it is wired to.
		/// </summary>
		public override void Init()
		{
			UnitCode=Cop_Code;
			UnitName=Cop_Name;
			OperCode=Operator_Code;
			OperName=Operator_Name;
			this.scListView1.Visible=false;
			this.rbRegCoCgac.Checked=true;
			rbCheckedChange(this.rbRegCoCgac,EventArgs.Empty);
			// dt is null until the first query, so it is only cleared when a previous result
			// exists.
			if(dt!=null)
			{
				dt.Clear();
				scListView1.DataSource=dt;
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

		#region 	组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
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
			this.rbSaicSysCo.Click += new System.EventHandler(this.rbCheckedChange);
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
			// CopEmbInputBg
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																 this.scListView1,
																																 this.groupBox1});
			this.Name = "CopEmbInputBg";
			this.Size = new System.Drawing.Size(784, 456);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Validates only the selected criterion before querying. MaxLength 10 means a customs code
		/// can never be longer, so a trimmed length under 10 is the only shortfall to check.
		/// </summary>
		private void btBgQuery_Click(object sender, System.EventArgs e)
		{
			if(this.rbRegCoCgac.Checked)
			{
				if(this.tRegCoCgac.Text=="")
				{
					MessageBox.Show("海关十位编码不能为空！");
					return;
				}
				else
				{
					if(this.tRegCoCgac.Text.Trim().Length<10)
					{
						MessageBox.Show("海关十位编码不足十位！");
						return;
					}
				}
			}
			if(this.rbEntSeqNo.Checked)
			{
				if(this.tEntSeqNo.Text=="")
				{
					MessageBox.Show("统一编号不能为空！");
					return;
				}
				else
				{
					// Left-pads the unified number with zeros to 18 characters. For example,
					// "12345" has length 5, so the loop runs 13 times and produces thirteen zeros
					// followed by "12345".
					if(this.tEntSeqNo.Text.Trim().Length<18)
					{
						int i=this.tEntSeqNo.Text.Trim().Length;
						for(int j=0;j<18-i;j++)
							this.tEntSeqNo.Text="0"+this.tEntSeqNo.Text.Trim();
					}
				}
			}
			dataQuery();
		}

		/// <summary>
		/// Tries the local lookup first and falls back to the remote download only when it returns
		/// zero rows. Both paths end by opening the editor or by showing the list.
		/// </summary>
		private void dataQuery()
		{
			#region 数据库中是否存在该记录
			string[] queryParam=new string[3];
			// Both fields are sent, but rbCheckedChange empties the unselected one, so only the
			// chosen criterion carries a value.
			queryParam[0]=this.tRegCoCgac.Text.Trim().ToString();
			queryParam[1]=this.tEntSeqNo.Text.Trim().ToString();
			queryParam[2]="";
			try
			{
				object[] ret=Mapping.DealBiz("ModQryItm",new object[2]{queryParam,"3"});
				// A status of 0 in ret[0] means ret[1] holds the result table; any other status
				// means ret[1] holds a message to show.
				if((int)ret[0]==0)
					dt=ret[1] as DataTable;
				else
				{
					MessageBox.Show(ret[1].ToString());
					this.scListView1.DataSource=null;
					return;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
				return;
			}
			#endregion
			if(dt.Rows.Count==0)
			{
				#region 数据库中不存在该企业的注册信息,自动到其他服务器下载，并显示
				// The BGH_CODE value from the registry is handed to DealDownData together with the
				// downloaded text.
				defaultValue=Renlera.Common.RegEdit.GetRegistry("COP");
				string strBgh=defaultValue["BGH_CODE"].ToString();
				
				string retInfo=DownCopData();
				if(retInfo!=null)
				{
					// Split on "$$".ToCharArray() splits on every single '$'. So "A$$B$$C" gives
					// "A", "", "B", "", "C", and index 2 is the second non-empty segment.
					string[] retInfoStrs=retInfo.Split("$$".ToCharArray());
					// A first segment shorter than six characters makes the code show segment 2 as
					// a message instead of passing the reply on for storage.
					if(retInfoStrs[0].Length<6)
						MessageBox.Show(retInfoStrs[2].ToString());
					else
					{
						try
						{
							dt=Mapping.DealBiz("DealDownData",new object[3]{retInfo,"3",strBgh})[1] as DataTable;
						}
						catch(Exception e)
						{
							MessageBox.Show(e.Message);
							return;
						}
						int iCount=dt.Rows.Count;
						if(iCount==1)
						{
							this.scListView1.Visible=false;
							// Flag "1" opens the editor with the pre_seq_no and "bg"; flags "2"
							// and "9" only show a message. Any other flag does nothing.
							switch(dt.Rows[0]["flag"].ToString())
							{
								case "1":
									LoadControlEventArgs args1=new LoadControlEventArgs();
									args1.AsmName="CopEntInput";
									args1.TypName="Renlera.COP.UI.CopEmbInput";
									args1.Parameter=new Object[2];

									args1.Parameter[0]=dt.Rows[0]["pre_seq_no"];
									args1.Parameter[1]="bg";
									OnLoadControlEvent(this,args1);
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
							this.scListView1.Visible=true;
							scListView1.DataSource=dt;
						}
					}
				}
				#endregion
			}
			else
			{
				/// 判断该记录的UNIT_CODE是否与当前部门相同，若不同则不允许删除与修改
				int iCount=dt.Rows.Count;
				if(iCount==1)
				{
					// A local record belonging to another unit is blocked. For the current unit,
					// only flag "3" opens the editor, and its second parameter is null rather than
					// "bg".
					if(dt.DefaultView[0]["UNIT_CODE"].ToString() !=this.UnitCode)
						MessageBox.Show("此票数据正在变更！");
					else
					{
						this.scListView1.Visible=false;
						if(dt.Rows[0]["flag"].ToString()=="3")
						{
							LoadControlEventArgs args=new LoadControlEventArgs();
							args.AsmName="CopEntInput";
							args.TypName="Renlera.COP.UI.CopEmbInput";
							args.Parameter=new Object[2];

							args.Parameter[0]=dt.Rows[0]["pre_seq_no"];
							args.Parameter[1]=null;
							OnLoadControlEvent(this,args);
						}
					}
				}
				else
				{
					this.scListView1.Visible=true;
					scListView1.DataSource=dt;
				}
			}
		}

		/// <summary>
		/// Enables the chosen field and clears the others. dataQuery depends on this clearing.
		/// rbSaicSysCo reaches the default branch and changes nothing.
		/// </summary>
		private void rbCheckedChange(object sender, System.EventArgs e)
		{
			switch(((RadioButton)sender).Name)
			{
				case "rbRegCoCgac" :
					this.tEntSeqNo.Enabled=false;
					this.tSaicSysCo.Enabled=false;
					this.tRegCoCgac.Enabled=true;
					this.tEntSeqNo.Text="";
					this.tSaicSysCo.Text="";
					break;
				case "rbEntSeqNo" :
					this.tRegCoCgac.Enabled=false;
					this.tSaicSysCo.Enabled=false;
					this.tEntSeqNo.Enabled=true;
					this.tRegCoCgac.Text="";
					this.tSaicSysCo.Text="";
					break;
				default :
					break;
			}
		}

		/// <summary>
		/// Returns the raw servlet reply for dataQuery to split on '$'. It returns null after
		/// showing a message if the call throws, and dataQuery then stops.
		/// </summary>
		private string DownCopData()
		{
			string moduleID="Cop";
			string curLastReceiveTime=string.Empty;
			string sqlID="Cop_CGAC_DownData";
			string paramOperator="00||11";
			// The operator info is the unit code and operator code joined by "||".
			paramOperator=this.Cop_Code+"||"+this.Operator_Code;
			string paramStr="OPER_TYPE=E"
				                    +"&OPER_INFO="+paramOperator
				                    +"&SAIC_NO="+this.tSaicSysCo.Text
				                    +"&CGAC_CO="+this.tRegCoCgac.Text.ToString()
				                    +"&SEQ_NO="+this.tEntSeqNo.Text.ToString()
				                    +"&CO_NAME="
				                    +"";
			try
			{
				return RefClient.DealServlet(moduleID,sqlID,paramStr,ref curLastReceiveTime);
			}
			catch(Exception e)
			{
				MessageBox.Show("无法与备案数据下载服务连接，请查看配置文件或检查服务是否启动！"+e.Message);
				return null;
			}
		}

		/// <summary>
		/// The first subitem is the pre-entry number column, which is matched against pre_seq_no in
		/// dt. Every row with that number is handled by its flag, in the same way as dataQuery's
		/// single-row cases.
		/// </summary>
		private void scListView1_DoubleClick(object sender, System.EventArgs e)
		{

			string select_code=this.scListView1.SelectedItems[0].SubItems[0].Text.ToString().Trim();

			int iCount=dt.Rows.Count;
			LoadControlEventArgs args=new LoadControlEventArgs();
			for(int i=0;i<iCount;i++)
			{
				if(dt.Rows[i]["pre_seq_no"].ToString()==select_code)
				{
					switch(dt.Rows[i]["flag"].ToString())
					{
						case "1":
							args.AsmName="CopEntInput";
							args.TypName="Renlera.COP.UI.CopEmbInput";
							args.Parameter=new Object[2];

							args.Parameter[0]=dt.Rows[i]["pre_seq_no"];
							args.Parameter[1]="bg";
							OnLoadControlEvent(this,args);
							break;
						case "2":
							MessageBox.Show("此数据入库失败，不能变更！");
							break;
						case "3":
							// Flag "3" rows are opened only for the unit that owns them, matching
							// the single-row check in dataQuery.
							if(dt.Rows[i]["UNIT_CODE"].ToString() !=this.UnitCode)
							{MessageBox.Show("此票数据正在变更！");break;}
							args.AsmName="CopEntInput";
							args.TypName="Renlera.COP.UI.CopEmbInput";
							args.Parameter=new Object[2];

							args.Parameter[0]=dt.Rows[i]["pre_seq_no"];
							args.Parameter[1]=null;
							OnLoadControlEvent(this,args);
							break;
						case "9":
							MessageBox.Show("没有该类型企业的数据！");
							break;
					}
				}
			}
		}

		/// <summary>
		/// Runs the same checks and padding as the button on Enter, then queries.
		/// </summary>
		private void tEntSeqNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				if(this.rbEntSeqNo.Checked)
				{
					if(this.tEntSeqNo.Text=="")
					{
						MessageBox.Show("统一编号不能为空！");
						return;
					}
					else
					{
						if(this.tEntSeqNo.Text.Trim().Length<18)
						{
							int i=this.tEntSeqNo.Text.Trim().Length;
							for(int j=0;j<18-i;j++)
								this.tEntSeqNo.Text="0"+this.tEntSeqNo.Text.Trim();
						}
					}
				}
				dataQuery();
			}
		}

		/// <summary>
		/// On Enter, rejects an empty or short customs code as the button does, then queries.
		/// </summary>
		private void tRegCoCgac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				if(this.rbRegCoCgac.Checked)
				{
					if(this.tRegCoCgac.Text=="")
					{
						MessageBox.Show("海关十位编码不能为空！");
						return;
					}
					else
					{
						if(this.tRegCoCgac.Text.Trim().Length<10)
						{
							MessageBox.Show("海关十位编码不足十位！");
							return;
						}
					}
				}
				dataQuery();
			}
		}

	}
}
