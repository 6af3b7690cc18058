/*
 * Prints a portrait report form for a ChemNdbaReport: a serial number as text and barcode above a
 * framed grid. The grid holds the title, a declaration, the report year, holder contact details, a
 * numbered table of registration items and a free-text section 4. Positions are kept in
 * centimetres in the UseX/UseY/Dwith/DHigth cursor fields and converted by CmToPx before drawing.
 * OnPrintPage is called once per page and carries state between calls in F1, F2, ix and page. The
 * first page takes up to 18 item rows, and further items go on appendix pages of 38 rows each.
 * Only the three-argument constructor calls IniAlignment, which creates the StringFormat objects
 * the DrawString calls pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Web.Security;

using System.Windows.Forms;

namespace IxriBex
{
    /// <summary>
    /// Summary description for PrintWHDndbg.
    /// </summary>
    public class PrintWHDndbg : PrintDocument
    {
        /// <summary>
        /// Page counter, advanced each time another page is requested; printPageNumber shows page +
        /// 1.
        /// </summary>
        private int page;
        /// <summary>
        /// When 0, OnPrintPage generates a serial number for a report that has none.
        /// </summary>
        private int print;
        public ChemNdbaReport Report;
        public String SerialNumber;

        /// <summary>
        /// Printer resolution cached by SetDpi; CmToPx does not read these.
        /// </summary>
        private int dpiX = 0;
        private int dpiY = 0;
        /// <summary>
        /// Units per inch used by CmToPx. Printer graphics default to a hundredth of an inch, so
        /// 100 turns centimetres into page units and 2.54 cm becomes 100.
        /// </summary>
        private int UseDpi = 100;

        private StringFormat aRectFormat = null;
        private StringFormat aRectFormat2 = null;
        private StringFormat aRectFormat3 = null;
        private StringFormat aRectFormat4 = null;
        private StringFormat aRectFormat41 = null;
        private StringFormat aRectFormat5 = null;
        private StringFormat aRectFormat51 = null;


        /// <summary>
        /// pen1 draws the outer frame and pen2 the grid rules, both at the default width of 1.
        /// </summary>
        private Pen pen1 = new Pen(Brushes.Black);
        private Pen pen2 = new Pen(Brushes.Black);
        private Pen pen3 = new Pen(Brushes.Black, 0.25f);

        /// <summary>
        /// Drawing cursor in centimetres: UseX/UseY is the top-left of the current cell and
        /// Dwith/DHigth its size, rewritten before each cell is drawn.
        /// </summary>
        private double UseX = 1.8;
        private double UseY = 0.0;
        private double Dwith = 0.0;
        private double DHigth = 0.0;
        /// <summary>
        /// Total page count shown by printPageNumber.
        /// </summary>
        private int ps = 1;
        /// <summary>
        /// F1 is 1 until the first page has been drawn, and F2 becomes 1 when items overflow onto
        /// appendix pages. ix is the index of the next item to print on an appendix page.
        /// </summary>
        private int F1 = 1;
        private int F2 = 0;
        private int ix = 0;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public PrintWHDndbg()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container ties this component's disposal to the container's.
        /// </summary>
        public PrintWHDndbg(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Reads the default printer resolution only while both values are still zero, so later
        /// calls keep the first values.
        /// </summary>
        private void SetDpi(PrintPageEventArgs e)
        {
            if ((dpiX == 0) && (dpiY == 0))
            {
                PrinterResolution resolution = e.PageSettings.PrinterSettings.DefaultPageSettings.PrinterResolution;
                dpiX = resolution.X;
                dpiY = resolution.Y;
            }
        }

        //转化为象素
        private float CmToPx(float CM)
        {
            // Example: 1.8 cm / 2.54 × 100 ≈ 70.9 page units.
            return Convert.ToSingle(CM / 2.54 * UseDpi);
        }

        private float CmToPx(double CM)
        {
            return Convert.ToSingle(CM / 2.54 * UseDpi);
        }

        /// <summary>
        /// Builds the StringFormat objects shared by every page. Alignment sets horizontal
        /// placement and LineAlignment vertical placement, each as Near, Center or Far.
        /// </summary>
        private void IniAlignment()
        {
            aRectFormat = new StringFormat();
            aRectFormat.Alignment = StringAlignment.Center;
            aRectFormat.LineAlignment = StringAlignment.Center;

            //居中左
            aRectFormat2 = new StringFormat();
            // This left-aligned, vertically centred format is the one most labels and cell values
            // use.
            aRectFormat2.Alignment = StringAlignment.Near;
            aRectFormat2.LineAlignment = StringAlignment.Center;

            //居中顶部
            aRectFormat3 = new StringFormat();
            aRectFormat3.Alignment = StringAlignment.Center;
            aRectFormat3.LineAlignment = StringAlignment.Near;

            //靠左
            aRectFormat4 = new StringFormat();
            aRectFormat4.Alignment = StringAlignment.Near;
            aRectFormat4.LineAlignment = StringAlignment.Center;

            //靠右
            aRectFormat41 = new StringFormat();
            aRectFormat41.Alignment = StringAlignment.Far;
            aRectFormat41.LineAlignment = StringAlignment.Center;


            //靠左顶部
            aRectFormat5 = new StringFormat();
            // Top-left alignment lets the multi-line section 4 text start at the top of its box.
            aRectFormat5.Alignment = StringAlignment.Near;
            aRectFormat5.LineAlignment = StringAlignment.Near;

            aRectFormat51 = new StringFormat();
            aRectFormat51.Alignment = StringAlignment.Far;
            aRectFormat51.LineAlignment = StringAlignment.Far;

        }

        /// <summary>
        /// Casting jd throws InvalidCastException unless it is a ChemNdbaReport or null. pg seeds
        /// the page counter and pr the print flag.
        /// </summary>
        public PrintWHDndbg(object jd, int pg, int pr)
        {
            page = pg;
            print = pr;
            SerialNumber = "";
            Report = (ChemNdbaReport)jd;
            IniAlignment();
            // Portrait; the layout below fits a frame 16.5 cm wide by 24.0 cm tall.
            this.DefaultPageSettings.Landscape = false;
        }


        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            Graphics g = e.Graphics;

            // The seed is the current time, milliseconds and a fixed suffix, and the serial is the
            // first 16 characters of its MD5 hex digest. Storing it on the report lets later pages
            // and later prints reuse it.
            if ((print == 0) && string.IsNullOrEmpty(Report.SerialNumber))
            {
                string seed = DateTime.Now.ToString() + DateTime.Now.Millisecond.ToString() + "WHDndbg";
                Report.SerialNumber = FormsAuthentication.HashPasswordForStoringInConfigFile(seed, "md5").Substring(0, 16);
            }

            // Copies the report's serial, possibly generated just above, into the public field.
            SerialNumber = Report.SerialNumber;

            // F1 set means the first page is still to be drawn; otherwise this call is for an
            // appendix page.
            if (F1 > 0)
            {
                printSnText(g);
                printSnBarcode(g);
                // Outer frame spans 1.8–18.3 cm across and 3.0–27.0 cm down; every horizontal rule
                // below runs between the same x bounds.
                g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3.0f), CmToPx(16.5), CmToPx(24.0));

                UseY = 3;
                UseX = 1.8;
                Dwith = 11;
                DHigth = 1;
                g.DrawString("新化学物质年度报告表", new Font("华文中宋", 18), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseY = 3.8;
                g.DrawString("（无实际活动）", new Font("华文中宋", 17), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);


                // The right-hand header box starts at 1.8 + 11 = 12.8 cm, where the divider below
                // sits, and is 5.5 cm wide to reach 18.3.
                UseX = UseX + Dwith;
                Dwith = 5.5;
                g.DrawString("接收编号：\n\n接收时间：\n", new Font("华文中宋", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(3.0f), CmToPx(Dwith), CmToPx(2.0)), aRectFormat2);

                g.DrawLine(pen2, CmToPx(12.8), CmToPx(3.0f), CmToPx(12.8), CmToPx(UseY + DHigth));
                // The header band ends at 3.8 + 1 = 4.8 cm.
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
                DHigth = 3.0;
                // The fill-in date comes from the clock at print time.
                string str = "我声明：\n   (一) 熟悉《新化学物质环境管理办法》(环境保护部第7号令)及《新化学物质申报登记指南》（环办[2010]124号）要求，并严格遵守相关的规定；\n   (二) 提交报告表的所有资料真实可靠，来源合法，未侵犯他人权益。如有不实之处，本人承担由此导致的一切法律责任。\n                                                               (登记证持有人公章 ) \n\n                                                       填表日期： " + DateTime.Now.Year + " 年 " + DateTime.Now.Month + " 月 " + DateTime.Now.Day + " 日 ";
                g.DrawString(str, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(3.0)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 3.0;
                DHigth = 0.6;
                g.DrawString("1.报告年度", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5.0;
                Dwith = 10.0;
                DHigth = 0.6;

                g.DrawString(Report.Wyears + " 年度", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawLine(pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 0.6));

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 10.0;
                DHigth = 0.6;
                g.DrawString("2.登记证持有人信息", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Label/value divider, 1.8 cm tall to cover the three 0.6 cm rows for name,
                // contact and mobile.
                g.DrawLine(pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 1.8));

                UseX = 2.0;
                Dwith = 10.0;
                DHigth = 0.6;
                g.DrawString("持有人名称", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.WcyrName, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Dividers for the second label/value pair on the contact and mobile rows. That
                // label is drawn at 2.0 + 8.5 = 10.5 cm and its value at 12.5 cm.
                g.DrawLine(pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 1.2));
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 1.2));

                UseX = 2.0;
                Dwith = 10.0;
                DHigth = 0.6;
                g.DrawString("联系人", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.WLxrName, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawString("固定电话", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX + 8.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.WLxrPhone, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 2.0;
                Dwith = 10.0;
                DHigth = 0.6;
                g.DrawString("手机", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.WLxrMoblie, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawString("E-mail", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX + 8.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.WLxrEmail, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 10.0;
                DHigth = 0.6;
                g.DrawString("3.登记证信息", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                // Headings are spaced by hand to line up with the dividers at 3.0 and 8.8 cm, the
                // same columns the item rows use.
                g.DrawString("序号                  登记证号                                      申报人名称", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawLine(pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));


                // Item rows start at 12.6 cm: the 4.8 cm header band, the 3.0 cm declaration and
                // eight 0.6 cm rows.
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                if (Report.Items != null)
                {
                    int i = 0;
                    int j = Report.Items.Count;
                    for (; i < j; i++)
                    {
                        // Row numbers are 1-based.
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8;
                        Dwith = 1.2;
                        DHigth = 0.6;
                        g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                        UseX = 3.0;
                        Dwith = 6.0;
                        DHigth = 0.6;
                        g.DrawString(Report.Items[i].DjzNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                        UseX = 8.8;
                        Dwith = 7.8;
                        DHigth = 0.6;
                        g.DrawString(Report.Items[i].wuSBRname, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;

                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                        // Once the 18th row (i == 17) is drawn, the first page is full. If rows
                        // remain, section 4 is finished here with a 2.4 cm text area (27.0 − 24.6),
                        // the remaining rows are left for appendix pages starting at index 18, and
                        // the method returns before the common tail.
                        if (i > 16) 
                        {
                            // True only with more than 18 items. With exactly 18, the loop ends
                            // and the common tail draws section 4 below the last row.
                            if ((j - 18) > 0)
                            {
                                F2 = 1;
                                // Appendix pages resume from item index 18.
                                ix = 18;
                                UseX = 1.8;
                                Dwith = 10.0;
                                DHigth = 0.6;
                                g.DrawString("4.其他情况说明", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                                UseY = UseY + DHigth;
                                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                                UseX = 1.8;
                                Dwith = 16.8;
                                // The table starts at 12.6 cm, 18 rows of 0.6 cm reach 23.4 and
                                // the heading reaches 24.0. This text box is therefore 27.0 − 24.0
                                // = 3.0 cm tall.
                                DHigth = 27.0 - UseY;

                                g.DrawString(Report.WzdglOthers, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);

                                page += 1;
                                // Requesting another page makes the print controller call
                                // OnPrintPage again, which takes the appendix branch because F1 is
                                // now 0.
                                e.HasMorePages = true;

                                F1 = 0;
                                return;
                            }
                        }
                    }
                }
                // Reached with 18 or fewer items, or none. With 5 items, for example, the heading
                // sits at 15.6 cm and the text box runs from 16.2 to the frame bottom at 27.0,
                // 10.8 cm tall.
                UseX = 1.8;
                Dwith = 10.0;
                DHigth = 0.6;
                g.DrawString("4.其他情况说明", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 27.0 - UseY;

                g.DrawString(Report.WzdglOthers, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);

                F1 = 0;
            }
            else
            {
                // Appendix pages are drawn only while F2 is set.
                if (F2 > 0)
                {
                    printSnText(g);
                    printSnBarcode(g);

                    g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3.0f), CmToPx(16.5), CmToPx(24.0));

                    UseX = 1.8;
                    UseY = 3.0;
                    Dwith = 10.0;
                    DHigth = 0.6;
                    g.DrawString("3.登记证信息附页", new Font("宋体", 10, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    UseX = 1.8;
                    Dwith = 16.8;
                    DHigth = 0.6;
                    g.DrawString("序号                           登记证号                                      申报人名称", new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                    g.DrawLine(pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));
                    g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));
                    // Appendix rows start at 3.0 + 0.6 + 0.6 = 4.2 cm, so 38 rows of 0.6 cm end at
                    // 4.2 + 22.8 = 27.0, the frame bottom.
                    UseY = UseY + DHigth;
                    g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                    if (Report.Items != null)
                    {
                        // k counts rows on this page, while j indexes items from ix on, so
                        // numbering continues from the first page (19, 20, …).
                        int k = 1;
                        int i = Report.Items.Count;
                        int j = this.ix;
                        for (; j < i; j++)
                        {
                            string rowNumber = (j + 1).ToString();
                            UseX = 1.8;
                            Dwith = 1.2;
                            DHigth = 0.6;
                            g.DrawString(rowNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(3.0), CmToPx(UseY), CmToPx(3.0), CmToPx(UseY + 0.6));

                            UseX = 3.0;
                            Dwith = 6.0;
                            DHigth = 0.6;
                            g.DrawString(Report.Items[j].DjzNumber, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            g.DrawLine(pen2, CmToPx(8.8), CmToPx(UseY), CmToPx(8.8), CmToPx(UseY + 0.6));

                            UseX = 8.8;
                            Dwith = 7.8;
                            DHigth = 0.6;
                            g.DrawString(Report.Items[j].wuSBRname, new Font("宋体", 9), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                            UseY = UseY + DHigth;
                            g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                            if (k == 38)
                            {
                                // Example with 60 items: the first appendix page prints indexes
                                // 18–55, and 60 − 38 − 18 = 4 remain. ix becomes 56, and one more
                                // page prints 56–59, after which the loop ends and F2 is cleared.
                                // The return skips the tail below, leaving HasMorePages as set
                                // here.
                                if ((i - 38 - ix) > 0)
                                {
                                    ix = ix + 38;
                                    page += 1;
                                    e.HasMorePages = true;
                                }
                                return;
                            }
                            k++;
                        }
                    }
                    F2 = 0;
                }
            }

            // Requests another page while either flag is still set.
            if (F1 > 0 || F2 > 0)
            {
                page += 1;
                e.HasMorePages = true;
            }
        }

        private void printSnBarcode(Graphics g)
        {
            // Draws the barcode only for a non-empty serial, passing Tool.PrintCode39 a position 2
            // cm right and 1 cm down.
            if (Report.SerialNumber.Length > 0)
            {
                Tool tool = new Tool();
                tool.PrintCode39(Report.SerialNumber, g, CmToPx(2.0f), CmToPx(1.0f));
            }
        }

        private void printSnText(Graphics g)
        {
            // The text sits 2 cm down, between the barcode position at 1 cm and the frame top at 3
            // cm.
            if (Report.SerialNumber.Trim().Length > 0)
            {
                g.DrawString("SN:" + Tool.GetPrintIDString(Report.SerialNumber), new Font("宋体", 10, FontStyle.Bold), Brushes.Black, CmToPx(2.0f), CmToPx(2.0f));
            }
        }

        //设置页码
        private void printPageNumber(Graphics g)
        {
            int pageNumber = page + 1;
            // These coordinates are raw page units, not passed through CmToPx; in hundredths of an
            // inch that is 4 in across and 11 in down.
            g.DrawString(pageNumber.ToString() + "/" + ps.ToString(), new Font("宋体", 10), Brushes.Black, 400, 1100);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
