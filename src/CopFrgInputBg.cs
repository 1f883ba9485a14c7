/*
 * A search screen for an enterprise record to change, looked up either by a ten-character code or
 * by an 18-character sequence number, picked with radio buttons. dataQuery first asks the business
 * layer for rows through DealBiz "ModQryItm". If it finds none, it downloads data through a
 * servlet and stores it through DealBiz "DealDownData". When a single row can be opened,
 * OnLoadControlEvent loads CopFrgInput with that row's pre_seq_no. Several rows fill scListView1,
 * where a double-click acts on one row. The field dt holds the latest result, which the
 * double-click handler reads and Init clears.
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
	public class CopFrgInputBg : Renlera.Framework.BaseUserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tEntSeqNo;
		private System.Windows.Forms.Button btBgQuery;
		private Renlera.Common.SmartControl.scListView scListView1;
		private System.Windows.Forms.ColumnHeader chPreSeqNo;
		private System.Windows.Forms.ColumnHeader chEntSeqNo;
		private System.Windows.Forms.RadioButton rbEntSeqNo;
		private System.Windows.Forms.TextBox tDeclZgCo;
		private System.Windows.Forms.TextBox tRegCoCgac;
		private System.Windows.Forms.RadioButton rbRegCoCgac;
		private System.Windows.Forms.RadioButton rbSaicSysCo;
		private System.Windows.Forms.ColumnHeader chRegCoCgac;
		private System.Windows.Forms.ColumnHeader chNameSaic;
		private CopEntEntity frgEntity = null;
		/// <summary>
		/// Latest query or download result; it stays null until a query succeeds, and
		/// scListView1_DoubleClick looks rows up in it by pre_seq_no.
		/// </summary>
		private DataTable dt = null;
		
		/// <summary>
		/// Copied from the base class in Init; a row's UNIT_CODE must equal UnitCode before a row
		/// with flag "3" may be opened.
		/// </summary>
		public string UnitCode = "";
		public string UnitName = "";
		public string OperCode = "";
		public string OperName = "";

		/// <summary>
		/// Replaced wholesale by the "COP" registry read in dataQuery before BGH_CODE is taken from
		/// it.
		/// </summary>
		private Hashtable defaultValue = new Hashtable();
		private System.ComponentModel.Container components = null;

		public CopFrgInputBg()
		{
			InitializeComponent();
			frgEntity = new CopEntEntity();
		}

		/// <summary>
		/// Resets the screen to code search with no visible results. rbCheckChange is called
		/// directly because the radio buttons are wired only to Click, which setting Checked does
		/// not raise.
		/// </summary>
		public override void Init()
		{
			UnitCode  = base.Cop_Code;
			UnitName  = base.Cop_Name;
			OperCode  = base.Operator_Code;
			OperName  = base.Operator_Name;
			
			this.scListView1.Visible = false;
			this.rbRegCoCgac.Checked = true;
			rbCheckChange(this.rbRegCoCgac, EventArgs.Empty);
			
			if( dt != null )
			{
				dt.Clear();
				// Rebinds the emptied table so rows from an earlier search are not left on show.
				this.scListView1.DataSource = dt;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btBgQuery = new System.Windows.Forms.Button();
			this.tDeclZgCo = new System.Windows.Forms.TextBox();
			this.rbSaicSysCo = new System.Windows.Forms.RadioButton();
			this.tEntSeqNo = new System.Windows.Forms.TextBox();
			this.rbEntSeqNo = new System.Windows.Forms.RadioButton();
			this.tRegCoCgac = new System.Windows.Forms.TextBox();
			this.rbRegCoCgac = new System.Windows.Forms.RadioButton();
			this.scListView1 = new Renlera.Common.SmartControl.scListView();
			this.chPreSeqNo = new System.Windows.Forms.ColumnHeader();
			this.chEntSeqNo = new System.Windows.Forms.ColumnHeader();
			this.chRegCoCgac = new System.Windows.Forms.ColumnHeader();
			this.chNameSaic = new System.Windows.Forms.ColumnHeader();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btBgQuery,
																					this.tDeclZgCo,
																					this.rbSaicSysCo,
																					this.tEntSeqNo,
																					this.rbEntSeqNo,
																					this.tRegCoCgac,
																					this.rbRegCoCgac});
			this.groupBox1.Location = new System.Drawing.Point(88, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(576, 208);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "查询条件设定";
			// 
			// btBgQuery
			// 
			this.btBgQuery.Location = new System.Drawing.Point(248, 160);
			this.btBgQuery.Name = "btBgQuery";
			this.btBgQuery.TabIndex = 6;
			this.btBgQuery.Text = "变    更";
			this.btBgQuery.Click += new System.EventHandler(this.btBgQuery_Click);
			// 
			// tDeclZgCo
			// 
			this.tDeclZgCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tDeclZgCo.Location = new System.Drawing.Point(296, 112);
			this.tDeclZgCo.MaxLength = 9;
			this.tDeclZgCo.Name = "tDeclZgCo";
			this.tDeclZgCo.Size = new System.Drawing.Size(150, 21);
			this.tDeclZgCo.TabIndex = 5;
			this.tDeclZgCo.Text = "";
			this.tDeclZgCo.Visible = false;
			// 
			// rbSaicSysCo
			// 
			this.rbSaicSysCo.Location = new System.Drawing.Point(160, 113);
			this.rbSaicSysCo.Name = "rbSaicSysCo";
			this.rbSaicSysCo.Size = new System.Drawing.Size(104, 21);
			this.rbSaicSysCo.TabIndex = 4;
			this.rbSaicSysCo.Text = "组织机构代码";
			this.rbSaicSysCo.Visible = false;
			this.rbSaicSysCo.Click += new System.EventHandler(this.rbCheckChange);
			// 
			// tEntSeqNo
			// 
			this.tEntSeqNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tEntSeqNo.Location = new System.Drawing.Point(296, 80);
			this.tEntSeqNo.MaxLength = 18;
			this.tEntSeqNo.Name = "tEntSeqNo";
			this.tEntSeqNo.Size = new System.Drawing.Size(150, 21);
			this.tEntSeqNo.TabIndex = 3;
			this.tEntSeqNo.Text = "";
			this.tEntSeqNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tEntSeqNo_KeyDown);
			// 
			// rbEntSeqNo
			// 
			this.rbEntSeqNo.Location = new System.Drawing.Point(160, 83);
			this.rbEntSeqNo.Name = "rbEntSeqNo";
			this.rbEntSeqNo.Size = new System.Drawing.Size(88, 21);
			this.rbEntSeqNo.TabIndex = 2;
			this.rbEntSeqNo.Text = "统一编号";
			this.rbEntSeqNo.Click += new System.EventHandler(this.rbCheckChange);
			// 
			// tRegCoCgac
			// 
			this.tRegCoCgac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tRegCoCgac.Location = new System.Drawing.Point(296, 50);
			this.tRegCoCgac.MaxLength = 10;
			this.tRegCoCgac.Name = "tRegCoCgac";
			this.tRegCoCgac.Size = new System.Drawing.Size(150, 21);
			this.tRegCoCgac.TabIndex = 1;
			this.tRegCoCgac.Text = "";
			this.tRegCoCgac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tRegCoCgac_KeyDown);
			// 
			// rbRegCoCgac
			// 
			this.rbRegCoCgac.Checked = true;
			this.rbRegCoCgac.Location = new System.Drawing.Point(160, 55);
			this.rbRegCoCgac.Name = "rbRegCoCgac";
			this.rbRegCoCgac.Size = new System.Drawing.Size(104, 21);
			this.rbRegCoCgac.TabIndex = 0;
			this.rbRegCoCgac.TabStop = true;
			this.rbRegCoCgac.Text = "海关十位编码";
			this.rbRegCoCgac.Click += new System.EventHandler(this.rbCheckChange);
			// 
			// scListView1
			// 
			this.scListView1.BindingStart = 0;
			this.scListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.chPreSeqNo,
																						  this.chEntSeqNo,
																						  this.chRegCoCgac,
																						  this.chNameSaic});
			this.scListView1.ColumnSort = false;
			this.scListView1.DataSource = null;
			this.scListView1.FullRowSelect = true;
			this.scListView1.GridLines = true;
			this.scListView1.Location = new System.Drawing.Point(88, 264);
			this.scListView1.MultiSelect = false;
			this.scListView1.Name = "scListView1";
			this.scListView1.Size = new System.Drawing.Size(576, 128);
			this.scListView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.scListView1.TabIndex = 1;
			this.scListView1.View = System.Windows.Forms.View.Details;
			this.scListView1.Visible = false;
			this.scListView1.DoubleClick += new System.EventHandler(this.scListView1_DoubleClick);
			// 
			// chPreSeqNo
			// 
			this.chPreSeqNo.Text = "预录入号";
			this.chPreSeqNo.Width = 140;
			// 
			// chEntSeqNo
			// 
			this.chEntSeqNo.Text = "统一编号";
			this.chEntSeqNo.Width = 140;
			// 
			// chRegCoCgac
			// 
			this.chRegCoCgac.Text = "海关十位编码";
			this.chRegCoCgac.Width = 90;
			// 
			// chNameSaic
			// 
			this.chNameSaic.Text = "企业名称";
			this.chNameSaic.Width = 140;
			// 
			// CopFrgInputBg
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.scListView1,
																		  this.groupBox1});
			this.Name = "CopFrgInputBg";
			this.Size = new System.Drawing.Size(784, 456);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region RadioButton
		/// <summary>
		/// Enables only the chosen box and clears the other, because dataQuery sends both texts and
		/// only one criterion should be filled. rbSaicSysCo has no case, so clicking it changes
		/// nothing.
		/// </summary>
		private void rbCheckChange(object sender, EventArgs e)
		{
			switch(((RadioButton)sender).Name)
			{
				case "rbRegCoCgac":
					this.tEntSeqNo.Enabled = false;
					this.tRegCoCgac.Enabled = true;
					this.tEntSeqNo.Text = "";
					break;
				case "rbEntSeqNo":
					this.tRegCoCgac.Enabled = false;
					this.tEntSeqNo.Enabled = true;
					this.tRegCoCgac.Text = "";
					break;
			}
		}
		#endregion

		#region BoQuery
		private void btBgQuery_Click(object sender, System.EventArgs e)
		{
            if(rbRegCoCgac.Checked)
            {
                if(tRegCoCgac.Text =="")
                {
                    MessageBox.Show("海关十位编码不能为空！");
                    return;
                }

                if(tRegCoCgac.Text.Trim().Length < 10)
                {
                    MessageBox.Show("海关十位编码不足十位！");
                    return;
                }
            }

            if(rbEntSeqNo.Checked)
            {
                if(tEntSeqNo.Text == "")
                {
                    MessageBox.Show("统一编号不能为空！");
                    return;
                }
                // Left-pads with zeros to 18 characters. For example, "12345" (5 characters) gets
                // 13 zeros and becomes "000000000000012345". Each pass trims, so surrounding
                // spaces are dropped.
                if(tEntSeqNo.Text.Trim().Length < 18)
                {
                    int k = tEntSeqNo.Text.Trim().Length;
                    for(int i=0;i<18-k;i++)
                    {
                        tEntSeqNo.Text = "0" + tEntSeqNo.Text.Trim();
                    }
                }
            }

			dataQuery();
		}
		#endregion

		private void dataQuery()
		{
			string[] sa;
			string strBgh;
			string strResult;
			
			// The DealBiz call receives this three-element array together with the argument "2";
			// the third element is always empty.
			string[] strPara = new string[3];
			strPara[0] = tRegCoCgac.Text.Trim().ToString();
			strPara[1] = tEntSeqNo.Text.Trim().ToString();
            strPara[2] = "";

			#region 在业务流水表里查询数据
			try
			{
				object[] qOut = Renlera.Common.Mapping.DealBiz
					("ModQryItm", new object[2]{strPara,"2"});
				// A first element of 0 means success and the second element is the DataTable;
				// otherwise the second element is a message, and the list is unbound.
				if(((int)qOut[0]) == 0)
					dt = (DataTable)qOut[1];
				else
				{
					MessageBox.Show(qOut[1].ToString());
					this.scListView1.DataSource = null;
					return;
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return;
			}
			#endregion
			if(dt.Rows.Count != 0)
			{
				int k = dt.Rows.Count;
				// The first else belongs to the UNIT_CODE test and the second to k == 1, so any
				// count above one shows the list. With one row, only flag "3" opens the input
				// control, with a null second parameter; other flags do nothing.
				if(k == 1 )
					if(dt.DefaultView[0]["UNIT_CODE"].ToString() != UnitCode)
						MessageBox.Show("此票数据正在变更！");
					else
					{
						this.scListView1.Visible = false;
						if(dt.Rows[0]["flag"].ToString()=="3")
						{
							LoadControlEventArgs ea = new LoadControlEventArgs();
							ea.AsmName = "CopEntInput";
							ea.TypName = "Renlera.COP.UI.CopFrgInput";
							ea.Parameter = new object[2] {
															 dt.Rows[0]["pre_seq_no"],null};
							OnLoadControlEvent(this,ea);
						}
					}
				else 
				{
					this.scListView1.Visible = true;
					this.scListView1.DataSource = dt;
				}
			
			}
			else
			{
				#region 下载备案系统的数据
				// No local rows were found, so the registry's BGH_CODE is read and passed to
				// DealDownData with the downloaded text.
				defaultValue = RegEdit.GetRegistry("COP");
				strBgh = defaultValue["BGH_CODE"].ToString();
				strResult = DownFrgData();
				if(strResult != null)
				{
					// The repeated '$' in the array acts as a single separator, so "$$" produces
					// an empty element. For "abc$$msg" the result is ["abc","","msg"], which puts
					// the message in sa[2] whenever the first segment is shorter than six
					// characters.
					sa = strResult.Split(new char[]{'$','$'});
					if(sa[0].Length < 6)
					{
						MessageBox.Show(sa[2].ToString());
						return;
					}
					else
					{
						try
						{
							object[] dOut = Renlera.Common.Mapping.DealBiz ("DealDownData", new object[3]{strResult,"2",strBgh});
							dt = (DataTable)dOut[1];
						}
						catch(System.Exception ex)
						{
							MessageBox.Show(ex.Message);
							return;
						}
						#endregion
						int k = dt.Rows.Count;
						// For downloaded data, flag "1" opens the input control with "bg" as the
						// second parameter, while "2" and "9" only show a message.
						if(k == 1)
						{
							this.scListView1.Visible = false;
							switch(dt.Rows[0]["flag"].ToString())
							{
								case "1":
									LoadControlEventArgs ea = new LoadControlEventArgs();
									ea.AsmName = "CopEntInput";
									ea.TypName = "Renlera.COP.UI.CopFrgInput";
									ea.Parameter = new object[2] {
																	 dt.Rows[0]["pre_seq_no"],"bg"};
									OnLoadControlEvent(this,ea);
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
							this.scListView1.Visible = true;
							this.scListView1.DataSource = dt;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a key=value message with OPER_INFO set to the company code and operator code
		/// joined by "||", an empty SAIC_NO, and both search texts. It returns the DealServlet
		/// return value, or null after showing an error if the call throws; dataQuery then does
		/// nothing further.
		/// </summary>
		private string DownFrgData()
		{
			string strServletName = "Cop";
			string strResult = string.Empty;
			
			string strMethodCode = "Cop_CGAC_DownData";
			
			string strMessage;
			string strTempKey = "00||11";
			strTempKey = Cop_Code +"||"+ base.Operator_Code;
			strMessage="OPER_TYPE=E&OPER_INFO="+strTempKey+"&SAIC_NO=&CGAC_CO="
				+this.tRegCoCgac.Text.ToString()+"&SEQ_NO="+this.tEntSeqNo.Text.ToString();

			try
			{
				return Renlera.REF.RefClient.DealServlet(strServletName,strMethodCode,strMessage,ref strResult);
			}
			catch (System.Exception err)
			{
				MessageBox.Show("无法与备案数据下载服务连接，请查看配置文件或检查服务是否启动！"+err.Message);
				return null;
			}
		}
		
		/// <summary>
		/// Takes the pre-entry number from the first column of the selected item and scans every
		/// row of dt for it. The loop does not stop at a match, so each row with that number is
		/// acted on. This merges the flag handling of both single-row paths above.
		/// </summary>
		private void scListView1_DoubleClick(object sender, System.EventArgs e)
		{
			string strPreSeqNo = this.scListView1.SelectedItems[0].SubItems[0].Text.ToString().Trim();
			int k = dt.Rows.Count;
			LoadControlEventArgs ea = new LoadControlEventArgs();
			for(int i=0;i<k;i++)
			{
				if(dt.Rows[i]["pre_seq_no"].ToString() == strPreSeqNo)
				{
					switch(dt.Rows[i]["flag"].ToString())
					{
						case "1":
							ea.AsmName = "CopEntInput";
							ea.TypName = "Renlera.COP.UI.CopFrgInput";
							ea.Parameter = new object[2] {
															 dt.Rows[i]["pre_seq_no"],"bg"};
							OnLoadControlEvent(this,ea);
							break;
						case "2":
							MessageBox.Show("此数据入库失败，不能变更！");
							break;
						case "3":
							if(dt.Rows[i]["UNIT_CODE"].ToString() != UnitCode)
							{MessageBox.Show("此票数据正在变更！");break;}
							ea.AsmName = "CopEntInput";
							ea.TypName = "Renlera.COP.UI.CopFrgInput";
							ea.Parameter = new object[2] {
															 dt.Rows[i]["pre_seq_no"],null};
							OnLoadControlEvent(this,ea);
							break;
						case "9":
							MessageBox.Show("没有该类型企业的数据！");
							break;
					}
				}
			}
		}

		#region tEntSeqNo_KeyDown
		/// <summary>
		/// On Enter, runs the same empty-check and zero-padding as the button, then queries.
		/// </summary>
		private void tEntSeqNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
                if(rbEntSeqNo.Checked)
                {
                    if(tEntSeqNo.Text == "")
                    {
                        MessageBox.Show("统一编号不能为空！");
                        return;
                    }
                    if(tEntSeqNo.Text.Trim().Length < 18)
                    {
                        int k = tEntSeqNo.Text.Trim().Length;
                        for(int i=0;i<18-k;i++)
                        {
                            tEntSeqNo.Text = "0" + tEntSeqNo.Text.Trim();
                        }
                    }
                }
				dataQuery();
			}
		}
		#endregion

		#region tRegCoCgac_KeyDown
		/// <summary>
		/// On Enter, runs the same empty and length checks as the button, then queries.
		/// </summary>
		private void tRegCoCgac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
                if(rbRegCoCgac.Checked)
                {
                    if(tRegCoCgac.Text =="")
                    {
                        MessageBox.Show("海关十位编码不能为空！");
                        return;
                    }

                    if(tRegCoCgac.Text.Trim().Length < 10)
                    {
                        MessageBox.Show("海关十位编码不足十位！");
                        return;
                    }
                }
				dataQuery();
			}

		}
		#endregion
	}
}
