/*
 * A Windows Forms control that looks up records by one of three keys, downloads them from a remote
 * service and opens a chosen record in another control. The radio buttons pick the key, and
 * rbCheckChange enables only that key's text box. Enter in a box, or the download button,
 * validates the input and calls QueryAndDownData. That method gets a signed reply from
 * DownDeclData, turns it into the shared DataTable dt through a mapped business call, and then
 * either raises OnLoadControlEvent for a single row or lists every row. Double-clicking a listed
 * row finds it in dt by pre-entry number, so dt must still hold the last result while the list is
 * shown.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Renlera.Framework;
using Renlera.Common;
using Renlera.Common.SmartControl;
using Renlera.REF;
using LoadControlEventArgs = Renlera.Framework.BaseCommonControl.LoadControlEventArgs;
namespace Renlera.COP.UI
{
	/// <summary>
	/// CopQPDclDown 的摘要说明。
	/// </summary>
	public class CopQPDclDown : BaseUserControl
	{
		#region 主界面变量
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tEntSeqNo;
		private System.Windows.Forms.Button btBgQuery;
		private Renlera.Common.SmartControl.scListView scListView1;
		private System.Windows.Forms.ColumnHeader chPreSeqNo;
		private System.Windows.Forms.ColumnHeader chEntSeqNo;
		private System.Windows.Forms.ColumnHeader chDeclCo;
		private System.Windows.Forms.ColumnHeader chDeclName;
		private System.Windows.Forms.RadioButton rbDeclCo;
		private System.Windows.Forms.RadioButton rbEntSeqNo;
		private System.Windows.Forms.TextBox tDeclCo;
		private System.Windows.Forms.RadioButton rbDeclZgCo;
		private System.Windows.Forms.TextBox tDeclZgCo;
		private System.Windows.Forms.ColumnHeader chDeclZgCo;
        private CopEntEntity declEntity = null;
        /// <summary>
        /// Result table from the last successful conversion. QueryAndDownData replaces it, Init
        /// empties it, and dataQuery and the list double-click read its pre_seq_no and flag
        /// columns.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// These four fields are filled from the base control's company and operator values each
        /// time Init runs. DownDeclData reads the base properties directly, not these fields.
        /// </summary>
        public string UnitCode = "";
        public string UnitName = "";
        public string OperCode = "";
        public string OperName = "";
        /// <summary>
        /// Replaced on each download by the settings read from the COP registry entry; only its
        /// BGH_CODE value is used here.
        /// </summary>
        private Hashtable defaultValue = new Hashtable();
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion 

		/// <summary>
		/// The constructor only builds the designer controls; Init is what copies the company and
		/// operator values and resets the inputs.
		/// </summary>
		public CopQPDclDown()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
            declEntity = new CopEntEntity();
		}

		#region 初始化
		/// <summary>
		/// Resets the control to its starting state: list hidden, certificate-number key selected,
		/// all boxes cleared and any previous result emptied.
		/// </summary>
		public override void Init()
		{
            UnitCode =base.Cop_Code;
            UnitName = base.Cop_Name;
            OperCode =base.Operator_Code;
            OperName =base.Operator_Name   ;
            this.scListView1.Visible = false;
            this.tDeclCo.Text = "";
            this.rbDeclCo.Checked = true;
            // Setting Checked in code does not raise Click, so the handler is called directly to
            // enable only the certificate box and blank the other two.
            rbCheckChange(this.rbDeclCo, EventArgs.Empty);
            // dt is null until the first download. Clearing its rows and rebinding keeps an
            // earlier result from showing when the control is reused.
            if(dt!=null)
            {
                dt.Clear();
                scListView1.DataSource=dt;
            }
		}
		#endregion

		#region 自动生成代码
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

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btBgQuery = new System.Windows.Forms.Button();
			this.tDeclZgCo = new System.Windows.Forms.TextBox();
			this.rbDeclZgCo = new System.Windows.Forms.RadioButton();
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
																					this.tDeclZgCo,
																					this.rbDeclZgCo,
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
			this.btBgQuery.Text = "下    载";
			this.btBgQuery.Click += new System.EventHandler(this.btBgQuery_Click);
			// 
			// tDeclZgCo
			// 
			this.tDeclZgCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tDeclZgCo.Location = new System.Drawing.Point(296, 112);
			this.tDeclZgCo.Name = "tDeclZgCo";
			this.tDeclZgCo.Size = new System.Drawing.Size(150, 21);
			this.tDeclZgCo.TabIndex = 5;
			this.tDeclZgCo.Text = "";
			this.tDeclZgCo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tDeclZgCo_KeyDown);
			// 
			// rbDeclZgCo
			// 
			this.rbDeclZgCo.Location = new System.Drawing.Point(160, 113);
			this.rbDeclZgCo.Name = "rbDeclZgCo";
			this.rbDeclZgCo.Size = new System.Drawing.Size(104, 21);
			this.rbDeclZgCo.TabIndex = 4;
			this.rbDeclZgCo.Text = "资格证书号";
			this.rbDeclZgCo.Click += new System.EventHandler(this.rbCheckChange);
			// 
			// tEntSeqNo
			// 
			this.tEntSeqNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tEntSeqNo.Location = new System.Drawing.Point(296, 80);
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
			this.rbEntSeqNo.Size = new System.Drawing.Size(112, 21);
			this.rbEntSeqNo.TabIndex = 2;
			this.rbEntSeqNo.Text = "报关员统一编号";
			this.rbEntSeqNo.Click += new System.EventHandler(this.rbCheckChange);
			// 
			// tDeclCo
			// 
			this.tDeclCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tDeclCo.Location = new System.Drawing.Point(296, 50);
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
            this.scListView1.DataSource=null;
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
			// CopQPDclDown
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.scListView1,
																		  this.groupBox1});
			this.Name = "CopQPDclDown";
			this.Size = new System.Drawing.Size(784, 456);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region 基本事件
		/// <summary>
		/// Enables only the input box that matches the clicked radio button and blanks the other
		/// two, so DownDeclData sends only the chosen key. Dispatch is by control Name, so renaming
		/// a radio button stops its case from matching.
		/// </summary>
		private void rbCheckChange(object sender, System.EventArgs e)
		{
			switch(((RadioButton)sender).Name)
			{
				case "rbDeclCo":
					this.tEntSeqNo.Enabled=false;
					this.tDeclZgCo.Enabled =false;
					this.tDeclCo.Enabled   =true;
					this.tEntSeqNo.Text=""; 
					this.tDeclZgCo.Text="";
					break;
				case "rbEntSeqNo":
					this.tDeclCo.Enabled   =false;
					this.tDeclZgCo.Enabled =false;
					this.tEntSeqNo.Enabled =true;
					this.tDeclCo.Text="";
					this.tDeclZgCo.Text="";
					break;
				case "rbDeclZgCo":
					this.tDeclCo.Enabled   =false;
					this.tEntSeqNo.Enabled =false;
					this.tDeclZgCo.Enabled =true;
					this.tDeclCo.Text="";
					this.tEntSeqNo.Text="";
					break;
			}
		}
		#endregion 
		#region 下载、新增
		/// <summary>
		/// Checks that the box for the chosen key is not empty and left-pads a short unified number
		/// with zeros to 18 characters before starting the download. Each empty-box message ends
		/// the handler without a query.
		/// </summary>
		private void btBgQuery_Click(object sender, System.EventArgs e)
		{
			if(this.rbDeclCo.Checked==true && this.tDeclCo.Text=="")
                MessageBox.Show("报关员证号不能为空！");
			else    
			{
                if(this.rbEntSeqNo.Checked==true)
                {
                    if(this.tEntSeqNo.Text =="")
                    {
                        MessageBox.Show("统一编号不能为空！");			
                        return;
                    }
                        // Example: "12345" has length 5, so the loop runs 13 times, each time
                        // prefixing one zero, which gives thirteen zeros followed by 12345. The
                        // length is taken once before the loop, and text of 18 or more characters
                        // is left as it is.
                        if(this.tEntSeqNo.Text.Trim().Length < 18)
                        {
                            int length=this.tEntSeqNo.Text.Trim().Length;
                            for(int i=0;i<18-length;i++)
                                this.tEntSeqNo.Text ="0"+this.tEntSeqNo.Text.Trim();
                        }
                 }

			    if(this.rbDeclZgCo.Checked==true && this.tDeclZgCo.Text=="")
                  MessageBox.Show("资格证书号不能为空！");
			    else
			    {
                    QueryAndDownData();
                }
						
			}
		}

        /// <summary>
        /// Downloads, converts and shows the result. A null from DownDeclData means signing failed
        /// or the service call threw (the latter has already shown a message), and nothing further
        /// happens.
        /// </summary>
        private  void  QueryAndDownData()
        {
            defaultValue = Renlera.Common.RegEdit.GetRegistry("COP");
            string BGH_CODE = defaultValue["BGH_CODE"].ToString();

            string strDT = DownDeclData();
            if(strDT != null)
            {
                // Split uses the characters of "$$", so it splits on each single dollar sign. A
                // reply like "code$$text" yields "code", an empty element and "text", which is why
                // the message is read from index 2. A first element shorter than six characters is
                // treated as an error reply: its text is shown and nothing is converted.
                string [] strRet = strDT.Split("$$".ToCharArray());
                if(strRet[0].Length < 6 )
                     MessageBox.Show(strRet[2].ToString());
                else
                {
                    try  //判断下载是否成功                                              
                    {
                        object[] args = {strDT,BGH_CODE};
                        // The whole reply and BGH_CODE go to the mapped "DealDeclDownData" call,
                        // and the second returned object is taken as the result table. Any
                        // exception, including a failed cast, is shown and leaves dt as it was.
                        Object[] objs=Renlera.Common.Mapping.DealBiz("DealDeclDownData",args);
                        dt=(DataTable)objs[1];                    
                    }
                    catch(Exception er)
                    {
                        MessageBox.Show(er.Message);
                        return;
                    }
                
                    int count=dt.Rows.Count;
                    // A single row is opened directly instead of being listed. Flag "1" loads
                    // CopDeclInput from CopEntInput with the row's pre_seq_no and "dn", flag "2"
                    // reports a storage failure, and any other flag does nothing. Zero or several
                    // rows are bound to the list view instead.
                    if(count == 1)
                    {
                        this.scListView1.Visible = false;
                        switch (dt.Rows[0]["flag"].ToString())
                        {
                            case "1":
                                LoadControlEventArgs myArgs = new LoadControlEventArgs();
                                myArgs.AsmName = "CopEntInput";
                                myArgs.TypName = "Renlera.COP.UI.CopDeclInput";
                                myArgs.Parameter = new object[2];
                                myArgs.Parameter[0] = dt.Rows[0]["pre_seq_no"];
                                myArgs.Parameter[1] = "dn";
                                this.OnLoadControlEvent(this,myArgs);
                                break;
                            case "2":
                                MessageBox.Show("入库失败");
                                break;
                        }                            
                            //打开数据
                        }
                        else
                        {
                            this.scListView1.Visible = true;
                            this.scListView1.DataSource = dt;
                        }			
                    }  
                }

        }

        /// <summary>
        /// Reuses dt when it already has rows. A single row opens CopDeclInput, with a null second
        /// parameter when its flag is "3" and "dn" otherwise, and several rows fill the list. When
        /// dt is empty, it calls DownDeclData and branches on row count and flag as
        /// QueryAndDownData does, also clearing the three boxes for a single row.
        /// </summary>
        private  void dataQuery()
        {
            string[] sParam = new string[3];
            sParam[0]=this.tDeclCo.Text.Trim().ToString();
            sParam[1]=this.tEntSeqNo.Text.Trim().ToString();
            sParam[2]=this.tDeclZgCo.Text.Trim().ToString();
			
            if(dt.Rows.Count!=0)
            {   
                int count=dt.Rows.Count;
                if(count == 1)
                {
                    this.scListView1.Visible = false;
                    if(dt.Rows[0]["flag"].ToString()=="3")
                    {
                        LoadControlEventArgs myArgs=new LoadControlEventArgs();
                        myArgs.AsmName="CopEntInput";
                        myArgs.TypName="Renlera.COP.UI.CopDeclInput";
                        myArgs.Parameter=new object[2];
                        myArgs.Parameter[0]=dt.Rows[0]["pre_seq_no"];
                        myArgs.Parameter[1]=null;
                        this.OnLoadControlEvent(this,myArgs);            
                   }
                   else
                   {
                       LoadControlEventArgs myArgs = new LoadControlEventArgs();
                       myArgs.AsmName = "CopEntInput";
                       myArgs.TypName = "Renlera.COP.UI.CopDeclInput";
                       myArgs.Parameter = new object[2];
                       myArgs.Parameter[0] = dt.Rows[0]["pre_seq_no"];
                       myArgs.Parameter[1] = "dn";
                       this.OnLoadControlEvent(this,myArgs);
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
                string strDT = DownDeclData();
                if(strDT != null)
                {
                    string [] strRet = strDT.Split("$$".ToCharArray());
                    if(strRet[0].Length < 6 )
                        MessageBox.Show(strRet[2].ToString());
                    else
                    {
                        int count=dt.Rows.Count;
                        if(count == 1)
                        {
                            this.scListView1.Visible = false;
                            this.tDeclCo.Clear();
                            this.tDeclZgCo.Clear();
                            this.tEntSeqNo.Clear();
                            switch (dt.Rows[0]["flag"].ToString())
                            {
                                case "1":
                                    LoadControlEventArgs myArgs = new LoadControlEventArgs();
                                    myArgs.AsmName = "CopEntInput";
                                    myArgs.TypName = "Renlera.COP.UI.CopDeclInput";
                                    myArgs.Parameter = new object[2];
                                    myArgs.Parameter[0] = dt.Rows[0]["pre_seq_no"];
                                    myArgs.Parameter[1] = "dn";
                                    this.OnLoadControlEvent(this,myArgs);
                                    break;
                                case "2":
                                    MessageBox.Show("入库失败");
                                    break;
                            }                            
                            //打开数据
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

		//签名部分
		private string DownDeclData()
		{
            #region 报文组制

            // Builds a signed request from the three input boxes and returns the service's raw
            // reply string. It returns null when signing fails or the call throws.
            string   CreateName   = "Cop";                 //客户端模块名--模块代码
            string   FuncName     = "Cop_CGAC_DownData";                 //客户端方法名
            string   UserInfo     = "00||11";
            // The company code and operator code joined by "||" replace the initial value and are
            // sent as OPER_INFO.
            UserInfo = base.Cop_Code+"||"+base.Operator_Code; 
            string   template     = string.Empty;                 //传递参数
          
            string   sCGACVERIFYNO =  this.tDeclZgCo.Text.Trim();        //备案申请者代码
            string   sCGACCO       =  this.tDeclCo.Text.Trim();         //证书编码
            string   SEQ_NO        =  this.tEntSeqNo.Text.Trim();       //统一编号

            string   verifyOriginalData      = "";
            string   privateKeyData          = "";
            string   verifyData              = "";
            string   verifyResult            = "";
            //待签名数据
            verifyOriginalData = sCGACVERIFYNO + "||" + sCGACCO + "||" + SEQ_NO;   
            #endregion
            #region 签名



            // Signs the three key values joined by "||", in the order qualification number,
            // certificate number, unified number; for example, only a certificate number "A1"
            // gives "||A1||". If GetSign returns false, the method returns null without showing a
            // message.
            if(!CopClientCommon.GetSign(verifyOriginalData,out privateKeyData,out verifyData  ))
                {
                   return null;
                }

            // The key data is URL-encoded because it goes inside a query string, where characters
            // such as &, = or + would otherwise split or alter the parameters. It is then appended
            // to the signature after "||".
            privateKeyData  =   System.Web.HttpUtility.UrlEncode(privateKeyData);
            verifyData  =   verifyData + "||" + privateKeyData;
            #endregion
            // Empty boxes still produce their parameters with empty values, for example
            // "&SAIC_NO=&CGAC_CO=A1&SEQ_NO=".
            template =    "OPER_TYPE=D&OPER_INFO="+UserInfo   + "&SAIC_NO="+   sCGACVERIFYNO + "&CGAC_CO="+    sCGACCO + "&SEQ_NO="+  SEQ_NO;
            template +=   "&verifyData="+verifyData;   
            try
            { 
                // Connection or service errors are caught and shown, and null is returned so the
                // caller stops.
                string sXmlReturn = RefClient.DealServlet(CreateName,FuncName,template,ref verifyResult);
                return sXmlReturn;
            }
            catch(System.Exception e)
            {
                MessageBox.Show("无法与备案数据下载服务连接，请查看配置文件或检查服务是否启动！"+e.Message);
                return null;
            }
 		}


		#endregion


		#region 下载到订单
		/// <summary>
		/// Opens the double-clicked row according to its flag. Flag "1" opens CopDeclInput with
		/// "bg", flag "3" opens it with a null second parameter, and flag "2" reports that the
		/// record cannot be changed; every branch clears the three input boxes.
		/// </summary>
		private void scListView1_DoubleClick(object sender, System.EventArgs e)
		{
			string strPreSeqNo;
            int iNum = dt.Rows.Count;
            // The first column holds the pre-entry number, which is matched against pre_seq_no in
            // dt. The loop does not stop at a match, so rows that share a pre_seq_no are each
            // handled.
            strPreSeqNo=this.scListView1.SelectedItems[0].SubItems[0].Text.ToString().Trim();
            LoadControlEventArgs myArgs=new LoadControlEventArgs();
			for(int i=0;i<iNum;i++)
			{
                if(dt.Rows[i]["pre_seq_no"].ToString()==strPreSeqNo)
				{
                   switch (dt.Rows[i]["flag"].ToString())
                   {
                       case "1":
                           myArgs.AsmName="CopEntInput";
                           myArgs.TypName="Renlera.COP.UI.CopDeclInput";
                           myArgs.Parameter=new object[2];
                           myArgs.Parameter[0]=dt.Rows[i]["pre_seq_no"];
                           myArgs.Parameter[1]="bg";
                           this.tDeclCo.Clear();
                           this.tDeclZgCo.Clear();
                           this.tEntSeqNo.Clear();
                           this.OnLoadControlEvent(this,myArgs);
                           break;
                       case "2":
                           MessageBox.Show("此数据入库失败，不能变更！");
                           this.tDeclCo.Clear();
                           this.tDeclZgCo.Clear();
                           this.tEntSeqNo.Clear();
                           break;
                       case "3":
                           myArgs.AsmName="CopEntInput";
                           myArgs.TypName="Renlera.COP.UI.CopDeclInput";
                           myArgs.Parameter=new object[2];
                           myArgs.Parameter[0]=dt.Rows[i]["pre_seq_no"];
                           myArgs.Parameter[1]=null;
                           this.tDeclCo.Clear();
                           this.tDeclZgCo.Clear();
                           this.tEntSeqNo.Clear();
                           this.OnLoadControlEvent(this,myArgs);
                           break;
                       default:
                           this.tDeclCo.Clear();
                           this.tDeclZgCo.Clear();
                           this.tEntSeqNo.Clear();
                           break;
                   }
				}
			}
		}
		#endregion 
		
		#region 回车确定
		/// <summary>
		/// Acts only on Enter, showing the same empty-box message as btBgQuery_Click before
		/// forwarding to it.
		/// </summary>
		private void tDeclCo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				if(this.rbDeclCo.Checked==true && this.tDeclCo.Text=="")
                  MessageBox.Show("报关员证号不能为空！");
				else
                  this.btBgQuery_Click(sender,e);
			}
		}

		/// <summary>
		/// Pads the unified number before calling the click handler, which repeats the same checks.
		/// The text is then 18 characters long, so the handler's pad loop does not run again.
		/// </summary>
		private void tEntSeqNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
                if(this.rbEntSeqNo.Checked==true)
                {
                    if(this.tEntSeqNo.Text =="")
                    {
                        MessageBox.Show("统一编号不能为空！");			
                        return;
                    }
                    if(this.tEntSeqNo.Text.Trim().Length < 18)
                    {
                        int length=this.tEntSeqNo.Text.Trim().Length;
                        for(int i=0;i<18-length;i++)
                            this.tEntSeqNo.Text ="0"+this.tEntSeqNo.Text.Trim();
                    }
                }
                this.btBgQuery_Click(sender,e);
				
			}
		}

		/// <summary>
		/// Acts only on Enter, checking for an empty qualification number before forwarding to the
		/// click handler.
		/// </summary>
		private void tDeclZgCo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				if(this.rbDeclZgCo.Checked==true && this.tDeclZgCo.Text=="")
                   MessageBox.Show("资格证书号不能为空！");
				else
					this.btBgQuery_Click(sender,e);
			}
		}
        #endregion
    }
}
