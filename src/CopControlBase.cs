/*
 * Base user control for data-entry screens built from sc* text boxes. Its protected handlers
 * select a box's text on entry, raise StatusBarEvent with the box's Comment, show the text as a
 * tooltip on leave and move focus from a list view to focusControl. fieldCheck runs four per-type
 * validators over a control array in a fixed order and stops at the first one that reports
 * anything. Each validator keys its findings by a label name derived from the text box's name,
 * then prefixes the caption of the matching label. The static not-null helpers fill the shared
 * notNullField table from row 0 of a header DataTable according to an operation flag, and report
 * every entry whose value renders as an empty string.
 */
namespace Renlera.COP.UI
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Renlera.Common.SmartControl;
	using Renlera.Framework.BaseCommonControl;
	using System.Text.RegularExpressions;

	public class CopControlBase : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// 必须的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		//下列改变哪个字段，bool值可在该字段传出
		public delegate void BoolEventHandler(object sender,StatusEventArgs e, out bool _result);

		public DataTable temptable = new DataTable();
		/// <summary>
		/// 进入此控件，状态栏提示
		/// </summary>
		public event StatusBarEventHandler StatusBarEvent;
		/// <summary>
		/// 快捷键跳转事件
		/// </summary>
		public event StatusBarEventHandler JumpEvent;



		/// <summary>
		/// Target of listView_Enter: when set, entering the list view moves focus to this box
		/// instead.
		/// </summary>
		protected scTextBox focusControl;
		/// <summary>
		/// Created in InitializeComponent and owned by components, so Dispose releases it;
		/// Control_Leave uses it to show a box's full text on hover.
		/// </summary>
		protected ToolTip toolTip;
		protected DataTable datatable;
		public System.Windows.Forms.Label leavecheck;
		/// <summary>
		/// Optional; when null, the enter and leave handlers skip it.
		/// </summary>
		public scListView listview;
		public CopControlBase()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// InitializeComponent creates leavecheck but does not add it to Controls, so it is
			// added here. The zero size keeps it from showing, and the name set here replaces the
			// one InitializeComponent gave it.
			this.Controls.Add(leavecheck);
			leavecheck.Name = "LeaveCheck";
			leavecheck.Size = new Size(0,0);
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components such as the tooltip are released only on an explicit Dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region 设计器查看已支持
		/// <summary>
		/// AutomaticDelay is assigned first because setting it also resets the other three delays.
		/// The explicit values that follow then take effect: 50 ms before a tip shows, 50 s
		/// visible, and 10 ms between tips.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.leavecheck = new System.Windows.Forms.Label();
			// 
			// toolTip
			// 
			this.toolTip.AutomaticDelay = 50;
			this.toolTip.AutoPopDelay = 50000;
			this.toolTip.InitialDelay = 50;
			this.toolTip.ReshowDelay = 10;
			// 
			// leavecheck
			// 
			this.leavecheck.Name = "leavecheck";
			this.leavecheck.TabIndex = 0;
			// 
			// ControlBase
			// 
			this.Name = "CopControlBase";
			this.Size = new System.Drawing.Size(144, 144);

		}
		#endregion
		
		
		/// <summary>
		/// Clearing ActiveControl drops the remembered inner focus. Showing the list view's
		/// selection only while this control is entered keeps the highlighted row visible while the
		/// user works here.
		/// </summary>
		private void ControlBase_Enter(object sender, System.EventArgs e)
		{
			this.ActiveControl = null;
			if(listview!=null)
				listview.HideSelection = false;
		}

		/// <summary>
		/// Mirror of ControlBase_Enter: the list view's selection is hidden again once focus leaves
		/// this control.
		/// </summary>
		private void ControlBase_Leave(object sender, System.EventArgs e)
		{
			this.ActiveControl = null;
			if(listview!=null)
				listview.HideSelection = true;
		}


		/// <summary>
		/// sender must be an scTextBox or a subclass, or the casts throw. Selecting the whole text
		/// lets typing replace the old value. StatusBarEvent receives this control as sender and
		/// the box's Comment as StatusInfo.
		/// </summary>
		protected void Control_Enter(object sender, System.EventArgs e)
		{
			((scTextBox)sender).Select(0,((scTextBox)sender).Text.Length);

			((Control)sender).Focus();
			StatusEventArgs statuse = new StatusEventArgs();

			
			if(sender.GetType().IsSubclassOf(typeof(scTextBox)) || sender.GetType() == typeof(scTextBox))
				statuse.StatusInfo = ((scTextBox)sender).Comment;			

			if(StatusBarEvent!=null)
				StatusBarEvent(this,statuse);
		}

		/// <summary>
		/// Clears the selection and sets the tooltip to the current text, so a value wider than the
		/// box can be read by hovering.
		/// </summary>
		protected void Control_Leave(object sender, System.EventArgs e)
		{
			((scTextBox)sender).Select(0,0);

			this.toolTip.SetToolTip(((Control)sender),((Control)sender).Text);		
		}

		/// <summary>
		/// Required-field handler: empty Text beeps, shows a message box and puts focus back on the
		/// same box.
		/// </summary>
		protected void Control_IsNull(object sender,System.EventArgs e)
		{
			if(((scTextBox)sender).Text=="")
			{
				Win32.Beep(1000,100);
				MessageBox.Show("请输入数据，此域非空！");
				((Control)sender).Focus();
			}
		}

		protected void Init()
		{

		}

		/// <summary>
		/// Unlike Control_Enter, this passes the caller's sender through to JumpEvent rather than
		/// this control, with the jump target carried in StatusInfo. Nothing happens when no
		/// handler is attached.
		/// </summary>
		protected void Cursor_Change(object sender,string _target)
		{
			StatusEventArgs statuse = new StatusEventArgs();
			statuse.StatusInfo = _target;
			if(JumpEvent!=null)
				JumpEvent(sender,statuse);			
		}


		/// <summary>
		/// Entering the list view hands keyboard focus straight to focusControl when one is set;
		/// with none set, focus stays in the list view.
		/// </summary>
		protected void listView_Enter(object sender, System.EventArgs e)
		{
			this.ActiveControl = null;
			if(focusControl!=null)
				focusControl.Focus();
		}


		/// <summary>
		/// flag true makes the box editable, reachable with Tab and Window-coloured; false makes it
		/// read-only, skipped by Tab and painted in the Control system colour.
		/// </summary>
		public static void Switch_Control(scTextBox ctrl,bool flag)
		{
			ctrl.ReadOnly = !flag;
			ctrl.TabStop = flag;
			ctrl.BackColor = flag ? System.Drawing.SystemColors.Window : System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// 查询界面格式化为只读
		/// </summary>
		public void formatForQry()
		{
			// Only direct children are visited; text boxes inside panels or group boxes nested in
			// this control keep their state.
			foreach (Control ctrl in Controls)
			{
				if(ctrl.GetType() == typeof(scTextBox) 
					|| ctrl.GetType().IsSubclassOf(typeof(scTextBox)))
					Switch_Control((scTextBox)ctrl,false);
			}
			
		}

		/// <summary>
		/// 检查控件集合中的内容是否符合各种字段的输入要求
		/// </summary>
		/// <param name="controls">待检查的控件集合</param>
		/// <returns>返回符合与否的判断</returns>
		public bool fieldCheck(Control[] controls)
		{
			// Order matters: length, then date, number and code checks. The first non-empty result
			// is shown and false is returned, so later problems appear only after earlier ones are
			// corrected. Each message lists the found values in Hashtable order, not control
			// order.
			Hashtable pro = maxLengthCheck(controls);
			string warnning;

			//检查字段内容是否超长
			if (pro.Count > 0)
			{
				warnning = "每个汉字为两个字节,请检查如下字段:\n";

				IDictionaryEnumerator enumeratedPro = pro.GetEnumerator(); 
									
				while (enumeratedPro.MoveNext()) 
				{
					warnning = warnning + enumeratedPro.Value + "\n"; 
				}

				MessageBox.Show(warnning);
				
				return false;
			}			

			//检查某些日期字段输入的格式是否正确
			pro = dateFieldCheck(controls);

			if (pro.Count > 0)
			{
				warnning = "日期字段的正确格式为YYYYMMDD,例如19991231,请检查如下字段:\n";

				IDictionaryEnumerator enumeratedPro = pro.GetEnumerator(); 
									
				while (enumeratedPro.MoveNext()) 
				{
					warnning = warnning + enumeratedPro.Value + "\n"; 
				}

				MessageBox.Show(warnning);
				
				return false;
			}			

			//检查某些数值字段输入的格式是否正确
			pro = numberFieldCheck(controls);

			if (pro.Count > 0)
			{
				warnning = "数值字段最大不能超过19位整数、2位小数,请检查如下字段:\n";

				IDictionaryEnumerator enumeratedPro = pro.GetEnumerator(); 
									
				while (enumeratedPro.MoveNext()) 
				{
					warnning = warnning + enumeratedPro.Value + "\n"; 
				}

				MessageBox.Show(warnning);
				
				return false;
			}			

			//检查某些代码字段输入的内容是否存在否则不允许输入
			pro = codeListFieldCheck(controls);

			if (pro.Count > 0)
			{
				warnning = "代码字段代码输入错误,请检查如下字段:\n";

				IDictionaryEnumerator enumeratedPro = pro.GetEnumerator(); 
									
				while (enumeratedPro.MoveNext()) 
				{
					warnning = warnning + enumeratedPro.Value + "\n"; 
				}

				MessageBox.Show(warnning);
				
				return false;
			}			

			
			// True only when none of the four checks found anything.
			return true;
		}

		/// <summary>
		/// 检查内容是否超长
		/// </summary>
		/// <param name="controls">待检查的控件集合</param>
		/// <returns>返回超长的字段信息</returns>				 
		public Hashtable maxLengthCheck(Control[] controls)
		{
			Hashtable pro = new Hashtable();

			Control txt;
			
			for (int i=0 ; i < controls.Length ; i++)
			{
				txt = controls[i];

				// Any scTextBox or subclass is measured, except instances whose exact type is
				// scCodeTextBox; a subclass of scCodeTextBox would still be measured.
				if (txt.GetType().IsSubclassOf(typeof(scTextBox)) 
					|| txt.GetType() == typeof(scTextBox))
					if (txt.GetType() != typeof(scCodeTextBox))
					{
						// Length is counted in GB2312 bytes, where a Chinese character counts two
						// and an ASCII character one. For "中国AB" the count is 6, so a MaxLength of
						// 5 flags it.
						if (System.Text.Encoding.GetEncoding("gb2312").GetByteCount(txt.Text) > ((scTextBox)txt).MaxLength)
						{
							// The key drops the first 7 characters of the box name and prefixes
							// "l": a box named textBoxNAME gives lNAME. A name shorter than 7
							// characters makes Substring throw, and two boxes mapping to the same
							// key make Add throw.
							pro.Add("l"+(txt.Name).Substring(7),"该字段最长不能超过" + ((scTextBox)txt).MaxLength + "字节");
						}
					}
					
			}	

			// Second pass: a control whose Name equals a key, normally the matching label, has its
			// Text put in front of the message so the warning shows the field's caption. Keys with
			// no such control keep the bare message.
			for (int i=0 ; i < controls.Length ; i++)
			{
				txt = controls[i];
				
				if (pro.ContainsKey(txt.Name))
				{
					pro[txt.Name] = txt.Text + " 字段超长," + pro[txt.Name];
				}
			}
	
			return pro;						
		}

		/// <summary>
		/// 检查特定的控件是否输入了正确格式的日期，内容是否正确
		/// </summary>
		/// <param name="controls">待检查的控件集合</param>
		/// <returns>返回内容错误的字段信息</returns>	
		public Hashtable dateFieldCheck(Control[] controls)
		{
			Hashtable pro = new Hashtable();

			System.Globalization.DateTimeFormatInfo dateFormat = new System.Globalization.DateTimeFormatInfo();

			Control dateTxt;

			dateFormat.ShortDatePattern = "yyyyMMdd";
			
			for (int i=0 ; i < controls.Length ; i++)
			{
				dateTxt = controls[i];

				// Only instances whose exact type is scDateTextBox and whose text is non-blank are
				// checked.
				if ((dateTxt.GetType() == typeof(scDateTextBox)) && (dateTxt.Text != null) && (!dateTxt.Text.Trim().Equals("")))
					try
					{						
						// The first eight characters are read as year, month and day. A shorter
						// string, non-digit text or an impossible day such as day 30 of month 02
						// throws and is caught below. Characters after the eighth are not
						// examined.
						DateTime newDate = new DateTime(int.Parse(dateTxt.Text.Substring(0,4)),
														int.Parse(dateTxt.Text.Substring(4,2)),
														int.Parse(dateTxt.Text.Substring(6,2)));
					}
					catch (Exception)
					{
						// Same key scheme as maxLengthCheck, with the same name-length and
						// duplicate-key exceptions.
						pro.Add("l"+(dateTxt.Name).Substring(7),"该字段输入的日期格式有问题，不能正确转换，请检查");
					}		
			}		

			for (int i=0 ; i < controls.Length ; i++)
			{
				dateTxt = controls[i];
				
				if (pro.ContainsKey(dateTxt.Name))
				{
					pro[dateTxt.Name] = dateTxt.Text + " " + pro[dateTxt.Name];
				}
			}			
							
			return pro;						
		}


		/// <summary>
		/// （检查输入）
		/// </summary>
		/// <param name="controls">待检查的控件集合</param>
		/// <returns>返回内容错误的字段信息</returns>	
		public Hashtable numberFieldCheck(Control[] controls)
		{
			Hashtable pro = new Hashtable();

			Control numTxt;

			// Accepts 1 to 17 digits with an optional point followed by one or two decimals. No
			// sign, grouping separator or leading point is allowed: "12345.67" passes, while
			// "1.234", "-5" and an 18-digit number fail.
			string numPattern = @"^((\d{1,17})($|(\.\d{1,2}$)))+$";
			
			for (int i=0 ; i < controls.Length ; i++)
			{
				numTxt = controls[i];

				// Only instances whose exact type is scNumberTextBox and whose text is non-blank
				// are tested against the pattern.
				if ((numTxt.GetType() == typeof(scNumberTextBox)) && (numTxt.Text != null) && (!numTxt.Text.Trim().Equals(""))
					&& !Regex.IsMatch(numTxt.Text.ToString(), numPattern))
				{						
					pro.Add("l"+(numTxt.Name).Substring(7),"该字段最大值为 17位整数，2位小数");
				}	
			}		

			for (int i=0 ; i < controls.Length ; i++)
			{
				numTxt = controls[i];
				
				if (pro.ContainsKey(numTxt.Name))
				{
					pro[numTxt.Name] = numTxt.Text + " 字段数据超长," + pro[numTxt.Name];
				}
			}			
							
			return pro;						
		}


		/// <summary>
		/// 检查字段输入的内容是否存在否则不允许输入
		/// </summary>
		/// <param name="controls">待检查的控件集合</param>
		/// <returns>返回内容错误的字段信息</returns>	
		public Hashtable codeListFieldCheck(Control[] controls)
		{
			Hashtable pro = new Hashtable();

			Control codeTxt;

			for (int i=0 ; i < controls.Length ; i++)
			{
				codeTxt = controls[i];

				// A code box is flagged when it has text and its Code property equals that text;
				// that equality is what this check treats as a failed code lookup.
				if ((codeTxt.GetType() == typeof(scCodeTextBox)) 
					&& !codeTxt.Text.Equals("")
					&& ((scCodeTextBox)codeTxt).Code.Equals(codeTxt.Text))
				{						
					pro.Add("l"+(codeTxt.Name).Substring(7),"无与'" + codeTxt.Text + "'相对应的代码，请检查！");
				}	
			}		

			for (int i=0 ; i < controls.Length ; i++)
			{
				codeTxt = controls[i];
				
				// Prefixes the matching label's caption, as in the other validators.
				if (pro.ContainsKey(codeTxt.Name))
				{
					pro[codeTxt.Name] = codeTxt.Text + " 字段中," + pro[codeTxt.Name];
				}
			}			
							
			return pro;						
		}
		
		//快捷键
		public void ShortCut(string text,object sender)
		{		
			if(listview==null)
				return;
		}

		/// <summary>
		/// Builds yyyyMMdd from today's local date by zero-padding month and day: month 3 and day 5
		/// become 03 and 05. The result is a form dateFieldCheck accepts.
		/// </summary>
		public static string getCurrDate()
		{
			DateTime current;

			current = new DateTime();

			current = DateTime.Today;

			string sCurrDate = ""; 

			string year = current.Year.ToString();
			string month = current.Month.ToString();
			string day = current.Day.ToString();

			if (month.Length == 1)
			{
				month = "0" + month;
			}

			if (day.Length == 1)
			{
				day = "0" + day;
			}

			sCurrDate = year + month + day;

			return sCurrDate;

		}


		/// <summary>
		/// Builds a 24-hour HHmmss string from the local clock: hour 9, minute 5 and second 0 give
		/// 090500.
		/// </summary>
		public static string getCurrTime()
		{
			DateTime current;

			current = new DateTime();

			current = DateTime.Now;

			string sCurrTime = ""; 

			string hour = current.Hour.ToString();
			string minute = current.Minute.ToString();
			string second = current.Second.ToString();

			if (hour.Length == 1)
			{
				hour = "0" + hour;
			}

			if (minute.Length == 1)
			{
				minute = "0" + minute;
			}

			if (second.Length == 1)
			{
				second = "0" + second;
			}

			sCurrTime = hour + minute + second;

			return sCurrTime;

		}		
		
		/// <summary>
		/// Shared by every instance and every call: each not-null check clears and refills it, so
		/// it holds only the latest check's fields.
		/// </summary>
		public static Hashtable notNullField = new Hashtable();
		//将空值字段赋予相应的描述信息以给出提示
		public static void setNullFeildDescription(Hashtable notNullField,string op_flag,DataTable head)
		{
			notNullField.Clear();
			switch(op_flag.ToUpper().Trim())
			{
				case "ENTZANCUN"://海关企业注册暂存,本地暂存
					notNullField.Add("工商注册全称",head.Rows[0]["NAME_SAIC"]);
					break;
				case "DECLZANCUN":
					notNullField.Add("报关员姓名",head.Rows[0]["DECL_NAME"]);
					break;
				case "FRGSB":
					notNullField.Add("预录入号",head.Rows[0]["PRE_SEQ_NO"]);
					notNullField.Add("注册海关",head.Rows[0]["DEP_CODE_CHG"]);
					notNullField.Add("工商注册全称",head.Rows[0]["NAME_SAIC"]);
					notNullField.Add("海关注册名称",head.Rows[0]["NAME_CGAC"]);
					notNullField.Add("工商注册地址",head.Rows[0]["ADDRESS_SAIC"]);
					notNullField.Add("企业邮编",head.Rows[0]["POSTCODE"]);
					notNullField.Add("批准机关",head.Rows[0]["APPR_DEP"]);
					notNullField.Add("批准文号",head.Rows[0]["APPR_ID"]);
					notNullField.Add("开户银行",head.Rows[0]["ACCO_BANKNM"]);
					notNullField.Add("银行帐号",head.Rows[0]["ACCO_NO"]);
					notNullField.Add("法人代表",head.Rows[0]["LAW_MAN"]);
					notNullField.Add("证件编码",head.Rows[0]["ID_NUMBER"]);
					notNullField.Add("法人电话",head.Rows[0]["LAW_MAN_TEL"]);
					notNullField.Add("联系人",head.Rows[0]["CONTAC_NAME"]);
					notNullField.Add("联系电话",head.Rows[0]["CONTACT_TEL"]);
					notNullField.Add("报关类别",head.Rows[0]["BROKER_TYPE"]);
					notNullField.Add("企业营业执照编号",head.Rows[0]["LICENSE_ID"]);
					notNullField.Add("企业工商注册有效期",head.Rows[0]["SAIC_AVAIL_DATE"]);
					notNullField.Add("录入日期",head.Rows[0]["INPUT_DATE"]);
					break;
				case "EMBSB":	//外高桥申报
					notNullField.Add("预录入号",head.Rows[0]["PRE_SEQ_NO"]);
					notNullField.Add("注册海关",head.Rows[0]["DEP_CODE_CHG"]);
					notNullField.Add("注册时间",head.Rows[0]["REG_DATE"]);
					notNullField.Add("工商注册全称",head.Rows[0]["NAME_SAIC"]);
					notNullField.Add("工商注册地址",head.Rows[0]["ADDRESS_SAIC"]);
					notNullField.Add("联系电话",head.Rows[0]["CONTACT_TEL"]);
					notNullField.Add("录入日期",head.Rows[0]["INPUT_DATE"]);
					break;
				case "TMPSB"://临时备案
					notNullField.Add("预录入号",head.Rows[0]["PRE_SEQ_NO"]);
					notNullField.Add("注册海关",head.Rows[0]["DEP_CODE_CHG"]);
					notNullField.Add("注册时间",head.Rows[0]["REG_DATE"]);
					notNullField.Add("工商注册全称",head.Rows[0]["NAME_SAIC"]);
					notNullField.Add("海关注册名称",head.Rows[0]["NAME_CGAC"]);
					notNullField.Add("企业工商注册有效期",head.Rows[0]["SAIC_AVAIL_DATE"]);
					notNullField.Add("录入日期",head.Rows[0]["INPUT_DATE"]);
					break;
				case "DECLSB":
					notNullField.Add("报关企业注册号",head.Rows[0]["REG_CO_CGAC"]);
					notNullField.Add("报关企业名称",head.Rows[0]["ENT_NAME"]);
					notNullField.Add("报关员姓名",head.Rows[0]["DECL_NAME"]);
					notNullField.Add("关区代码",head.Rows[0]["DEP_CODE_CHG"]);
					notNullField.Add("报关类别",head.Rows[0]["DECL_TYPE"]);
					notNullField.Add("报关员身份证号",head.Rows[0]["ID_NUMBER"]);
					notNullField.Add("资格证书号",head.Rows[0]["DECL_ZG_CODE"]);
					notNullField.Add("报关员性别",head.Rows[0]["SEX"]);
					notNullField.Add("学历",head.Rows[0]["OP_ACADEMY"]);
					notNullField.Add("报关员联系电话",head.Rows[0]["TEL_CODE"]);
					notNullField.Add("发证日期",head.Rows[0]["REG_DATE"]);
					notNullField.Add("录入日期",head.Rows[0]["INPUT_DATE"]);
					break;
				default:				
					notNullField.Add("预录入号",head.Rows[0]["PRE_SEQ_NO"]);
					notNullField.Add("注册时间",head.Rows[0]["REG_DATE"]);
					notNullField.Add("注册海关",head.Rows[0]["DEP_CODE_CHG"]);
					notNullField.Add("工商注册全称",head.Rows[0]["NAME_SAIC"]);
					notNullField.Add("海关注册名称",head.Rows[0]["NAME_CGAC"]);
					notNullField.Add("工商注册地址",head.Rows[0]["ADDRESS_SAIC"]);
					notNullField.Add("企业邮编",head.Rows[0]["POSTCODE"]);
					notNullField.Add("对外英文名称",head.Rows[0]["EN_FULL_CO"]);
					notNullField.Add("对外英文地址",head.Rows[0]["EN_ADDR_CO"]);
					notNullField.Add("注册资本",head.Rows[0]["RG_FUND"]);
					notNullField.Add("资本币制",head.Rows[0]["CURR_CODE"]);
					notNullField.Add("投资总额",head.Rows[0]["INV_TOLTAL"]);
					notNullField.Add("到位资金",head.Rows[0]["ACT_FUND"]);
					notNullField.Add("批准机关",head.Rows[0]["APPR_DEP"]);
					notNullField.Add("批准文号",head.Rows[0]["APPR_ID"]);
					notNullField.Add("生产类型",head.Rows[0]["CO_TYPE"]);
					notNullField.Add("开户银行",head.Rows[0]["ACCO_BANKNM"]);
					notNullField.Add("银行帐号",head.Rows[0]["ACCO_NO"]);
					notNullField.Add("法人代表",head.Rows[0]["LAW_MAN"]);
					notNullField.Add("证件编码",head.Rows[0]["ID_NUMBER"]);
					notNullField.Add("法人电话",head.Rows[0]["LAW_MAN_TEL"]);
					notNullField.Add("联系人",head.Rows[0]["CONTAC_NAME"]);
					notNullField.Add("联系电话",head.Rows[0]["CONTACT_TEL"]);
					notNullField.Add("报关类别",head.Rows[0]["BROKER_TYPE"]);
                    notNullField.Add("企业纳税人识别号", head.Rows[0]["TAXY_RG_NO"]);
					notNullField.Add("企业营业执照编号",head.Rows[0]["LICENSE_ID"]);
					notNullField.Add("组织机构代码",head.Rows[0]["SAIC_SYS_NO"]);
					notNullField.Add("企业工商注册有效期",head.Rows[0]["SAIC_AVAIL_DATE"]);
					notNullField.Add("经营范围",head.Rows[0]["DEAL_SCOPE_1"]);
					notNullField.Add("主要产品",head.Rows[0]["MAIN_PRO"]);
					notNullField.Add("录入日期",head.Rows[0]["INPUT_DATE"]);
					break;
			}
		}		
		/// <summary>
		/// 输入校验函数
		/// </summary>
		/// <param name="op_flag"></param>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static string notNullFieldCheck(string op_flag,CopEntEntity entity)
		{//检查非空字段的录入
			string strWarnning="";

			// These flags are compared exactly and in lower case, while setNullFeildDescription
			// upper-cases them. So "FRGSB" reads copDeclBase yet still gets the FRGSB field list,
			// and "shenbao" reads copEntBase but, having no case of its own there, gets the
			// default list.
			if (op_flag=="entzancun"||op_flag == "frgsb"||op_flag == "embsb"||op_flag == "tmpsb"||op_flag == "shenbao")
				strWarnning=notNullFieldCheck1(op_flag,entity.copEntBase);
			
			else
				strWarnning=notNullFieldCheck1(op_flag,entity.copDeclBase);

			// The heading is added only when at least one field was reported.
			if (!strWarnning.Equals(""))
			{
				strWarnning="企业注册基本信息:\n"+strWarnning;
				strWarnning += "\n";
			}

			return strWarnning;	
		}
		public static string notNullFieldCheck1(string op_flag,DataTable head)
		{			
			// Always passes the shared static table, so it is overwritten on every call.
			return notNullFeildCheck(notNullField,op_flag,head);			
		}
		/// <summary>
		/// （检查输入）
		/// </summary>
		/// <param name="notNullField"></param>
		/// <param name="op_flag"></param>
		/// <param name="head"></param>
		/// <returns></returns>
		public static string notNullFeildCheck(Hashtable notNullField,string op_flag,DataTable head)
		{//检查非空字段录入
			string warnning = "";
			// Refilled before scanning, so entries from an earlier flag never linger.
			setNullFeildDescription(notNullField,op_flag,head);			

			IDictionaryEnumerator enumerateField = notNullField.GetEnumerator(); 
	
			while (enumerateField.MoveNext()) 
			{
				// A value whose ToString is empty counts as missing, which covers DBNull and empty
				// strings; whitespace-only text or zero passes. Each hit adds "[caption] ..."
				// followed by a newline and a space.
				if (enumerateField.Value.ToString().Equals(""))
					warnning = warnning + "[" + enumerateField.Key + "] 字段不能为空,请检查\n ";
			}
			return warnning;
		}
	}
}
