/*
 * Draws the printed forms page by page in PrintPage handlers: a registration form that runs over
 * further pages when investors overflow, and customs registration application forms in two
 * layouts. Each handler splits the delimited data strings, scales the page to fit, then builds
 * label and value rows that drawTable and drawCells turn into bordered cells. Both return the new
 * bottom edge, so the next block starts beneath. The multi-page form keeps its page and investor
 * position in fields across PrintPage calls and resets them after the last page; each drawn cell
 * overwrites the shared Rect field.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace Renlera.COP.UI
{
	/// <summary>
	/// 登记表与申请表的逐页绘制
	/// </summary>
	public partial class Print_Cop
	{
		/// <summary>
		/// 登记表已印的页数与下一个要印的投资者（投资者多时续印到下一页）
		/// </summary>
		private int basePage=0;

		/// <summary>
		/// Index into the investor list of the next record to print; advances as rows are filled.
		/// </summary>
		private int invRow=0;

		#region "self mode"

		/// <summary>
		/// 企业对外贸易备案登记表（A4 竖放）：表头各项取自 prnData1，投资者取自 prnData2
		/// </summary>
		private void OnPrintPageBase(object sender, PrintPageEventArgs e)
		{
			Graphics g=e.Graphics;
			fitPage(e,ps.Height,ps.Width);
			String[] d=Regex.Split(this.prnData1,"\\#\\#\\#\\#");
			// An empty string would split into one blank record, so it is treated as no investors.
			String[] inv=this.prnData2==""?new String[0]:Regex.Split(this.prnData2,"\\&\\&\\&\\&");

			// ps 为横放的 A4，竖放时页宽是它的高
			int left=defleft+40;
			int width=ps.Height-80;
			int bottom=deftop+ps.Width-130;
			int y=deftop+60;

			// Only the first page draws the title and company table; continuation pages start the
			// investor table higher, at deftop+60.
			basePage++;
			if(basePage==1)
			{
				drawTitle(g,"企业对外贸易备案登记表",new Rectangle(defleft,deftop+40,ps.Height,40),18);

				// 经营范围与备注以 "***" 连在一项里
				String scope=d[29];
				String note="";
				// For example A***B gives scope A and note B; without the marker the whole item is
				// scope and the note is empty.
				int pos=d[29].IndexOf("***");
				if(pos>=0)
				{
					scope=d[29].Substring(0,pos);
					note=d[29].Substring(pos+3);
				}

				String[][] rows=new String[][]{
					new String[]{"海关注册编码",d[0],"注册日期",d[1]},
					new String[]{"企业名称(工商)",d[3]},
					new String[]{"企业名称(海关)",d[4]},
					new String[]{"英文名称",d[5]},
					new String[]{"住    所",d[6]},
					new String[]{"英文地址",d[7]},
					new String[]{"报关类型",d[8],"主管海关",d[31]},
					new String[]{"法定代表人",d[9],"法人电话",d[10]},
					new String[]{"身份证号",d[15],"邮政编码",d[16]},
					new String[]{"审批部门",d[11],"批准证书号",d[12]},
					new String[]{"联 系 人",d[13],"联系电话",d[14]},
					new String[]{"营业执照号",d[17],"执照有效期",d[2]},
					new String[]{"注册资本",d[18],"币    制",d[30]},
					new String[]{"投资总额",d[28],"内销比例",d[27]},
					new String[]{"开户银行",d[19],"银行帐号",d[20]},
					new String[]{"经营类别",d[21],"企业类型",d[26]},
					new String[]{"税务登记号",d[22],"工商登记号",d[23]},
					new String[]{"进出口企业代码",d[24],"主要产品",d[25]},
					new String[]{"经营范围",scope}};
				// Scope is the last row and gets three line heights; the note row beneath it gets
				// two.
				y=drawTable(g,rows,3,left,deftop+110,width,110,defheitht,false);
				y=drawTable(g,new String[][]{new String[]{"备    注",note}},2,left,y,width,110,defheitht,false);
			}

			// The fixed columns take 480 in total, so the five widths add up to the table width.
			int[] cols=new int[]{width-480,120,120,120,120};
			y=drawCells(g,new String[]{"投资者名称","投资国别","投资方式","投资金额","到位资金"},cols,left,y,true);
			// Fills every whole line left above bottom: with 300 units free and a line height of
			// 25 it draws 12 rows, blank once investors run out.
			for(int n=(bottom-y)/defheitht;n>0;n--)
			{
				String[] r=new String[]{"","","","",""};
				if(invRow<inv.Length) r=Regex.Split(inv[invRow++],"\\#\\#\\#\\#");
				y=drawCells(g,r,cols,left,y,false);
			}
			// Investors are left over: request another page and keep basePage and invRow for it.
			if(invRow<inv.Length)
			{
				e.HasMorePages=true;
				return;
			}

			// 标志区分大小写：全大写的 "BASE" 为手印盖章，其余为签名
			Font font=new Font("宋体",12);
			g.DrawString(this.prnFlag=="BASE"?"企业（盖章）：":"法定代表人（签字）：",font,Brushes.Black,left+width/2,y+30);
			g.DrawString("年        月        日",font,Brushes.Black,left+width/2+120,y+75);
			e.HasMorePages=false;
			// Reset so the next print job starts again at page one and the first investor.
			basePage=0;
			invRow=0;
		}

		#endregion

		#region "app mode"

		/// <summary>
		/// 企业报关登记申请表（自理报关），广州模式
		/// </summary>
		private void OnPrintPageSelfApp(object sender, PrintPageEventArgs e)
		{
			String[] d=Regex.Split(this.prnData1,"\\#\\#\\#\\#");
			// Application forms pass ps1's width and height unswapped, unlike the registration
			// form.
			fitPage(e,ps1.Width,ps1.Height);
			drawApp(e.Graphics,"自理报关",d,selfRows(d));
		}

		/// <summary>
		/// 企业报关登记申请表（专业报关），广州模式
		/// </summary>
		private void OnPrintPageExpApp(object sender, PrintPageEventArgs e)
		{
			String[] d=Regex.Split(this.prnData1,"\\#\\#\\#\\#");
			fitPage(e,ps1.Width,ps1.Height);
			drawApp(e.Graphics,"专业报关",d,agentRows(d));
		}

		/// <summary>
		/// 企业报关登记申请表（代理报关），广州模式
		/// </summary>
		private void OnPrintPageAgentApp(object sender, PrintPageEventArgs e)
		{
			String[] d=Regex.Split(this.prnData1,"\\#\\#\\#\\#");
			fitPage(e,ps1.Width,ps1.Height);
			drawApp(e.Graphics,"代理报关",d,agentRows(d));
		}

		/// <summary>
		/// 企业报关登记申请表（自理报关），北京模式
		/// </summary>
		private void OnPrintPageSelfAppBJ(object sender, PrintPageEventArgs e)
		{
			String[] d=Regex.Split(this.prnData1,"\\#\\#\\#\\#");
			fitPage(e,ps1.Width,ps1.Height);
			drawAppBJ(e.Graphics,"自理报关",d,selfRows(d));
		}

		/// <summary>
		/// 企业报关登记申请表（专业或代理报关，由 BROKER_TYPE 定），北京模式
		/// </summary>
		private void OnPrintPageAgentAppBJ(object sender, PrintPageEventArgs e)
		{
			String[] d=Regex.Split(this.prnData1,"\\#\\#\\#\\#");
			fitPage(e,ps1.Width,ps1.Height);
			// d[0] equal to 1 prints the professional title and any other value the agent one;
			// both use agentRows.
			drawAppBJ(e.Graphics,d[0]=="1"?"专业报关":"代理报关",d,agentRows(d));
		}

		/// <summary>
		/// 专业、代理报关申请表的表格各行（22 项）
		/// </summary>
		private String[][] agentRows(String[] d)
		{
			// Indices 10 to 21 of the split data fill the table; 0 to 9 are left for the headings,
			// letter and dates.
			return new String[][]{
				new String[]{"企业名称",d[10]},
				new String[]{"住    所",d[11]},
				new String[]{"邮政编码",d[12],"营业执照号",d[13]},
				new String[]{"法定代表人",d[14],"联系电话",d[15]},
				new String[]{"注册资本",d[16],"币    制",d[17]},
				new String[]{"开户银行",d[18],"银行帐号",d[19]},
				new String[]{"企业性质",d[20]},
				new String[]{"经营范围",d[21]}};
		}

		/// <summary>
		/// 自理报关申请表的表格各行（21 项）
		/// </summary>
		private String[][] selfRows(String[] d)
		{
			// Same indices 10 to 12 as agentRows, but d[19] (nature) sits beside the postal code
			// and scope comes last from d[20].
			return new String[][]{
				new String[]{"企业名称",d[10]},
				new String[]{"住    所",d[11]},
				new String[]{"邮政编码",d[12],"企业性质",d[19]},
				new String[]{"法定代表人",d[13],"联系电话",d[14]},
				new String[]{"报关负责人",d[15],"联系电话",d[16]},
				new String[]{"注册资本",d[17],"币    制",d[18]},
				new String[]{"经营范围",d[20]}};
		}

		/// <summary>
		/// 广州模式（B4 横放）：致海关的申请函，下接大字表格
		/// </summary>
		private void drawApp(Graphics g,String kind,String[] d,String[][] rows)
		{
			int left=defleft+100;
			int width=ps1.Width-200;
			Font font=new Font("黑体",16);

			drawTitle(g,"企业报关登记申请表",new Rectangle(defleft,deftop+40,ps1.Width,40),22);
			drawTitle(g,"（"+kind+"）",new Rectangle(defleft,deftop+85,ps1.Width,30),14);
			g.DrawString(d[1]+"海关：",font,Brushes.Black,left,deftop+140);
			drawSingleApp(g,"    本企业于"+d[3]+"年"+d[4]+"月"+d[5]+"日办理对外贸易备案登记，海关注册编码为"+d[2]+"，现向"+d[6]+"海关申请办理"+kind+"注册登记，请予审核。",new Rectangle(left,deftop+180,width,50));

			// Rows here are twice appheight tall and the last takes three of those, six appheight;
			// the returned bottom places the signature lines.
			int y=drawTable(g,rows,3,left,deftop+250,width,170,2*appheight,true);

			g.DrawString("法定代表人（签字）：",font,Brushes.Black,left,y+40);
			g.DrawString("申请单位（盖章）：",font,Brushes.Black,left+width/2,y+40);
			g.DrawString(d[7]+"年"+d[8]+"月"+d[9]+"日",font,Brushes.Black,left+width/2+200,y+100);
		}

		/// <summary>
		/// 北京模式（B4 横放）：各项都在一张表里，用登记表的字号
		/// </summary>
		private void drawAppBJ(Graphics g,String kind,String[] d,String[][] rows)
		{
			int left=defleft+100;
			int width=ps1.Width-200;
			Font font=new Font("宋体",12);

			drawTitle(g,"企业报关登记申请表（"+kind+"）",new Rectangle(defleft,deftop+40,ps1.Width,40),18);
			g.DrawString("致："+d[1]+"海关",font,Brushes.Black,left,deftop+100);

			String[][] head=new String[][]{
				new String[]{"受理海关",d[6]+"海关","海关注册编码",d[2]},
				new String[]{"备案日期",d[3]+"年"+d[4]+"月"+d[5]+"日","申请日期",d[7]+"年"+d[8]+"月"+d[9]+"日"}};
			// The head table has no taller last row (lastHeight 1), and the main rows continue
			// from its bottom edge.
			int y=drawTable(g,head,1,left,deftop+130,width,170,defheitht,false);
			y=drawTable(g,rows,3,left,y,width,170,defheitht,false);

			g.DrawString("本单位保证以上所填内容真实无误，现申请办理"+kind+"注册登记。",font,Brushes.Black,left,y+30);
			g.DrawString("法定代表人（签字）：",font,Brushes.Black,left,y+80);
			g.DrawString("单位（盖章）：",font,Brushes.Black,left+width/2,y+80);
			g.DrawString("年        月        日",font,Brushes.Black,left+width/2+200,y+130);
		}

		#endregion

		/// <summary>
		/// Mono 的打印对话框按“确定”时把文档的 PrintController 包进 PrintControllerWithStatusDialog，
		/// 其预览控件见到这一类型便不换上自己的预览控制器，页面就送到了打印机；预览窗口显示前去掉它
		/// </summary>
		private void printPreviewDialog1_load(object sender, EventArgs e)
		{
			printDocument1.PrintController=null;
		}

		#region "table"

		/// <summary>
		/// 版面按 width×height 设计（ps、ps1）；纸比版面小时整页按比例缩小
		/// </summary>
		private void fitPage(PrintPageEventArgs e,int width,int height)
		{
			// The smaller ratio keeps the aspect: a 1000 by 1400 layout on an 800 by 1100 page
			// scales by 0.786; pages at least as large are drawn unscaled.
			float scale=Math.Min((float)e.PageBounds.Width/width,(float)e.PageBounds.Height/height);
			if(scale<1)
				e.Graphics.ScaleTransform(scale,scale);
		}

		/// <summary>
		/// 居中画标题：按量得的宽高画在一点上（libgdiplus 打印时丢掉画进矩形的文字）
		/// </summary>
		private void drawTitle(Graphics g,String str,Rectangle rect,int size)
		{
			Font font=new Font("黑体",size,FontStyle.Bold);
			SizeF sz=g.MeasureString(str,font);
			// Offsets from the measured text size, so rect only supplies the center point and
			// nothing is clipped to it.
			g.DrawString(str,font,Brushes.Black,rect.X+(rect.Width-sz.Width)/2,rect.Y+(rect.Height-sz.Height)/2);
		}

		/// <summary>
		/// 画表格：每行一对或两对“栏目、内容”，最后一行占 lastHeight 个行高。返回表格下沿
		/// </summary>
		private int drawTable(Graphics g,String[][] rows,int lastHeight,int left,int top,int width,int labelWidth,int lineHeight,bool app)
		{
			int y=top;
			for(int i=0;i<rows.Length;i++)
			{
				// With lineHeight 25 and lastHeight 3 the last row is 75 high.
				int height=i==rows.Length-1?lastHeight*lineHeight:lineHeight;
				int pairs=rows[i].Length/2;
				for(int j=0;j<pairs;j++)
				{
					// Two pairs split the width in half: width 600 and labelWidth 110 give two
					// 110-wide labels, each followed by a 190-wide value, starting at left and
					// left+300.
					int x=left+j*width/pairs;
					Rectangle label=new Rectangle(x,y,labelWidth,height);
					// Stored in the shared Rect field rather than a local.
					Rect=new Rectangle(x+labelWidth,y,width/pairs-labelWidth,height);
					g.DrawRectangle(Pens.Black,label);
					g.DrawRectangle(Pens.Black,Rect);
					drawTitle(g,rows[i][2*j],label,app?12:10);
					// Application tables use drawMultiApp inset 4 units at the side and 8 at the
					// top; other tables wrap text only in taller rows.
					if(app)
						drawMultiApp(g,rows[i][2*j+1],new Rectangle(Rect.X+4,Rect.Y+8,Rect.Width-8,Rect.Height-8));
					else if(height>lineHeight)
						drawMulti(g,rows[i][2*j+1],Rect);
					else
						drawSingle(g,rows[i][2*j+1],Rect);
				}
				y+=height;
			}
			return y;
		}

		/// <summary>
		/// 画登记表投资者的一行：栏目居中，内容用登记表的字号。返回行的下沿
		/// </summary>
		private int drawCells(Graphics g,String[] cells,int[] widths,int left,int y,bool caption)
		{
			int x=left;
			for(int i=0;i<widths.Length;i++)
			{
				Rect=new Rectangle(x,y,widths[i],defheitht);
				g.DrawRectangle(Pens.Black,Rect);
				// Caption rows are centered at size 10; a data row shorter than the widths leaves
				// its extra cells empty but still bordered.
				if(caption)
					drawTitle(g,cells[i],Rect,10);
				else if(i<cells.Length)
					drawSingle(g,cells[i],Rect);
				x+=widths[i];
			}
			// Every row is defheitht high, whatever its content.
			return y+defheitht;
		}

		#endregion
	}
}
