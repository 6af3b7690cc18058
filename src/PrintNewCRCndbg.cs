/*
 * Lays out and prints a multi-page annual report form for one AnnualReport object, drawing every
 * page by hand with GDI+ inside OnPrintPage. The print system calls OnPrintPage once per page. A
 * chain of integer flags, F1 to F11, picks the page kind to draw. A branch that fills its page
 * bumps page, sets HasMorePages and returns, leaving its flag set so the next call resumes.
 * Otherwise the branch clears its flag and may arm later ones; after the chain, any flag still set
 * asks for another page, and F12 then steps i3 through InvestmentRecords and re-arms F7 for each
 * entry. Row cursors such as ix, i2, i3 and ii1 carry progress between calls, and nothing in the
 * class resets them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Web.Security;

namespace IxriBex
{
    /// <summary>
    /// Page source for one AnnualReport. PrintDocument.Print calls OnPrintPage once per page until
    /// a call leaves HasMorePages false. Every page kind, cursor and counter needed between those
    /// calls is kept in the fields below rather than passed along, so the fields are the only link
    /// between one page and the next.
    /// </summary>
    public class PrintNewCRCndbg : System.Drawing.Printing.PrintDocument
    {


        /// <summary>
        /// Zero-based running page index. It is increased every time HasMorePages is set, and
        /// printPageNumber shows it plus one.
        /// </summary>
        private int page;
        /// <summary>
        /// Print-mode switch given to the three-argument constructor. When it is 0 and the report
        /// has no SN yet, OnPrintPage makes a new SN on the first page drawn. Any other value keeps
        /// whatever SN the report holds, and that SN must then be non-null, because printSnText and
        /// printSnBarcode read its Length.
        /// </summary>
        private int print;
        /// <summary>
        /// The report being printed. Only the three-argument constructor sets it, and every branch
        /// of OnPrintPage and both SN helpers read it, so it must be set before Print is called.
        /// </summary>
        public AnnualReport NewCRCndbg;
        /// <summary>
        /// Copy of the report's SN, refreshed at the start of every page. The three-argument
        /// constructor starts it as an empty string; nothing in this class reads it back.
        /// </summary>
        public string Sn;



        //打印参数
        private int dpiX = 0;
        /// <summary>
        /// Printer resolution cached by SetDpi, with zero meaning not yet read. CmToPx does not use
        /// these values; it scales by UseDpi instead.
        /// </summary>
        private int dpiY = 0;
        /// <summary>
        /// Units per inch used by CmToPx. At 100 a centimetre maps to 100 / 2.54, about 39.37
        /// units, which matches the hundredths of an inch that a printer Graphics uses by default,
        /// so every coordinate in the layout can be written in centimetres.
        /// </summary>
        private int UseDpi = 100;
        /// <summary>
        /// Text layouts built by IniAlignment and passed to DrawString. They stay null until that
        /// method runs, and only the three-argument constructor calls it.
        /// </summary>
        private StringFormat aRectFormat = null;
        private StringFormat aRectFormat2 = null;
        private StringFormat aRectFormat3 = null;
        private StringFormat aRectFormat4 = null;
        private StringFormat aRectFormat41 = null;
        private StringFormat aRectFormat5 = null;
        private StringFormat aRectFormat51 = null;
        /// <summary>
        /// pen1 draws each outer frame and pen2 every rule and divider. Both are black at the
        /// default width of one unit, while pen3 is a quarter unit wide.
        /// </summary>
        private System.Drawing.Pen pen1 = new System.Drawing.Pen(Brushes.Black);
        private System.Drawing.Pen pen2 = new System.Drawing.Pen(Brushes.Black);
        private System.Drawing.Pen pen3 = new System.Drawing.Pen(Brushes.Black, 0.25F);

        /// <summary>
        /// Layout cursor shared by all drawing steps: UseX and UseY give the top-left corner, in
        /// centimetres, of the next cell, and Dwith and DHigth give its width and height. Most rows
        /// draw their text, add DHigth to UseY, and then rule a line at the new UseY, so the order
        /// of those three steps decides where the rule and the next row land.
        /// </summary>
        private double UseX = 1.8;
        private double UseY = 0;
        private double Dwith = 0;
        private double DHigth = 0;

        private int ps = 1;
        /// <summary>
        /// Page-kind flags, tested in the order F1, F2 through F11 by OnPrintPage; a value above
        /// zero means that kind still has pages to print. F1 marks the cover page and starts set,
        /// so the first page of a run is always the cover.
        /// </summary>
        private int F1 = 1;
        /// <summary>
        /// Armed by the cover when OperationStatements has entries. It marks the first page of the
        /// simple-declaration list in table one, which holds up to 36 rows.
        /// </summary>
        private int F2 = 0;
        /// <summary>
        /// Continuation pages of the OperationStatements list, 38 rows each, starting at ix. The F2
        /// branch sets it only when the list has more than 36 entries.
        /// </summary>
        private int F3 = 0;
        /// <summary>
        /// Armed by the cover when InvestmentStatements has entries. It marks the first page of
        /// table one's regular-declaration list, which holds up to 36 rows.
        /// </summary>
        private int F4 = 0;
        /// <summary>
        /// Continuation pages of the InvestmentStatements list, 38 rows each, starting at ix2.
        /// </summary>
        private int F5 = 0;
        /// <summary>
        /// Armed by the cover when OperationRecords has entries. It stays set while
        /// OperationRecords entries remain, giving one page per entry at index i2.
        /// </summary>
        private int F6 = 0;
        /// <summary>
        /// First page of the InvestmentRecords entry at i3. The cover arms it for the first entry,
        /// and the F12 step after the chain re-arms it for each later entry.
        /// </summary>
        private int F7 = 0;
        /// <summary>
        /// Second page of the same InvestmentRecords entry. The F7 branch sets it every time it
        /// finishes.
        /// </summary>
        private int F8 = 0;
        /// <summary>
        /// Import-log continuation for entry i3, set by F7 when the entry has more import rows than
        /// the five its first page holds.
        /// </summary>
        private int F9 = 0;
        /// <summary>
        /// Production-log continuation for entry i3, set by F7 when production rows exceed the
        /// space the first page leaves for them.
        /// </summary>
        private int F10 = 0;
        /// <summary>
        /// Transfer-log continuation for entry i3, set by F7 when transfer rows exceed their share
        /// of the first page.
        /// </summary>
        private int F11 = 0;
        /// <summary>
        /// Starts set and is consulted only after every other flag is clear. It moves i3 to the
        /// next InvestmentRecords entry and re-arms F7, and it is cleared once i3 reaches the last
        /// entry.
        /// </summary>
        private int F12 = 1;




        /// <summary>
        /// Index in OperationStatements of the first row of the next F3 page. It becomes 36 after
        /// the F2 page and rises by 38 after each full F3 page.
        /// </summary>
        private int ix = 0;
        /// <summary>
        /// Same cursor as ix for InvestmentStatements, used by the F4 and F5 pages.
        /// </summary>
        private int ix2 = 0;
        /// <summary>
        /// Index of the OperationRecords entry drawn by the next F6 page. Each F6 page draws one
        /// entry and then advances the index while more entries remain.
        /// </summary>
        private int i2 = 0;
        /// <summary>
        /// Index of the InvestmentRecords entry shared by the F7 to F11 pages. Only the F12 step
        /// after the branch chain advances it, so all the pages of one entry, including its
        /// continuations, read the same value.
        /// </summary>
        private int i3 = 0;
        private int i4 = 0;
        //临时变量 ii为三项基本数据库明细表
        private int ii1 = 0;
        /// <summary>
        /// ii1 above and ii2 here first hold how many import and production rows the F7 page drew.
        /// The F9 and F10 pages then use them as the index where they resume, adding 38 after each
        /// full continuation page. F7 assigns both on every run, so each entry starts afresh.
        /// </summary>
        private int ii2 = 0;
        /// <summary>
        /// Same role as ii2 for the transfer log: the rows drawn on the F7 page, then the resume
        /// index for F11 pages.
        /// </summary>
        private int ii3 = 0;

        /// <summary>
        /// Container made by InitializeComponent and disposed by Dispose. The three-argument
        /// constructor does not create it, so it stays null there and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Reads the printer's default resolution and caches it in dpiX and dpiY; once both are
        /// non-zero, later calls keep the cached pair. The value comes from the printer's default
        /// page settings, not from the settings of the page being printed.
        /// </summary>
        private void SetDpi(PrintPageEventArgs e)
        {
            if (dpiX == 0 || dpiY == 0)
            {
                PrinterResolution resolution = e.PageSettings.PrinterSettings.DefaultPageSettings.PrinterResolution;
                dpiX = resolution.X;
                dpiY = resolution.Y;
            }
        }
        //厘米转像素
        private float CmToPx(float CM)
        {
            // Converts centimetres to page units by dividing by 2.54 to get inches, then
            // multiplying by UseDpi. For example, 16.5 cm gives 16.5 / 2.54 × 100, about 649.6
            // units, and 2.54 cm gives exactly 100. The division is done in double because 2.54 is
            // a double literal.
            return Convert.ToSingle((CM / 2.54) * UseDpi);
        }
        /// <summary>
        /// Same conversion for double arguments, so literals such as 1.8 need no suffix; the float
        /// overload serves calls such as CmToPx(11.0f).
        /// </summary>
        private float CmToPx(double CM)
        {
            return Convert.ToSingle((CM / 2.54) * UseDpi);
        }



        /// <summary>
        /// Creates the StringFormat objects the branches pass to DrawString. Alignment sets
        /// horizontal and LineAlignment vertical placement inside the layout rectangle. Text wraps
        /// within the rectangle, and by default lines beyond its bounds are clipped, which is why
        /// cell heights bound how much of a value shows.
        /// </summary>
        private void IniAlignment()
        {
            //垂直居中平行的反射格式。
            aRectFormat = new StringFormat(); aRectFormat.Alignment = StringAlignment.Center; aRectFormat.LineAlignment = StringAlignment.Center;
            //水平垂直偏左对齐格式
            aRectFormat2 = new StringFormat(); aRectFormat2.Alignment = StringAlignment.Near; aRectFormat2.LineAlignment = StringAlignment.Center;
            //水平居中垂直靠上对齐格式
            aRectFormat3 = new StringFormat(); aRectFormat3.Alignment = StringAlignment.Center; aRectFormat3.LineAlignment = StringAlignment.Near;

            // aRectFormat4 repeats aRectFormat2's layout, left-aligned and vertically centred.
            aRectFormat4 = new StringFormat(); aRectFormat4.Alignment = StringAlignment.Near; aRectFormat4.LineAlignment = StringAlignment.Center;
            // Right-aligned and vertically centred; the record pages use it for the counter box at
            // the top right, so the counter ends flush at the box's right edge whatever its
            // length.
            aRectFormat41 = new StringFormat(); aRectFormat41.Alignment = StringAlignment.Far; aRectFormat41.LineAlignment = StringAlignment.Center;


            // Top-left layout for long free text such as the declaration, remarks and
            // descriptions, so lines start at the top of their box and wrap downward instead of
            // centring.
            aRectFormat5 = new StringFormat(); aRectFormat5.Alignment = StringAlignment.Near; aRectFormat5.LineAlignment = StringAlignment.Near;
            aRectFormat51 = new StringFormat(); aRectFormat51.Alignment = StringAlignment.Far; aRectFormat51.LineAlignment = StringAlignment.Far;

        }


        /// <summary>
        /// Designer-style constructor. It neither sets the report nor builds the string formats, so
        /// printing needs the three-argument constructor.
        /// </summary>
        public PrintNewCRCndbg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds this document to the given container so that it is disposed with that container.
        /// Like the parameterless constructor, it leaves the report and formats unset.
        /// </summary>
        public PrintNewCRCndbg(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used for printing. jd must be an AnnualReport: the cast throws
        /// InvalidCastException for another type, and null passes through. pg becomes the
        /// zero-based starting page index and pr the print-mode switch kept in print.
        /// </summary>
        public PrintNewCRCndbg(object jd, int pg, int pr)
        {
            this.page = pg;
            this.print = pr;
            this.Sn = "";
            this.NewCRCndbg = (AnnualReport)jd;

            // The formats must exist before the first OnPrintPage call, since every DrawString
            // passes one of them.
            IniAlignment();
            // Portrait pages. The layout assumes a frame 16.5 cm wide that starts 1.8 cm from the
            // left edge, with rules running from 1.8 to 18.3 cm.
            this.DefaultPageSettings.Landscape = false;
      }

        /// <summary>
        /// Draws exactly one page per call and decides whether another follows. Only the first
        /// branch of the else-if chain whose flag is above zero runs. A branch that overflows its
        /// page returns early after bumping page and setting HasMorePages, leaving its flag set so
        /// the next call resumes. Otherwise the branch clears its flag, and the check after the
        /// chain asks for another page while any flag remains.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            // Raises the PrintPage event first, so outside handlers draw on the same Graphics
            // before this method's own output.
            base.OnPrintPage(e);

            Graphics g = e.Graphics;

            // The SN is made at most once: only in print mode 0 and only while the report has
            // none. Because it is stored on the report, every later page and any later print of
            // the same report reuse it.
            if (print == 0 && string.IsNullOrEmpty(NewCRCndbg.SN))
            {
                // Seed built from the current time text, its milliseconds and a fixed suffix, so
                // calls at different moments give different seeds.
                string seed = DateTime.Now.ToString() + DateTime.Now.Millisecond.ToString() + "NewCRCNDBG";
                // With "md5", HashPasswordForStoringInConfigFile returns the MD5 hash as 32
                // hexadecimal digits; the first 16 of them become the SN.
                NewCRCndbg.SN = FormsAuthentication.HashPasswordForStoringInConfigFile(seed, "md5").Substring(0, 16);
            }
            // Copied on every page, so Sn matches the report's SN as of the most recent page.
            this.Sn = NewCRCndbg.SN;



            // Cover page. It runs only on the call that sees F1 set, because it clears F1 near its
            // end, and it draws into a frame from 3.0 to 27.0 cm. The rows add up to exactly that
            // height: 2.0 title, 0.8 + 5.5 declaration, 0.8 year, 0.8 + 4.8 holder, 0.8 + 2.4
            // totals and 0.8 + 5.3 remarks give 24.0 cm, ending at 27.0.
            if (F1 > 0)
            {
                // The serial text and barcode sit above the frame. Both helpers read
                // NewCRCndbg.SN, so they must follow the SN step above.
                this.printSnText(g);
                this.printSnBarcode(g);
                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(3.0), CmToPx(16.5), CmToPx(24.0));

                //打印表头
                UseY = 3; UseX = 1.8; Dwith = 11.0; DHigth = 2.0;
                // The title cell is 11 cm wide, so the right-hand box starts where it ends, at 1.8
                // + 11.0 = 12.8 cm, which is where the divider below is drawn.
                g.DrawString("新化学物质年度报告表(试行)", new Font("华文中宋", 22), Brushes.Black,
                             new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                //表头右框
                UseX = UseX + (Dwith);
                // The right box is 5.5 cm wide, so the title's 11.0 plus 5.5 fills the frame's
                // 16.5 cm width exactly.
                Dwith = 5.5;
                // Blank receipt-number and receipt-time labels; the newlines spread them over the
                // 2 cm header so each has room to be filled in by hand.
                g.DrawString("接收编号：\n\n接收时间：\n", new Font("华文中宋", 11), Brushes.Black,
                             new RectangleF(CmToPx(UseX), CmToPx(3.0), CmToPx(Dwith), CmToPx(2.0)), aRectFormat2);
                // Divider between the title and the receipt box. It is drawn before UseY moves, so
                // it spans the header's 2 cm from 3.0 to 5.0 cm.
                g.DrawLine(this.pen2, CmToPx(12.8), CmToPx(3.0), CmToPx(12.8), CmToPx(UseY + DHigth));
                UseY = UseY + DHigth;
                // Rules run from 1.8 to 18.3 cm, the frame's left and right edges (1.8 + 16.5).
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //第一行
                UseX = 1.8; Dwith = 16.5; DHigth = 0.8;
                g.DrawString("填表声明", new Font("宋体", 12, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // BGTXtime in "year-month-day" form prints as a date. Fewer parts print as they
                // stand.
                string[] dateParts = NewCRCndbg.BGTXtime.Split(new char[] { '-' });
                // A value with four or more dash-separated parts still formats, using the first
                // three and dropping the rest; a null BGTXtime throws at Split.
                string date = dateParts.Length < 3 ? NewCRCndbg.BGTXtime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                // Runs of spaces push the seal label and the filled-in date toward the right of
                // the box, so their placement depends on the font and size used below.
                string text = "我声明：\n   (一) 熟悉《新化学物质环境管理办法》(环境保护部第7号令)及《新化学物质申报登记指南》（环办[2010]124号）要求，并严格遵守相关的规定；\n   (二) 提交报告表的所有资料真实可靠，来源合法，未侵犯他人权益。如有不实之处，本人承担由此导致的一切法律责任。\n\n\n\n法定代表人签字：                                        "
                    + "(登记证持有人公章) \n\n\n                                                  填表日期： " + date;
                // The declaration box is 16.8 cm wide and 5.5 cm tall, and starts 0.1 cm below the
                // rule so the first line clears it. Text beyond 5.5 cm is clipped.
                UseX = 1.8; Dwith = 16.8; DHigth = 5.5;
                g.DrawString(text, new System.Drawing.Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY + 0.1), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //第二行 报告年度
                UseX = 1.8; Dwith = 3.0; DHigth = 0.8;
                g.DrawString("报告年度", new Font("宋体", 12, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5.0; Dwith = 10.0; DHigth = 0.8;
                // BGyear is concatenated as held. Its cell starts at 5.0 cm, right of the divider
                // at 4.5 cm.
                g.DrawString(NewCRCndbg.BGyear + " 年度", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // The short divider between label and year spans just this 0.8 cm row; it is drawn
                // before UseY moves, so its top and bottom match the row.
                g.DrawLine(this.pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 0.8));
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //表1
                UseX = 1.8; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("一、登记证持有人信息", new Font("宋体", 12, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // One label divider serves all five holder rows: 0.8 name + 1.6 address + 0.8
                // legal representative + 0.8 contact + 0.8 mobile = 4.8 cm.
                g.DrawLine(this.pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 4.8));

                UseX = 2.0; Dwith = 14.0; DHigth = 0.8;
                g.DrawString("持有人名称", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // Value cells in this table start on the 4.5 cm divider, while labels start at 2.0
                // cm.
                g.DrawString(NewCRCndbg.cyrName, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 2.0; Dwith = 14.0; DHigth = 1.6;
                g.DrawString("工商注册地址", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // The address is the province, then the city unless it is 市辖区, then the district
                // and street. For example, a 市辖区 city prints province + district + street only. A
                // null part adds nothing, because string concatenation treats null as empty.
                string text1 = NewCRCndbg.gszcSheng;
                if (NewCRCndbg.gszcShi != "市辖区") { text1 = text1 + NewCRCndbg.gszcShi; }
                text1 = text1 + NewCRCndbg.gszcQv + NewCRCndbg.gszcJTdz;

                g.DrawString(text1, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // The address row is 1.6 cm tall, twice a normal row, so a long address can wrap
                // to a second line inside its cell.
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //法定代表人、联系人、固定电话、手机、E-mail
                UseX = 2.0; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("法定代表人", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(NewCRCndbg.fddbRen, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(14.0), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                // Dividers at 10.3 and 12.5 cm span 1.6 cm, the contact and mobile rows,
                // separating the second label and value pair on each.
                g.DrawLine(this.pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 1.6));
                g.DrawLine(this.pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 1.6));
                UseX = 2.0; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("联系人", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(NewCRCndbg.lxrName, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // The second label of the row starts at UseX + 8.5 = 10.5 cm, just right of the
                // 10.3 cm divider.
                g.DrawString("固定电话", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX + 8.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(NewCRCndbg.lxrPhone, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                UseX = 2.0; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("手机", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(NewCRCndbg.lxrMobile, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString("E-mail", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX + 8.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(NewCRCndbg.lxrEmail, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));





                //登记证汇总
                UseX = 1.8; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("二、登记证汇总", new Font("宋体", 12, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // The divider at 7.0 cm spans the three totals rows, 3 × 0.8 = 2.4 cm.
                g.DrawLine(this.pen2, CmToPx(7.0), CmToPx(UseY), CmToPx(7.0), CmToPx(UseY + 2.4));

                UseX = 2.0; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("登记证总份数(份)", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // Counts are printed as text exactly as the report holds them; nothing here totals
                // or checks them against the lists.
                g.DrawString(NewCRCndbg.BGznum, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(7.0), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Dividers at 11.0 and 14.3 cm cover only the last two rows, 1.6 cm, because only
                // those rows carry an extra with-activity count.
                g.DrawLine(this.pen2, CmToPx(11.0f), CmToPx(UseY), CmToPx(11.0f), CmToPx(UseY + 1.6));
                g.DrawLine(this.pen2, CmToPx(14.3), CmToPx(UseY), CmToPx(14.3), CmToPx(UseY + 1.6));

                UseX = 2.0; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("简易申报登记证总份数(份)", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(NewCRCndbg.JYBGznum, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(7.0), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString("有实际活动(份)", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(11.2), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // JYYHDBGznum is also the denominator of the counter drawn on each table-two page.
                g.DrawString(NewCRCndbg.JYYHDBGznum, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(14.3), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 2.0; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("常规申报登记证总份数(份)", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(NewCRCndbg.CGBGznum, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(7.0), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString("有实际活动(份)", new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(11.2), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // CGYHDBGznum is likewise the denominator of the counter on the table-three pages.
                g.DrawString(NewCRCndbg.CGYHDBGznum, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(14.3), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));



                //备注
                UseX = 1.8; Dwith = 10.0; DHigth = 0.8;
                g.DrawString("三、备注", new Font("宋体", 12, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8; Dwith = 16.6; DHigth = 5.3;
                // Remarks fill the rest of the frame: 5.3 cm from 21.7 reaches 27.0. Text that
                // does not fit is clipped.
                g.DrawString(NewCRCndbg.BGRemark, new Font("宋体", 11), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);

                // Clearing F1 here keeps every later call out of the cover branch.
                F1 = 0;
                // The page number is drawn before the next page is requested, so it shows the
                // current page, page + 1.
                this.printPageNumber(g);

                // Each later page kind is armed only when its list is non-null and non-empty, so
                // empty lists produce no pages. If none is armed, only F12 remains; with no
                // InvestmentRecords entries the run ends after the cover.
                if (NewCRCndbg.OperationStatements != null) {
                    if (NewCRCndbg.OperationStatements.Count > 0) {
                        F2 = 1; 
                    }
                }
                if (NewCRCndbg.InvestmentStatements != null)
                {
                    if (NewCRCndbg.InvestmentStatements.Count > 0)
                    {
                        F4 = 1;
                    }
                }
                if (NewCRCndbg.OperationRecords != null)
                {
                    if (NewCRCndbg.OperationRecords.Count > 0)
                    {
                        F6 = 1;
                    }
                }
                if (NewCRCndbg.InvestmentRecords != null)
                {
                    if (NewCRCndbg.InvestmentRecords.Count > 0)
                    {
                        F7 = 1;
                    }
                }
            }

            //表一 
            else if (F2 > 0)
            {
                // First page of table one for simple declarations. Its frame starts at 4.2 cm,
                // below a title at 3.25 cm. Rows start at 5.4 cm, after the 0.6 cm sub-heading and
                // 0.6 cm column head, so 36 rows of 0.6 cm end exactly at the frame bottom, 27.0
                // cm.
                this.printSnText(g);
                this.printSnBarcode(g);
                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(4.2), CmToPx(16.5), CmToPx(22.8));
                //打印表头
                UseX = 1.8; UseY = 3.25; Dwith = 16.8; DHigth = 0.8;
                // The title sits above the frame; aRectFormat3 centres it across 16.8 cm and
                // anchors it to the top of its 0.8 cm cell.
                g.DrawString("表一  无实际活动登记证信息", new Font("宋体", 13, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat3);
                //表头下
                UseX = 1.8; UseY = 4.2; Dwith = 16.8; DHigth = 0.6;
                g.DrawString("简易申报登记证信息", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据列头
                UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                // The column heads are one string padded with spaces so that they sit over the
                // cells at 1.8, 3.0 and 8.8 cm; the two short dividers under them are drawn
                // separately.
                g.DrawString(" 序号                登记证号                                       申报人名称", new Font("宋体", 9), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                g.DrawLine(this.pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据
                if (NewCRCndbg.OperationStatements != null)
                {
                    int jjj = NewCRCndbg.OperationStatements.Count;
                    for (int i = 0; i < jjj; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        // Each row draws its number, certificate number and name in cells starting
                        // at 1.8, 3.0 and 8.8 cm, and redraws the 3.0 and 8.8 cm dividers over
                        // just that row's 0.6 cm.
                        g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0; Dwith = 6.0; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationStatements[i].DjzNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                        UseX = 8.8; Dwith = 7.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationStatements[i].wuSBRname, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // After the 36th row (i = 35), a 37th entry sends the rest to F3 pages
                        // starting at index 36. With 36 or fewer entries the loop simply ends, and
                        // the page closes below.
                        if (i == 35)
                        {
                            if (jjj - 36 > 0)
                            {
                                this.printPageNumber(g);
                                F3 = 1;
                                ix = 36;
                                // page is bumped here because the early return skips the check
                                // after the chain that would otherwise do it.
                                this.page = this.page + 1;
                                e.HasMorePages = true;
                                // F2 is cleared before returning, so the next call falls through
                                // to the F3 branch.
                                this.F2 = 0;
                                return;
                            }
                        }
                    }
                }

                this.printPageNumber(g);
                this.F2 = 0;

            }
            else if (F3 > 0)
            {
                // Continuation page of the simple-declaration list. The frame runs from 3.0 to
                // 27.0 cm; the heading and column head take 1.2 cm, leaving 22.8 cm for 38 rows of
                // 0.6 cm.
                this.printSnText(g);
                this.printSnBarcode(g);
                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(3.0), CmToPx(16.5), CmToPx(24.0));
                //打印表头
                UseX = 1.8; UseY = 3.0; Dwith = 16.8; DHigth = 0.6;
                // A continuation heading replaces the table title. Nothing sits above the frame on
                // these pages apart from the serial, so the frame starts at 3.0 cm rather than 4.2
                // cm.
                g.DrawString("简易申报登记证信息附页", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据列头
                UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                g.DrawString(" 序号                登记证号                                       申报人名称", new Font("宋体", 9), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                g.DrawLine(this.pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据
                if (NewCRCndbg.OperationStatements != null)
                {
                    // q counts the rows on this page from 1, while i continues the list index, so
                    // the row numbers carry on from the previous page.
                    int q = 1;
                    int jjj = NewCRCndbg.OperationStatements.Count;
                    // Starts at ix, which the F2 branch set to 36 and each full F3 page then
                    // raised by 38.
                    for (int i = ix; i < jjj; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0; Dwith = 6.0; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationStatements[i].DjzNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                        UseX = 8.8; Dwith = 7.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationStatements[i].wuSBRname, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // When the page fills and rows remain, ix moves forward by 38 for the next
                        // call and F3 stays set. Otherwise the loop ends and F3 is cleared below.
                        if (q == 38)
                        {
                             // For example, with 100 entries the F2 page prints 1 to 36. This page
                             // prints 37 to 74 and, at q = 38, finds 100 - 38 - 36 = 26 entries
                             // left, so ix becomes 74. The next page prints 75 to 100, and F3 is
                             // cleared.
                             if (jjj - 38 - ix > 0)
                            {
                                this.printPageNumber(g);
                                ix = ix + 38;
                                this.page = this.page + 1;
                                e.HasMorePages = true; 
                                return;
                            }
                        }
                        q++;

                    }
                }
                // Reached when the list ends on this page: the final page number is drawn and F3
                // is cleared, so the chain moves on to later kinds.
                this.printPageNumber(g);
                this.F3 = 0;

            }

            //表一 常规申报
            else if (F4 > 0)
            {
                // Table one again, for regular declarations taken from InvestmentStatements. The
                // layout, the 36-row first page and the hand-off mirror the F2 branch, using F5
                // and ix2.
                this.printSnText(g);
                this.printSnBarcode(g);
                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(4.2), CmToPx(16.5), CmToPx(22.8));
                //打印表头
                UseX = 1.8; UseY = 3.25; Dwith = 16.8; DHigth = 0.8;
                g.DrawString("表一  无实际活动登记证信息", new Font("宋体", 13, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat3);
                //表头下
                UseX = 1.8; UseY = 4.2; Dwith = 16.8; DHigth = 0.6;
                g.DrawString("常规申报登记证信息", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据列头
                UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                g.DrawString(" 序号                登记证号                                       申报人名称", new Font("宋体", 9), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                g.DrawLine(this.pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据
                if (NewCRCndbg.InvestmentStatements != null)
                {
                    int jjj = NewCRCndbg.InvestmentStatements.Count;
                    for (int i = 0; i < jjj; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0; Dwith = 6.0; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentStatements[i].DjzNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                        UseX = 8.8; Dwith = 7.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentStatements[i].wuSBRname, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // Hand-off as in the F2 case: at the 36th row with more entries, ix2
                        // becomes 36, F5 is set and F4 is cleared before returning.
                        if (i == 35)
                        {
                            if (jjj - 36 > 0)
                            {
                                this.printPageNumber(g);
                                F5 = 1;
                                ix2 = 36;
                                this.page = this.page + 1;
                                e.HasMorePages = true;
                                this.F4 = 0;
                                return;
                            }
                        }
                    }
                }

                // Reached with 36 or fewer entries, or a null list; the regular-declaration list
                // closes on this page.
                this.printPageNumber(g);
                this.F4 = 0;

            }
            else if (F5 > 0)
            {
                // Continuation of the InvestmentStatements list at 38 rows per page from ix2, with
                // the same frame and header geometry as the F3 branch.
                this.printSnText(g);
                this.printSnBarcode(g);
                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(3.0), CmToPx(16.5), CmToPx(24.0));
                //打印表头
                UseX = 1.8; UseY = 3.0; Dwith = 16.8; DHigth = 0.6;
                g.DrawString("常规申报登记证信息附页", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据列头
                UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                g.DrawString(" 序号                登记证号                                       申报人名称", new Font("宋体", 9), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                g.DrawLine(this.pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据
                if (NewCRCndbg.InvestmentStatements != null)
                {
                    int q = 1;
                    int jjj = NewCRCndbg.InvestmentStatements.Count;
                    for (int i = ix2; i < jjj; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0; Dwith = 6.0; DHigth = 0.6;

                        g.DrawString(NewCRCndbg.InvestmentStatements[i].DjzNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                        UseX = 8.8; Dwith = 7.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentStatements[i].wuSBRname, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        this.printPageNumber(g);

                        if (q == 38)
                        {
                            // For example, with 80 entries the first page prints 1 to 36. This
                            // page prints 37 to 74 and finds 80 - 38 - 36 = 6 left, so ix2 becomes
                            // 74, and one more page prints 75 to 80.
                            if (jjj - 38 - ix2 > 0)
                            {
                                this.printPageNumber(g);
                                ix2 = ix2 + 38;
                                this.page = this.page + 1;
                                e.HasMorePages = true;
                                return;
                            }
                        }
                        q++;

                    }
                }
                this.printPageNumber(g);
                this.F5 = 0;

            }
            else if (F6 > 0)
            {
                // Table two: one page per OperationRecords entry at i2. The guard keeps i2 inside
                // the list; when it fails, the page carries only its number.
                if (i2 + 1 <= NewCRCndbg.OperationRecords.Count)
                {
                    this.printSnText(g);
                    this.printSnBarcode(g);
                    //打印外框
                    g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(4.2), CmToPx(16.5), CmToPx(22.8));
                    // A counter such as 2/5: the entry's 1-based position over JYYHDBGznum, the
                    // total taken from the report rather than from the list's Count.
                    string formNumber = (i2 + 1).ToString() + "/" + NewCRCndbg.JYYHDBGznum;
                    UseX = 15.0; UseY = 2.0; Dwith = 3.0; DHigth = 0.8;
                    // aRectFormat41 right-aligns the counter in a 3 cm box that ends at 18.0 cm,
                    // above the frame.
                    g.DrawString("序号：" + formNumber, new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat41);
                    //打印表头
                    UseX = 1.8; UseY = 3.25; Dwith = 16.8; DHigth = 0.8;
                    g.DrawString("表二  有实际活动的简易申报信息", new Font("宋体", 13, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat3);
                    //填表
                    UseX = 1.8; UseY = 4.2; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("1 登记证信息", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // The label divider at 4.5 cm spans the five certificate rows: 0.6 + 0.6 + 1.2
                    // address + 0.6 + 0.6 = 3.6 cm.
                    g.DrawLine(this.pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 3.6));

                    UseX = 2.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("登记证号", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 5.0; Dwith = 12.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.OperationRecords[i2].YJDJZnumQ, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    // Dividers at 10.0 and 12.5 cm split the first row between the certificate
                    // number and the first-activity date.
                    g.DrawLine(pen2, CmToPx(10.0), CmToPx(UseY), CmToPx(10.0), CmToPx(UseY + 0.6));

                    UseX = 10.3; Dwith = 5.0; DHigth = 0.6;
                    g.DrawString("首次活动日期", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));

                    // YJSCtime prints as a date when it holds three dash-separated parts, else as
                    // it stands.
                    string[] dateParts = NewCRCndbg.OperationRecords[i2].YJSCtime.Split(new char[] { '-' });
                    string date = dateParts.Length < 3 ? NewCRCndbg.OperationRecords[i2].YJSCtime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";

                    UseX = 13.0; Dwith = 4.5; DHigth = 0.6;
                    g.DrawString(date, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                    UseX = 2.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("申报人名称", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 4.5; Dwith = 12.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.OperationRecords[i2].YJsbrName, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // The address row is 1.2 cm tall, allowing a second wrapped line.
                    UseX = 2.2; Dwith = 10.0; DHigth = 1.2;
                    g.DrawString("地址", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 4.5; Dwith = 14.3; DHigth = 1.2;
                    g.DrawString(NewCRCndbg.OperationRecords[i2].YJdizhi, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 2.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("法定代表人", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 4.5; Dwith = 14.3; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.OperationRecords[i2].YJfddbr, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 2.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("申报理由", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 4.5; Dwith = 14.3; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.OperationRecords[i2].YJsbly, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                    //2
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2 实际活动情况", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    // The divider at 5.0 cm spans the total-amount row and the form row, 1.2 cm.
                    g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 1.2));
                    UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("实际活动总量(吨)", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 5.0; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.OperationRecords[i2].ShipmentNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    g.DrawLine(this.pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));

                    UseX = 10.7; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("活动类型", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // Flags arrive as strings and count as set only when they equal "True"
                    // exactly, the text of a true bool; "true", any other text or null leaves the
                    // empty box instead of the filled one.
                    string JKsj = "□进口；";
                    if (NewCRCndbg.OperationRecords[i2].ImportPort == "True")
                    {
                        JKsj = "■进口；";
                    }
                    string SCsj = "□生产";
                    if (NewCRCndbg.OperationRecords[i2].YJshengchan == "True")
                    {
                        SCsj = "■生产";
                    }
                    UseX = 13.0; Dwith = 16.8; DHigth = 0.6;
                    // Both activity boxes are joined into one string so they stay together in the
                    // cell at 13.0 cm.
                    g.DrawString(JKsj + SCsj, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("存在形式（可多选）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string CZwz = "□纯物质；";
                    if (NewCRCndbg.OperationRecords[i2].StorageLocation == "True")
                    {
                        CZwz = "■纯物质；";
                    }
                    string CZzpin = "□配制品；";
                    if (NewCRCndbg.OperationRecords[i2].Formulation == "True")
                    {
                        CZzpin = "■配制品；";
                    }
                    string CZwp = "□物品";
                    if (NewCRCndbg.OperationRecords[i2].Goods == "True")
                    {
                        CZwp = "■物品";
                    }
                    UseX = 5.2; Dwith = 16.8; DHigth = 0.6;
                    // The three form boxes are tested independently, so any combination of them
                    // can print filled.
                    g.DrawString(CZwz + CZzpin + CZwp, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2.1 进口", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // Import detail rows appear only when the import flag is "True". Otherwise the
                    // section keeps only its heading, and everything below moves up by the 1.8 cm
                    // those rows would take.
                    if (NewCRCndbg.OperationRecords[i2].ImportPort == "True")
                    {
                        // The divider spans the three import rows, 3 × 0.6 = 1.8 cm.
                        g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 1.8));
                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("进口总量（吨）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 5.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].AnnualQuantityWeight, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(this.pen2, CmToPx(8.0), CmToPx(UseY), CmToPx(8.0), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(10.5), CmToPx(UseY), CmToPx(10.5), CmToPx(UseY + 0.6));

                        UseX = 8.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("进口总次数（次）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 10.5; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].AnnualQuantityCount, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(this.pen2, CmToPx(13.0), CmToPx(UseY), CmToPx(13.0), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(15.0), CmToPx(UseY), CmToPx(15.0), CmToPx(UseY + 0.6));

                        UseX = 13.1; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(" 商品编码", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 15.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].ProductCode, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("启运国（地区）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 5.0; Dwith = 13.8; DHigth = 0.6;
                        string qyg = NewCRCndbg.OperationRecords[i2].DepartureCountry;
                        // The value is cut to 41 characters so it stays on its single 0.6 cm row;
                        // a null value throws at Length.
                        if (qyg.Length > 41)
                        {
                            qyg = qyg.Substring(0, 41);
                        }
                        g.DrawString(qyg, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("进口口岸关区", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 5.0; Dwith = 13.8; DHigth = 0.6;
                        // Same 41-character cut for the port value, with the same non-null
                        // requirement.
                        string jkk = NewCRCndbg.OperationRecords[i2].YJjinkoucode;
                        if (jkk.Length > 41)
                        {
                            jkk = jkk.Substring(0, 41);
                        }
                        g.DrawString(jkk, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    }
                    //2.2
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2.2 生产", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // Production rows likewise print only when that flag is "True"; their divider
                    // covers both rows, 1.2 cm.
                    if (NewCRCndbg.OperationRecords[i2].YJshengchan == "True")
                    {
                        g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 1.2));
                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("生产总量（吨）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 5.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].AnnualProductionWeight, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(8.0), CmToPx(UseY), CmToPx(8.0), CmToPx(UseY + 0.6));
                        g.DrawLine(pen2, CmToPx(10.5), CmToPx(UseY), CmToPx(10.5), CmToPx(UseY + 0.6));

                        UseX = 8.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("生产总天数（天）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 10.5; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].YJshengcDay, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(13.0), CmToPx(UseY), CmToPx(13.0), CmToPx(UseY + 0.6));
                        g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));

                        UseX = 13.1; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("生产次（批）数", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 15.5; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].ProductionBatch, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("生产地所属地", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        // The location is province plus city. When both choices are unset, their
                        // placeholder pair prints as empty; a 市辖区 city prints the province alone.
                        string sssdd = NewCRCndbg.OperationRecords[i2].YJshengcSheng + NewCRCndbg.OperationRecords[i2].YJshengcShi;
                        if (sssdd == ("<请选择><请选择>"))
                        {
                            sssdd = "";
                        }
                        if (NewCRCndbg.OperationRecords[i2].YJshengcShi == "市辖区")
                        {
                            sssdd = NewCRCndbg.OperationRecords[i2].YJshengcSheng;
                        }
                        UseX = 5.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(sssdd, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    }

                    // The heading for section 2.3 always prints, even when its rows are skipped
                    // below.
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2.3 进口/生产后转移", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // The transfer rows print only when TransferWeight is not the empty string; a
                    // null value also passes this test.
                    if (NewCRCndbg.OperationRecords[i2].TransferWeight != "")
                    {
                        g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 0.6));
                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("转移总量（吨）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 5.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].TransferWeight, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);


                        g.DrawLine(this.pen2, CmToPx(10.0), CmToPx(UseY), CmToPx(10.0), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(12.8), CmToPx(UseY), CmToPx(12.8), CmToPx(UseY + 0.6));

                        UseX = 10.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(" 转移总次数（次）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseX = 12.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.OperationRecords[i2].TransferCount, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    }

                    //2.4转移的接收单位信息
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2.4 主要转移的接收单位信息", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // The recipient table gets a column head only when Entries has items. Each
                    // entry is one 0.6 cm row with the name cut to 25 characters and the district
                    // to 11. The number of rows is not capped, so each extra entry moves the later
                    // sections down by one row.
                    if (NewCRCndbg.OperationRecords[i2].Entries != null)
                    {
                        int jjj = NewCRCndbg.OperationRecords[i2].Entries.Count;
                        if (jjj > 0)
                        {
                            UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                            // The column heads are spaced to sit over cells at 1.8, 3.0, 11.0,
                            // 14.5 and 16.5 cm.
                            g.DrawString("序号                     接收单位名称                            所属地         接收量（吨）   类型", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                            g.DrawLine(this.pen2, CmToPx(11.0), CmToPx(UseY), CmToPx(11.0), CmToPx(UseY + 0.6));
                            g.DrawLine(this.pen2, CmToPx(14.5), CmToPx(UseY), CmToPx(14.5), CmToPx(UseY + 0.6));
                            g.DrawLine(this.pen2, CmToPx(16.5), CmToPx(UseY), CmToPx(16.5), CmToPx(UseY + 0.6));
                            UseY = UseY + (DHigth);
                            g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                            jjj = NewCRCndbg.OperationRecords[i2].Entries.Count;
                            for (int i = 0; i < jjj; i++)
                            {
                                string rowNumber = (i + 1).ToString();
                                UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                                g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                                UseX = 3.0; Dwith = 8.3; DHigth = 0.6;
                                string str = NewCRCndbg.OperationRecords[i2].Entries[i].zyjsName;
                                if (str.Length > 25)
                                {
                                    str = str.Substring(0, 25);
                                }
                                g.DrawString(str, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                                g.DrawLine(pen2, CmToPx(11.0), CmToPx(UseY), CmToPx(11.0), CmToPx(UseY + 0.6));

                                UseX = 11.0; Dwith = 8.0; DHigth = 0.6;
                                string strr = NewCRCndbg.OperationRecords[i2].Entries[i].District;
                                if (strr.Length > 11)
                                {
                                    strr = strr.Substring(0, 11);
                                }
                                g.DrawString(strr, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                                g.DrawLine(pen2, CmToPx(14.5), CmToPx(UseY), CmToPx(14.5), CmToPx(UseY + 0.6));

                                UseX = 14.5; Dwith = 8.0; DHigth = 0.6;
                                // Grade fills the amount column and zyjsType the type column, both
                                // printed as held.
                                g.DrawString(NewCRCndbg.OperationRecords[i2].Entries[i].Grade, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                                g.DrawLine(pen2, CmToPx(16.5), CmToPx(UseY), CmToPx(16.5), CmToPx(UseY + 0.6));

                                UseX = 16.5; Dwith = 8.0; DHigth = 0.6;
                                g.DrawString(NewCRCndbg.OperationRecords[i2].Entries[i].zyjsType, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                                UseY = UseY + (DHigth);
                                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                            }
                        }
                    }

                    //3.
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("3 其他情况说明", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // The free-text box stretches from the current row down to 26.9 cm, just
                    // inside the frame's 27.0 cm bottom, so its height shrinks as the sections
                    // above grow. For example, with UseY at 20.0 the box is 6.9 cm tall.
                    UseX = 1.8; Dwith = 16.8; DHigth = 26.9 - UseY;
                    g.DrawString(NewCRCndbg.OperationRecords[i2].YJothers, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);



                    // While entries remain, this page ends here with i2 advanced and F6 still set,
                    // so the next call draws the next entry. After the last entry, F6 is cleared
                    // below.
                    if (NewCRCndbg.OperationRecords.Count > (i2 + 1))
                    {
                        this.printPageNumber(g);
                        i2 = i2 + 1;
                        this.page = this.page + 1;
                        e.HasMorePages = true;
                        return;
                    }
                }

                // Reached after the last entry's page, and also when the guard above fails; in
                // that case the page holds only its number.
                this.printPageNumber(g);
                this.F6 = 0;
            }
            else if (F7 > 0)
            {
                // Table three, first page of the InvestmentRecords entry at i3. It draws the
                // certificate data and then the import, production and transfer logs. Each log
                // gets only the rows left over by those above it, and F9, F10 or F11 is set when a
                // log overflows.
                if (i3 + 1 <= NewCRCndbg.InvestmentRecords.Count)
                {
                    this.printSnText(g);
                    this.printSnBarcode(g);
                    //打印外框
                    g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(4.2), CmToPx(16.5), CmToPx(22.8));
                    // The counter is over CGYHDBGznum, the report's total for the
                    // regular-declaration activity pages.
                    string formNumber = (i3 + 1).ToString() + "/" + NewCRCndbg.CGYHDBGznum;
                    UseX = 15.0; UseY = 2.0; Dwith = 3.0; DHigth = 0.8;
                    g.DrawString("序号：" + formNumber, new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat41);
                    //打印表头
                    UseX = 1.8; UseY = 3.25; Dwith = 16.8; DHigth = 0.8;
                    g.DrawString("表三  有实际活动的常规申报信息", new Font("宋体", 13, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat3);
                    //填表
                    UseX = 1.8; UseY = 4.2; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("1 登记证信息", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // The divider spans 0.6 + 0.6 + 1.2 + 0.6 + 0.6 = 3.6 cm, the five certificate
                    // rows.
                    g.DrawLine(this.pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 3.6));

                    UseX = 2.2; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("登记证号", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 5.0; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].RegistrationCertNumberQ, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    g.DrawLine(pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));

                    UseX = 10.7; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("管理类别", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // Two management-class boxes sit side by side, at 13.0 and 14.5 cm, and each
                    // is filled only for the exact text "True".
                    string GLlb = "□危险类；";
                    if (NewCRCndbg.InvestmentRecords[i3].HazardLevel == "True")
                    {
                        GLlb = "■危险类；";
                    }

                    UseX = 13.0; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(GLlb, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    string GLlbb = "□重点环境管理危险类";
                    if (NewCRCndbg.InvestmentRecords[i3].MajorHazardManagement == "True")
                    {
                        GLlbb = "■重点环境管理危险类";
                    }

                    UseX = 14.5; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(GLlbb, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                    UseX = 2.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("申报人名称", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // Only the width changes here; the name is drawn at a fixed 4.5 cm rather than
                    // at UseX.
                    Dwith = 14.3;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].YCsbrName, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 2.2; Dwith = 10.0; DHigth = 1.2;
                    g.DrawString("地址", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 4.5; Dwith = 14.3; DHigth = 1.2;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].YCdizhi, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 2.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("法定代表人", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 4.5; Dwith = 14.3; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].LegalRepresentative, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 2.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("登记用途", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 4.5; Dwith = 14.3; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].RegistrationPurpose, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //2
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2 实际活动情况", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    // The divider spans the total 0.6 + purpose 1.2 + form 0.6 = 2.4 cm.
                    g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 2.4));
                    UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("实际活动总量(吨)", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseX = 5.0; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].DeliveryOrderNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    g.DrawLine(this.pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));

                    UseX = 10.7; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("活动类型", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string JKsj = "□进口；";
                    if (NewCRCndbg.InvestmentRecords[i3].ImportVolume == "True")
                    {
                        JKsj = "■进口；";
                    }
                    string SCsj = "□生产";
                    if (NewCRCndbg.InvestmentRecords[i3].YCshengchan == "True")
                    {
                        SCsj = "■生产";
                    }
                    UseX = 13.0; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString(JKsj + SCsj, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // The purpose row is 1.2 cm tall, giving two lines.
                    UseX = 1.8; Dwith = 10.0; DHigth = 1.2;
                    g.DrawString("实际活动用途", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    Dwith = 13.8;
                    string ssshdyt = NewCRCndbg.InvestmentRecords[i3].DeliveryPurpose;
                    // The purpose is cut to 123 characters to fit its two-line cell.
                    if (ssshdyt.Length > 123)
                    {
                        ssshdyt = ssshdyt.Substring(0, 123);
                    }
                    g.DrawString(ssshdyt, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(5.0), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("存在形式（可多选）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string CZwz = "□纯物质；";
                    if (NewCRCndbg.InvestmentRecords[i3].StorageLocation == "True")
                    {
                        CZwz = "■纯物质；";
                    }
                    string CZzpin = "□配制品；";
                    if (NewCRCndbg.InvestmentRecords[i3].Configuration == "True")
                    {
                        CZzpin = "■配制品；";
                    }
                    string CZwp = "□物品";
                    if (NewCRCndbg.InvestmentRecords[i3].YCwupin == "True")
                    {
                        CZwp = "■物品";
                    }
                    UseX = 5.2; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString(CZwz + CZzpin + CZwp, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // ImportRecords, ProductionRecords and UsageRecords must be non-null, or Count
                    // throws.
                    int jjk = NewCRCndbg.InvestmentRecords[i3].ImportRecords.Count;
                    int jsc = NewCRCndbg.InvestmentRecords[i3].ProductionRecords.Count;
                    int jzy = NewCRCndbg.InvestmentRecords[i3].UsageRecords.Count;

                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2.1 进口活动记录", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    // The import log gets at most five rows here. With six or more entries, ii1
                    // becomes 5 and F9 is set, and the F9 page then prints from index 5.
                    if (jjk > 5)
                    {
                        ii1 = 5;
                        F9 = 1;
                    }
                    else
                    {
                        ii1 = jjk;
                    }
                    // The table, its rows and its total line appear only when there is at least
                    // one import entry. The total text comes from ImportType on the record, not
                    // from a sum of the rows.
                    if (jjk > 0)
                    {
                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("序号       进口日期    进口量(吨)           启运国（地区）           进口口岸关区       商品编码", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // Prints ii1 rows, at most five; the row numbers restart at 1 for each
                        // record.
                        for (int i = 0; i < ii1; i++)
                        {
                            string rowNumber = (i + 1).ToString();
                            UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                            g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                            UseX = 3.0; Dwith = 2.5; DHigth = 0.6;
                            // A log date in "year-month-day" form prints as a date, any other as it
                            // stands.
                            string[] dateParts = NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].jkjlTime.Split(new char[] { '-' });
                            string date = dateParts.Length < 3 ? NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].jkjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                            g.DrawString(date, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));

                            UseX = 5.5; Dwith = 1.7; DHigth = 0.6;
                            g.DrawString(NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].Number, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));

                            UseX = 7.2; Dwith = 5.4; DHigth = 0.6;
                            string qygd = NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].jkjlRegion;
                            // The region is cut to 16 characters to fit its 5.4 cm cell.
                            if (qygd.Length > 16)
                            {
                                qygd = qygd.Substring(0, 16);
                            }
                            g.DrawString(qygd, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));

                            UseX = 12.6; Dwith = 2.9; DHigth = 0.6;
                            g.DrawString(NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].Remark, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));

                            UseX = 15.5; Dwith = 3.2; DHigth = 0.6;
                            g.DrawString(NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].ItemCode, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                            UseY = UseY + (DHigth);
                            g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        }
                        // The total row puts its label in the 1.2 cm number cell and its text in
                        // one 10 cm cell from 3.0 cm.
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString("合计", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                        UseX = 3.0; Dwith = 10.0; DHigth = 0.6;
                        g.DrawString("全年共进口" + NewCRCndbg.InvestmentRecords[i3].ImportType + "吨", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    }
                    //2.2
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2.2 生产活动记录", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // Production rows allowed: the import rows left unused (5 - jjk, never below
                    // 0), plus 2 when there is no import table, because its column head and total
                    // line are not drawn, plus a base of 5. For example, jjk = 0 gives 12, jjk = 2
                    // gives 8, and jjk of 5 or more gives 5.
                    int jsslyq = 5 - jjk;
                    if (jsslyq < 0) { jsslyq = 0; }
                    if (jjk == 0) { jsslyq = jsslyq + 2; } jsslyq = jsslyq + 5;

                    // Overflow goes to F10, which resumes at index ii2.
                    if (jsc > jsslyq)
                    {
                        ii2 = jsslyq;
                        F10 = 1;
                    }
                    else
                    {
                        ii2 = jsc;
                    }
                    // With no production entries the table is skipped; the transfer limit below
                    // adds 2 rows for that case.
                    if (jsc > 0)
                    {
                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("序号     开始生产日期    生产天数    生产量(吨)                          备注 ", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // Prints ii2 rows, the smaller of jsc and the computed limit.
                        for (int i = 0; i < ii2; i++)
                        {
                            string rowNumber = (i + 1).ToString();
                            UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                            g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                            UseX = 3.0; Dwith = 2.5; DHigth = 0.6;
                            string[] dateParts = NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlSTime.Split(new char[] { '-' });
                            string date = dateParts.Length < 3 ? NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlSTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                            g.DrawString(date, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                            g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));

                            UseX = 5.5; Dwith = 2.0; DHigth = 0.6;
                            g.DrawString(NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlTians, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                            g.DrawLine(pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));

                            UseX = 7.5; Dwith = 2.0; DHigth = 0.6;
                            g.DrawString(NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlNum, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                            g.DrawLine(pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));

                            UseX = 9.5; Dwith = 9.0; DHigth = 0.6;
                            string ddd = NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlRemark;
                            // The remark is cut to 27 characters so it stays on one row.
                            if (ddd.Length > 27)
                            {
                                ddd = ddd.Substring(0, 27);
                            }
                            g.DrawString(ddd, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            UseY = UseY + (DHigth);
                            g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        }
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString("合计", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                        UseX = 3.0; Dwith = 10.0; DHigth = 0.6;
                        // The total line joins ProductionType and ProductionDays from the record
                        // as text between fixed words.
                        g.DrawString("全年共生产" + NewCRCndbg.InvestmentRecords[i3].ProductionType + "吨；生产" + NewCRCndbg.InvestmentRecords[i3].ProductionDays + "天", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                    }

                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("2.3 进口/生产后转移活动记录", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // Transfer rows get 7 plus the rows that production leaves of its share, with
                    // 2 extra when it has no table. For example, 2 imports and 3 productions give
                    // 8 - 3 + 7 = 12, and 12 productions without imports give 7. When the two logs
                    // together have 10 entries, the limit is held at 7.
                    int iqddjk = 5 - jjk;
                    if (iqddjk < 0) { iqddjk = 0; }
                    if (jjk == 0) { iqddjk = iqddjk + 2; }
                    int iqddsc = iqddjk + 5 - jsc;
                    if (iqddsc < 0) { iqddsc = 0; }
                    if (jsc == 0) { iqddsc = iqddsc + 2; }
                    iqddjk = iqddsc + 7;
                    if (jjk + jsc == 10) { iqddjk = 7; }

                    // Overflow goes to F11, which resumes at index ii3.
                    if (jzy > iqddjk)
                    {
                        ii3 = iqddjk;
                        F11 = 1;
                    }
                    else
                    {
                        ii3 = jzy;
                    }
                    if (jzy > 0)
                    {
                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString("序号       转移日期                  接收单位名称                     所属地      接收量(吨)   类型", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(12.0), CmToPx(UseY), CmToPx(12.0), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(14.95), CmToPx(UseY), CmToPx(14.95), CmToPx(UseY + 0.6));
                        g.DrawLine(this.pen2, CmToPx(16.6), CmToPx(UseY), CmToPx(16.6), CmToPx(UseY + 0.6));
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // Prints ii3 rows; the F11 page continues from index ii3.
                        for (int i = 0; i < ii3; i++)
                        {
                            string rowNumber = (i + 1).ToString();
                            UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                            g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                            UseX = 3.0; Dwith = 2.5; DHigth = 0.6;
                            string[] dateParts = NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].zyjlTime.Split(new char[] { '-' });
                            string date = dateParts.Length < 3 ? NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].zyjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                            g.DrawString(date, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));

                            UseX = 5.5; Dwith = 6.7; DHigth = 0.6;
                            string jsdws = NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].zyjlReceive;
                            // The receiving unit is cut to 20 characters and, below, the district
                            // to 9, to fit their cells.
                            if (jsdws.Length > 20)
                            {
                                jsdws = jsdws.Substring(0, 20);
                            }
                            g.DrawString(jsdws, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(12.0), CmToPx(UseY), CmToPx(12.0), CmToPx(UseY + 0.6));

                            UseX = 12.0; Dwith = 3.2; DHigth = 0.6;
                            string ssd = NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].District;
                            if (ssd.Length > 9)
                            {
                                ssd = ssd.Substring(0, 9);
                            }
                            g.DrawString(ssd, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                            g.DrawLine(pen2, CmToPx(14.95), CmToPx(UseY), CmToPx(14.95), CmToPx(UseY + 0.6));

                            UseX = 15.0; Dwith = 1.6; DHigth = 0.6;
                            g.DrawString(NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].SerialNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(16.6), CmToPx(UseY), CmToPx(16.6), CmToPx(UseY + 0.6));

                            UseX = 16.6; Dwith = 3.2; DHigth = 0.6;
                            g.DrawString(NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].EnterpriseType, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                         new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                            UseY = UseY + (DHigth);
                            g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        }
                        // The total line uses UsageType from the record as text.
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString("合计", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                        UseX = 3.0; Dwith = 10.0; DHigth = 0.6;
                         g.DrawString("全年共转移" + NewCRCndbg.InvestmentRecords[i3].UsageType + "吨", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    }



                }



                // F7 always hands over to F8 for the same record, whatever the logs hold. Any of
                // F9 to F11 set above come after F8 in the chain, so the continuation pages follow
                // the second page.
                this.printPageNumber(g);
                this.F7 = 0;
                this.F8 = 1;



            }
            else if (F8 > 0)
            {
                // Second page of the record at i3: exposure, emissions and impacts, plus next
                // year's plan for records marked for key management. This branch never sets
                // HasMorePages itself; the check after the chain does that.
                if (i3 + 1 <= NewCRCndbg.InvestmentRecords.Count)
                {
                    this.printSnText(g);
                    this.printSnBarcode(g);
                    string formNumber = (i3 + 1).ToString() + "/" + NewCRCndbg.CGYHDBGznum;
                    UseX = 15.0; UseY = 2.0; Dwith = 3.0; DHigth = 0.8;
                    g.DrawString("序号：" + formNumber, new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat41);

                    //打印外框
                    g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(3.0), CmToPx(16.5), CmToPx(24.0));

                    // Starts at 3.0 cm with no table title, and the frame starts there too, since
                    // only the serial and the counter sit above it.
                    UseX = 1.8; UseY = 3.0; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("3 暴露和释放情况", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                    //3.1
                    UseX = 1.8; Dwith = 5.0; DHigth = 0.6;
                    g.DrawString("3.1 工作环境中实际暴露情况", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                    //工作环境中实际暴露情况
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("工作环境空气暴露浓度：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string SCfs = "□实测；";
                    if (NewCRCndbg.InvestmentRecords[i3].YCkqblshice == "True")
                    {
                        SCfs = "■实测；";
                    }
                    string GZsj = "□估测";
                    if (NewCRCndbg.InvestmentRecords[i3].AirEmissionRule == "True")
                    {
                        GZsj = "■估测";
                    }
                    UseX = 5.2; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(SCfs + GZsj, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(8.0), CmToPx(UseY), CmToPx(8.0), CmToPx(UseY + 0.6));

                    UseX = 8.1; Dwith = 10.0; DHigth = 0.6;
                    // Values get their unit appended as text, so an empty value prints the unit
                    // alone.
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].AirEmissionPpm + "毫克/立方米", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8; Dwith = 5.0; DHigth = 0.6;
                    g.DrawString("暴露情况说明：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // The description box starts 0.5 cm down, overlapping the 0.6 cm label row by
                    // 0.1 cm, and is 1.5 cm tall.
                    UseY = UseY + 0.5;
                    UseX = 1.8; Dwith = 16.8; DHigth = 1.5;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].AirEmissionStatus, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //3.2
                    //排放情况
                    UseX = 1.8; Dwith = 5.0; DHigth = 0.6;
                    g.DrawString("3.2 排放情况", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //废气中的
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("废气中的量：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // Each emission line has measured and estimated boxes that can both be filled,
                    // followed by the amount with its unit.
                    string SCfs1 = "□实测；";
                    if (NewCRCndbg.InvestmentRecords[i3].ExhaustAmount == "True")
                    {
                        SCfs1 = "■实测；";
                    }
                    string GZsj1 = "□估测";
                    if (NewCRCndbg.InvestmentRecords[i3].ExhaustRule == "True")
                    {
                        GZsj1 = "■估测";
                    }
                    UseX = 3.9; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(SCfs1 + GZsj1, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(8.0), CmToPx(UseY), CmToPx(8.0), CmToPx(UseY + 0.6));

                    UseX = 8.1; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].ExhaustCount + "千克", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(11.0), CmToPx(UseY), CmToPx(11.0), CmToPx(UseY + 0.6));

                    UseX = 11.1; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("新化学物质浓度", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));

                    UseX = 13.6; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].ExhaustConcentration + "毫克/立方米", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //外排废水中的总量：
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("外排废水中的总量：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string SCfs2 = "□实测；";
                    if (NewCRCndbg.InvestmentRecords[i3].SolidWasteAmount == "True")
                    {
                        SCfs2 = "■实测；";
                    }
                    string GZsj2 = "□估测";
                    if (NewCRCndbg.InvestmentRecords[i3].SolidWasteRule == "True")
                    {
                        GZsj2 = "■估测";
                    }
                    UseX = 4.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(SCfs2 + GZsj2, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(8.0), CmToPx(UseY), CmToPx(8.0), CmToPx(UseY + 0.6));

                    UseX = 8.1; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].SolidWasteCount + "千克", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(11.0), CmToPx(UseY), CmToPx(11.0), CmToPx(UseY + 0.6));

                    UseX = 11.1; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("新化学物质浓度", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));

                    UseX = 13.6; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].SolidWasteConcentration + "%", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //废水排放去向：
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("废水排放去向：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 0.6));

                    UseX = 5.2; Dwith = 16.0; DHigth = 0.6;
                    // Area and treatment are joined with a single space into one cell.
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].WastewaterArea + " " + NewCRCndbg.InvestmentRecords[i3].WastewaterTreatment, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //固废中的量：
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("固废中的量：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string SCfs3 = "□实测；";
                    if (NewCRCndbg.InvestmentRecords[i3].YCgfshice == "True")
                    {
                        SCfs3 = "■实测；";
                    }
                    string GZsj3 = "□估测";
                    if (NewCRCndbg.InvestmentRecords[i3].FilterRule == "True")
                    {
                        GZsj3 = "■估测";
                    }
                    UseX = 3.9; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(SCfs3 + GZsj3, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(8.0), CmToPx(UseY), CmToPx(8.0), CmToPx(UseY + 0.6));

                    UseX = 8.1; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].FilterCount + "千克", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //厂外转移固废中的总量：
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("厂外转移固废中的总量：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string SCfs4 = "□实测；";
                    if (NewCRCndbg.InvestmentRecords[i3].TailingAmount == "True")
                    {
                        SCfs4 = "■实测；";
                    }
                    string GZsj4 = "□估测";
                    if (NewCRCndbg.InvestmentRecords[i3].TailingRule == "True")
                    {
                        GZsj4 = "■估测";
                    }
                    UseX = 5.3; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(SCfs4 + GZsj4, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(8.0), CmToPx(UseY), CmToPx(8.0), CmToPx(UseY + 0.6));

                    UseX = 8.1; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].TailingCount + "千克", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(11.0), CmToPx(UseY), CmToPx(11.0), CmToPx(UseY + 0.6));

                    UseX = 11.1; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("新化学物质浓度", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));

                    UseX = 13.6; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].TailingConcentration + "%", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //固废接受单位名称：
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("固废接收单位名称：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 0.6));

                    UseX = 5.2; Dwith = 16.0; DHigth = 0.6;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].TailingUnit, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //环境中排放情况说明：
                    UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                    g.DrawString("环境中排放情况说明：", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + 0.5;
                    UseX = 1.8; Dwith = 16.8; DHigth = 1.5;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].EnvironmentalDescription, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //4
                    UseX = 1.8; Dwith = 15.0; DHigth = 0.6;
                    g.DrawString("4 对环境和人体健康造成的实际影响", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8; Dwith = 16.8; DHigth = 2.2;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].ActualEfficiency, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //5
                    UseX = 1.8; Dwith = 15.0; DHigth = 0.6;
                    g.DrawString("5 风险控制措施落实情况", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8; Dwith = 16.8; DHigth = 2.2;
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].HistoryStatus, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    //6
                    UseX = 1.8; Dwith = 15.0; DHigth = 0.6;
                    g.DrawString("6 其他与环境风险相关的信息", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8; Dwith = 16.8; DHigth = 2.2;
                    // When the record is not marked "True" for key environmental management,
                    // section 7 is left out and section 6's text box stretches down to 26.8 cm.
                    // Otherwise the box keeps 2.2 cm and section 7 follows.
                    if (NewCRCndbg.InvestmentRecords[i3].MajorHazardManagement != "True")
                    {
                        DHigth = 26.8 - UseY;
                    }
                    g.DrawString(NewCRCndbg.InvestmentRecords[i3].OxidationInfo, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);

                    // The same flag is tested again: only in this case is the 2.2 cm box closed
                    // with a rule before section 7. The stretched box needs no rule, because it
                    // reaches the frame's foot.
                    if (NewCRCndbg.InvestmentRecords[i3].MajorHazardManagement == "True")
                    {
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                        //7
                        UseX = 1.8; Dwith = 15.0; DHigth = 0.6;
                        g.DrawString("7 下一年度生产或者进口计划及风险控制措施准备情况(重点环境管理危险类)", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        //7.1
                        UseX = 1.8; Dwith = 15.0; DHigth = 0.6;
                        g.DrawString("7.1 下一年度生产或者进口计划", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(" 预计生产量（吨）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(5.0), CmToPx(UseY), CmToPx(5.0), CmToPx(UseY + 0.6));

                        UseX = 5.1; Dwith = 10.0; DHigth = 0.6;
                        // Planned production and import amounts come from EmergencyMeasures and
                        // EmergencyEquipment as held on the record.
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].EmergencyMeasures, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(10.0), CmToPx(UseY), CmToPx(10.0), CmToPx(UseY + 0.6));

                        UseX = 10.0; Dwith = 16.8; DHigth = 0.6;
                        g.DrawString(" 预计进口量（吨）", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(13.2), CmToPx(UseY), CmToPx(13.2), CmToPx(UseY + 0.6));

                        UseX = 13.3; Dwith = 10.0; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].EmergencyEquipment, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        //7.2
                        UseX = 1.8; Dwith = 15.0; DHigth = 0.6;
                        g.DrawString("7.2 风险控制措施实施的准备情况", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        UseX = 1.8; Dwith = 16.8; DHigth = 3.2;
                        // The risk-control text gets a fixed 3.2 cm box; anything beyond that is
                        // clipped.
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].RiskControlMeasures, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY + 0.01), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);

                    }
                }



                // Reached even when i3 is past the list, in which case the page carries only its
                // number.
                this.printPageNumber(g);
                this.F8 = 0;



            }
            else if (F9 > 0)
            {
                // Import-log continuation for record i3, 38 rows per page from ii1, numbered on
                // from the first page. The heading and column head start the rows at 4.2 cm, so 38
                // rows end at 27.0 cm.
                this.printSnText(g);
                this.printSnBarcode(g);
                string formNumber = (i3 + 1).ToString() + "/" + NewCRCndbg.CGYHDBGznum;
                UseX = 15.0; UseY = 2.0; Dwith = 3.0; DHigth = 0.8;
                g.DrawString("序号：" + formNumber, new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat41);

                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(3.0), CmToPx(16.5), CmToPx(24.0));

                UseY = 3.0; UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                g.DrawString("2.1 进口活动记录      附页", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据
                if (NewCRCndbg.InvestmentRecords[i3].ImportRecords.Count > 0)
                {
                    UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("序号       进口日期    进口量(吨)           启运国（地区）           进口口岸关区       商品编码", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    // jj counts the rows on this page, while i keeps the log index, so numbering
                    // continues from ii1 + 1.
                    int jj = 1;
                    int jjj = NewCRCndbg.InvestmentRecords[i3].ImportRecords.Count;
                    for (int i = ii1; i < jjj; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0; Dwith = 2.5; DHigth = 0.6;
                        string[] dateParts = NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].jkjlTime.Split(new char[] { '-' });
                        string date = dateParts.Length < 3 ? NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].jkjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                        g.DrawString(date, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));

                        UseX = 5.5; Dwith = 1.7; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].Number, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));

                        UseX = 7.2; Dwith = 5.4; DHigth = 0.6;
                        string qygd = NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].jkjlRegion;
                        if (qygd.Length > 16)
                        {
                            qygd = qygd.Substring(0, 16);
                        }
                        g.DrawString(qygd, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));

                        UseX = 12.6; Dwith = 2.9; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].Remark, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));

                        UseX = 15.5; Dwith = 3.2; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].ImportRecords[i].ItemCode, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        UseY = UseY + (DHigth);
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // For example, with 50 imports F7 shows 1 to 5. This page shows 6 to 43
                        // and, at jj = 38, finds 50 - 5 - 38 = 7 left, so ii1 becomes 43 and a
                        // second page shows 44 to 50.
                        if (jj == 38)
                        {
                            if (jjj - ii1 - 38 > 0)
                            {
                                this.printPageNumber(g);
                                ii1 = ii1 + 38;
                                this.page = this.page + 1;
                                e.HasMorePages = true;
                                return;
                            }
                        }
                        jj++;
                    }

                }


                // Clearing F9 lets the chain reach the F10 or F11 pages for the same record, or
                // the F12 step when none remain.
                this.printPageNumber(g);
                this.F9 = 0;



            }
            else if (F10 > 0)
            {
                // Production-log continuation, using the same scheme with ii2 and F10.
                this.printSnText(g);
                this.printSnBarcode(g);
                string formNumber = (i3 + 1).ToString() + "/" + NewCRCndbg.CGYHDBGznum;
                UseX = 15.0; UseY = 2.0; Dwith = 3.0; DHigth = 0.8;
                g.DrawString("序号：" + formNumber, new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat41);


                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(3.0), CmToPx(16.5), CmToPx(24.0));

                UseY = 3.0; UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                g.DrawString("2.2 生产活动记录      附页", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据
                if (NewCRCndbg.InvestmentRecords[i3].ProductionRecords.Count > 0)
                {
                    UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("序号     开始生产日期    生产天数    生产量(吨)                          备注 ", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    int jj = 1;
                    int jjj = NewCRCndbg.InvestmentRecords[i3].ProductionRecords.Count;
                    for (int i = ii2; i < jjj; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0; Dwith = 2.5; DHigth = 0.6;
                        string[] dateParts = NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlSTime.Split(new char[] { '-' });
                        string date = dateParts.Length < 3 ? NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlSTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                        g.DrawString(date, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));

                        UseX = 5.5; Dwith = 2.0; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlTians, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));

                        UseX = 7.5; Dwith = 2.0; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlNum, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));

                        UseX = 9.5; Dwith = 9.0; DHigth = 0.6;
                        string ddd = NewCRCndbg.InvestmentRecords[i3].ProductionRecords[i].scjlRemark;
                        if (ddd.Length > 27)
                        {
                            ddd = ddd.Substring(0, 27);
                        }
                        g.DrawString(ddd, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + (DHigth);
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // For example, with 20 productions and no imports, F7 showed 12 rows (its
                        // limit), so this page prints 13 to 20, ends the loop and clears F10.
                        if (jj == 38)
                        {
                            if (jjj - ii2 - 38 > 0)
                            {
                                this.printPageNumber(g);
                                ii2 = ii2 + 38;
                                this.page = this.page + 1;
                                e.HasMorePages = true;
                                return;
                            }
                        }
                        jj++;
                    }


                }


                // Clearing F10 hands over to F11 if it is set, or otherwise to the F12 step.
                this.printPageNumber(g);
                this.F10 = 0;



            }
            else if (F11 > 0)
            {
                // Transfer-log continuation, using the same scheme with ii3 and F11.
                this.printSnText(g);
                this.printSnBarcode(g);
                string formNumber = (i3 + 1).ToString() + "/" + NewCRCndbg.CGYHDBGznum;
                UseX = 15.0; UseY = 2.0; Dwith = 3.0; DHigth = 0.8;
                g.DrawString("序号：" + formNumber, new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat41);

                //打印外框
                g.DrawRectangle(this.pen1, CmToPx(1.8), CmToPx(3.0), CmToPx(16.5), CmToPx(24.0));

                UseY = 3.0; UseX = 1.8; Dwith = 10.0; DHigth = 0.6;
                g.DrawString("2.3 进口/生产后转移活动记录     附页", new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                             new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + (DHigth);
                g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                //数据
                if (NewCRCndbg.InvestmentRecords[i3].UsageRecords.Count > 0)
                {
                    UseX = 1.8; Dwith = 16.8; DHigth = 0.6;
                    g.DrawString("序号       转移日期                  接收单位名称                     所属地      接收量(吨)   类型", new Font("宋体", 9), System.Drawing.Brushes.Black,
                                 new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(12.0), CmToPx(UseY), CmToPx(12.0), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(14.95), CmToPx(UseY), CmToPx(14.95), CmToPx(UseY + 0.6));
                    g.DrawLine(this.pen2, CmToPx(16.6), CmToPx(UseY), CmToPx(16.6), CmToPx(UseY + 0.6));
                    UseY = UseY + (DHigth);
                    g.DrawLine(this.pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    int jj = 1;
                    int jjj = NewCRCndbg.InvestmentRecords[i3].UsageRecords.Count;
                    for (int i = ii3; i < jjj; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8; Dwith = 1.2; DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(this.pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0; Dwith = 2.5; DHigth = 0.6;
                        string[] dateParts = NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].zyjlTime.Split(new char[] { '-' });
                        string date = dateParts.Length < 3 ? NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].zyjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                        g.DrawString(date, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));

                        UseX = 5.5; Dwith = 6.7; DHigth = 0.6;
                        string jsdws = NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].zyjlReceive;
                        if (jsdws.Length > 20)
                        {
                            jsdws = jsdws.Substring(0, 20);
                        }
                        g.DrawString(jsdws, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(12.0), CmToPx(UseY), CmToPx(12.0), CmToPx(UseY + 0.6));

                        UseX = 12.0; Dwith = 3.2; DHigth = 0.6;
                        string ssd = NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].District;
                        if (ssd.Length > 9)
                        {
                            ssd = ssd.Substring(0, 9);
                        }
                        g.DrawString(ssd, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(14.95), CmToPx(UseY), CmToPx(14.95), CmToPx(UseY + 0.6));

                        UseX = 15.0; Dwith = 1.6; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].SerialNumber, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(16.6), CmToPx(UseY), CmToPx(16.6), CmToPx(UseY + 0.6));

                        UseX = 16.6; Dwith = 3.2; DHigth = 0.6;
                        g.DrawString(NewCRCndbg.InvestmentRecords[i3].UsageRecords[i].EnterpriseType, new Font("宋体", 9), System.Drawing.Brushes.Black,
                                     new System.Drawing.RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        UseY = UseY + (DHigth);
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // For example, with 60 transfers and a limit of 7, this page shows 8 to 45
                        // and leaves 60 - 7 - 38 = 15, so ii3 becomes 45 and the next page shows
                        // 46 to 60.
                        if (jj == 38)
                        {
                            if (jjj - ii3 - 38 > 0)
                            {
                                this.printPageNumber(g);
                                ii3 = ii3 + 38;
                                this.page = this.page + 1;
                                e.HasMorePages = true;
                                return;
                            }
                        }
                        jj++;
                    }

                }


                // Clearing F11 ends this record's pages; the F12 step below decides whether
                // another record follows.
                this.printPageNumber(g);
                this.F11 = 0;



            }





            // Any flag still set means more pages. This covers a branch that finished and armed
            // another kind, as the cover and F7 do, and a branch that cleared itself while other
            // kinds wait. page rises by one here for the next call, just as early returns do on
            // their own.
            if (F1 > 0 || F2 > 0 || F3 > 0 || F4 > 0 || F5 > 0 || F6 > 0 || F7 > 0 || F8 > 0 || F9 > 0 || F10 > 0 || F11 > 0)
            {
                this.page = this.page + 1;
                e.HasMorePages = true;
            }
            else if (F12 > 0)
            {
                // With every flag clear, the next InvestmentRecords entry is taken: i3 advances
                // and F7 is re-armed, so that entry gets its F7, F8 and any continuation pages. At
                // the last entry, F12 is cleared and HasMorePages stays false, which ends the run.
                // Three records, for example, print i3 = 0, 1 and 2, and the run ends after record
                // 2's last page.
                if (NewCRCndbg.InvestmentRecords != null && NewCRCndbg.InvestmentRecords.Count > 0)
                {
                    int kk = NewCRCndbg.InvestmentRecords.Count;
                    if (i3 < kk - 1)
                    {
                        i3 = i3 + 1;
                        F7 = 1;
                        this.page = this.page + 1;
                        e.HasMorePages = true;
                    }
                    else
                    {
                        F12 = 0;
                    }



                }


            }
        }


        /// <summary>
        /// When SN is non-empty, passes it with a position of 2.0 cm across and 1 cm down to
        /// Tool.PrintCode39, which does the drawing. SN must not be null here.
        /// </summary>
        private void printSnBarcode(Graphics g)
        {
            if (NewCRCndbg.SN.Length != 0)
            {
                Tool tool = new Tool();
                tool.PrintCode39(NewCRCndbg.SN, g, CmToPx(2.0), CmToPx(1));
            }
        }

        /// <summary>
        /// Draws "SN:" plus Tool.GetPrintIDString(SN) at 2.0 cm across and 2.0 cm down. Trim makes
        /// a whitespace-only SN skip the text, while printSnBarcode checks Length alone.
        /// </summary>
        private void printSnText(Graphics g)
        {
            if (NewCRCndbg.SN.Trim().Length > 0)
            {
                g.DrawString("SN:" + Tool.GetPrintIDString(NewCRCndbg.SN), new Font("宋体", 10, FontStyle.Bold), System.Drawing.Brushes.Black,
                            CmToPx(2.0), CmToPx(2.0));
            }

        }
        private void printPageNumber(Graphics g)
        {
            // page counts from 0, so the number shown is page + 1; the field itself is not changed.
            int pageNumber = page + 1;

            // The number is placed at fixed page units (400, 1100), not through CmToPx; in the
            // default hundredth-inch units that is 4 in across and 11 in down.
            g.DrawString(pageNumber.ToString(), new Font("宋体", 10), Brushes.Black, 400, 1100);

        }

        /// <summary>
        /// Disposes the designer container when present, then lets PrintDocument release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the empty container; nothing is added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
