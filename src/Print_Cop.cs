/*
 * Prints and previews forms from delimited text, either by drawing them onto a PrintDocument or by
 * filling Crystal Reports objects. The data constructor reads a registry mode, then by flag either
 * sets up the document, dialogs and paper and attaches one page handler, or creates a report in
 * rep and copies ####-separated fields into its text objects. print and preview switch on the same
 * flag: document flags go through the print dialog to the document or its preview, report flags go
 * to the report's PrintToPrinter or a preview form. The drawing helpers measure text in bytes of
 * code page 54936, pick a font size from how much fits the box, and wrap with getLineArr.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using Renlera.Common;
using System.Text.RegularExpressions;

namespace Renlera.COP.UI
{
	public partial class Print_Cop 
	{
		/// <summary>
		/// Created by Init and created again on every print call by InitPrint; preview shows
		/// whichever dialog Init left here.
		/// </summary>
		private PrintDialog PrintDialog1;
		/// <summary>
		/// Shared by the print dialog and the preview dialog; its PrintPage handler is attached
		/// once in the data constructor, so printing and previewing both render through it. It
		/// stays null for the report flags.
		/// </summary>
		private PrintDocument printDocument1=null;
        private PrintPreviewDialog printPreviewDialog1=null;
        private PreviewDlg RepDlg=null;
		private Rectangle Rect;

		#region Private Member

		/// <summary>
		/// Report object created by the data constructor for the report flags; print, preview and
		/// FillDataApp cast it back by the same flag, so rep and prnFlag must agree.
		/// </summary>
		private object rep;

		/// <summary>
		/// this report's paper size(A4)
		/// </summary>
		private PaperSize ps=new PaperSize("My A4",1169,827);
		/// <summary>
		/// this report's paper size(B4) 
		/// </summary>
		private PaperSize ps1=new PaperSize("My B4",1390,984);


		/// <summary>
		/// data of report
		/// </summary>
		private string prnData1="";
		/// <summary>
		/// data of report's detail
		/// </summary>
		private string prnData2="";

		private int defleft=0;

		private int deftop=0;

		/// <summary>
		/// Row height used by drawMulti both as the area per byte in its capacity test and as the
		/// vertical step between rows.
		/// </summary>
		private int defheitht=32;

		/// <summary>
		/// Row height that drawMultiApp divides the box height by to count whole rows.
		/// </summary>
		private int appheight=20;

        /// <summary>
        /// Compared upper-cased in the constructor, print and preview, so the case of the flag does
        /// not change the branch taken there.
        /// </summary>
        private string prnFlag="";

		/// <summary>
		/// Registry values read in the parameterless constructor; the data constructor reads the
		/// BGH_MOD entry from it and treats a missing entry as empty.
		/// </summary>
		Hashtable defaultValue = new Hashtable();

		#endregion

		#region "Constructor"

		public Print_Cop()
		{
			// The registry defaults are loaded here; the data constructor chains to this one.
			defaultValue = RegEdit.GetRegistry("COP");
		}

		/// <summary>
		/// Runs on the finalizer thread and disposes only the print document; an exception thrown
		/// from a finalizer would end the process, so any exception is swallowed.
		/// </summary>
		~Print_Cop()
		{
			try
			{
				if (this.printDocument1 != null)
				{
					this.printDocument1.Dispose();
				}
			}
			catch{}
		}

		#endregion

		#region "function"

		/// <summary>
		/// Must run before preview for the document flags, since it creates the dialogs preview
		/// shows; both dialogs are wired to the one document, which is set to landscape with zero
		/// margins.
		/// </summary>
		private void Init()
		{
			printDocument1=new PrintDocument();
			printPreviewDialog1=new PrintPreviewDialog();

			//连接:
			PrintDialog1=new PrintDialog();
			PrintDialog1.Document=printDocument1;
			printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			printPreviewDialog1.Document = printDocument1;
			printPreviewDialog1.Enabled = true;
			printPreviewDialog1.Location = new System.Drawing.Point(22, 22);
			printPreviewDialog1.MaximumSize = new System.Drawing.Size(0, 0);
			printPreviewDialog1.Name = "printPreviewDialog1";
			printPreviewDialog1.Opacity = 1;
			printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
			printPreviewDialog1.Visible = false;
			printPreviewDialog1.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			// The closed handler replaces the dialog after each use and subscribes these same two
			// events on the replacement.
			printPreviewDialog1.Closed += new EventHandler(printPreviewDialog1_closed);
			printPreviewDialog1.Load += new EventHandler(printPreviewDialog1_load);


			//处理横向打印
			printDocument1.DefaultPageSettings.Landscape=true;
			// Zero margins make the margin bounds the page handlers receive equal to the whole
			// page.
			printDocument1.DefaultPageSettings.Margins.Left=0;
			printDocument1.DefaultPageSettings.Margins.Bottom=0;
			printDocument1.DefaultPageSettings.Margins.Top=0;
			printDocument1.DefaultPageSettings.Margins.Right=0;

			//指定纸张为B4
			foreach(PaperSize p in printDocument1.PrinterSettings.PaperSizes)
			{
				// Any paper kind whose enum name contains B4 matches, and the loop does not stop
				// at the first match, so the last match in the printer's list becomes the default.
				if(p.Kind.ToString().IndexOf("B4")>=0)
					printDocument1.DefaultPageSettings.PaperSize=p;
			}

		}

		/// <summary>
		/// A fresh dialog on each print call keeps no choices from an earlier call; it takes
		/// printDocument1 as it stands.
		/// </summary>
		private void InitPrint()
		{
			//连接:
			PrintDialog1=new PrintDialog();
			PrintDialog1.Document=printDocument1;
		}

		private void printPreviewDialog1_closed(object sender, EventArgs e)
		{
			// The preview dialog is disposed when it closes; a new one, set up as in Init, serves
			// the next preview from the same instance.
			this.printPreviewDialog1.Dispose();
			printPreviewDialog1=new PrintPreviewDialog();
			printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			// The replacement gets only size, document, position and the two handlers; the other
			// properties Init set stay at their defaults.
			printPreviewDialog1.Document = printDocument1;
			printPreviewDialog1.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			printPreviewDialog1.Closed += new EventHandler(printPreviewDialog1_closed);
			printPreviewDialog1.Load += new EventHandler(printPreviewDialog1_load);
		}

		#endregion

		#region "self mode"

		/// <summary>
		/// The flag picks one of two paths: BASE, SELF, EXP and AGENT build a drawn document
		/// through Init, while the five report flags create a report in rep and fill it from
		/// dataHead at once. Both data strings are kept in fields for the page handlers.
		/// </summary>
		public Print_Cop(String dataHead,String dataBody,String flag) : this()
		{
			this.prnFlag = flag;

			this.prnData1=dataHead;
			this.prnData2=dataBody;
			
			// A missing BGH_MOD entry becomes empty and so falls to the default branches below,
			// which pick the same handlers as the second named mode.
			String bgh_mod = defaultValue["BGH_MOD"]==null?"":defaultValue["BGH_MOD"].ToString();

			switch(prnFlag.ToUpper())
			{
				case "BASE":
                    Init();
		
					// Overrides the B4 choice Init made with the last paper kind whose name
					// contains A4, and switches back to portrait.
					foreach(PaperSize p in printDocument1.PrinterSettings.PaperSizes)
					{
						//A4
						if(p.Kind.ToString().IndexOf("A4")>=0)
							printDocument1.DefaultPageSettings.PaperSize=p;//A4
					}
                    printDocument1.DefaultPageSettings.Landscape=false;
                    // Attached once per instance; each Print or preview run then raises it for
                    // every page.
                    printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageBase);
					break;

				case "SELF":
                    Init();
					
					// Under the first named mode SELF gets the BJ handler; any other value,
					// including empty, gets OnPrintPageSelfApp.
					switch(bgh_mod)
					{
						case "北京模式":
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageSelfAppBJ);
							break;
						case "广州模式":
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageSelfApp);
							break;
						default:
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageSelfApp);
							break;
					}
					break;
				
				case "EXP":
                    Init();

					// Under the first named mode EXP uses the same handler AGENT uses in that
					// mode; otherwise it uses OnPrintPageExpApp.
					switch(bgh_mod)
					{
						case "北京模式":
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageAgentAppBJ);
							break;
						case "广州模式":
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageExpApp);
							break;
						default:
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageExpApp);
							break;
					}
					break;
				
				case "AGENT":
                    Init();
					switch(bgh_mod)
					{
						case "北京模式":
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageAgentAppBJ);
							break;
						case "广州模式":
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageAgentApp);
							break;
						default:
							printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPageAgentApp);
							break;
					}
					break;
				
				// The report flags skip Init, so no document or dialogs exist until print calls
				// InitPrint.
				case "ENTMES":
                    rep = new Renlera.COP.UI.CopEntMes();
                    this.FillDataApp(flag);
					break;
				
				case "MANMES":
                    rep = new Renlera.COP.UI.CopManMes();
                    this.FillDataApp(flag);
					break;
				case "REPINFO":
                    rep = new Renlera.COP.UI.CopRepInfo();
                    this.FillDataApp(flag);
					break;
				
				case "MANAGERINFO":
                    rep = new Renlera.COP.UI.CopManagerInfo();
                    this.FillDataApp(flag);
					break;
				
				case "DECLINFO":
                    rep = new Renlera.COP.UI.CopDeclInfo();
                    this.FillDataApp(flag);
					break;
				
				// An empty or unknown flag sets up nothing, and print and preview then do nothing
				// for it beyond print creating a dialog.
				case "":
					break;

				default:
					break;
			}

		}


		public void print()
		{
			// This replaces the dialog, so Init must have run first for the dialog to get a
			// document. For report-based flags the printer, copies and pages chosen in the dialog
			// are passed to the report.
			this.InitPrint();
			switch(prnFlag.ToUpper())
			{
				// Printing raises PrintPage, which draws through the handler the constructor
				// attached for this flag.
				case "BASE":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)
						printDocument1.Print();
					break;
				case "SELF":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)
						printDocument1.Print();
					break;
				
				case "EXP":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)
						printDocument1.Print();
					break;
				
				case "AGENT":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)
						printDocument1.Print();
					break;
				
				// The dialog reaches the report only through the settings read back here: printer
				// name, copies, collate and page range.
				case "ENTMES":
                    if (PrintDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        (rep as Renlera.COP.UI.CopEntMes).PrintOptions.PrinterName = PrintDialog1.PrinterSettings.PrinterName;
                        (rep as Renlera.COP.UI.CopEntMes).PrintToPrinter(PrintDialog1.PrinterSettings.Copies, PrintDialog1.PrinterSettings.Collate, PrintDialog1.PrinterSettings.FromPage, PrintDialog1.PrinterSettings.ToPage);
                    }
					break;
				
				case "MANMES":
                    if (PrintDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        (rep as Renlera.COP.UI.CopManMes).PrintOptions.PrinterName = PrintDialog1.PrinterSettings.PrinterName;
                        (rep as Renlera.COP.UI.CopManMes).PrintToPrinter(PrintDialog1.PrinterSettings.Copies, PrintDialog1.PrinterSettings.Collate, PrintDialog1.PrinterSettings.FromPage, PrintDialog1.PrinterSettings.ToPage);
                    }
					break;

				case "REPINFO":
                    if (PrintDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        (rep as Renlera.COP.UI.CopRepInfo).PrintOptions.PrinterName = PrintDialog1.PrinterSettings.PrinterName;
                        (rep as Renlera.COP.UI.CopRepInfo).PrintToPrinter(PrintDialog1.PrinterSettings.Copies, PrintDialog1.PrinterSettings.Collate, PrintDialog1.PrinterSettings.FromPage, PrintDialog1.PrinterSettings.ToPage);
                    }
					break;
				
				case "MANAGERINFO":
                    if (PrintDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        (rep as Renlera.COP.UI.CopManagerInfo).PrintOptions.PrinterName = PrintDialog1.PrinterSettings.PrinterName;
                        (rep as Renlera.COP.UI.CopManagerInfo).PrintToPrinter(PrintDialog1.PrinterSettings.Copies, PrintDialog1.PrinterSettings.Collate, PrintDialog1.PrinterSettings.FromPage, PrintDialog1.PrinterSettings.ToPage);
                    }
					break;

				case "DECLINFO":
                    if (PrintDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        (rep as Renlera.COP.UI.CopDeclInfo).PrintOptions.PrinterName = PrintDialog1.PrinterSettings.PrinterName;
                        (rep as Renlera.COP.UI.CopDeclInfo).PrintToPrinter(PrintDialog1.PrinterSettings.Copies, PrintDialog1.PrinterSettings.Collate, PrintDialog1.PrinterSettings.FromPage, PrintDialog1.PrinterSettings.ToPage);
                    }
					break;
				
				default:
					break;
			}

		}

		/// <summary>
		/// For the document flags the print dialog is shown first, and the printer chosen there is
		/// the one the shared document then previews on.
		/// </summary>
		public void preview()
		{

			switch(prnFlag.ToUpper())
			{
				case "BASE":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)	printPreviewDialog1.ShowDialog();
					break;
				case "SELF":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)	printPreviewDialog1.ShowDialog();
					break;

				case "EXP":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)	printPreviewDialog1.ShowDialog();
					break;
				
				case "AGENT":
					if(PrintDialog1.ShowDialog()!=DialogResult.Cancel)	printPreviewDialog1.ShowDialog();
					break;
				
				case "ENTMES":
					// Each report preview wraps rep in a new PreviewDlg, so rep must be the report
					// built for this flag.
					RepDlg=new PreviewDlg(rep);
					RepDlg.ShowDialog();
					break;
				
				case "MANMES":
					RepDlg=new PreviewDlg(rep);
					RepDlg.ShowDialog();
					break;
                case "REPINFO":
                    RepDlg = new PreviewDlg(rep);
                    RepDlg.ShowDialog();
                    break;

                case "MANAGERINFO":
                    RepDlg = new PreviewDlg(rep);
                    RepDlg.ShowDialog();
                    break;

                case "DECLINFO":
                    RepDlg = new PreviewDlg(rep);
                    RepDlg.ShowDialog();
                    break;
				
				default:
					break;
			}

		}
        
		/// <summary>
		/// draw string
		/// </summary>
		private int drawSingle(Graphics g,String str,Rectangle rect)
		{
			// Blank or whitespace text draws nothing and returns 0, which also keeps the divisions
			// by the byte count below from dividing by zero; a null str throws here.
			if(str.Trim()=="")return 0;

			Font font;
			// Widths are judged in bytes, so a character encoding to two bytes counts twice as
			// wide as a one-byte one. The result is the font size of a single centered line, -2 or
			// -3 for two- or three-line wrapping, or 0 when nothing fits.
			byte [] bstr=System.Text.Encoding.GetEncoding(54936).GetBytes(str);
			
			// Bytes per unit width, in integer division, picks the tier: above 7 gives 10pt, above
			// 5 gives 8pt, above 4 gives 6pt. For a 200-wide box and 20 bytes, 200/20=10 picks
			// 10pt, and the estimated width 20*715/97=147 puts the text at X+(200-147)/2=X+26.
			if(rect.Width/bstr.Length>7)
			{
				font=new Font("黑体",10);

				int width=bstr.Length*715/97;

				int x=(rect.Width-width)/2+rect.X;

				g.DrawString(str,font,Brushes.Black,x,rect.Y+10);

				return 10;
			}
			else if(rect.Width/bstr.Length>5)
			{
				font=new Font("黑体",8);
				
				int width=bstr.Length*715/125;
				
				int x=(rect.Width-width)/2+rect.X;
				
				g.DrawString(str,font,Brushes.Black,x,rect.Y+11);

				return 8;
			}
			else if(rect.Width/bstr.Length>4)
			{
				font=new Font("黑体",6);
				
				int width=bstr.Length*715/171;
				
				int x=(rect.Width-width)/2+rect.X;
				
				g.DrawString(str,font,Brushes.Black,x,rect.Y+12);

				return 6;
			}
			else if(2*rect.Width/bstr.Length>7)
			{
				font=new Font("黑体",10);
				
				int linex=rect.Width*97/715;

				string[] lines=getLineArr(str,linex);

				for(int i=0;i<lines.Length;i++)
				{	
					// Lines start at the left edge and step 15 down; every line getLineArr returns
					// is drawn.
					g.DrawString(lines[i],font,Brushes.Black,rect.X+1,rect.Y+1+i*15);
				}
				
				return -2;
			}
			else if(3*rect.Width/bstr.Length>4)
			{
				font=new Font("黑体",6);
				
				int linex=rect.Width*167/715;
				
				string[] lines=getLineArr(str,linex);

				for(int i=0;i<lines.Length;i++)
				{	
					g.DrawString(lines[i],font,Brushes.Black,rect.X+1,rect.Y+1+i*10);
				}
				return -3;
			}

			// Text too long even for three lines is not drawn at all.
			return 0;
		}
		

		/// <summary>
		/// Multi-row form of drawSingle with the same return codes; capacity is the box area
		/// divided by defheitht per byte, and rows are defheitht apart.
		/// </summary>
		private int drawMulti(Graphics g,String str,Rectangle rect)
		{
			if(str.Trim()=="")return 0;

			Font font;

			byte [] bstr=System.Text.Encoding.GetEncoding(54936).GetBytes(str);
			
			// Example: a 300 by 64 box with 50 bytes gives 19200/1600=12, above 7, so 10pt wraps
			// at 300*97/715=40 bytes per line, rows 32 apart starting 10 below the top. A ratio of
			// 6 or 7 takes the 8pt branch instead.
			if(rect.Width*rect.Height/(defheitht*bstr.Length)>5)
			{
				if(rect.Width*rect.Height/(defheitht*bstr.Length)>7)
				{
					font=new Font("黑体",10);
				
					int linex=rect.Width*97/715;
                    
                    string[] lines=getLineArr(str,linex);
					
					for(int i=0;i<lines.Length;i++)
					{	
						g.DrawString(lines[i],font,Brushes.Black,rect.X+1,rect.Y+10+defheitht*i);
					}
				
					return 10;
				}
				else
				{
					font=new Font("黑体",8);
				
					int linex=rect.Width*125/715;

                    string[] lines = getLineArr(str, linex);
				
					for(int i=0;i<lines.Length;i++)
					{	
						g.DrawString(lines[i],font,Brushes.Black,rect.X+1,rect.Y+10+defheitht*i);
					}

					return 8;
				}
			}
			else if(2*rect.Width*rect.Height/(defheitht*bstr.Length)>5)
			{
				font=new Font("黑体",10);
				
				int linex=rect.Width*97/715;

                string[] lines = getLineArr(str, linex);
				
				for(int i=0;i<lines.Length;i++)
				{	
					g.DrawString(lines[i],font,Brushes.Black,rect.X+1,rect.Y+1+defheitht*(i/2)+15*(i%2));
				}
				
				return -2;
			}
			else if(3*rect.Width*rect.Height/(defheitht*bstr.Length)>4)
			{
				font=new Font("黑体",6);
				
				int linex=rect.Width*167/715;

                string[] lines = getLineArr(str, linex);
				
				for(int i=0;i<lines.Length;i++)
				{	
					g.DrawString(lines[i],font,Brushes.Black,rect.X+1,rect.Y+1+defheitht*(i/3)+10*(i%3));
				}
				return -3;
			}

			return 0;
		}
		#endregion

		#region "app mode"

		/// <summary>
		/// Always draws in 16pt, wrapping at 32 bytes per 360 units of width, and returns 16 for
		/// any non-blank text. rect.Width must be at least 12 so linex is nonzero, since getLineArr
		/// divides by it.
		/// </summary>
		private int drawSingleApp(Graphics g,String str,Rectangle rect)
		{
			if(str.Trim()=="")return 0;

			Font font=new Font("黑体",16);

			byte [] bstr=System.Text.Encoding.GetEncoding(54936).GetBytes(str);
				
			int linex=rect.Width*32/360;

			string[] lines=getLineArr(str,linex);

			// A single line is centered on an estimate of 360/32 units per byte: in a 360-wide box
			// a 20-byte string is 225 wide and starts at X+67. Wrapped lines start at the left
			// edge, 25 apart.
			if(lines.Length<2)
			{
				int width=bstr.Length*360/32;
				
				int x=(rect.Width-width)/2+rect.X;
				
				g.DrawString(str,font,Brushes.Black,x,rect.Y);
			}
			else
			{
				for(int i=0;i<lines.Length;i++)
				{	
					g.DrawString(lines[i],font,Brushes.Black,rect.X,rect.Y+i*25);
				}
			}
			return 16;

		}


		/// <summary>
		/// draw string
		/// </summary>
		private int drawMultiApp(Graphics g,String str,Rectangle rect)
		{
			// Returns the font size used, 16, 10 or 8, or 0 with nothing drawn when the text
			// exceeds the 8pt capacity. The tests evaluate left to right in integer arithmetic, so
			// the row count is truncated first.
			if(str.Trim()=="")return 0;

			Font font;
			byte [] bstr=System.Text.Encoding.GetEncoding(54936).GetBytes(str);

			// Capacity is whole rows of appheight times the bytes per row (32 per 360 units of
			// width at 16pt); a box shorter than appheight holds none. The 3/4 factor leaves spare
			// room before 16pt is chosen.
			if(rect.Height/appheight*rect.Width*32/360*3/4>bstr.Length)
			{
				this.drawSingleApp(g,str,rect);
				
				return 16;
			}
			else if(rect.Height/appheight*rect.Width*50/360*4/4>bstr.Length)
			{
				font=new Font("黑体",10);
				
				int linex=rect.Width*50/360;

                string[] lines=getLineArr(str,linex);
				
				for(int i=0;i<lines.Length;i++)
				{	
					g.DrawString(lines[i],font,Brushes.Black,rect.X,rect.Y+i*15);
				}

				return 10;
			}
			else if(rect.Height/appheight*rect.Width*62/360*5/4>bstr.Length)
			{
				font=new Font("黑体",8);
				
				int linex=rect.Width*62/360;

                string[] lines=getLineArr(str,linex);
				
				for(int i=0;i<lines.Length;i++)
				{	
					g.DrawString(lines[i],font,Brushes.Black,rect.X,rect.Y+i*15);
				}

				return 8;
			}
			return 0;

		}

		#endregion

		#region "public function"

		/// <summary>
		/// Splits str into chunks of at most leng bytes in code page 54936, backing off one byte
		/// where a chunk would end partway through a character. leng must be positive; text shorter
		/// than leng comes back whole in a one-element array.
		/// </summary>
		private string[] getLineArr(string str,int leng)
		{		
			byte [] text=System.Text.Encoding.GetEncoding(54936).GetBytes(str);

			if(text.Length <leng)
			{
				string[] rString=new string[1];
				rString[0]=str;
				return rString;
			}
		
			// One slot per full chunk plus one for the remainder. When steps back off by one
			// byte, bytes may be left after the last slot, and a slot is added for them below.
			// When the length divides exactly the last slot is empty.
			string[] strArr=new string[text.Length/leng+1];
			string a="";
			// q is the byte offset into text and an the matching character offset into str; they
			// advance together so each chunk can be checked against str.
			int q=0;

            //计数: for last
            int an=0;

			for(int i=0;i<strArr.Length;i++)
			{
				// Fewer than leng bytes left: the remainder becomes the last chunk, is echoed to
				// the console, and the loop ends.
				if (text.Length-q < leng)
				{
					a=System.Text.Encoding.GetEncoding(54936).GetString(text,q, text.Length-q);
					strArr[i]=a;
					Console.WriteLine(a);
					break;
				}
				// When leng bytes end partway through a character, the decoded chunk differs from
				// the same-length slice of str and is decoded again one byte shorter. Example with
				// leng 5 and str of two ASCII letters plus two two-byte characters, 6 bytes: the
				// first 5 bytes end inside the last character, so the chunk shrinks to 4 bytes,
				// and the last 2 bytes form the second chunk.
				a=System.Text.Encoding.GetEncoding(54936).GetString(text,q,leng);
				
                //处理字符长度不足时
                string sub_a=str.Substring(an,a.Length);
                if(sub_a==a)
                    q+=leng;
                else
                {
                    a = System.Text.Encoding.GetEncoding(54936).GetString(text, q, leng - 1);	
					q+=leng-1;
                }

                an+=a.Length;

				strArr[i]=a;
				// On the last slot with bytes still left after back-offs, the array grows by one;
				// the loop bound reads strArr.Length on each pass, so it carries on into the new
				// slot.
				if (i==strArr.Length-1 && q<text.Length && a!="")
				{
					string[] more=new string[strArr.Length+1];
					strArr.CopyTo(more,0);
					strArr=more;
				}
			}

			return strArr;
			
		}
		

		#endregion

		#region "other function"
        
        /// <summary>
        /// Copies the fields of prnData1 by position into named text objects of Section3: 7 fields
        /// for ENTMES and MANMES, 11 for REPINFO, 12 for MANAGERINFO and 15 for DECLINFO. rep must
        /// already hold the report class matching flag.
        /// </summary>
        private void FillDataApp(String flag)
        {
            // Any exception, such as too few fields or a missing report object, is swallowed,
            // leaving the objects assigned before it and the rest as the report defines them.
            try
            {
                // The escaped pattern matches four literal # characters, so "A####B" splits into
                // "A" and "B".
                String[] prnData1_list = Regex.Split(this.prnData1, "\\#\\#\\#\\#");
                switch (flag.ToUpper())
                {
		
                    case "ENTMES":
                        ((TextObject)(this.rep as Renlera.COP.UI.CopEntMes).Section3.ReportObjects["ENTNAME"]).Text = prnData1_list[0];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopEntMes).Section3.ReportObjects["PRESEQNO"]).Text = prnData1_list[1];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopEntMes).Section3.ReportObjects["DCSEQNO"]).Text = prnData1_list[2];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopEntMes).Section3.ReportObjects["WORKDAY"]).Text = prnData1_list[3];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopEntMes).Section3.ReportObjects["BROKERTEL"]).Text = prnData1_list[4];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopEntMes).Section3.ReportObjects["BROKERNAME"]).Text = prnData1_list[5];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopEntMes).Section3.ReportObjects["DT"]).Text = prnData1_list[6];
                    break;
                    case "MANMES":
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManMes).Section3.ReportObjects["OPERNAME"]).Text = prnData1_list[0];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManMes).Section3.ReportObjects["PRESEQNO"]).Text = prnData1_list[1];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManMes).Section3.ReportObjects["DCSEQNO"]).Text = prnData1_list[2];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManMes).Section3.ReportObjects["WORKDAY"]).Text = prnData1_list[3];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManMes).Section3.ReportObjects["BROKERTEL"]).Text = prnData1_list[4];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManMes).Section3.ReportObjects["BROKERNAME"]).Text = prnData1_list[5];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManMes).Section3.ReportObjects["DT"]).Text = prnData1_list[6];
                    break;
                    case "REPINFO":
                        // The switch matched the upper-cased flag, but this test is exact, so a
                        // flag passed in another case gets the second fixed label instead of the
                        // first label followed by field 0.
                        if (flag == "REPINFO")
                        {
                            ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["qz"]).Text = "填表单位 (盖章):" + prnData1_list[0];
                        }
                        else
                        {
                            ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["qz"]).Text = "签字人：";
                        }

                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["ENTNAME"]).Text = prnData1_list[0];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["REGCOCGAC"]).Text = prnData1_list[1];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["DECLZGCODE"]).Text = prnData1_list[2];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["DECLNAME"]).Text = prnData1_list[3];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["SEX"]).Text = prnData1_list[4];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["DECLCARD"]).Text = prnData1_list[5];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["IDNUMBER"]).Text = prnData1_list[6];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["OPACADEMY"]).Text = prnData1_list[7];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["TELCODE"]).Text = prnData1_list[8];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["REGDATE"]).Text = prnData1_list[9];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopRepInfo).Section3.ReportObjects["NOTE"]).Text = prnData1_list[10];
                        break;
                    case "MANAGERINFO":
                        // As in REPINFO, the exact-case test decides which fixed label qz
                        // receives.
                        if (flag == "MANAGERINFO")
                        {
                            ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["qz"]).Text = "填表单位 (盖章):" + prnData1_list[0];
                        }
                        else
                        {
                            ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["qz"]).Text = "签字人：";
                        }
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["ENTNAME"]).Text = prnData1_list[0];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["REGCOCGAC"]).Text = prnData1_list[1];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGNAME"]).Text = prnData1_list[2];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGSEX"]).Text = prnData1_list[3];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["IDNUMBER"]).Text = prnData1_list[4];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGNAT"]).Text = prnData1_list[5];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGTITLE"]).Text = prnData1_list[6];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGBIR"]).Text = prnData1_list[7];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGDEGREE"]).Text = prnData1_list[8];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGADDR"]).Text = prnData1_list[9];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["MANAGTELBP"]).Text = prnData1_list[10];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopManagerInfo).Section3.ReportObjects["REMARK"]).Text = prnData1_list[11];
                        break;
                    // DECLINFO sets no qz label, and its field order differs from REPINFO,
                    // starting with DECLCARD rather than ENTNAME.
                    case "DECLINFO":

                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["DECLCARD"]).Text = prnData1_list[0];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["DECLNAME"]).Text = prnData1_list[1];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["REGCOCGAC"]).Text = prnData1_list[2];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["ENTNAME"]).Text = prnData1_list[3];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["SEX"]).Text = prnData1_list[4];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["DECLBIRTHDAY"]).Text = prnData1_list[5];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["TELCODE"]).Text = prnData1_list[6];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["FAXCODE"]).Text = prnData1_list[7];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["EMAIL"]).Text = prnData1_list[8];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["IDNUMBER"]).Text = prnData1_list[9];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["DECLZGCODE"]).Text = prnData1_list[10];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["DEPCODECHG"]).Text = prnData1_list[11];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["DECLTYPE"]).Text = prnData1_list[12];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["NOTE"]).Text = prnData1_list[13];
                        ((TextObject)(this.rep as Renlera.COP.UI.CopDeclInfo).Section3.ReportObjects["OPSEQNO"]).Text = prnData1_list[14];
                        break;

                }
            }
            catch
            {
            }
        }

		#endregion
	}
}
