/*
 * A Windows Forms control that finds a declarant record for changing it, either by declarant
 * certificate number or by an 18-digit unified number. The radio buttons choose which box is
 * active. The button or the Enter key checks the input and calls dataQuery, which asks the local
 * business layer first. If nothing is found there, it downloads data through DownDeclData and
 * stores it. One result opens the CopDeclInput control through OnLoadControlEvent. Several results
 * fill the list, where a double-click chooses a row. The dt field holds the latest result set for
 * both paths.
 */
using System;

using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Renlera.Common;
using Renlera.Framework;
using Renlera.Common.SmartControl;

namespace Renlera.COP.UI
{
	/// <summary>
	/// 经营单位报关单信息变更
	/// </summary>
	public class CopDeclInputBg : BaseUserControl 
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tEntSeqNo;
		private System.Windows.Forms.Button btBgQuery;
		private System.Windows.Forms.ColumnHeader chPreSeqNo;
		private System.Windows.Forms.ColumnHeader chEntSeqNo;
		private System.Windows.Forms.ColumnHeader chDeclCo;
		private System.Windows.Forms.ColumnHeader chDeclName;
		private System.Windows.Forms.RadioButton rbDeclCo;
		private System.Windows.Forms.RadioButton rbEntSeqNo;
		private Renlera.Common.SmartControl.scListView scListView1;
		private System.Windows.Forms.TextBox tDeclCo;
		private System.Windows.Forms.ColumnHeader chDeclZgCo;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		CopEntEntity declEntity = null;
		DataTable  dt = null;
		Hashtable defaultValue = new Hashtable();

		/// <summary>
		/// Set from the base control's company and operator identity in Init; UnitCode is compared
		/// with each record's UNIT_CODE, so it stays empty until Init has run.
		/// </summary>
		public string UnitCode = "";
		public string UnitName = "";
		public string OperCode = "";
		public string OperName = "";


		public CopDeclInputBg()
		{
			InitializeComponent();

			this.declEntity = new CopEntEntity();
		    
		}

		/// <summary>
		/// 初始化
		/// </summary>
		public override void Init()
		{

			UnitCode=this.Cop_Code;
			UnitName=this.Cop_Name;  
			OperCode=this.Operator_Code;
			OperName=this.Operator_Name;

			this.scListView1.Visible = false;
			this.rbDeclCo.Checked = true;
			// Setting Checked in code does not raise Click, so the handler is called directly to
			// set which text box is enabled.
			rbCheckChange(this.rbDeclCo, EventArgs.Empty);
			
			// Emptying dt and binding it again clears the rows left in the list by an earlier
			// search.
			if (dt!=null)
			{
				dt.Clear();
				this.scListView1.DataSource=dt;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btBgQuery = new System.Windows.Forms.Button();
			this.tEntSeqNo = new System.Windows.Forms.TextBox();
			this.rbEntSeqNo = new System.Windows.Forms.RadioButton();
			this.tDeclCo = new System.Windows.Forms.TextBox();
			this.rbDeclCo = new System.Windows.Forms.RadioButton();
			this.scListView1 = new Renlera.Common.SmartControl.scListView();
			this.chPreSeqNo = new System.Windows.Forms.ColumnHeader();
			this.chEntSeqNo = new System.Windows.Forms.ColumnHeader();
			this.chDeclZgCo = new System.Windows.Forms.ColumnHeader();
			this.chDeclCo = new System.Windows.Forms.ColumnHeader();
			this.chDeclName = new System.Windows.Forms.ColumnHeader();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btBgQuery,
																					this.tEntSeqNo,
																					this.rbEntSeqNo,
																					this.tDeclCo,
																					this.rbDeclCo});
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
			// tDeclCo
			// 
			this.tDeclCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tDeclCo.Location = new System.Drawing.Point(296, 50);
			this.tDeclCo.MaxLength = 16;
			this.tDeclCo.Name = "tDeclCo";
			this.tDeclCo.Size = new System.Drawing.Size(150, 21);
			this.tDeclCo.TabIndex = 1;
			this.tDeclCo.Text = "";
			this.tDeclCo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tDeclCo_KeyDown);
			// 
			// rbDeclCo
			// 
			this.rbDeclCo.Checked = true;
			this.rbDeclCo.Location = new System.Drawing.Point(160, 55);
			this.rbDeclCo.Name = "rbDeclCo";
			this.rbDeclCo.Size = new System.Drawing.Size(104, 21);
			this.rbDeclCo.TabIndex = 0;
			this.rbDeclCo.TabStop = true;
			this.rbDeclCo.Text = "报关员证号";
			this.rbDeclCo.Click += new System.EventHandler(this.rbCheckChange);
			// 
			// scListView1
			// 
			this.scListView1.BindingStart = 0;
			this.scListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.chPreSeqNo,
																						  this.chEntSeqNo,
																						  this.chDeclZgCo,
																						  this.chDeclCo,
																						  this.chDeclName});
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
			// chDeclZgCo
			// 
			this.chDeclZgCo.Text = "资格证书号";
			this.chDeclZgCo.Width = 90;
			// 
			// chDeclCo
			// 
			this.chDeclCo.Text = "报关员证号";
			this.chDeclCo.Width = 100;
			// 
			// chDeclName
			// 
			this.chDeclName.Text = "报关员姓名";
			this.chDeclName.Width = 90;
			// 
			// CopDeclInputBg
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.scListView1,
																		  this.groupBox1});
			this.Name = "CopDeclInputBg";
			this.Size = new System.Drawing.Size(784, 456);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		

		private void rbCheckChange(object sender, System.EventArgs e)
		{
			// Works by the designer names of the buttons; a sender with any other name changes
			// nothing.
			switch (((RadioButton)sender).Name)
			{
				case "rbDeclCo":
					this.tEntSeqNo.Enabled = false;
					this.tDeclCo.Enabled = true;
					// The other box is cleared because dataQuery always sends both fields, and the
					// inactive one must be empty.
					this.tEntSeqNo.Text = "";
					return;
				case "rbEntSeqNo":
					this.tDeclCo.Enabled = false;
					this.tEntSeqNo.Enabled = true;
					this.tDeclCo.Text = "";
					return;
			}
		}

		private void btBgQuery_Click(object sender, System.EventArgs e)
		{

			if (this.rbDeclCo.Checked && this.tDeclCo.Text  == "")
			{
				MessageBox.Show("报关员证号不能为空！");
                return;
			}
			if (this.rbEntSeqNo.Checked )
			{
				if ( this.tEntSeqNo.Text == "")
				{
					MessageBox.Show("统一编号不能为空！");
					return;
				}
				// Left-pads the trimmed number with zeros to 18 characters, for example "12345" (5
				// characters) gets 13 zeros. The box's MaxLength of 18 keeps it from being longer.
				if (this.tEntSeqNo.Text.Trim().Length < 18)
				{
					int length = this.tEntSeqNo.Text.Trim().Length;
					for (int i = 0; i < 18 - length; i++ )
					{
						this.tEntSeqNo.Text = "0" + this.tEntSeqNo.Text.Trim();
					}
				}
			}

			dataQuery();
		}

		private void tDeclCo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;

			if (this.rbDeclCo.Checked && this.tDeclCo.Text == "")
			{
				MessageBox.Show("报关员证号不能为空！");
				return;
			}

			dataQuery();
		}

		private void tEntSeqNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;

			if (this.rbEntSeqNo.Checked)
			{
				string seqNo = this.tEntSeqNo.Text;
				if (seqNo == "")
				{
					MessageBox.Show("统一编号不能为空！");
					return;
				}
				if (seqNo.Trim().Length < 18)
				{
					// Does the same padding as the button handler, in one call.
					this.tEntSeqNo.Text = seqNo.Trim().PadLeft(18, '0');	//统一编号补足18位
				}
			}

			dataQuery();
		}

		/// <summary>
		/// 查询
		/// </summary>
		private void dataQuery()
		{
			// Index 0 is the certificate number and index 1 is the unified number; only one is
			// filled, because rbCheckChange clears the other.
			string[] pars = new string[2];
			pars[0] = this.tDeclCo.Text.Trim().ToString();			//报关员证号
			pars[1] = this.tEntSeqNo.Text.Trim().ToString();		//统一编号

			try
			{
                // On success objRet[0] is 0 and objRet[1] is a DataTable; otherwise objRet[1]
                // holds the message shown to the user.
                object[] objRet = Mapping.DealBiz("ModDeclQryItm", new object[] { pars });
				if ((int)objRet[0] == 0) 
				    dt = (DataTable) objRet[1];
				else
				{
					MessageBox.Show(objRet[1].ToString());
					this.scListView1.DataSource = null;
					return;
				}
			}
			catch (Exception exp)
			{
				MessageBox.Show(exp.Message);
				return;
			}


			if (this.dt.Rows.Count != 0) //本地库中找到报文
			{
				int cnt = this.dt.Rows.Count;
				if (cnt == 1)
				{
					// A single local record that belongs to another unit is not opened.
					if (this.dt.DefaultView[0]["UNIT_CODE"].ToString() != UnitCode)
					{
						MessageBox.Show("此票数据正在变更！");
						return;
					}

					this.scListView1.Visible = false;

					// Only flag "3" opens the editor here, with no "bg" marker; a single row with
					// any other flag just hides the list.
					if (this.dt.Rows[0]["flag"].ToString() == "3")
					{
						Renlera.Framework.BaseCommonControl.LoadControlEventArgs ce 
							= new Renlera.Framework.BaseCommonControl.LoadControlEventArgs(); 
						ce.AsmName = "CopEntInput"; 
						ce.TypName = "Renlera.COP.UI.CopDeclInput";
						ce.Parameter = new object[2]; 
						ce.Parameter[0] = this.dt.Rows[0]["pre_seq_no"];
						ce.Parameter[1] = null;
						this.OnLoadControlEvent(this, ce);
						return;
					}
				}
				else
				{	
					this.scListView1.Visible = true;
					this.scListView1.DataSource = this.dt;
				}

			}
			else  //从备案数据下载中心查找
			{
				// The broker code comes from the "COP" registry settings and goes with the
				// downloaded data for storing.
				this.defaultValue = Renlera.Common.RegEdit.GetRegistry("COP");
				string sBgCode = this.defaultValue["BGH_CODE"].ToString();			//报关行代码
				string stemp;
				// Returns null after the download routine has already shown its own error, and in
				// that case nothing more happens.
				stemp = DownDeclData();

				if (stemp != null)
				{
					// Splits on each '$' character, so a "$$" separator leaves an empty element
					// between parts; list[2] is the text after the first separator.
					string[] list = stemp.Split("$$".ToCharArray());
					// When the first field is shorter than six characters, the third element is
					// shown as a message and nothing is stored.
					if (list[0].Length < 6)
					{
						MessageBox.Show(list[2].ToString());
						return;
					}

					try
					{
                        // Sends the raw downloaded text together with the broker code read from
                        // the registry, and gets back the stored rows.
                        object[] objRet = Mapping.DealBiz("DealDeclDownDataForBg", new object[] { stemp, sBgCode });
						this.dt = (DataTable)objRet[1];
					}
					catch (Exception exp)
					{
						MessageBox.Show(exp.Message);
						return;
					}
				
				
					int cnt = this.dt.Rows.Count;
					if (cnt == 1)
					{
						this.scListView1.Visible = false;	
                        // Flag "1" opens the editor with the "bg" marker, flag "2" reports that
                        // storing failed, and any other value leaves the screen unchanged.
                        switch (this.dt.Rows[0]["flag"].ToString())
                        {
                            case "1":
                                Renlera.Framework.BaseCommonControl.LoadControlEventArgs ce
							        = new Renlera.Framework.BaseCommonControl.LoadControlEventArgs(); 
						        ce.AsmName = "CopEntInput"; 
						        ce.TypName = "Renlera.COP.UI.CopDeclInput";
						        ce.Parameter = new object[2]; 
						        ce.Parameter[0] = this.dt.Rows[0]["pre_seq_no"];
						        ce.Parameter[1] = "bg";
						        this.OnLoadControlEvent(this, ce);
                                break;
                            case "2":
						    MessageBox.Show("入库失败");
						    return;
					    }
					}
					else
					{	
						this.scListView1.Visible = true;
						this.scListView1.DataSource = this.dt;
					}
				
				}
			}

		}

		/// <summary>
		/// 报关报文下载
		/// </summary>
		/// <returns></returns>
		private string DownDeclData()
		{
			string strRegKey = "Cop";
			string strMsg = "";
			string strService = "Cop_CGAC_DownData";
			string strInfo = "00||11";
			// OPER_INFO is the company code and the operator code joined by "||".
			strInfo = this.Cop_Code + "||" + this.Operator_Code;
			string strReqMsg = "OPER_TYPE=D&OPER_INFO=" + strInfo + "&SAIC_NO=&CGAC_CO="+ this.tDeclCo.Text.ToString() +
				"&SEQ_NO="+ this.tEntSeqNo.Text.ToString() +"";				//备案状态下载
			string strRetMsg;

			try
			{
				// Uses the "Cop" registry key and the download service name; strMsg is passed by
				// reference, and any exception turns into a message plus a null return.
				strRetMsg = Renlera.REF.RefClient.DealServlet(strRegKey, strService, strReqMsg, ref strMsg);
				return strRetMsg;
			}
			catch (Exception ex)	
			{
				MessageBox.Show("无法与备案数据下载服务连接，请查看配置文件或检查服务是否启动！" + ex.Message);
				return null;
			}
		}

		private void scListView1_DoubleClick(object sender, System.EventArgs e)
		{
			// The first column holds the pre-entry number, and that number is used to find the row
			// in dt.
			string strPreSeqno = this.scListView1.SelectedItems[0].SubItems[0].Text.ToString().Trim();

			int cnt = this.dt.Rows.Count;
			Renlera.Framework.BaseCommonControl.LoadControlEventArgs ce = new Renlera.Framework.BaseCommonControl.LoadControlEventArgs(); 
			// Every row in dt with a matching pre-entry number is handled, not just the first one.
			for (int i = 0; i<cnt; i++)
			{
				if (this.dt.Rows[i]["pre_seq_no"].ToString() == strPreSeqno)
				{
					switch (this.dt.Rows[i]["flag"].ToString())
					{
						case "1":
						    ce.AsmName = "CopEntInput"; 
						    ce.TypName = "Renlera.COP.UI.CopDeclInput";
						    ce.Parameter = new object[2]; 

						    ce.Parameter[0] = this.dt.Rows[i]["pre_seq_no"];
						    ce.Parameter[1] = "bg";
						    this.OnLoadControlEvent(this, ce);
						    break;
						case "2":
						    MessageBox.Show("此数据入库失败，不能变更！");
						    break;
						// A flag "3" row is opened without the "bg" marker, and only if it belongs
						// to the current unit; this is the same rule dataQuery applies to a single
						// local result.
						case "3":
						    if (this.dt.Rows[i]["UNIT_CODE"].ToString() != UnitCode)
						    { MessageBox.Show("此票数据正在变更！"); break; }
						    ce.AsmName = "CopEntInput"; 
						    ce.TypName = "Renlera.COP.UI.CopDeclInput";
						    ce.Parameter = new object[2]; 
						    ce.Parameter[0] = this.dt.Rows[i]["pre_seq_no"];
						    ce.Parameter[1] = null;
						    this.OnLoadControlEvent(this, ce);
						    break;
					}
				}
			}	
		}
	}
}
