/*
 * Prints a multi-page annual report form for a new chemical substance from a
 * ChemicalRegistrationReport, drawing every label, box and grid line with GDI+ at centimetre
 * positions that CmToPx turns into drawing units. The print framework calls OnPrintPage again for
 * as long as it sets HasMorePages, and the flags F1 to F5 decide which page each call draws. Page
 * one holds the header, sections 1 to 3 and the first rows of the import, production and transfer
 * tables. The next page holds sections 4 to 8, and any table rows that did not fit follow on
 * continuation pages of up to 38 rows. The layout cursor, the flags, the row start indexes and the
 * serial number live in fields shared across calls, so the three-argument constructor must run
 * before printing starts to set ReportData and build the string formats.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web;
using System.Web.Security;

namespace IxriBex
{
    /// <summary>
    /// A PrintDocument subclass whose drawing all happens in the OnPrintPage override. Callers
    /// start a run through the usual PrintDocument entry points, such as Print or a preview
    /// control, after building the instance with the three-argument constructor.
    /// </summary>
    public class PrintYHDCGndbg : PrintDocument
    {
        /// <summary>
        /// Filled by SetDpi from the printer's default resolution, and only while both are still
        /// zero. CmToPx does not read them; it scales by UseDpi instead.
        /// </summary>
        private int dpiX = 0;
        private int dpiY = 0;
        /// <summary>
        /// Scale used by both CmToPx overloads: 100 units per inch, so 2.54 cm maps to 100 units
        /// and 1 cm to about 39.37. That matches the hundredths of an inch a printing Graphics uses
        /// by default, so changing this value rescales the whole form at once.
        /// </summary>
        private int UseDpi = 100;
        /// <summary>
        /// Text layouts built by IniAlignment. Alignment is horizontal and LineAlignment vertical.
        /// aRectFormat centres both ways and is used for the two titles, aRectFormat2 is
        /// left-aligned and vertically centred for nearly every cell, and aRectFormat5 anchors the
        /// multi-line text boxes at their top-left corner.
        /// </summary>
        private StringFormat aRectFormat = null;
        private StringFormat aRectFormat2 = null;
        private StringFormat aRectFormat3 = null;
        private StringFormat aRectFormat4 = null;
        private StringFormat aRectFormat41 = null;
        private StringFormat aRectFormat5 = null;
        private StringFormat aRectFormat51 = null;
        /// <summary>
        /// pen1 draws each page frame and pen2 every grid line; both take a black brush at the
        /// default width of one unit. pen3 has the same colour at a quarter of that width.
        /// </summary>
        private Pen pen1 = new Pen(Brushes.Black);
        private Pen pen2 = new Pen(Brushes.Black);
        private Pen pen3 = new Pen(Brushes.Black, 0.25f);
        /// <summary>
        /// Layout cursor in centimetres. UseX and UseY give the top-left of the next cell, Dwith
        /// and DHigth its width and height; each block sets them, draws, then moves UseY down by
        /// DHigth. They keep their values between calls, so each page branch resets UseY to 3, the
        /// frame top, before drawing.
        /// </summary>
        private double UseX = 1.8;
        private double UseY = 0;
        private double Dwith  = 0;
        private double DHigth = 0;
        /// <summary>
        /// page goes up by one each time another page is requested. ps is the total that
        /// printPageNumber shows after the slash. print is checked at the start of each page, and a
        /// value of 0 lets OnPrintPage create a serial number when the report has none.
        /// </summary>
        private int page;
        private int ps = 1;
        private int print;

        /// <summary>
        /// Page flags. F1 marks page one and F2 the sections 4 to 8 page; both start set. F3, F4
        /// and F5 mark the import, production and transfer continuation pages and are set only by
        /// page one, when a table has more records than its share there. A branch clears its flag
        /// once its page, or its last continuation page, is finished.
        /// </summary>
        private int F1 = 1;
        private int F2 = 1;
        private int F3 = 0;
        private int F4 = 0;
        private int F5 = 0;
        /// <summary>
        /// Start indexes for the continuation tables. Page one stores in i1, i2 and i3 how many
        /// import, production and transfer rows it printed. Each continuation page begins at that
        /// index and adds 38 to it before returning early when rows remain.
        /// </summary>
        private int i1 = 0;
        private int i2 = 0;
        private int i3 = 0;
        private int ix = 0;
        /// <summary>
        /// Source of every printed value. Checkbox fields are compared with the exact string
        /// "True", so any other text, including "true", prints an empty box. OnPrintPage writes a
        /// generated serial number back into it.
        /// </summary>
        public ChemicalRegistrationReport ReportData;
        /// <summary>
        /// Copy of ReportData.SerialNumber, taken at the start of every page. printSnText and
        /// printSnBarcode read the serial from ReportData, not from this field.
        /// </summary>
        public string SerialNumber;
        /// <summary>
        /// Created by InitializeComponent and released by Dispose when it is called with disposing
        /// set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds only the component container. It sets neither ReportData nor the string formats,
        /// and OnPrintPage needs both of them.
        /// </summary>
        public PrintYHDCGndbg()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Adds the document to the given container, so disposing that container also disposes this
        /// document, and then builds the inner container. Like the parameterless form, it leaves
        /// ReportData and the string formats unset.
        /// </summary>
        public PrintYHDCGndbg(IContainer container)
        {
            container.Add(this);

            this.InitializeComponent();
        }
        /// <summary>
        /// Caches the resolution of the printer's default page settings. The zero check makes it a
        /// one-time read: once a non-zero resolution is stored, later calls keep it, even if a
        /// later page reports a different printer.
        /// </summary>
        private void SetDpi(PrintPageEventArgs e)
        {
            if (dpiX == 0 && dpiY == 0)
            {
                // The resolution comes from the printer's default page settings, not from
                // e.PageSettings itself, so it is that of the printer's defaults rather than of
                // the page being printed.
                PrinterResolution resolution = e.PageSettings.PrinterSettings.DefaultPageSettings.PrinterResolution;
                dpiX = resolution.X;
                dpiY = resolution.Y;
            }
        }
        /// <summary>
        /// Converts centimetres to drawing units as CM / 2.54 inches times UseDpi. The frame's 1.8
        /// cm left edge gives about 70.87 and its 16.5 cm width about 649.6. Integer literals such
        /// as CmToPx(3) bind to this float overload, because float is the better conversion target
        /// than double for an int argument.
        /// </summary>
        private float CmToPx(float CM)
        {
            return Convert.ToSingle(CM / 2.54 * UseDpi);
        }
        /// <summary>
        /// Same conversion for the double layout fields and decimal literals such as 1.8. The
        /// product is computed as a double and then narrowed to float by Convert.ToSingle.
        /// </summary>
        private float CmToPx(double CM)
        {
            return Convert.ToSingle(CM / 2.54 * UseDpi);
        }
        /// <summary>
        /// Builds seven new StringFormat objects each time it runs. aRectFormat2 and aRectFormat4
        /// get identical settings. aRectFormat41 and aRectFormat51 align to the far edge, which is
        /// the right side for left-to-right text, and aRectFormat51 also aligns to the bottom.
        /// </summary>
        private void IniAlignment()
        {
            aRectFormat = new StringFormat();
            aRectFormat.Alignment = StringAlignment.Center;
            aRectFormat.LineAlignment = StringAlignment.Center;
            aRectFormat2 = new StringFormat();
            aRectFormat2.Alignment = StringAlignment.Near;
            aRectFormat2.LineAlignment = StringAlignment.Center;
            aRectFormat3 = new StringFormat();
            aRectFormat3.Alignment = StringAlignment.Center;
            aRectFormat3.LineAlignment = StringAlignment.Near;
            aRectFormat4 = new StringFormat();
            aRectFormat4.Alignment = StringAlignment.Near;
            aRectFormat4.LineAlignment = StringAlignment.Center;
            aRectFormat41 = new StringFormat();
            aRectFormat41.Alignment = StringAlignment.Far;
            aRectFormat41.LineAlignment = StringAlignment.Center;
            aRectFormat5 = new StringFormat();
            aRectFormat5.Alignment = StringAlignment.Near;
            aRectFormat5.LineAlignment = StringAlignment.Near;
            aRectFormat51 = new StringFormat();
            aRectFormat51.Alignment = StringAlignment.Far;
            aRectFormat51.LineAlignment = StringAlignment.Far;
        }
        /// <summary>
        /// The constructor that makes the document ready to print. jd is cast to
        /// ChemicalRegistrationReport, so an object of any other type throws InvalidCastException
        /// here, and a null jd leaves ReportData null. pg sets the starting page count, pr decides
        /// whether a serial may be created, and the page orientation is set to portrait.
        /// </summary>
        public PrintYHDCGndbg(object jd, int pg, int pr)
        {
            page = pg;
            print = pr;
            SerialNumber = "";
            ReportData = (ChemicalRegistrationReport)jd;
            // Must run before the first OnPrintPage call, since every DrawString there passes one
            // of these formats.
            IniAlignment();
            this.DefaultPageSettings.Landscape = false;
        }
        /// <summary>
        /// Releases the inner container only on an explicit dispose, not from a finalizer, and then
        /// lets PrintDocument release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// Only one branch runs per call. Page one runs while F1 &gt; 0, then the section 4–8 page
        /// while F2 &gt; 0, then each continuation table in turn. A continuation branch that fills
        /// 38 rows with more to come returns early with its flag still set, so the next call
        /// resumes the same table.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            // Raises the PrintPage event before anything else, so handlers attached by callers
            // draw first and everything this method draws lands on top of their output.
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            // A serial number is made only when print is 0 and the report has none. The seed joins
            // the current time text, its millisecond count and a fixed suffix; its MD5 digest
            // comes back as 32 hex characters, and the first 16 are kept. Storing it in ReportData
            // means later pages of this run, and later runs, reuse the same serial.
            if ((print == 0) && string.IsNullOrEmpty(ReportData.SerialNumber))
            {
                string seed = DateTime.Now.ToString() + DateTime.Now.Millisecond.ToString() + "YHDCGndbg";
                ReportData.SerialNumber = FormsAuthentication.HashPasswordForStoringInConfigFile(seed, "md5").Substring(0, 16);
            }
            SerialNumber = ReportData.SerialNumber;
            // Page one. Its rows run down from the frame top at 3 cm, mostly 0.6 cm high. The
            // shares for the three record tables are worked out further down so that the page ends
            // at or above the frame bottom at 27 cm.
            if (F1 > 0)
            {
                printSnText(g);
                printSnBarcode(g);
                // Frame from (1.8, 3) cm, 16.5 by 24 cm, so its right edge sits at 18.3 cm and its
                // bottom at 27 cm. Every full-width rule below runs from 1.8 to 18.3 cm to meet
                // the frame's sides.
                g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3), CmToPx(16.5), CmToPx(24));	// 画外框
                UseY = 3;

                UseX = 1.8;
                Dwith = 11;
                DHigth = 1;
                // The title and the subtitle are centred both ways in the same 11 by 1 cm box; the
                // subtitle's box is moved down to 3.8 cm.
                g.DrawString("新化学物质年度报告表", new Font("华文中宋", 18), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseY = 3.8;
                g.DrawString("（有实际活动常规申报）", new Font("华文中宋", 17), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                // Moves right past the 11 cm title box to 12.8 cm, which is where the divider
                // below separates the titles from the receipt box.
                UseX = UseX + Dwith;
                Dwith = 5.5;
                // The receipt labels are printed without values in a 5.5 by 2 cm box at the top
                // right; the embedded newlines space the two labels down the box.
                g.DrawString("接收编号：\n\n接收时间：\n", new Font("华文中宋", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(3), CmToPx(Dwith), CmToPx(2)), aRectFormat2);

                // The divider runs from the frame top down to 4.8 cm, the bottom of the subtitle
                // box (3.8 + 1), where the first full-width rule is drawn.
                g.DrawLine(pen2, CmToPx(12.8), CmToPx(3), CmToPx(12.8), CmToPx(UseY + DHigth));
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.5;
                DHigth = 0.6;
                g.DrawString("填表声明", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 3;
                // The signing date in the declaration is the machine's current date at print time,
                // not a value from ReportData, so printing again on another day shows a different
                // date.
                string a = "我声明：\n   (一) 熟悉《新化学物质环境管理办法》(环境保护部第7号令)及《新化学物质申报登记指南》（环办[2010]124号）要求，并严格遵守相关的规定；\n   (二) 提交报告表的所有资料真实可靠，来源合法，未侵犯他人权益。如有不实之处，本人承担由此导致的一切法律责任。\n                                                               (登记证持有人公章 ) \n\n                                                       填表日期： " + DateTime.Now.Year + " 年 " + DateTime.Now.Month + " 月 " + DateTime.Now.Day + " 日 ";
                g.DrawString(a, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(3)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 5;
                DHigth = 0.6;
                g.DrawString("1.新化学物质信息", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // The label column divider at 4.5 cm is 1.8 cm long, spanning the three 0.6 cm
                // rows of section 1 that follow: report year, certificate number and purpose.
                g.DrawLine(pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 1.8));
                UseX = 2.2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("报告年度", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString(ReportData.YCyears + " 年度", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 2.2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("登记证号", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString(ReportData.RegistrationCertNumberQ, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                // Short dividers at 10.3 and 12.5 cm split only the certificate row, so the
                // management class label and its boxes sit to the right of the certificate number.
                g.DrawLine(pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));
                UseX = 10.7;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("管理类别", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                string b = "□危险类；";
                // Checkboxes are drawn as text: an outline square by default, swapped for a filled
                // square when the report field is exactly "True". The same pattern repeats for
                // every checkbox below.
                if (ReportData.HazardLevel == "True") b = "■危险类；";
                UseX = 13;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString(b, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);


                string c = "□重点环境管理危险类";
                if (ReportData.MajorHazardManagement == "True") c = "■重点环境管理危险类";
                UseX = 14.5;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString(c, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                UseX = 2.2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("登记用途", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 4.5;
                Dwith = 11.8;
                DHigth = 0.6;
                g.DrawString(ReportData.RegistrationPurpose, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 5;
                DHigth = 0.6;
                g.DrawString("2.登记证持有人信息", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // This divider spans 2.4 cm, the four rows of section 2. The dividers at 10.3 and
                // 12.5 cm drawn on the next row span 1.2 cm, covering only the two rows that carry
                // a second label and value.
                g.DrawLine(pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 2.4));
                UseX = 2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("持有人名称", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 4.5;
                Dwith = 11.8;
                DHigth = 0.6;
                g.DrawString(ReportData.YCcyrName, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                g.DrawLine(pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 1.2));
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 1.2));
                UseX = 2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("联系人", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(ReportData.YClxrName, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                // UseX + 8.7 places this label at 10.7 cm, just right of the 10.3 cm divider, the
                // same spot as the management class label in section 1.
                g.DrawString("固定电话", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX + 8.7), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(ReportData.YClxrphone, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("手机", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(ReportData.YClxrMobile, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawString("E-mail", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX + 8.7), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(ReportData.YClxrEmail, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("申报人名称", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                Dwith = 12.3;
                g.DrawString(ReportData.YCsbrName, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.实际活动情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // The divider at 5 cm spans the three rows of section 3. Tracing the rows from 3
                // cm, the section 3.1 heading ends at 16.8 cm, which leaves 10.2 cm, or 17 rows of
                // 0.6 cm, above the frame bottom for the three tables and the two later section
                // headings.
                g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 1.8));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("实际活动总量", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                // The total activity cell prints ReportData.DeliveryOrderNumber as it stands, with
                // no unit added.
                g.DrawString(ReportData.DeliveryOrderNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawLine(pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));
                UseX = 10.7;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("活动类型", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                string c2 = "□进口；";
                if (ReportData.ImportVolume == "True")
                {
                    c2 = "■进口；";
                }
                string c3 = "□生产";
                if (ReportData.YCshengchan == "True")
                {
                    c3 = "■生产";
                }

                UseX = 13;
                Dwith = 16.8;
                DHigth = 0.6;
                // Both activity-type boxes are joined into one string so they print as a single
                // run of text starting at 13 cm; either or both may be filled.
                g.DrawString(c2 + c3, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("实际活动用途", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                Dwith = 15;
                g.DrawString(ReportData.DeliveryPurpose, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("存在形式（可多选）", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                string c4 = "□纯物质；";
                if (ReportData.StorageLocation == "True")
                {
                    c4 = "■纯物质；";
                }
                string c5 = "□配制品；";
                if (ReportData.Configuration == "True")
                {
                    c5 = "■配制品；";
                }
                string c6 = "□物品";
                if (ReportData.YCwupin == "True")
                {
                    c6 = "■物品";
                }
                UseX = 5.2;
                Dwith = 16.8;
                DHigth = 0.6;
                // The three presence-form boxes are joined the same way, and each is filled
                // independently, so any mix of them can show as checked.
                g.DrawString(c4 + c5 + c6, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Record counts: EX for imports, ff for production and fl for transfers. A table
                // with records takes a column header row, its record rows and a total row; a table
                // with none draws only its section heading.
                int EX = ReportData.ImportRecords.Count;
                int ff = ReportData.ProductionRecords.Count;
                int fl = ReportData.UsageRecords.Count;
                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.1 进口活动记录", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Page one shows at most 3 import rows. With more, F3 is set and the import
                // continuation page later starts at index 3.
                if (EX > 3)
                {
                    i1 = 3;
                    F3 = 1;
                }
                else
                {
                    i1 = EX;
                }
                if (EX > 0)
                {
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 0.6;
                    // The header is a single spaced string across the row. The dividers at 3, 5.5,
                    // 7.2, 12.6 and 15.5 cm form the cells, and the data cells below use the same
                    // edges, giving widths of 1.2, 2.5, 1.7, 5.4 and 2.9 cm before the last
                    // column.
                    g.DrawString("序号       进口日期    进口量(吨)           启运国（地区）          进口口岸关区代码      商品编码", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    // Rows are numbered from 1 here; a continuation page keeps counting from the
                    // index where this loop stopped.
                    for (int i = 0; i < i1; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8;
                        Dwith = 1.2;
                        DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                        UseX = 3;
                        Dwith = 2.5;
                        DHigth = 0.6;
                        string[] dateParts = ReportData.ImportRecords[i].jkjlTime.Split('-');
                        // A record date that splits on '-' into at least three parts, as in
                        // "2015-03-08", prints as a date. One with fewer parts prints as it stands.
                        string date = dateParts.Length < 3 ? ReportData.ImportRecords[i].jkjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                        g.DrawString(date, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                        UseX = 5.5;
                        Dwith = 1.7;
                        DHigth = 0.6;
                        g.DrawString(ReportData.ImportRecords[i].Number, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                        UseX = 7.2;
                        Dwith = 5.4;
                        DHigth = 0.6;
                        g.DrawString(ReportData.ImportRecords[i].jkjlRegion, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));
                        UseX = 12.6;
                        Dwith = 2.9;
                        DHigth = 0.6;
                        g.DrawString(ReportData.ImportRecords[i].jkjlCode, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                        UseX = 15.5;
                        Dwith = 3.2;
                        DHigth = 0.6;
                        g.DrawString(ReportData.ImportRecords[i].ItemCode, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    }
                    UseX = 1.8;
                    Dwith = 1.2;
                    DHigth = 0.6;
                    // The total row has only a label cell and a 10 cm text cell, with a single
                    // divider at 3 cm instead of the full column grid.
                    g.DrawString("合计", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                    UseX = 3;
                    Dwith = 10;
                    DHigth = 0.6;
                    // The total prints the report's own ImportType text followed by the ton unit;
                    // it is not a sum of the rows shown above.
                    g.DrawString("全年共进口" + ReportData.ImportType + "吨", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                }
                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.2 生产活动记录", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Production share: the import rows left unused out of 3, plus 2 more when there
                // is no import table at all (its header and total rows are then skipped), plus a
                // base of 3. EX=0 gives 3+2+3=8 rows, EX=1 gives 2+3=5, EX=2 gives 1+3=4, and EX
                // of 3 or more gives 3.
                int e1 = 3 - EX;
                if (e1 < 0) e1 = 0;
                if (EX == 0) e1 += 2;
                e1 = e1 + 3;
                // More production records than the share sets F4, and the production continuation
                // page then resumes at index i2.
                if (ff > e1)
                {
                    i2 = e1;
                    F4 = 1;
                }
                else
                {
                    i2 = ff;
                }
                if (ff > 0)
                {
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 0.6;
                    // Production cells sit between the dividers at 3, 5.5, 7.5 and 9.5 cm, so the
                    // data cells below are 1.2, 2.5, 2, 2 and 8.8 cm wide, the remark cell
                    // reaching the 18.3 cm frame edge.
                    g.DrawString("序号       开始日期      生产天数    生产量(吨)                          备注 ", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    for (int i = 0; i < i2; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8;
                        Dwith = 1.2;
                        DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                        UseX = 3;
                        Dwith = 2.5;
                        DHigth = 0.6;
                        string[] dateParts = ReportData.ProductionRecords[i].scjlSTime.Split('-');
                        // Only the first three parts of the split are used, so a value such as
                        // "2015-03-08-x" prints the year, month and day and drops anything after
                        // them.
                        string date = dateParts.Length < 3 ? ReportData.ProductionRecords[i].scjlSTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                        g.DrawString(date, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                        UseX = 5.5;
                        Dwith = 2;
                        DHigth = 0.6;
                        g.DrawString(ReportData.ProductionRecords[i].scjlTians, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));
                        UseX = 7.5;
                        Dwith = 2;
                        DHigth = 0.6;
                        g.DrawString(ReportData.ProductionRecords[i].scjlNum, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));
                        UseX = 9.5;
                        Dwith = 8.8;
                        DHigth = 0.6;
                        g.DrawString(ReportData.ProductionRecords[i].scjlRemark, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    }
                    UseX = 1.8;
                    Dwith = 1.2;
                    DHigth = 0.6;
                    g.DrawString("合计", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                    UseX = 3;
                    Dwith = 10;
                    DHigth = 0.6;
                    // This total row combines the report's production tonnage text and its
                    // production day count into one line.
                    g.DrawString("全年共生产" + ReportData.ProductionType + "吨；生产" + ReportData.ProductionDays + "天", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                }
                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.3 进口/生产转移活动记录", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Transfer rows on page one get 3 rows plus the space that the production table
                // leaves of its share, counted the same way as above. EX=0 and ff=0 give
                // 5+5+3=13 rows; EX=1 and ff=2 give 5-2+3=6; EX=0 and ff=8 give 8-8+3=3.
                int n1 = 3 - EX;
                if (n1 < 0) n1 = 0;
                if (EX == 0) n1 += 2;
                int n2 = n1 + 3 - ff;
                if (n2 < 0) n2 = 0;
                if (ff == 0) n2 += 2;
                n1 = n2 + 3;
                // When imports and production together hold exactly 6 records, the transfer share
                // is set to 3 whatever the sum above gave. EX=4 and ff=2 give n1=0, n2=0+3-2=1 and
                // n1=4, which this line lowers to 3.
                if (EX + ff == 6) n1 = 3;
                // More transfer records than the share sets F5, leaving the rows from index i3
                // onward to the transfer continuation page.
                if (fl > n1)
                {
                    i3 = n1;
                    F5 = 1;
                }
                else
                {
                    i3 = fl;
                }
                if (fl > 0)
                {
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 0.6;
                    // Transfer cells use dividers at 3, 5.5, 7.2, 13.5 and 15.5 cm; the type cell
                    // starts at 13.6 cm so its text clears the 13.5 cm divider.
                    g.DrawString("序号       转移日期    转移量(吨)                接收单位名称               类型       行政区划代码", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    for (int i = 0; i < i3; i++)
                    {
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8;
                        Dwith = 1.2;
                        DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                        UseX = 3;
                        Dwith = 2.5;
                        DHigth = 0.6;
                        string[] dateParts = ReportData.UsageRecords[i].zyjlTime.Split('-');
                        string date = dateParts.Length < 3 ? ReportData.UsageRecords[i].zyjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                        g.DrawString(date, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                        UseX = 5.5;
                        Dwith = 1.7;
                        DHigth = 0.6;
                        // The transfer amount column is filled from each usage record's
                        // SerialNumber field.
                        g.DrawString(ReportData.UsageRecords[i].SerialNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                        UseX = 7.2;
                        Dwith = 6.3;
                        DHigth = 0.6;
                        g.DrawString(ReportData.UsageRecords[i].zyjlReceive, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                        UseX = 13.6;
                        Dwith = 2;
                        DHigth = 0.6;
                        g.DrawString(ReportData.UsageRecords[i].EnterpriseType, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                        UseX = 15.5;
                        Dwith = 3.2;
                        DHigth = 0.6;
                        g.DrawString(ReportData.UsageRecords[i].DistrictCode, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    }
                    UseX = 1.8;
                    Dwith = 1.2;
                    DHigth = 0.6;
                    g.DrawString("合计", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                    UseX = 3;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("全年共转移" + ReportData.UsageType + "吨", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                }

                // Clearing F1 sends every later call past page one. F2 is still set at this point,
                // so the check at the end of the method always asks for at least a second page.
                F1 = 0;
            }
            else
            {
                // Sections 4 to 8 get a page of their own, again starting at the frame top. This
                // page has no record tables, so it always fits on one page and clears F2 when it
                // is done.
                if (F2 > 0)
                {
                    printSnText(g);
                    printSnBarcode(g);
                    g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3), CmToPx(16.5), CmToPx(24));	// 画外框
                    UseY = 3;

                    UseX = 1.8;
                    Dwith = 5;
                    DHigth = 0.6;
                    g.DrawString("4.暴露和释放情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 5;
                    DHigth = 0.6;
                    g.DrawString("4.1工作环境中实际暴露情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("工作环境空气暴露浓度：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string kq1 = "□实测；";
                    if (ReportData.YCkqblshice == "True")
                    {
                        kq1 = "■实测；";
                    }
                    string kq2 = "□估测";
                    if (ReportData.AirEmissionRule == "True")
                    {
                        kq2 = "■估测";
                    }
                    UseX = 5.2;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(kq1 + kq2, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // Value column divider at 8 cm. The amounts that follow are drawn from 8.1 cm,
                    // each with a unit suffix appended to the report's text.
                    g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                    UseX = 8.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.AirEmissionPpm + "毫克/立方米", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 5;
                    DHigth = 0.6;
                    g.DrawString("暴露情况说明：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // Only 0.5 cm is added under the label, so the 1.5 cm text box starts 0.1 cm
                    // inside the label's row, and the closing rule lands 2.0 cm below the label's
                    // top.
                    UseY = UseY + 0.5;
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 1.5;
                    // aRectFormat5 anchors the text top-left. It wraps to the 16.8 cm width, and
                    // any lines that fall below the 1.5 cm box are clipped by the layout
                    // rectangle.
                    g.DrawString(ReportData.AirEmissionStatus, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8;
                    Dwith = 5;
                    DHigth = 0.6;
                    g.DrawString("4.2排放情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("废气中排放量：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string kq3 = "□实测；";
                    if (ReportData.ExhaustAmount == "True")
                    {
                        kq3 = "■实测；";
                    }
                    string kq4 = "□估测";
                    if (ReportData.ExhaustRule == "True")
                    {
                        kq4 = "■估测";
                    }
                    UseX = 3.9;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(kq3 + kq4, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                    UseX = 8.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.ExhaustCount + "千克", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    // Dividers at 11 and 13.5 cm add a concentration label and value to this row.
                    // The two wastewater rows and the transferred solid waste row repeat this
                    // grid; the solid waste generation row stops after its amount.
                    g.DrawLine(pen2, CmToPx(11), CmToPx(UseY), CmToPx(11), CmToPx(UseY + 0.6));
                    UseX = 11.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("新化学物质浓度", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                    UseX = 13.6;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.ExhaustConcentration + "毫克/立方米", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("废水中产生量：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string kq5 = "□实测；";
                    if (ReportData.YCfsshice == "True")
                    {
                        kq5 = "■实测；";
                    }
                    string kq6 = "□估测";
                    if (ReportData.WastewaterRule == "True")
                    {
                        kq6 = "■估测";
                    }
                    UseX = 3.9;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(kq5 + kq6, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                    UseX = 8.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.WastewaterCount + "千克", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(11), CmToPx(UseY), CmToPx(11), CmToPx(UseY + 0.6));
                    UseX = 11.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("新化学物质浓度", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                    UseX = 13.6;
                    Dwith = 10;
                    DHigth = 0.6;
                    // On this row and the next two concentration rows the value is suffixed with a
                    // percent sign, while the exhaust row above uses milligrams per cubic metre.
                    g.DrawString(ReportData.WastewaterConcentration + "%", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("外排废水中总量：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string kq7 = "□实测；";
                    if (ReportData.SolidWasteAmount == "True")
                    {
                        kq7 = "■实测；";
                    }
                    string kq8 = "□估测";
                    if (ReportData.SolidWasteRule == "True")
                    {
                        kq8 = "■估测";
                    }
                    UseX = 4.2;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(kq7 + kq8, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                    UseX = 8.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.SolidWasteCount + "千克", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(11), CmToPx(UseY), CmToPx(11), CmToPx(UseY + 0.6));
                    UseX = 11.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("新化学物质浓度", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                    UseX = 13.6;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.SolidWasteConcentration + "%", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("废水排放去向：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 0.6));
                    UseX = 5.2;
                    Dwith = 16;
                    DHigth = 0.6;
                    g.DrawString(ReportData.WastewaterArea, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("固废中产生量：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string kq9 = "□实测；";
                    if (ReportData.YCgfshice == "True")
                    {
                        kq9 = "■实测；";
                    }
                    string kq10 = "□估测";
                    if (ReportData.FilterRule == "True")
                    {
                        kq10 = "■估测";
                    }
                    UseX = 3.9;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(kq9 + kq10, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                    UseX = 8.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.FilterCount + "千克", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("厂外转移固废中总量：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    string kq11 = "□实测；";
                    if (ReportData.TailingAmount == "True")
                    {
                        kq11 = "■实测；";
                    }
                    string kq12 = "□估测";
                    if (ReportData.TailingRule == "True")
                    {
                        kq12 = "■估测";
                    }
                    UseX = 4.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(kq11 + kq12, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                    UseX = 8.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.TailingCount + "千克", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(11), CmToPx(UseY), CmToPx(11), CmToPx(UseY + 0.6));
                    UseX = 11.1;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("新化学物质浓度", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                    UseX = 13.6;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString(ReportData.TailingConcentration + "%", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("固废接收单位名称：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 0.6));
                    UseX = 5.2;
                    Dwith = 16;
                    DHigth = 0.6;
                    g.DrawString(ReportData.TailingUnit, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 10;
                    DHigth = 0.6;
                    g.DrawString("环境中排放情况说明：", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + 0.5;
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 1.5;
                    g.DrawString(ReportData.EnvironmentalDescription, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 15;
                    DHigth = 0.6;
                    g.DrawString("5.对环境和人体健康造成影响的实际情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 2.2;
                    // The 0.05 cm offset lowers the text slightly below the rule above it; the
                    // rule below is still placed at the full 2.2 cm box height.
                    g.DrawString(ReportData.ActualEfficiency, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 15;
                    DHigth = 0.6;
                    g.DrawString("6.风险控制措施落实情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 2.2;
                    g.DrawString(ReportData.HistoryStatus, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 15;
                    DHigth = 0.6;
                    g.DrawString("7.其他与环境风险相关的信息", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 2.2;
                    g.DrawString(ReportData.OxidationInfo, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    UseX = 1.8;
                    Dwith = 15;
                    DHigth = 0.6;
                    g.DrawString("8.本年度生产或者进口计划及风险控制措施准备情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                    // Subsections 8.1 and 8.2 print only when MajorHazardManagement is exactly
                    // "True"; otherwise section 8 is its heading row alone. Tracing the rows from
                    // 3 cm, the 8.2 text box runs from 24.4 to 27.0 cm, so the frame bottom serves
                    // as its lower edge.
                    if (ReportData.MajorHazardManagement == "True")
                    {
                        UseX = 1.8;
                        Dwith = 15;
                        DHigth = 0.6;
                        g.DrawString("8.1本年度生产或者进口计划", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        UseX = 1.8;
                        Dwith = 16.8;
                        DHigth = 0.6;
                        g.DrawString(" 预计生产量（吨）", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 0.6));
                        UseX = 5.1;
                        Dwith = 10;
                        DHigth = 0.6;
                        // The planned production value comes from ReportData.EmergencyMeasures,
                        // and the planned import value, drawn after the 13.2 cm divider, comes
                        // from ReportData.EmergencyEquipment.
                        g.DrawString(ReportData.EmergencyMeasures, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(10), CmToPx(UseY), CmToPx(10), CmToPx(UseY + 0.6));
                        UseX = 10;
                        Dwith = 16.8;
                        DHigth = 0.6;
                        g.DrawString(" 预计进口量（吨）", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(13.2), CmToPx(UseY), CmToPx(13.2), CmToPx(UseY + 0.6));
                        UseX = 13.3;
                        Dwith = 10;
                        DHigth = 0.6;
                        g.DrawString(ReportData.EmergencyEquipment, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        UseX = 1.8;
                        Dwith = 15;
                        DHigth = 0.6;
                        g.DrawString("8.2风险控制措施实施的准备情况", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        UseX = 1.8;
                        Dwith = 16.8;
                        DHigth = 2.6;
                        g.DrawString(ReportData.RiskControlMeasures, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);
                    }
                    F2 = 0;
                }
                else
                {
                    // Import continuation pages. One page fits 38 rows: the heading runs from 3 to
                    // 3.6 cm, the column header to 4.2 cm, and 38 × 0.6 = 22.8 cm then reaches
                    // 27.0 cm, the frame bottom. These pages have no total row.
                    if (F3 > 0)
                    {
                        printSnText(g);
                        printSnBarcode(g);
                        g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3), CmToPx(16.5), CmToPx(24));	// 画外框
                        UseY = 3;
                        UseX = 1.8;
                        Dwith = 10;
                        DHigth = 0.6;
                        g.DrawString("3.1 进口活动记录      附页", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        if (ReportData.ImportRecords.Count > 0)
                        {
                            UseX = 1.8;
                            Dwith = 16.8;
                            DHigth = 0.6;
                            g.DrawString("序号       进口日期    进口量(吨)           启运国（地区）          进口口岸关区代码      商品编码", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                            g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                            g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                            g.DrawLine(pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));
                            g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                            UseY = UseY + DHigth;
                            g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                            // This local i2 counts the rows on this page and hides the field i2,
                            // so the production start index is left untouched. It counts up from 1
                            // and stops rising at 38.
                            int i2 = 1;
                            int id = ReportData.ImportRecords.Count;
                            for (int i = i1; i < id; i++)
                            {
                                string rowNumber = (i + 1).ToString();
                                UseX = 1.8;
                                Dwith = 1.2;
                                DHigth = 0.6;
                                g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                                UseX = 3;
                                Dwith = 2.5;
                                DHigth = 0.6;
                                string[] dateParts = ReportData.ImportRecords[i].jkjlTime.Split('-');
                                string date = dateParts.Length < 3 ? ReportData.ImportRecords[i].jkjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                                g.DrawString(date, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                                UseX = 5.5;
                                Dwith = 1.7;
                                DHigth = 0.6;
                                g.DrawString(ReportData.ImportRecords[i].Number, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                                UseX = 7.2;
                                Dwith = 5.4;
                                DHigth = 0.6;
                                g.DrawString(ReportData.ImportRecords[i].jkjlRegion, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                g.DrawLine(pen2, CmToPx(12.6), CmToPx(UseY), CmToPx(12.6), CmToPx(UseY + 0.6));
                                UseX = 12.6;
                                Dwith = 2.9;
                                DHigth = 0.6;
                                g.DrawString(ReportData.ImportRecords[i].jkjlCode, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                                UseX = 15.5;
                                Dwith = 3.2;
                                DHigth = 0.6;
                                g.DrawString(ReportData.ImportRecords[i].ItemCode, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                UseY = UseY + DHigth;
                                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                                // At most 38 rows fit on one continuation page. After the 38th
                                // row, if rows remain, the start index moves forward by 38, another
                                // page is requested, and F3 stays set so the next call prints the
                                // rest.
                                if (i2 == 38)
                                {
                                    // With 50 import records and 3 on page one, the first call
                                    // prints indexes 3 to 40; 50-3-38=9 is positive, so i1 becomes
                                    // 41 and the next call prints the last 9. With exactly 41
                                    // records the result is 0, the loop ends by itself and F3 is
                                    // cleared.
                                    if (id - i1 - 38 > 0)
                                    {
                                        i1 = i1 + 38;
                                        page++;
                                        e.HasMorePages = true;
                                        return;
                                    }
                                }
                                else i2++;

                            }

                        }
                        // Reached once the remaining import rows ran out on this page. The flag
                        // check at the end of the method then moves on to any production or
                        // transfer continuation.
                        F3 = 0;
                    }
                    else
                    {
                        // Production continuation pages, resuming at the field i2 that page one
                        // set. Here the roles swap: the local i1 counts this page's rows and hides
                        // the import start index.
                        if (F4 > 0)
                        {
                            printSnText(g);
                            printSnBarcode(g);
                            g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3), CmToPx(16.5), CmToPx(24));	// 画外框
                            UseY = 3;
                            UseX = 1.8;
                            Dwith = 10;
                            DHigth = 0.6;
                            g.DrawString("3.2 生产活动记录      附页", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            UseY = UseY + DHigth;
                            g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                            if (ReportData.ProductionRecords.Count > 0)
                            {
                                UseX = 1.8;
                                Dwith = 16.8;
                                DHigth = 0.6;
                                g.DrawString("序号       开始日期      生产天数    生产量(吨)                          备注 ", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                                g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                                g.DrawLine(pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));
                                g.DrawLine(pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));
                                UseY = UseY + DHigth;
                                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                                int id = ReportData.ProductionRecords.Count;
                                int i1 = 1;
                                for (int i = i2; i < id; i++)
                                {
                                    string rowNumber = (i + 1).ToString();
                                    UseX = 1.8;
                                    Dwith = 1.2;
                                    DHigth = 0.6;
                                    g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                                    UseX = 3;
                                    Dwith = 2.5;
                                    DHigth = 0.6;
                                    string[] dateParts = ReportData.ProductionRecords[i].scjlSTime.Split('-');
                                    string date = dateParts.Length < 3 ? ReportData.ProductionRecords[i].scjlSTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                                    g.DrawString(date, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                    g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                                    UseX = 5.5;
                                    Dwith = 2;
                                    DHigth = 0.6;
                                    g.DrawString(ReportData.ProductionRecords[i].scjlTians, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                    g.DrawLine(pen2, CmToPx(7.5), CmToPx(UseY), CmToPx(7.5), CmToPx(UseY + 0.6));
                                    UseX = 7.5;
                                    Dwith = 2;
                                    DHigth = 0.6;
                                    g.DrawString(ReportData.ProductionRecords[i].scjlNum, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                    g.DrawLine(pen2, CmToPx(9.5), CmToPx(UseY), CmToPx(9.5), CmToPx(UseY + 0.6));
                                    UseX = 9.5;
                                    Dwith = 8.8;
                                    DHigth = 0.6;
                                    g.DrawString(ReportData.ProductionRecords[i].scjlRemark, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                    UseY = UseY + DHigth;
                                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                                    if (i1 == 38)
                                    {
                                        // Same 38-row rule applied to the production count. For
                                        // example, 20 production records with 8 shown on page one
                                        // leave 12, which fit in one call because 20-8-38 is
                                        // negative.
                                        if (id - i2 - 38 > 0)
                                        {
                                            i2 = i2 + 38;
                                            page++;
                                            e.HasMorePages = true;
                                            return;
                                        }
                                    }
                                    else i1++;
                                }

                            }
                            // F5 may still be set here, in which case the check at the end
                            // requests the transfer continuation page.
                            F4 = 0;
                        }
                        else
                        {
                            // Transfer continuation pages, starting at i3. The local i2 again
                            // serves as the per-page row counter, so the field i2 is not read or
                            // changed here.
                            if (F5 > 0)
                            {
                                printSnText(g);
                                printSnBarcode(g);
                                g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3), CmToPx(16.5), CmToPx(24));	// 画外框
                                UseY = 3;
                                UseX = 1.8;
                                Dwith = 10;
                                DHigth = 0.6;
                                g.DrawString("3.3 进口/生产转移活动记录     附页", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                UseY = UseY + DHigth;
                                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                                if (ReportData.UsageRecords.Count > 0)
                                {
                                    UseX = 1.8;
                                    Dwith = 16.8;
                                    DHigth = 0.6;
                                    g.DrawString("序号       转移日期    转移量(吨)                接收单位名称               类型       行政区划代码", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                    g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                                    g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                                    g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                                    g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                                    g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                                    UseY = UseY + DHigth;
                                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                                    int i2 = 1;
                                    int id = ReportData.UsageRecords.Count;
                                    // Row numbers use the absolute index, so the first row on this
                                    // page carries number i3+1 and continues the numbering from
                                    // page one.
                                    for (int i = i3; i < id; i++)
                                    {
                                        string rowNumber = (i + 1).ToString();
                                        UseX = 1.8;
                                        Dwith = 1.2;
                                        DHigth = 0.6;
                                        g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                        g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                                        UseX = 3;
                                        Dwith = 2.5;
                                        DHigth = 0.6;
                                        string[] dateParts = ReportData.UsageRecords[i].zyjlTime.Split('-');
                                        string date = dateParts.Length < 3 ? ReportData.UsageRecords[i].zyjlTime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                                        g.DrawString(date, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                        g.DrawLine(pen2, CmToPx(5.5), CmToPx(UseY), CmToPx(5.5), CmToPx(UseY + 0.6));
                                        UseX = 5.5;
                                        Dwith = 1.7;
                                        DHigth = 0.6;
                                        g.DrawString(ReportData.UsageRecords[i].SerialNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                        g.DrawLine(pen2, CmToPx(7.2), CmToPx(UseY), CmToPx(7.2), CmToPx(UseY + 0.6));
                                        UseX = 7.2;
                                        Dwith = 6.3;
                                        DHigth = 0.6;
                                        g.DrawString(ReportData.UsageRecords[i].zyjlReceive, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                        g.DrawLine(pen2, CmToPx(13.5), CmToPx(UseY), CmToPx(13.5), CmToPx(UseY + 0.6));
                                        UseX = 13.6;
                                        Dwith = 2;
                                        DHigth = 0.6;
                                        g.DrawString(ReportData.UsageRecords[i].EnterpriseType, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                        g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                                        UseX = 15.5;
                                        Dwith = 3.2;
                                        DHigth = 0.6;
                                        g.DrawString(ReportData.UsageRecords[i].DistrictCode, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                        UseY = UseY + DHigth;
                                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                                        if (i2 == 38)
                                        {
                                            if (id - i3 - 38 > 0)
                                            {
                                                i3 = i3 + 38;
                                                page++;
                                                e.HasMorePages = true;
                                                return;
                                            }
                                        }
                                        else i2++;

                                    }

                                }
                                // All of F1 to F4 are already clear when this branch runs, so
                                // clearing F5 leaves no flag set and the check below ends the run
                                // with this page.
                                F5 = 0;
                            }
                        }
                    }
                }
            }
            // Reached after every branch that did not return early. page counts the extra page,
            // and HasMorePages makes the framework call this method again for the next page; once
            // all five flags are clear, this page is the last one.
            if (F1 > 0 || F2 > 0 || F3 > 0 || F4 > 0 || F5 > 0)
            {
                page++;
                e.HasMorePages = true;
            }
        }
        /// <summary>
        /// Passes the serial to Tool.PrintCode39 with its origin at 2 cm from the left and 1 cm
        /// from the top, one centimetre above where printSnText places its text.
        /// </summary>
        private void printSnBarcode(Graphics g)
        {
            // This checks the untrimmed length, so a serial made only of spaces still gets a
            // barcode even though printSnText prints no text for it.
            if (ReportData.SerialNumber.Length > 0)
            {
                // A new Tool instance is made for each page's barcode.
                Tool tool = new Tool();
                tool.PrintCode39(ReportData.SerialNumber, g, CmToPx(2), CmToPx(1));
            }
        }
        /// <summary>
        /// Prints "SN:" followed by what Tool.GetPrintIDString returns for the serial, at 2 cm from
        /// the left and 2 cm from the top, which is 1 cm above the frame top. A serial that is
        /// empty or only spaces prints no text.
        /// </summary>
        private void printSnText(Graphics g)
        {
            if (ReportData.SerialNumber.Trim().Length > 0)
            {
                g.DrawString("SN:" + Tool.GetPrintIDString(ReportData.SerialNumber), new Font("宋体", 10, FontStyle.Bold), Brushes.Black, CmToPx(2), CmToPx(2));
            }
        }
        /// <summary>
        /// Draws "page/total" at fixed coordinates rather than through CmToPx. In the hundredths of
        /// an inch a printing Graphics uses by default, (400, 1100) is 4 by 11 inches, about 10.16
        /// cm across and 27.94 cm down, just below the frame bottom at 27 cm.
        /// </summary>
        private void printPageNumber(Graphics g)
        {
            // page starts at the pg passed to the constructor and grows with each extra page
            // requested, so pg=0 shows 1 on the first page.
            int pageNumber = page + 1;
            g.DrawString(pageNumber.ToString() + "/" + ps.ToString(), new Font("宋体", 10), Brushes.Black, 400, 1100);
        }
    }
}
