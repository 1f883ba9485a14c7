/*
 * Builds the text for customs registration printouts of an enterprise or a customs broker and, on
 * the entity path, passes it to Print_Cop for preview or printing. Data comes either from a
 * pre-entry sequence number, queried through Mapping.DealBiz, or from the tables of a
 * CopEntEntity, and print() or print(Entity, Stat) picks the enterprise or broker branch. Each
 * branch shows a dialog whose checked radio button selects a form; getEntBaseData then flattens
 * the matching rows into one string, decoding codes through Code2String, with splstr1 between
 * fields and splstr2 between rows. The field url is shared state that both getEntBaseData and the
 * print methods write, so it must be read only after the data call.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.Data;

namespace Renlera.COP.UI.PRN
{
	//打印功能类
	public class CopPrintMod
	{
		//指定输入数据类型 seqno or entity type
		private PrintDataType printDataType;
		/// <summary>
		/// Selects which data path print() follows. The field above is set by the sequence-number
		/// constructor and by the entity constructor's two valid branches; otherwise it keeps the
		/// enum default, EntityType.
		/// </summary>
		private enum PrintDataType{EntityType, SeqNoType}
		
		//传递换行控制符
		private string RadioFlag="";
		/// <summary>
		/// Registry values under "COP", loaded only by the parameterless constructor and the entity
		/// constructor that chains to it. The sequence-number constructor keeps this empty table.
		/// The entity receipts read BGH_DAY, BGH_TEL and BGH_NAME from it.
		/// </summary>
		private Hashtable defaultValue = new Hashtable();

		/// <summary>
		/// Branch key for print(), compared case-insensitively with "ent" and "broker"; any other
		/// value, including the default empty string, makes print() show the flag error.
		/// </summary>
		private string prnflag="";
		/// <summary>
		/// Sequence number given to the sequence-number constructor. print() passes it on, and the
		/// receipt, application and manager options of entPrint(string) read this field directly.
		/// </summary>
		private string pre_seq_no="";
		
		/// <summary>
		/// Page key set by the last print option or by the APP branches of getEntBaseData. On the
		/// entity path it goes to Print_Cop; on the sequence path it holds a page file name that
		/// starts with a backslash.
		/// </summary>
		private string url="";
		/// <summary>
		/// Resolved against the working directory at the moment the instance is created, not when
		/// printing.
		/// </summary>
		private string filepath=Directory.GetCurrentDirectory()+"\\Cop_Pre\\prnpage";
		//传递实体
		private CopEntEntity EntEntity=new CopEntEntity();
		//传递字符串分割标志
		private string splstr1="####";
		/// <summary>
		/// splstr1 separates fields within one record and splstr2 separates records, as when
		/// ENTBODY joins several investor rows.
		/// </summary>
		private string splstr2="&&&&";
        
		//查询字段数组初始化
		private string fld_PRE_B_CUS_BASE="REG_CO_CGAC,to_char(REG_DATE,'YYYY/MM/DD'),to_char(SAIC_AVAIL_DATE,'YYYY/MM/DD')" +
			",NAME_SAIC,NAME_CGAC,EN_FULL_CO,ADDRESS_SAIC,EN_ADDR_CO,decode(BROKER_TYPE,'0','无报关权','1','专业报关','2','代理报关','3','自理报关',BROKER_TYPE),LAW_MAN,LAW_MAN_TEL" +
			",APPR_DEP,APPR_ID,CONTAC_NAME,CONTACT_TEL,ID_NUMBER,POSTCODE,LICENSE_ID,RG_FUND||'(万)',ACCO_BANKNM,ACCO_NO" +
			",BUSI_TYPE,TAXY_RG_NO,SAIC_SYS_NO,IE_ENT_NO,MAIN_PRO,CO_TYPE,IN_RATIO||'%',INV_TOLTAL,DEAL_SCOPE_1||'***'||NOTE,CURR_CODE,DEP_CODE_CHG";
			
		/// <summary>
		/// Twenty-two columns in the order of the agency/professional application: the registration
		/// date split into year, month and day at slots 3 to 5, an empty slot 6 and today's date at
		/// slots 7 to 9. The entity APP branch for BROKER_TYPE 1 and 2 fills its 22 slots in this
		/// same order.
		/// </summary>
		private string fld_PRE_B_CUS_BASE1="BROKER_TYPE,DEP_CODE_CHG,REG_CO_CGAC,to_char(REG_DATE,'YYYY'),to_char(REG_DATE,'MM'),to_char(REG_DATE,'DD')" +
			",'',to_char(SYSDATE,'YYYY'),to_char(SYSDATE,'MM'),to_char(SYSDATE,'DD'),NAME_CGAC,ADDRESS_SAIC,POSTCODE,LICENSE_ID,LAW_MAN,LAW_MAN_TEL" +
			",RG_FUND||'(万)',CURR_CODE,ACCO_BANKNM,ACCO_NO,BUSI_TYPE,DEAL_SCOPE_1";
		
		/// <summary>
		/// Twenty-one columns for the self-declaring application. Compared with the list above,
		/// LICENSE_ID and the bank fields are dropped, and contact name and telephone take slots 15
		/// and 16, which the entity path fills from a manager whose MANAG_TITLE is 2.
		/// </summary>
		private string fld_PRE_B_CUS_BASE2="BROKER_TYPE,DEP_CODE_CHG,REG_CO_CGAC,to_char(REG_DATE,'YYYY'),to_char(REG_DATE,'MM'),to_char(REG_DATE,'DD')" +
			",'',to_char(SYSDATE,'YYYY'),to_char(SYSDATE,'MM'),to_char(SYSDATE,'DD'),NAME_CGAC,ADDRESS_SAIC,POSTCODE,LAW_MAN,LAW_MAN_TEL,CONTAC_NAME" +
			",CONTACT_TEL,RG_FUND||'(万)',CURR_CODE,BUSI_TYPE,DEAL_SCOPE_1";
		
		/// <summary>
		/// Five investor columns, matching the five slots each ENTBODY row is built from in the
		/// entity path.
		/// </summary>
		private string fld_PRE_B_CUS_INV="INV_CO,INV_COUNTRY,INV_MOD,INV_FUND,ACT_FUND";
		
		private string fld_PRE_B_CUS_MAN="A.REG_CO_CGAC,A.MANAG_NAME,decode(A.MANAG_SEX,'1','男','2','女',A.MANAG_SEX),A.ID_NUMBER,A.MANAG_NAT,A.MANAG_TITLE" +
			",to_char(A.MANAG_BIR,'YYYY/MM/DD'),A.MANAG_DEGREE,A.MANAG_ADDR,A.MANAG_TEL_BP,A.REMARK";
		
		/// <summary>
		/// Eleven broker columns in the slot order that the entity BROKER branch builds. Here sex
		/// is decoded in SQL, whereas the entity path decodes it with Code2String.
		/// </summary>
		private string fld_PRE_B_DECL_BASE="ENT_NAME,REG_CO_CGAC,DECL_ZG_CODE,DECL_NAME,decode(SEX,'1','男','2','女',SEX),DECL_CARD,ID_NUMBER,OP_ACADEMY" +
			",TEL_CODE,to_char(REG_DATE,'YYYY/MM/DD'),NOTE";
		
		/// <summary>
		/// Flat list of pairs: each even index holds the short key given to Code2String, and the
		/// following odd index holds the dictionary name passed to CodeListSet. For example, "CUS"
		/// sits at index 22, so its lookups use "Customs". The search stops at the first match, so
		/// keys must stay unique, and every key needs its name after it to keep the pairs aligned.
		/// </summary>
		private string[] paraArr=new string[] {
			"A","Country"
			,"B","Currency"
			,"BU","BusiType"
			,"ET","EntType"
			,"SET","SafeEntType"
			,"SBU","SafeBusiType"
			,"SCU","SafeCurr"
			,"CST","StsCode"
			,"CSA","SaicCode"
			,"CTA","TaxCode"
			,"CMF","MftECCode"
			,"CUS","Customs"
			,"CSF","SafeCo"
			,"DPL","DepLead"
			,"PDT","ProductType"
			,"BRT","BrokerType2"
			,"ACD","Academy"
			,"ICL","InvClass"
			,"DUT","CopDuty"
			,"CT","CorpType"
		};	
		
		/// <summary>
		/// Only loads the registry values. printDataType keeps EntityType and prnflag stays empty,
		/// so print() on this instance shows the flag error; print(Entity, Stat) still works.
		/// </summary>
		public CopPrintMod()
		{
			defaultValue = Renlera.Common.RegEdit.GetRegistry("COP"); 
		}

		//主要方法，调用打印
		public void print()
		{
			// Dispatches on the data path first and on the flag second. The flag test uppercases
			// prnflag, so "ent", "Ent" and "ENT" all select the enterprise forms.
			if (printDataType==PrintDataType.SeqNoType)
				if (prnflag.ToUpper()=="ENT")
					entPrint(pre_seq_no);
				else if (prnflag.ToUpper()=="BROKER")
					brokerPrint(pre_seq_no);
				else
					System.Windows.Forms.MessageBox.Show("参数flag错误! ent or broker or manager");
			else if (printDataType==PrintDataType.EntityType)
				if (prnflag.ToUpper()=="ENT")
					entPrint(EntEntity);
				else if (prnflag.ToUpper()=="BROKER")
					brokerPrint(EntEntity);
				else
					System.Windows.Forms.MessageBox.Show("参数flag错误! ent or broker or manager");
			else
				System.Windows.Forms.MessageBox.Show("数据参数类型错。string or entity");
		}
		//获取企业类型
		private string Decode_EntType(string cgac_code)
		{
			// An empty code returns empty. Otherwise the sixth character (index 5) is looked up in
			// the CorpType dictionary, so any non-empty code shorter than six characters makes the
			// indexer throw.
			if (cgac_code=="") return "";
			string flag="1";
			string tab = "CT";
			string rstvalue;
			char strvalue=cgac_code[5];					
			rstvalue = Code2String(flag, tab, strvalue.ToString());
			if (rstvalue != "")
				return rstvalue;
			else
			{
				// When the dictionary has no entry, the same character is uppercased and only A, B
				// or C map to fixed labels. For example, a sixth character 'b' with no dictionary
				// entry yields the label for B, and any other character yields empty.
				strvalue=cgac_code.ToUpper()[5];
				switch (strvalue)
				{
					case 'A':
						return "国有加工贸易";
					case 'B':
						return "集体加工贸易";
					case 'C':
						return "私营加工贸易";
					default:
						return "";
				}
			}
		}

		//查代码取对应值
		private string Code2String(string flag, string tab, string strvalue)
		{			
			// Scans only the even indices of paraArr, so a dictionary name is never taken for a
			// key. An unknown key shows a message and returns empty. A found key returns the
			// dictionary value only when flag is "1"; any other flag returns empty.
			int id=-1;
			for (int i=0; i<this.paraArr.Length;i=i+2)
				if (this.paraArr[i]==tab)
				{ 
					id=i; 
					break;
				}
			if (id<0) 
			{
				System.Windows.Forms.MessageBox.Show("转化标志错！");
				return "";
			}
			else
			{
				string dicName=this.paraArr[id+1];
				if (flag=="1") return Renlera.Common.Data.CodeListSet.CLS.Code2Value(dicName,strvalue);  
				else return "";
			}	
		}

		//根据打印标志分支
		private string Code2String(string flag, string strvalue)
		{
			// The flag is trimmed and uppercased, so callers may pass "sex" or "broker". SEX maps
			// 1 and 2 to labels and passes other values through unchanged. BROKER maps 0 to 3 and
			// turns any other value into empty, so "5" gives "". An unknown flag also gives empty.
			string rstvalue="";
			switch(flag.Trim().ToUpper())
			{
				case "SEX":
					if (strvalue=="1") rstvalue="男";
					else if (strvalue=="2") rstvalue="女";
					else rstvalue = strvalue;
					break;						
				case "BROKER":
					switch (strvalue)
					{
						case "0":
							rstvalue="无报关权";
							break;
						case "1":
							rstvalue="专业报关";
							break;
						case "2":
							rstvalue="代理报关";
							break;
						case "3":
							rstvalue="自理报关";
							break;
					}
					break;
			}
			return rstvalue;
		}

		//初始化，设置类型为SeqNo类型，输入数据为两个：flag,seqno
		public CopPrintMod(string flag, string seq_no)
		{
			// Does not chain to the parameterless constructor, so the registry is not read and
			// defaultValue stays an empty table. print() then takes the sequence-number methods.
			this.prnflag=flag;
			this.pre_seq_no=seq_no;
			this.printDataType=PrintDataType.SeqNoType;
		}

		//根据豫录入号打印企业资质申请
		private void entPrint(string seq_no)
		{
			// A blank or whitespace-only number is refused before any dialog opens; a null number
			// throws at Trim.
			if (seq_no.Trim()=="")
			{
				System.Windows.Forms.MessageBox.Show("豫录入号不能为空!");
				return;
			}
			EntPrnUI form= new EntPrnUI();
			form.ShowDialog();
			// The dialog result drives the rest: Cancel stops, Yes turns on preview, and any other
			// result continues as a print. The checked radio button then chooses the form, the
			// page and printInfo.
			if (form.DialogResult==DialogResult.Cancel) return;
			bool isPreview=false;
			string printInfo = "";
			if (form.DialogResult==DialogResult.Yes) isPreview=true;
			if (form.radioButton1.Checked)
			{
				//打印企业对外贸易备案登记表（手印）
				string enthead = getEntBaseData("enthead",seq_no,"");
				// Only an empty head aborts. An empty investor body is still embedded as an empty
				// string.
				if (enthead == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有表头数据！");
					return;
				}
				string entbody = getEntBaseData("entbody",seq_no,"");
				url="\\Cop_Ent_Base.htm";
				// printInfo is script text that declares prnstra for the head and prnstrb for the
				// body, on separate lines, for the page named in url.
				printInfo= "var prnstra=\""+enthead+"\"\nvar prnstrb=\""+entbody+"\"";
			}
			else if (form.radioButton2.Checked)
			{
				//打印企业对外贸易备案登记表（签名)
				string enthead = getEntBaseData("enthead",seq_no,"");
				if (enthead == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有表头数据！");
					return;
				}
				string entbody = getEntBaseData("entbody",seq_no,"");
				url="\\Cop_Ent_Base_Sign.htm";
				printInfo= "var prnstra=\""+enthead+"\"\nvar prnstrb=\""+entbody+"\"";
			}
			else if (form.radioButton3.Checked)
				//打印企业备案成功回执
			{
				// This option and the three below read the field pre_seq_no rather than the
				// parameter. The two hold the same value when the call comes from print().
				string rep1 = getEntBaseData("entrep",pre_seq_no,"");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有回执数据！");
					return;
				}
				url="\\Ent_Mes.htm";
				printInfo= "var print_str=\""+rep1+"\"";
			}
			else if (form.radioButton4.Checked)
				//打印企业报关登记申请表
			{

				// No url is set here. getEntBaseData's APP branch sets it to the agency or
				// self-declaring page as a side effect, so it is valid only after this call.
				string print_str = getEntBaseData("app",pre_seq_no,"");
				if (print_str == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关登记证数据！");
					return;
				}
				else
					printInfo= "var prnstra=\""+print_str+"\"";
			}
			else if (form.radioButton5.Checked)
				//打印企业管理员情况申请表（手印）
			{
				// The order number typed in the dialog's text box is passed as the third argument
				// to pick one manager. The signed variant below differs only in the page file.
				string print_str = getEntBaseData("manager",pre_seq_no,form.textBox1.Text.Trim().ToString());
				if (print_str == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关登记证数据！");
					return;
				}
				else
				{
					printInfo= "var prnstr=\""+print_str+"\"";
					url="\\Cop_Manager_info.htm";	
				}
			}
			else if (form.radioButton6.Checked)
				//打印企业管理员情况申请表（签名）
			{
				string print_str = getEntBaseData("manager",pre_seq_no,form.textBox1.Text.Trim().ToString());
				if (print_str == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关登记证数据！");
					return;
				}
				else
				{
					printInfo= "var prnstr=\""+print_str+"\"";
					url="\\Cop_Manager_info_Sign.htm";	
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("radiobutton  错误！");
				return;
			}
		}

		//根据豫录号打印报关人资质申请 
		private void brokerPrint(string seq_no)
		{
			// Same checks and dialog protocol as entPrint(string): blank numbers are refused,
			// Cancel stops, and Yes turns on preview. This method handles three options.
			if (seq_no.Trim()=="")
			{
				System.Windows.Forms.MessageBox.Show("豫录入号不能为空!");
				return;
			}
			BrokerPrnUI form= new BrokerPrnUI();
			form.ShowDialog();
			if (form.DialogResult==DialogResult.Cancel) return;
			bool isPreview=false;
			string printInfo = "";
			if (form.DialogResult==DialogResult.Yes) isPreview=true;
			if (form.radioButton1.Checked)
			{	
				//打印报关员报关协会会员注册申请表（手印）
				string res = getEntBaseData("broker",seq_no,"");
				if (res == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关员数据！");
					return;
				}
				else
				{
					url="\\Cop_Rep_info.htm";
					printInfo= "var prnstr=\""+res+"\"";
				}
			}
			else if (form.radioButton2.Checked)
			{
				//打印报关员报关协会会员注册申请表（签名）
				string res = getEntBaseData("broker",seq_no,"");
				if (res == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关员数据！");
					return;
				}
				else
				{
					url="\\Cop_Rep_info_Sign.htm";
					printInfo= "var prnstr=\""+res+"\"";
				}
			}
			else if (form.radioButton3.Checked)
			{
				//打印报关员回执
				string man_rep = getEntBaseData("manrep",seq_no,"");
				if (man_rep == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关员数据！");
					return;
				}
				else
				{
					url="\\Man_Mes.htm";
					printInfo= "var prnstr=\""+man_rep+"\"";
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("radiobutton  错误！");
				return;
			}
		}

		/// <summary>
		/// 根据seqno查询各种打印数据
		/// </summary>
		/// <param name="flag">ent：企业，broker：报关员</param>
		/// <param name="seq_no"></param>
		private string getEntBaseData(string flag, string seq_no,string order_no)
		{
			string rstStr = "";
			DataTable rtable = new DataTable();
			string tabFlag = "pre";
			// On this path each branch runs named queries through Mapping.DealBiz, whose result
			// element 1 must be a DataTable; a failed cast is shown and rethrown. A branch returns
			// its flattened string only when the data query yields rows, and every other case
			// reaches the empty return at the end.
			switch (flag.ToUpper())
			{
					//企业打印预录入表头查询语句
				case "ENTHEAD":
				{
					string mflag = "Z";
					string mfunc_code = "030"; //业务受理
					string mpre_seq_no = seq_no;
					object[] objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTHEAD1", new string[] {mflag,mfunc_code,mpre_seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					// tabFlag changes to "cur" when a row with func code 030 exists; ENTHEAD and
					// ENTBODY (and BROKER) set it but never pass it on, whereas ENTREP, MANREP and MANAGER send
					// it to their query.
					if (rtable.DefaultView.Count>0) tabFlag="cur";

					objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTHEAD2", new string[] {seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					// The entity ENTHEAD branch decodes the same slots: 11 holds APPR_DEP (DPL),
					// 21 BUSI_TYPE (BU), 26 CO_TYPE (PDT) and 30 CURR_CODE (B). The decoded
					// 32-field row is joined with splstr1.
					if (rtable.DefaultView.Count>0)
					{
						string[] strArrA=new string[this.TableToStringArr(rtable).Length];						
						string strA="";
						strArrA=TableToStringArr(rtable);
						strArrA[11]=Code2String("1","DPL",strArrA[11]);
						strArrA[21]=Code2String("1","BU",strArrA[21]);
						strArrA[26]=Code2String("1","PDT",strArrA[26]);
						strArrA[30]=Code2String("1","B",strArrA[30]);
						System.Console.WriteLine(strArrA[31]);
						strA=Arr2String(strArrA,splstr1);
						rstStr=strA;
						return rstStr;
					}
				}break;
					//企业打印预录入表体查询语句
				case "ENTBODY":
				{
					string mflag = "Z";
					string mfunc_code = "030"; //业务受理
					string mpre_seq_no = seq_no;
					object[] objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTHEAD1", new string[] {mflag,mfunc_code,mpre_seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}

					if (rtable.DefaultView.Count>0) tabFlag="cur";
					objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTBODY", new string[] {seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0)
					{
						string[] strArr=new string[rtable.DefaultView.Count];
						// TableToStringArr reads row 0 only, so each pass reads its own row i.
						for (int i=0;i<rtable.DefaultView.Count;i++)
						{
							string[] str=new string[this.TableToStringArr(rtable).Length];						
							string str1="";
							for (int j=0;j<str.Length;j++) str[j]=rtable.DefaultView[i][j].ToString();
							// Each investor row decodes slot 1 through the Country dictionary and
							// slot 2 through InvClass. The rows are then joined with splstr2, so
							// two rows give "row1field0####…&&&&row2field0####…".
							str[1]=Code2String("1","A",str[1]);
							str[2]=Code2String("1","ICL",str[2]);
							str1=Arr2String(str,splstr1);
							strArr[i]=str1;
						}
						rstStr=Arr2String(strArr,splstr2);
						return rstStr;
					}
				}break;
					//企业打印代理申报/自理报关申请表
				case "APP":
				{	
					object[] objObjs = Renlera.Common.Mapping.DealBiz("executeSql_APP1", new string[] {seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					// Column 0 of the first row of executeSql_APP1 is the broker type. No row
					// means the record has not passed customs review, 0 means no declaration
					// right, 1 or 2 selects the agency form, 3 selects the self-declaring form,
					// and any other value shows an error.
					if (rtable.DefaultView.Count<1)
					{
						System.Windows.Forms.MessageBox.Show("必须经过海关审核通过！");
						return "";
					}
					if (rtable.DefaultView[0][0].ToString()=="0")
					{
						System.Windows.Forms.MessageBox.Show("无报关权！");
						return "";
					}
					if (rtable.DefaultView[0][0].ToString()=="1" || rtable.DefaultView[0][0].ToString()=="2")
					{
						rstStr=" select  " + this.fld_PRE_B_CUS_BASE1 +" from CUR_B_CUS_BASE where pre_seq_no='"+ seq_no + "'";
						objObjs = Renlera.Common.Mapping.DealBiz("executeSql_APP2", new string[] {seq_no});
						try
						{
							//返回值从data service提出该值
							rtable = (System.Data.DataTable) objObjs[1]; 
						}
						catch(Exception  e)
						{ 
							System.Windows.Forms.MessageBox.Show(e.Message);
							throw e;
						}
						if (rtable.DefaultView.Count>0)
						{
							string[] strArr=new string[this.TableToStringArr(rtable).Length];
							string str1="";
							strArr=TableToStringArr(rtable);
							// Slot 1 is decoded as a customs name and copied into slot 6, and slot
							// 17 is decoded as a currency. Slot 20 is overwritten with the
							// enterprise type derived from the registration code in slot 2.
							strArr[1]=Code2String("1","CUS",strArr[1]);
							strArr[17]=Code2String("1","B",strArr[17]);
							strArr[20]=Decode_EntType(strArr[2]);
							strArr[6]=strArr[1];
							str1=Arr2String(strArr,splstr1);
							url="\\agent_app.htm";
							return str1;
						}
						else
							System.Windows.Forms.MessageBox.Show("查询打印数据失败！");
					}
					else if (rtable.DefaultView[0][0].ToString()=="3")
					{						
						objObjs = Renlera.Common.Mapping.DealBiz("executeSql_APP3", new string[] {seq_no});
						try
						{
							//返回值从data service提出该值
							rtable = (System.Data.DataTable) objObjs[1]; 
						}
						catch(Exception  e)
						{ 
							System.Windows.Forms.MessageBox.Show(e.Message);
							throw e;
						}
						if (rtable.DefaultView.Count>0)
						{
							string[] strArr=new string[this.TableToStringArr(rtable).Length];
							string str1="";
							strArr=TableToStringArr(rtable);
							// The decoding matches the agency case, but in this layout the
							// currency is at slot 18 and the enterprise type at slot 19.
							strArr[1]=Code2String("1","CUS",strArr[1]);
							strArr[18]=Code2String("1","B",strArr[18]);
							strArr[19]=Decode_EntType(strArr[2]);
							strArr[6]=strArr[1];
							str1=Arr2String(strArr,splstr1);
							url="\\self_app.htm";
							return str1;
						}
						else
							System.Windows.Forms.MessageBox.Show("查询打印数据失败！");
					}
					else
						System.Windows.Forms.MessageBox.Show("报关类型错误！");
				}break;
					//报关员打印查询语句
				case "BROKER":
				{	
					string mflag = "Z";
					string mfunc_code = "120"; //报关人注册
					string mpre_seq_no = seq_no;
					object[] objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTHEAD1", new string[] {mflag,mfunc_code,mpre_seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0) tabFlag="cur";
					objObjs = Renlera.Common.Mapping.DealBiz("executeSql_BROKER", new string[] {seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0)
					{
						string[] strArr=new string[this.TableToStringArr(rtable).Length];
						string str="";
						strArr=TableToStringArr(rtable);
						// Slot 7 is decoded through the Academy dictionary. The entity BROKER
						// branch holds OP_ACADEMY in that same slot.
						strArr[7]=Code2String("1","ACD",strArr[7]);
						str=Arr2String(strArr,splstr1);
						rstStr=str;
						return rstStr;
					}
				}break;
					//报关员打印查询语句
				case "MANREP":
				{
					string mflag = "Z";
					string mfunc_code = "120"; //报关人注册
					string mpre_seq_no = seq_no;
					object[] objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTHEAD1", new string[] {mflag,mfunc_code,mpre_seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0) tabFlag="cur";
					objObjs = Renlera.Common.Mapping.DealBiz("executeSql_MANREP", new string[] {tabFlag,seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0)
					{
						string[] strArr=new string[this.TableToStringArr(rtable).Length];
						string str="";
						strArr=TableToStringArr(rtable);
						str=Arr2String(strArr,splstr1);
						rstStr=str;
						return rstStr;
					}
				}break;
					//企业打印企业注册登记确认表查询语句
				case "ENTREP":
				{
					string mflag = "Z";
					string mfunc_code = "030"; //业务受理
					string mpre_seq_no = seq_no;
					object[] objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTHEAD1", new string[] {mflag,mfunc_code,mpre_seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0) tabFlag="cur";
					objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTREP", new string[] {tabFlag,seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0)
					{
						string[] strArr=new string[this.TableToStringArr(rtable).Length];
						string str="";
						strArr=TableToStringArr(rtable);
						str=Arr2String(strArr,splstr1);
						rstStr=str;
						return rstStr;
					}
				}break;
					//企业打印企业管理员打印信息查询语句
				case "MANAGER":
				{
					string mflag = "Z";
					string mfunc_code = "030"; //业务受理
					string mpre_seq_no = seq_no;
					object[] objObjs = Renlera.Common.Mapping.DealBiz("executeSql_ENTHEAD1", new string[] {mflag,mfunc_code,mpre_seq_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0) tabFlag="cur";
					// order_no picks the manager. Slot 5 is decoded as a country, matching
					// MANAG_NAT's position in the entity MANAGER branch.
					objObjs = Renlera.Common.Mapping.DealBiz("executeSql_MANAGER", new string[] {tabFlag,seq_no,order_no});
					try
					{
						//返回值从data service提出该值
						rtable = (System.Data.DataTable) objObjs[1]; 
					}
					catch(Exception  e)
					{ 
						System.Windows.Forms.MessageBox.Show(e.Message);
						throw e;
					}
					if (rtable.DefaultView.Count>0)
					{
						string[] strArr=new string[this.TableToStringArr(rtable).Length];
						string str="";
						strArr=TableToStringArr(rtable);
						strArr[5]=Code2String("1","A",strArr[5]);
						str=Arr2String(strArr,splstr1);
						rstStr=str;
						return rstStr;
					}
				}break;
				default: break;
			}
			return "";
		}

	

		//将dataTable第一行取出组成串数组
		private string[] TableToStringArr(DataTable datatable)
		{		
			// Reads only the first row of the default view, one string per column. Callers check
			// for at least one row first, because an empty view makes the indexer throw. A DBNull
			// value becomes an empty string.
			string[] rtn=new string[datatable.Columns.Count];
			for (int i=0;i<rtn.Length;i++) rtn[i]=datatable.DefaultView[0][i].ToString();
			return rtn;
		}

		//将串数组组成一个串
		private string Arr2String(string[] arr, string splits)
		{
			// Puts the separator between elements only, never after the last one: {"a","","b"}
			// with "####" gives "a########b". An empty array gives "", and a null element adds
			// nothing.
			string rtn="";
			for (int i=0;i<arr.Length;i++)
				if (i==arr.Length-1) rtn+=arr[i];
				else rtn=rtn+arr[i]+splits;
			return rtn;
		}



		//传入一个实体类，初始化，设置printDataType类型为Entity类型
		//在同一个界面上出现多个打印窗口时用此方法，可直接获取但不保存企业类型
		//作为该构造函数的补充，实体数据可能不全，但图表数据和企业数据必须有一个全，而不能全无
		public CopPrintMod(CopEntEntity Entity, string[] Stat) : this()
		{

			// Decides the role from which table is empty: no broker rows means enterprise;
			// otherwise, no enterprise rows means broker. When both tables are empty, the
			// enterprise branch wins. When both have rows, the flag is cleared, so a later print()
			// shows the flag error.
			if (Entity.copDeclBase.DefaultView.Count==0)
			{
				//企业自己登陆
				this.EntEntity=Entity;
				this.prnflag="ent";
				this.printDataType=PrintDataType.EntityType;
				this.RadioFlag=Stat2String("ent",Stat);
			}
			else if (Entity.copEntBase.DefaultView.Count==0)
			{
				//报关员自己登陆
				this.EntEntity=Entity;
				this.prnflag="broker";
				this.printDataType=PrintDataType.EntityType;
				this.RadioFlag=Stat2String("broker",Stat);
			}
			else
			{
				MessageBox.Show("实体参数错！");
				this.prnflag="";
			}
		}

		//根据输入的数据主动判断打印的对象

		public void print(CopEntEntity Entity, string[] Stat)
		{
			// Uses the same role test as the entity constructor but prints at once. It sets
			// EntEntity and RadioFlag and leaves printDataType alone; prnflag is touched only to
			// clear it when both tables have rows.
			if (Entity.copDeclBase.DefaultView.Count==0)
			{
				//企业自己登陆
				this.RadioFlag=Stat2String("ent",Stat);
				this.EntEntity=Entity;
				this.entPrint(this.EntEntity);
			}
			else if (Entity.copEntBase.DefaultView.Count==0)
			{
				//报关员自己登陆
				this.RadioFlag=Stat2String("broker",Stat);
				this.EntEntity=Entity;
				this.brokerPrint(this.EntEntity);
			}
			else
			{
				MessageBox.Show("实体参数错！");
				this.prnflag="";
			}
		}

		//根据输入的实体参数，打印企业
		private void entPrint(CopEntEntity Entity)
		{
			if (Entity==null) 
			{
				MessageBox.Show("实体参数不能为空！");
				return;
			}
			// RadioFlag from Stat2String is passed to the dialog constructor. It is empty when
			// Stat had fewer than three elements.
			EntPrnUI form= new EntPrnUI(this.RadioFlag);
			form.ShowDialog();
			if (form.DialogResult==DialogResult.Cancel) return;

			// EntEntity is replaced before any getEntBaseData call, because the entity overload
			// reads its tables only from this field.
			this.EntEntity=Entity;
			bool isPreview=false;
			string rep1="";
			string body1="";
			if (form.DialogResult==DialogResult.Yes) isPreview=true;

			//设置打印参数
			if (form.radioButton1.Checked)
			{
				//打印企业对外贸易备案登记表（手印）
				rep1 = this.getEntBaseData("enthead","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有表头数据！");
					return;
				}
				
				// body1 is filled only by the two registration-form options; every other option
				// sends an empty body to Print_Cop.
				body1 = this.getEntBaseData("entbody","");
				url="BASE";
				
			}
			else if (form.radioButton2.Checked)
			{
				//打印企业对外贸易备案登记表（签名）
				rep1 = this.getEntBaseData("enthead","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有表头数据！");
					return;
				}
				body1 = this.getEntBaseData("entbody","");
				// The hand-stamped and signed registration forms are told apart only by the letter
				// case of the key, BASE against BAse. The manager keys (MANAGERINFO, MANAGERinfo)
				// and the broker keys (REPINFO, REPinfo) work the same way.
				url="BAse";
			}
			
			else if (form.radioButton3.Checked)
				//打印企业备案成功回执
			{
				rep1 = this.getEntBaseData("entrep","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有回执数据！");
					return;
				}
				url="ENTMES";

			}
			else if (form.radioButton4.Checked)
				//打印企业报关登记申请表
			{

				// No url is set here. The APP branch sets AGENT, EXP or SELF while building the
				// data, so Print_Cop gets a matching key only because this call comes first.
				rep1 = this.getEntBaseData("app","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关登记证数据！");
					return;
				}
				
			}
			else if (form.radioButton5.Checked)
				//打印企业管理员情况申请表（手印）
			{
				// The text box supplies the ORDER_NO to match. A number with no matching manager
				// row yields empty and the message below.
				rep1 = this.getEntBaseData("manager",form.textBox1.Text.Trim().ToString());
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有该管理员数据！");
					return;
				}
				url="MANAGERINFO";	
				
			}
			else if (form.radioButton6.Checked)
				//打印企业管理员情况申请表（签名）
			{
				rep1 = this.getEntBaseData("manager",form.textBox1.Text.Trim().ToString());
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有该管理员数据！");
					return;
				}
				url="MANAGERinfo";

			}
			
			else
			{
				System.Windows.Forms.MessageBox.Show("radiobutton  错误！");
				return;
			}
			// Yes from the dialog previews; any other result that was not Cancel prints.
			Print_Cop pc=new Print_Cop(rep1,body1,url);
			if (isPreview)
				pc.preview();
			else
				pc.print();
		}

		//根据输入的实体参数，打印报关员
		private void brokerPrint(CopEntEntity Entity)
		{
			if (Entity==null) 
			{
				MessageBox.Show("实体参数不能为空！");
				return;
			}
			// Handles four options. The fourth reads DECLINFO, a case present only in the entity
			// overload of getEntBaseData.
			BrokerPrnUI form= new BrokerPrnUI(this.RadioFlag);
			form.ShowDialog();
			if (form.DialogResult==DialogResult.Cancel) return;

			bool isPreview=false;
			string rep1="";
			if (form.DialogResult==DialogResult.Yes) isPreview=true;

			//设置打印参数
			if (form.radioButton1.Checked)
			{	
				//打印报关员报关协会会员注册申请表（手印）
				rep1 = this.getEntBaseData("broker","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关员数据！");
					return;
				}
				url="REPINFO";
				
			}
			else if (form.radioButton2.Checked)
			{
				//打印报关员报关协会会员注册申请表（签名）
				rep1 = this.getEntBaseData("broker","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关员数据！");
					return;
				}
				
				url="REPinfo";
			}
			else if (form.radioButton3.Checked)
			{
				//打印报关员回执
				rep1 = this.getEntBaseData("manrep","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关员数据！");
					return;
				}
				url="MANMES";
			}
			else if (form.radioButton4.Checked)
			{
				//打印报关员报关协会会员注册申请表（申领报关证）
				rep1 = this.getEntBaseData("declInfo","");
				if (rep1 == "") 
				{
					System.Windows.Forms.MessageBox.Show("没有报关员数据！");
					return;
				}
				url="DECLINFO";
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("radiobutton  错误！");
				return;
			}
			// Broker forms have no body part, so an empty second argument is passed.
			Print_Cop pc=new Print_Cop(rep1,"",url);
			if (isPreview)
				pc.preview();
			else
				pc.print();

		}

		//获取年月日
		private string getYYYYMMDD(DateTime date)
		{
			// Pads month and day to two digits but leaves the year as is: 5 March 2012 gives
			// "20120305". The APP branch then slices this result at (0,4), (4,2) and (6,2).
			string month="";
			string day="";
			month=date.Month.ToString();
			if (month.Length==1) month="0"+month;
			day=date.Day.ToString();
			if (day.Length==1) day="0"+day;
			return date.Year.ToString()+month+day;
		}
		
		//根据输入的实体参数，打印企业
		private string getEntBaseData(string flag,string order_no)
		{
			// On this path the data is read by column name from EntEntity's already loaded tables,
			// with no query. A branch returns empty when its table has no rows, and only MANAGER
			// uses order_no.
			string rep1="";
			DataTable rtable=new DataTable();
			//主要数据从CopEntEntity类中提取
			switch (flag.ToUpper())
			{
					//企业打印备案登记申请表（手印）查询语句
				case "ENTHEAD":
				{
					//查询表头
					rtable=EntEntity.copEntBase;
					if (rtable.DefaultView.Count>0) 
					{
						// Thirty-two slots, in the same order as fld_PRE_B_CUS_BASE. An empty date
						// leaves slot 1 or 2 null, which Arr2String joins as an empty field. A
						// non-empty date is parsed from its string form using the current culture.
						string[] strArrA=new string[32];
						strArrA[0]=rtable.DefaultView[0]["REG_CO_CGAC"].ToString();
						if (rtable.DefaultView[0]["REG_DATE"].ToString()!="")
						{
							DateTime dt=DateTime.Parse(rtable.DefaultView[0]["REG_DATE"].ToString());
							strArrA[1]=this.getYYYYMMDD(dt);
						}
						if (rtable.DefaultView[0]["SAIC_AVAIL_DATE"].ToString()!="")
						{
							DateTime dt=DateTime.Parse(rtable.DefaultView[0]["SAIC_AVAIL_DATE"].ToString());
							strArrA[2]=this.getYYYYMMDD(dt);
						}
						strArrA[3]=rtable.DefaultView[0]["NAME_SAIC"].ToString();
						strArrA[4]=rtable.DefaultView[0]["NAME_CGAC"].ToString();
						strArrA[5]=rtable.DefaultView[0]["EN_FULL_CO"].ToString();
						strArrA[6]=rtable.DefaultView[0]["ADDRESS_SAIC"].ToString();
						strArrA[7]=rtable.DefaultView[0]["EN_ADDR_CO"].ToString();
						strArrA[8]=rtable.DefaultView[0]["BROKER_TYPE"].ToString();
						strArrA[9]=rtable.DefaultView[0]["LAW_MAN"].ToString();
						strArrA[10]=rtable.DefaultView[0]["LAW_MAN_TEL"].ToString();
						strArrA[11]=rtable.DefaultView[0]["APPR_DEP"].ToString();
						strArrA[12]=rtable.DefaultView[0]["APPR_ID"].ToString();
						strArrA[13]=rtable.DefaultView[0]["CONTAC_NAME"].ToString();
						strArrA[14]=rtable.DefaultView[0]["CONTACT_TEL"].ToString();
						strArrA[15]=rtable.DefaultView[0]["ID_NUMBER"].ToString();
						strArrA[16]=rtable.DefaultView[0]["POSTCODE"].ToString();
						strArrA[17]=rtable.DefaultView[0]["LICENSE_ID"].ToString();
						strArrA[18]=rtable.DefaultView[0]["RG_FUND"].ToString()+"(万)";
						strArrA[19]=rtable.DefaultView[0]["ACCO_BANKNM"].ToString();
						strArrA[20]=rtable.DefaultView[0]["ACCO_NO"].ToString();
						strArrA[21]=rtable.DefaultView[0]["BUSI_TYPE"].ToString();
						strArrA[22]=rtable.DefaultView[0]["TAXY_RG_NO"].ToString();
						strArrA[23]=rtable.DefaultView[0]["SAIC_SYS_NO"].ToString();
						strArrA[24]=rtable.DefaultView[0]["IE_ENT_NO"].ToString();
						strArrA[25]=rtable.DefaultView[0]["MAIN_PRO"].ToString();
						strArrA[26]=rtable.DefaultView[0]["CO_TYPE"].ToString();
						strArrA[27]=rtable.DefaultView[0]["IN_RATIO"].ToString()+"%";
						strArrA[28]=rtable.DefaultView[0]["INV_TOLTAL"].ToString();
						strArrA[29]=rtable.DefaultView[0]["DEAL_SCOPE_1"].ToString()+"***"+rtable.DefaultView[0]["NOTE"].ToString();
						strArrA[30]=rtable.DefaultView[0]["CURR_CODE"].ToString();
						strArrA[31]=rtable.DefaultView[0]["DEP_CODE_CHG"].ToString();
						string strA="";
						// Slot 8 is decoded here with the fixed broker-type labels, whereas
						// fld_PRE_B_CUS_BASE does this inside its SQL decode.
						strArrA[8]=Code2String("broker",strArrA[8]);
						strArrA[11]=Code2String("1","DPL",strArrA[11]);
						strArrA[21]=Code2String("1","BU",strArrA[21]);
						strArrA[26]=Code2String("1","PDT",strArrA[26]);
						strArrA[30]=Code2String("1","B",strArrA[30]);
						strA=Arr2String(strArrA,splstr1);
						rep1=strA;
						return rep1;
					}
					
				}break;
					//企业打印备案登记申请表（手印）查询语句
				case "ENTBODY":
				{
					//查询表体
					rtable=EntEntity.copEntInv;
					if (rtable.DefaultView.Count>0) 
					{
						// Builds one joined record per investor row, decoding country and
						// investment class in each, and then joins the records with splstr2.
						string[] strArr=new string[rtable.DefaultView.Count];
						for (int i=0;i<rtable.DefaultView.Count;i++)
						{
							string[] strArrA=new string[5];
							strArrA[0]=rtable.DefaultView[i]["INV_CO"].ToString();
							strArrA[1]=rtable.DefaultView[i]["INV_COUNTRY"].ToString();
							strArrA[2]=rtable.DefaultView[i]["INV_MOD"].ToString();
							strArrA[3]=rtable.DefaultView[i]["INV_FUND"].ToString();
							strArrA[4]=rtable.DefaultView[i]["ACT_FUND"].ToString();
							string strA="";
							strArrA[1]=Code2String("1","A",strArrA[1]);
							strArrA[2]=Code2String("1","ICL",strArrA[2]);
							strA=Arr2String(strArrA,splstr1);
							strArr[i]=strA;
						}
						rep1=Arr2String(strArr,splstr2);
						return rep1;
					}
				}break;
					//企业打印代理申报/自理报关申请表
				case "APP":
				{	
					rtable=EntEntity.copEntBase;
					// Row 0 is read below, so an empty copEntBase is refused first.
					if (rtable.DefaultView.Count<1)
					{
						System.Windows.Forms.MessageBox.Show("查询打印数据失败！");
						return "";
					}
					if (rtable.DefaultView[0]["BROKER_TYPE"].ToString()=="0")
					{
						System.Windows.Forms.MessageBox.Show("无报关权！");
						return "";
					}
					// BROKER_TYPE chooses the layout: 1 and 2 build the 22-slot agency layout, 3
					// builds the 21-slot self-declaring one, and any other value shows an error.
					if (rtable.DefaultView[0]["BROKER_TYPE"].ToString()=="1" || rtable.DefaultView[0]["BROKER_TYPE"].ToString()=="2")
					{
						if (rtable.DefaultView.Count>0)
						{
							string[] strArrA=new string[22];
							strArrA[0]=rtable.DefaultView[0]["BROKER_TYPE"].ToString();
							strArrA[1]=rtable.DefaultView[0]["DEP_CODE_CHG"].ToString();
							strArrA[2]=rtable.DefaultView[0]["REG_CO_CGAC"].ToString();
							// REG_DATE (a date) is written as yyyyMMdd and sliced, e.g. "20120315"
							// gives "2012", "03", "15".
							strArrA[3]=this.getYYYYMMDD((DateTime)rtable.DefaultView[0]["REG_DATE"]).Substring(0,4);
							strArrA[4]=this.getYYYYMMDD((DateTime)rtable.DefaultView[0]["REG_DATE"]).Substring(4,2);
							strArrA[5]=this.getYYYYMMDD((DateTime)rtable.DefaultView[0]["REG_DATE"]).Substring(6,2);
							strArrA[6]="";
							// Today's month and day are not padded, unlike the registration-date
							// slots above, so 5 March gives "3" and "5".
							strArrA[7]=System.DateTime.Now.Date.Year.ToString();
							strArrA[8]=System.DateTime.Now.Date.Month.ToString();
							strArrA[9]=System.DateTime.Now.Date.Day.ToString();
							strArrA[10]=rtable.DefaultView[0]["NAME_CGAC"].ToString();
							strArrA[11]=rtable.DefaultView[0]["ADDRESS_SAIC"].ToString();
							strArrA[12]=rtable.DefaultView[0]["POSTCODE"].ToString();
							strArrA[13]=rtable.DefaultView[0]["LICENSE_ID"].ToString();
							strArrA[14]=rtable.DefaultView[0]["LAW_MAN"].ToString();
							strArrA[15]=rtable.DefaultView[0]["LAW_MAN_TEL"].ToString();
							strArrA[16]=rtable.DefaultView[0]["RG_FUND"].ToString()+"(万)";
							strArrA[17]=rtable.DefaultView[0]["CURR_CODE"].ToString();
							strArrA[18]=rtable.DefaultView[0]["ACCO_BANKNM"].ToString();
							strArrA[19]=rtable.DefaultView[0]["ACCO_NO"].ToString();
							strArrA[20]=rtable.DefaultView[0]["BUSI_TYPE"].ToString();
							strArrA[21]=rtable.DefaultView[0]["DEAL_SCOPE_1"].ToString();
							string str1="";
							// The customs name is shortened by removing both suffix markers and
							// then copied into slot 6. Slot 20, which held BUSI_TYPE, is replaced
							// by the enterprise type derived from the registration code.
							strArrA[1]=Code2String("1","CUS",strArrA[1]).Replace("关区","").Replace("海关","");
							strArrA[17]=Code2String("1","B",strArrA[17]);
							strArrA[20]=Decode_EntType(strArrA[2]);
							strArrA[6]=strArrA[1];
							str1=Arr2String(strArrA,splstr1);
							// Broker type 2 selects the AGENT page and type 1 the EXP page.
							// entPrint's application option relies on this url side effect.
							if (rtable.DefaultView[0]["BROKER_TYPE"].ToString()=="2")
								url="AGENT";
							else
								url="EXP";
							return str1;
						}
						else
							System.Windows.Forms.MessageBox.Show("查询打印数据失败！");
					}
					else if (rtable.DefaultView[0]["BROKER_TYPE"].ToString()=="3")
					{						
						if (rtable.DefaultView.Count>0)
						{
							string[] strArrA=new string[21];
							strArrA[0]=rtable.DefaultView[0]["BROKER_TYPE"].ToString();
							strArrA[1]=rtable.DefaultView[0]["DEP_CODE_CHG"].ToString();
							strArrA[2]=rtable.DefaultView[0]["REG_CO_CGAC"].ToString();
							strArrA[3]=this.getYYYYMMDD((DateTime)rtable.DefaultView[0]["REG_DATE"]).Substring(0,4);
							strArrA[4]=this.getYYYYMMDD((DateTime)rtable.DefaultView[0]["REG_DATE"]).Substring(4,2);
							strArrA[5]=this.getYYYYMMDD((DateTime)rtable.DefaultView[0]["REG_DATE"]).Substring(6,2);
							strArrA[6]="";
							strArrA[7]=System.DateTime.Now.Date.Year.ToString();
							strArrA[8]=System.DateTime.Now.Date.Month.ToString();
							strArrA[9]=System.DateTime.Now.Date.Day.ToString();
							strArrA[10]=rtable.DefaultView[0]["NAME_CGAC"].ToString();
							strArrA[11]=rtable.DefaultView[0]["ADDRESS_SAIC"].ToString();
							strArrA[12]=rtable.DefaultView[0]["POSTCODE"].ToString();
							strArrA[13]=rtable.DefaultView[0]["LAW_MAN"].ToString();
							strArrA[14]=rtable.DefaultView[0]["LAW_MAN_TEL"].ToString();
							strArrA[15]="";
							strArrA[16]="";
							strArrA[17]=rtable.DefaultView[0]["RG_FUND"].ToString()+"(万)";
							strArrA[18]=rtable.DefaultView[0]["CURR_CODE"].ToString();
							strArrA[19]=rtable.DefaultView[0]["BUSI_TYPE"].ToString();
							strArrA[20]=rtable.DefaultView[0]["DEAL_SCOPE_1"].ToString();
							// Slots 15 and 16 start empty and take the name and phone of the first
							// manager whose trimmed MANAG_TITLE is "2". With no such manager they
							// stay empty.
							DataTable entMan=EntEntity.copEntMan;
							for (int i=0;i<entMan.DefaultView.Count;i++)
							{
								if (entMan.DefaultView[i]["MANAG_TITLE"].ToString().Trim()=="2")
								{
									strArrA[15]=entMan.DefaultView[i]["MANAG_NAME"].ToString();
									strArrA[16]=entMan.DefaultView[i]["MANAG_TEL_BP"].ToString();
									break;
								}
							}
							string str1="";
							strArrA[1]=Code2String("1","CUS",strArrA[1]).Replace("关区","").Replace("海关","");
							strArrA[18]=Code2String("1","B",strArrA[18]);
							strArrA[19]=Decode_EntType(strArrA[2]);
							strArrA[6]=strArrA[1];
							str1=Arr2String(strArrA,splstr1);
							url="SELF";
							return str1;
						}
						else
							System.Windows.Forms.MessageBox.Show("查询打印数据失败！");
					}
					else
						System.Windows.Forms.MessageBox.Show("报关类型错误！");
				}break;
					//报关员打印查询语句
				case "BROKER":
				{
					rtable=EntEntity.copDeclBase;
					if (rtable.DefaultView.Count>0)
					{
						string[] strArrA=new string[11];
						strArrA[0]=rtable.DefaultView[0]["ENT_NAME"].ToString();
						strArrA[1]=rtable.DefaultView[0]["REG_CO_CGAC"].ToString();
						strArrA[2]=rtable.DefaultView[0]["DECL_ZG_CODE"].ToString();
						strArrA[3]=rtable.DefaultView[0]["DECL_NAME"].ToString();
						strArrA[4]=rtable.DefaultView[0]["SEX"].ToString();
						strArrA[5]=rtable.DefaultView[0]["DECL_CARD"].ToString();
						strArrA[6]=rtable.DefaultView[0]["ID_NUMBER"].ToString();
						strArrA[7]=rtable.DefaultView[0]["OP_ACADEMY"].ToString();
						strArrA[8]=rtable.DefaultView[0]["TEL_CODE"].ToString();
						// An empty REG_DATE leaves slot 9 null, which joins as an empty field.
						// Below, sex uses the fixed labels and OP_ACADEMY the Academy dictionary.
						if (rtable.DefaultView[0]["REG_DATE"].ToString()!="")
						{
							DateTime dt=DateTime.Parse(rtable.DefaultView[0]["REG_DATE"].ToString());
							strArrA[9]=this.getYYYYMMDD(dt);
						}
						strArrA[10]=rtable.DefaultView[0]["NOTE"].ToString();
						string str="";
						strArrA[4]=Code2String("sex",strArrA[4]);
						strArrA[7]=Code2String("1","ACD",strArrA[7]);
						str=Arr2String(strArrA,splstr1);
						rep1=str;
						return rep1;
					}
				}break;
					//报关员打印语句(合同管理员啊,貌似还是报关人啊)
				case "MANREP":
				{
					rtable=EntEntity.copDeclBase;
					if (rtable.DefaultView.Count>0)
					{
						string[] strArrA=new string[7];
						strArrA[0]=rtable.DefaultView[0]["DECL_NAME"].ToString();
						// Fields 3 to 5 come from the "COP" registry values read in the
						// parameterless constructor, which the entity constructor chains to.
						strArrA[1]=rtable.DefaultView[0]["PRE_SEQ_NO"].ToString();
						strArrA[2]=rtable.DefaultView[0]["OP_SEQ_NO"].ToString();

						//from regedit 
						strArrA[3]= defaultValue["BGH_DAY"] != null ? defaultValue["BGH_DAY"].ToString() : "";
						strArrA[4]= defaultValue["BGH_TEL"] != null ? defaultValue["BGH_TEL"].ToString() : "";
						strArrA[5]= defaultValue["BGH_NAME"] != null ? defaultValue["BGH_NAME"].ToString() : "";
						// Slot 6 is today's date in the current culture's long date format. The
						// ENTREP receipt below ends the same way.
						strArrA[6]=System.DateTime.Now.Date.ToLongDateString();
						string str="";
						str=Arr2String(strArrA,splstr1);
						rep1=str;
						return rep1;
					}
				}break;
					//企业打印企业注册登记确认表查询语句
				case "ENTREP":
				{
					// Receipt for the enterprise, with seven fields: company name, both sequence
					// numbers, the three registry values and today's long date.
					rtable=EntEntity.copEntBase;
					if (rtable.DefaultView.Count>0)
					{
						string[] strArrA=new string[7];
						string str="";
						strArrA[0]=rtable.DefaultView[0]["NAME_SAIC"].ToString();
						strArrA[1]=rtable.DefaultView[0]["PRE_SEQ_NO"].ToString();
						strArrA[2]=rtable.DefaultView[0]["ENT_SEQ_NO"].ToString();
											
						strArrA[3]= defaultValue["BGH_DAY"] != null ? defaultValue["BGH_DAY"].ToString() : "";
						strArrA[4]= defaultValue["BGH_TEL"] != null ? defaultValue["BGH_TEL"].ToString() : "";
						strArrA[5]= defaultValue["BGH_NAME"] != null ? defaultValue["BGH_NAME"].ToString() : "";
						strArrA[6]=System.DateTime.Now.Date.ToLongDateString();
						str=Arr2String(strArrA,splstr1);
						rep1=str;
						return rep1;
					}
				}break;
					//企业打印企业管理员打印信息查询语句
				case "MANAGER":
				{
					rtable=EntEntity.copEntMan;
					DataTable baseTab=new DataTable();
					baseTab=EntEntity.copEntBase;
					if (rtable.DefaultView.Count>0)
					{
						// Takes the first manager row whose ORDER_NO text equals order_no exactly,
						// so with duplicates the first one wins. With no match the method returns
						// empty. The enterprise name comes from copEntBase and is empty when that
						// table has no rows.
						int i=-1;
						for (int j=0;j<rtable.DefaultView.Count;j++)
							if (rtable.DefaultView[j]["ORDER_NO"].ToString()==order_no)
							{
								i=j;
								break;
							}
						if (i<0) return "";
						string[] strArrA=new string[12];
						if (baseTab.DefaultView.Count<1)
							strArrA[0]="";
						else 
							strArrA[0]=baseTab.DefaultView[0]["NAME_CGAC"].ToString();
						strArrA[1]=rtable.DefaultView[i]["REG_CO_CGAC"].ToString();
						strArrA[2]=rtable.DefaultView[i]["MANAG_NAME"].ToString();
						strArrA[3]=rtable.DefaultView[i]["MANAG_SEX"].ToString();
						strArrA[4]=rtable.DefaultView[i]["ID_NUMBER"].ToString();
						strArrA[5]=rtable.DefaultView[i]["MANAG_NAT"].ToString();
						strArrA[6]=rtable.DefaultView[i]["MANAG_TITLE"].ToString();
						if (rtable.DefaultView[i]["MANAG_BIR"].ToString()!="")
						{
							DateTime dt=DateTime.Parse(rtable.DefaultView[i]["MANAG_BIR"].ToString());
							strArrA[7]=this.getYYYYMMDD(dt);
						}
						strArrA[8]=rtable.DefaultView[i]["MANAG_DEGREE"].ToString();
						strArrA[9]=rtable.DefaultView[i]["MANAG_ADDR"].ToString();
						strArrA[10]=rtable.DefaultView[i]["MANAG_TEL_BP"].ToString();
						strArrA[11]=rtable.DefaultView[i]["REMARK"].ToString();
						string str="";
						// Sex uses the fixed labels. Nationality, duty and education go through
						// the Country, CopDuty and Academy dictionaries.
						strArrA[3]=Code2String("sex",strArrA[3]);
						strArrA[5]=Code2String("1","A",strArrA[5]);
						strArrA[6]=Code2String("1","DUT",strArrA[6]);
						strArrA[8]=Code2String("1","ACD",strArrA[8]);
						str=Arr2String(strArrA,splstr1);
						rep1=str;
						return rep1;
					}
				}break;
				case "DECLINFO":
				{
					rtable=EntEntity.copDeclBase;
					if (rtable.DefaultView.Count>0)
					{
						// Fifteen slots for the card application. DECL_BIRTHDAY is copied as raw
						// text, not reformatted like the other dates.
						string[] strArrA=new string[15];
						strArrA[0]=rtable.DefaultView[0]["DECL_CARD"].ToString();
						strArrA[1]=rtable.DefaultView[0]["DECL_NAME"].ToString();
						strArrA[2]=rtable.DefaultView[0]["REG_CO_CGAC"].ToString();
						strArrA[3]=rtable.DefaultView[0]["ENT_NAME"].ToString();
						strArrA[4]=rtable.DefaultView[0]["SEX"].ToString();
						strArrA[5]=rtable.DefaultView[0]["DECL_BIRTHDAY"].ToString();
						strArrA[6]=rtable.DefaultView[0]["TEL_CODE"].ToString();
						strArrA[7]=rtable.DefaultView[0]["FAX_CODE"].ToString();
						strArrA[8]=rtable.DefaultView[0]["EMAIL"].ToString();
						strArrA[9]=rtable.DefaultView[0]["ID_NUMBER"].ToString();
						strArrA[10]=rtable.DefaultView[0]["DECL_ZG_CODE"].ToString();
						strArrA[11]=rtable.DefaultView[0]["DEP_CODE_CHG"].ToString();
						strArrA[12]=rtable.DefaultView[0]["DECL_TYPE"].ToString();
						strArrA[13]=rtable.DefaultView[0]["NOTE"].ToString();
						strArrA[14]=rtable.DefaultView[0]["OP_SEQ_NO"].ToString();
						// An empty OP_SEQ_NO becomes two spaces, so the last field, and with it
						// the end of the joined string, is never empty.
						if (strArrA[14]=="") strArrA[14]="  ";
						rep1="";
						strArrA[4]=Code2String("sex",strArrA[4]);
						strArrA[11]=Code2String("1","CUS",strArrA[11]);
						// DECL_TYPE reuses the fixed broker-type labels, so a value outside 0 to 3
						// prints empty.
						strArrA[12]=Code2String("BROKER",strArrA[12]);
						rep1=Arr2String(strArrA,splstr1);
						return rep1;
					}
				}break;
				default:break;
			}
			return "";
		}

		//由开关参数string[]转换string，控制换行符位置，使打印格式不出差错
		private string Stat2String(string flag, string[] Stat)
		{
			string resultstr="";
			// Only Stat[2], trimmed, matters, and fewer than three elements give empty. For ENT,
			// "G" gives "111111", "0" gives "111011" and anything else "110011". For BROKER, "G"
			// or "0" gives "111" and anything else "110". The result is passed to the print
			// dialog's constructor.
			switch (flag.ToUpper())
			{
					//打印企业的效果
				case "ENT":
					if (Stat.Length<3) resultstr="";
					else if (Stat[2].Trim()=="G") resultstr="111111";
					else if (Stat[2].Trim()=="0") resultstr="111011";
					else resultstr="110011";
					break;
					//打印报关员的效果
				case "BROKER":
					if (Stat.Length<3) resultstr="";
					else if (Stat[2].Trim()=="G") resultstr="111";
					else if (Stat[2].Trim()=="0") resultstr="111";
					else resultstr="110";
					break;
				default: break;
			}
			return resultstr;
		}
		//只取得海关名称
		private string Cus_Remove(string str)
		{
			string rtn="";
			// Removes every occurrence of the customs suffix, not just a trailing one, and returns
			// the rest; empty input returns empty.
			rtn=str.Replace("海关","");
			return rtn;
		}
	}

}
