/*
 * Prints a one-page annual report form for a new chemical substance, as a bordered grid of
 * labelled cells filled from a DeclarationRecord. The three-argument constructor stores the record
 * and the page and print values and builds the text formats. The printing pipeline then calls
 * OnPrintPage, which makes sure the record has a serial number, prints it as text and through
 * Tool.PrintCode39, and draws the form from top to bottom. The layout cursor lives in the fields
 * UseX, UseY, Dwith and DHigth, in centimetres, and CmToPx converts it to drawing units only at
 * draw time. UseY only grows, so the order of the blocks in the code is their order on paper.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web.Security;
namespace IxriBex
{
    /// <summary>
    /// The form is drawn by overriding OnPrintPage. No code here sets HasMorePages, which defaults
    /// to false, so each print run produces one page however many transfer entries the record
    /// holds.
    /// </summary>
    public class PrintYHDJYndbg : System.Drawing.Printing.PrintDocument
    {
        #region 变量
        /// <summary>
        /// Only InitializeComponent fills this container. The three-argument constructor does not
        /// call InitializeComponent, so for those instances it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Printer resolution cached by SetDpi. Zero means it has not been read yet. The layout
        /// does not use it: CmToPx uses UseDpi instead.
        /// </summary>
        private int dpiX = 0;
        private int dpiY = 0;
        /// <summary>
        /// Drawing units per inch used by CmToPx. 100 matches the hundredths of an inch that a
        /// printing Graphics uses by default, so 2.54 cm becomes 100 units.
        /// </summary>
        private int UseDpi = 100; 
        /// <summary>
        /// Alignment presets built by IniAlignment. aRectFormat centres both ways and is used for
        /// the title. aRectFormat2 (left, vertically centred) serves almost every cell.
        /// aRectFormat5 (top-left) serves the free-text box at the bottom.
        /// </summary>
        StringFormat aRectFormat = null;
        StringFormat aRectFormat2 = null;
        StringFormat aRectFormat3 = null;
        StringFormat aRectFormat4 = null;
        StringFormat aRectFormat41 = null;
        StringFormat aRectFormat5 = null;
        StringFormat aRectFormat51 = null;
        /// <summary>
        /// pen1 draws the outer border and pen2 the grid lines. Both are built from a brush alone,
        /// so both have width 1.
        /// </summary>
        Pen pen1 = new Pen(Brushes.Black);
        Pen pen2 = new Pen(Brushes.Black);
        Pen pen3 = new Pen(Brushes.Black,0.25F);

        /// <summary>
        /// Zero-based page index, shown one-based by printPageNumber.
        /// </summary>
        int page;
        /// <summary>
        /// When zero, OnPrintPage may generate a serial number for a record that lacks one. Any
        /// other value leaves the record's serial number as it is.
        /// </summary>
        int print;
        /// <summary>
        /// Layout cursor in centimetres, shared by every block of OnPrintPage. UseX and UseY give
        /// the top-left corner of the next cell, Dwith and DHigth its size. Each block resets X,
        /// width and height, and UseY grows by DHigth after each row.
        /// </summary>
        double UseX = 1.8;
        double UseY = 0;
        double Dwith = 0;
        double DHigth = 0;

        /// <summary>
        /// The record being printed. OnPrintPage both reads it and writes its SerialNumber.
        /// </summary>
        public DeclarationRecord Report;
        public string SerialNumber;
        /// <summary>
        /// Total page count shown after the slash by printPageNumber.
        /// </summary>
        int ps = 1;


        /// <summary>
        /// Gate for the whole form body in OnPrintPage. Nothing in this class changes it from 1, so
        /// the body always runs.
        /// </summary>
        int F1 = 1;


        int F2 = 0;

        int ix = 0;


        #endregion

        #region 构造函数

        /// <summary>
        /// Neither this constructor nor the container one sets Report or calls IniAlignment. Report
        /// stays null and the StringFormat fields stay null until they are set some other way.
        /// </summary>
        public PrintYHDJYndbg()
        {
            InitializeComponent();
        }
        public PrintYHDJYndbg(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this document together
            // with its other components.
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Disposes the private container only on an explicit dispose and only if it was created,
        /// then lets PrintDocument release its own resources.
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

        #region  函数

        //设置分辨率
        private void SetDpi(System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (dpiX == 0 || dpiY == 0)
            {
                // Reads the default resolution from the printer settings, not the resolution of
                // the current page. Because of the zero check above, only the first call reads it.
                PrinterResolution resolution = e.PageSettings.PrinterSettings.DefaultPageSettings.PrinterResolution;
                dpiX = resolution.X;
                dpiY = resolution.Y;
            }
        }
        /// <summary>
        /// Converts centimetres to drawing units: divide by 2.54 for inches, then multiply by
        /// UseDpi. Example: 16.5 cm → 6.496 in → about 649.6 units. The double overload lets the
        /// literal layout values be passed without casts.
        /// </summary>
        private float CmToPx(float CM)
        {
            return Convert.ToSingle(((CM / 2.54) * UseDpi));
        }
        private float CmToPx(double CM)
        {
            return Convert.ToSingle(((CM / 2.54) * UseDpi));
        }

        //格式
        private void IniAlignment()
        {
            // Each preset pairs a horizontal Alignment with a vertical LineAlignment. Near means
            // left and top, and Far means right and bottom.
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
            aRectFormat51.LineAlignment =StringAlignment.Far;
        }

        /// <summary>
        /// jd must be a DeclarationRecord. Any other type throws InvalidCastException at the cast,
        /// while null passes the cast and leaves Report null for OnPrintPage. The alignment presets
        /// are built here, so this is the constructor that leaves the document ready to print.
        /// </summary>
        public PrintYHDJYndbg(object jd, int pg, int pr)
        {
            page = pg;
            print = pr;
            SerialNumber = "";
            Report = (DeclarationRecord)jd;
            IniAlignment();

            // Portrait orientation. The form spans 1.8–18.3 cm across and 3–27 cm down, so a
            // landscape page would not fit it.
            DefaultPageSettings.Landscape = false; // 设置纵向或者横向打印
           
        }

        //生产纸张
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            // Calling the base first still raises the PrintPage event for any handlers before this
            // class draws.
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            // A new serial number is only made when print is 0 and the record has none yet, null
            // or empty.
            if (print == 0 && string.IsNullOrEmpty(Report.SerialNumber))
            {
                // HashPasswordForStoringInConfigFile returns the MD5 digest as 32 hex characters,
                // and only the first 16 become the serial number.
                string seed = DateTime.Now.ToString() + DateTime.Now.Millisecond.ToString() + "YHDJYndbg";
                Report.SerialNumber = FormsAuthentication.HashPasswordForStoringInConfigFile(seed, "md5").Substring(0, 16);
            }
            // This copy must follow the generation step so that the public SerialNumber field
            // matches what printSnText and printSnBarcode read from Report.
            SerialNumber = Report.SerialNumber;
            // If print is nonzero, nothing above fills in a missing serial number. The record must
            // then already hold a non-null SerialNumber, because printSnText and printSnBarcode
            // read its members.
            if (F1 > 0)
            {
                printSnText(g);
                printSnBarcode(g);
                // Outer border from (1.8, 3) cm, 16.5 cm wide and 24 cm tall, so its right edge is
                // 18.3 cm and its bottom 27 cm. Every full-width rule below runs from 1.8 to 18.3
                // to meet it.
                g.DrawRectangle(pen1, CmToPx(1.8), CmToPx(3), CmToPx(16.5), CmToPx(24));
                UseY = 3;
                UseX = 1.8;
                Dwith = 11;
                DHigth = 1;
                // The two title lines share one 11 cm-wide, 1 cm-tall box shape at y = 3 and y =
                // 3.8. The title block therefore ends at 4.8 cm.
                g.DrawString("新化学物质年度报告表", new System.Drawing.Font("华文中宋", 18f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseY = 3.8;
                g.DrawString("（有实际活动简易申报）", new System.Drawing.Font("华文中宋", 17f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat);
                UseX = UseX + Dwith;
                Dwith = 5.5;
                // Blank receipt-number and receipt-time labels in the 5.5 cm box to the right of
                // the title, starting at x = 12.8.
                g.DrawString("接收编号：\n\n接收时间：\n", new System.Drawing.Font("华文中宋", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(3), CmToPx(Dwith), CmToPx(2)), aRectFormat2);
                // Vertical divider at 12.8 cm, which is 1.8 + 11, the title width. It runs down to
                // UseY + DHigth = 4.8 cm, the bottom of the title block.
                g.DrawLine(pen2, CmToPx(12.8), CmToPx(3), CmToPx(12.8), CmToPx(UseY + DHigth));

                // Each row follows the same order: add DHigth to UseY, rule a line at the new
                // UseY, then draw the next row's text. The rule therefore lies on the shared edge
                // between two rows.
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.5;
                DHigth = 0.6;
                g.DrawString("填表声明", new System.Drawing.Font("宋体", 10f,FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // The date is taken from the clock at print time, not from the record. The runs of
                // spaces push the seal label and the date toward the right of the 3 cm box.
                string ttmp = "我声明：\n   (一) 熟悉《新化学物质环境管理办法》(环境保护部第7号令)及《新化学物质申报登记指南》（环办[2010]124号）要求，并严格遵守相关的规定；\n   (二) 提交报告表的所有资料真实可靠，来源合法，未侵犯他人权益。如有不实之处，本人承担由此导致的一切法律责任。\n                                                               (登记证持有人公章 ) \n\n                                                       填表日期： " + System.DateTime.Now.Year + " 年 " + System.DateTime.Now.Month + " 月 " + System.DateTime.Now.Day + " 日 ";
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 3;
                g.DrawString(ttmp, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(3)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));


                UseX = 1.8;
                Dwith = 5;
                DHigth = 0.6;
                g.DrawString("1.新化学物质信息", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Label column divider at 4.5 cm. Its length of 1.8 cm covers the three 0.6 cm
                // rows of section 1: year, registration number and reason.
                g.DrawLine(pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 1.8));

                UseX = 2.2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("报告年度", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseX = 5;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString(Report.Years+" 年度", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 2.2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("登记证号", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseX = 5;
                Dwith = 10;
                DHigth = 0.6;
                // The registration number is the fixed prefix followed by RegistrationNumberBJ, a
                // hyphen and RegistrationNumber.
                g.DrawString("新简登"+Report.RegistrationNumberBJ+"-"+Report.RegistrationNumber, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                // Vertical lines at 10 and 12.5 cm cut the registration row into extra cells for
                // the first-activity-date label and value.
                g.DrawLine(pen2, CmToPx(10), CmToPx(UseY), CmToPx(10), CmToPx(UseY + 0.6));

                UseX = 10.3;
                Dwith = 5;
                DHigth = 0.6;
                g.DrawString("首次活动日期", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));

                // YJSCtime with at least two '-' separators prints as a date, and with fewer as it
                // stands. Example: "2015-3-8" prints as 2015年3月8日.
                string[] dateParts = Report.YJSCtime.Split('-');
                // Any parts after the third are dropped. Example: "2015-3-8-x" also prints
                // 2015年3月8日. A null YJSCtime would throw at Split before this line.
                string date = dateParts.Length < 3 ? Report.YJSCtime : dateParts[0] + "年" + dateParts[1] + "月" + dateParts[2] + "日";
                UseX = 13;
                Dwith = 5;
                DHigth = 0.6;
                g.DrawString(date, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);


                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 2.2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("申报理由", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);


                // The checks run in order and each match overwrites tmp3, so the last true flag
                // wins. Example: if Classification and ProducerCustomsCode are both "True", the
                // cell shows the under-1-tonne reason. If none match, the cell is blank. The
                // comparison is ordinal, so "true" does not match.
                string tmp3 = "";
                if (Report.Classification == "True")
                {
                    tmp3 = "中间体";
                }
                if (Report.YJjinout== "True")
                {
                    tmp3 = "仅供出口且年生产量不满1吨";
                }
                if (Report.ScientificOpinion== "True")
                {
                    tmp3 = "科学研究";
                }
                if (Report.ProjectCode== "True")
                {
                    tmp3 = "低关注聚合物";
                }
                if (Report.SecondaryComposition== "True")
                {
                    tmp3 = "新化学物质单体含量低于2%的聚合物";
                }
                if (Report.ProductionMethod== "True")
                {
                    tmp3 = "工艺和产品研究开发";
                }
                if (Report.ProducerCustomsCode== "True")
                {
                    tmp3 = "年生产量或进口量不满1吨";
                }
                UseX = 5;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString(tmp3, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);




                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("2.登记证持有人信息", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Divider at 4.5 cm spanning 1.8 cm, the three rows of section 2.
                g.DrawLine(pen2, CmToPx(4.5), CmToPx(UseY), CmToPx(4.5), CmToPx(UseY + 1.8));
                UseX = 2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("持有人名称", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString( Report.PractitionerName, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Dividers at 10.3 and 12.5 cm spanning two rows, the phone and email columns.
                // Their labels sit at UseX + 8.7 = 10.7 cm.
                g.DrawLine(pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 1.2));
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 1.2));
                UseX = 2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("联系人", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.ContactName, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawString("固定电话", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX + 8.7), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.ContactPhone, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 2;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("手机", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.ContactMobile, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(4.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawString("E-mail", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX + 8.7), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawString(Report.ContactEmail, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(12.5), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);


                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.实际活动情况", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Divider at 5 cm for the two rows of section 3: total quantity and form of
                // existence.
                g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 1.2));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("实际活动总量", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.ShipmentNumber, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                g.DrawLine(pen2, CmToPx(10.3), CmToPx(UseY), CmToPx(10.3), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));
                UseX = 10.7;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("活动类型" , new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                // Each check box shows ■ when its field equals "True" exactly and □ otherwise.
                // Both boxes are joined into one string drawn in the 13 cm cell.
                string cstmp = "□进口；";
                if (Report.ImportPort == "True")
                {
                    cstmp = "■进口；";
                }
                string tmp2 = "□生产";
                if (Report.YJshengchan == "True")
                {
                    tmp2 = "■生产";
                }
                UseX = 13;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(cstmp+tmp2, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("存在形式（可多选）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                // Three independent check boxes, so any combination of pure substance, mixture and
                // article can show as ticked.
                string ctstmp = "□纯物质；";
                if (Report.StorageLocation == "True")
                {
                    ctstmp = "■纯物质；";
                }
                string ctstmp2 = "□配制品；";
                if (Report.Formulation == "True")
                {
                    ctstmp2 = "■配制品；";
                }
                string ctstmp3 = "□物品";
                if (Report.Goods == "True")
                {
                    ctstmp3 = "■物品";
                }
                UseX = 5.2;
                Dwith = 16.8;
                DHigth = 0.6;

               
                g.DrawString(ctstmp + ctstmp2 + ctstmp3, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.1 进口", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Divider at 5 cm spanning 1.8 cm, the three import rows: totals, country of
                // departure and port code.
                g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 1.8));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("进口总量（吨）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.AnnualQuantityWeight, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                // Extra cells in the import totals row: count label from 8 cm, count value from
                // 10.5 cm, commodity-code label from 13 cm and value from 15 cm.
                g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(10.5), CmToPx(UseY), CmToPx(10.5), CmToPx(UseY + 0.6));
                UseX = 8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("进口总次数（次）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 10.5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.AnnualQuantityCount, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(pen2, CmToPx(13), CmToPx(UseY), CmToPx(13), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(15), CmToPx(UseY), CmToPx(15), CmToPx(UseY + 0.6));
                UseX = 13.1;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(" 商品编码", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 15;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.ProductCode, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("启运国（地区）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.DepartureCountry, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("进口口岸关区代码", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.YJjinkoucode, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);


                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.2 生产", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // Divider at 5 cm for the two production rows. Further below, the batch column
                // starts at 15.5 cm, not at 15 as in the import row, leaving room for its longer
                // label.
                g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 1.2));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("生产总量（吨）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.AnnualProductionWeight, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(pen2, CmToPx(8), CmToPx(UseY), CmToPx(8), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(10.5), CmToPx(UseY), CmToPx(10.5), CmToPx(UseY + 0.6));
                UseX = 8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("生产总天数（天）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 10.5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.YJshengcDay, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(pen2, CmToPx(13), CmToPx(UseY), CmToPx(13), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(15.5), CmToPx(UseY), CmToPx(15.5), CmToPx(UseY + 0.6));
                UseX = 13.1;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("生产次（批）数", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 15.5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.ProductionBatch, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("生产地行政区划代码", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.OriginCode, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));

                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;

                g.DrawString("3.3 进口/生产后转移", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // The transfer section has a single data row, so its divider spans only 0.6 cm.
                g.DrawLine(pen2, CmToPx(5), CmToPx(UseY), CmToPx(5), CmToPx(UseY + 0.6));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString("转移总量（吨）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.TransferWeight, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(pen2, CmToPx(10), CmToPx(UseY), CmToPx(10), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(12.5), CmToPx(UseY), CmToPx(12.5), CmToPx(UseY + 0.6));
                UseX = 10;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(" 转移次数（次）", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseX = 12.5;
                Dwith = 16.8;
                DHigth = 0.6;
                g.DrawString(Report.TransferCount, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));



                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("3.4 主要转移的接收单位信息", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                DHigth = 0.6;
                // Column titles are positioned with spaces inside one string. The vertical lines
                // drawn next, at 3, 11, 13 and 15 cm, are the real column edges, and the entry
                // rows reuse them.
                g.DrawString("序号                     接收单位名称                        类型     接收量（吨）    行政区划代码       ", new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(11), CmToPx(UseY), CmToPx(11), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(13), CmToPx(UseY), CmToPx(13), CmToPx(UseY + 0.6));
                g.DrawLine(pen2, CmToPx(15), CmToPx(UseY), CmToPx(15), CmToPx(UseY + 0.6));

                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                // With no entry list, no rows are drawn and section 4 follows the column header
                // directly.
                if (Report.Entries != null)
                {
                    // Row count is read once before the loop. Rows start at UseY = 21.6 cm and
                    // each adds 0.6 cm, so with n entries section 4's heading sits at 21.6 + 0.6n.
                    int Lcount = Report.Entries.Count;
                    int i = 0;
                    while (i < Lcount)
                    {

                        // Row number is one-based: the first entry prints as 1.
                        string rowNumber = (i + 1).ToString();
                        UseX = 1.8;
                        Dwith = 1.2;
                        DHigth = 0.6;
                        g.DrawString(rowNumber, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        g.DrawLine(pen2, CmToPx(3), CmToPx(UseY), CmToPx(3), CmToPx(UseY + 0.6));
                        UseX = 3;
                        // The name box is 8.3 cm wide, which runs past the divider at 11 cm. Text
                        // long enough can cross into the type column.
                        Dwith = 8.3;
                        DHigth = 0.6;
                        g.DrawString(Report.Entries[i].zyjsName, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(11), CmToPx(UseY), CmToPx(11), CmToPx(UseY + 0.6));
                        UseX = 11;
                        Dwith = 8;
                        DHigth = 0.6;
                        g.DrawString(Report.Entries[i].zyjsType, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);

                        g.DrawLine(pen2, CmToPx(13), CmToPx(UseY), CmToPx(13), CmToPx(UseY + 0.6));
                        UseX = 13;
                        Dwith = 8;
                        DHigth = 0.6;
                        // The Grade value fills the 13–15 cm cell, the column headed by the
                        // receiving quantity.
                        g.DrawString(Report.Entries[i].Grade, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);


                        g.DrawLine(pen2, CmToPx(15), CmToPx(UseY), CmToPx(15), CmToPx(UseY + 0.6));
                        UseX = 15;
                        Dwith = 8;
                        DHigth = 0.6;
                        g.DrawString(Report.Entries[i].RegionCode, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                        UseY = UseY + DHigth;
                        g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                        i++;
                    }
                }

                UseX = 1.8;
                Dwith = 10;
                DHigth = 0.6;
                g.DrawString("4.其他情况说明", new System.Drawing.Font("宋体", 10f, FontStyle.Bold), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat2);
                UseY = UseY + DHigth;
                g.DrawLine(pen2, CmToPx(1.8), CmToPx(UseY), CmToPx(18.3), CmToPx(UseY));
                UseX = 1.8;
                Dwith = 16.8;
                // The free-text box stretches from the cursor to 26.9 cm, just above the border
                // bottom at 27. It shrinks by 0.6 cm per transfer entry. Example: with 2 entries
                // UseY is 23.4 and the box is 3.5 cm tall. With 7 entries it is 0.5 cm tall.
                DHigth = 26.9 - UseY;
                // The 0.05 cm offset and top-left alignment start the text just below the rule
                // instead of centring it in the tall box.
                g.DrawString(Report.YJothers, new System.Drawing.Font("宋体", 9f), Brushes.Black, new RectangleF(CmToPx(UseX), CmToPx(UseY + 0.05), CmToPx(Dwith), CmToPx(DHigth)), aRectFormat5);


            }
        }

        /// <summary>
        /// Tool.PrintCode39 is handed the serial number, the graphics and positions of 2 cm and 1
        /// cm. This puts the barcode above the SN text, which is drawn at 2 cm down.
        /// </summary>
        private void printSnBarcode(Graphics g)
        {
            // The barcode is drawn only when a serial number exists. The check does not trim,
            // unlike printSnText, so a whitespace-only value produces a barcode but no SN text.
            if (Report.SerialNumber.Length != 0)
            {
                Tool tool = new Tool();
                tool.PrintCode39(Report.SerialNumber, g, CmToPx(2), CmToPx(1));
            }
        }
        private void printSnText(Graphics g)
        {
            // Trimming means a whitespace-only serial number prints no text.
            if (Report.SerialNumber.Trim().Length > 0)
            {
                // The text is drawn at a point, (2, 2) cm or about (78.7, 78.7) units. There is no
                // bounding box, so it is not wrapped.
                g.DrawString("SN:" + Tool.GetPrintIDString(Report.SerialNumber), new System.Drawing.Font("宋体", 10, System.Drawing.FontStyle.Bold), Brushes.Black, CmToPx(2), CmToPx(2));
            }
        }

        private void printPageNumber(Graphics g)
        {
            // page is zero-based, so with page 0 and ps 1 this prints "1/1". The position (400,
            // 1100) is in drawing units, about 4 in across and 11 in down at the default
            // hundredths of an inch.
            int pageNumber = page + 1;
            g.DrawString(pageNumber.ToString() + "/" + ps.ToString(), new System.Drawing.Font("宋体", 10f), Brushes.Black, 400, 1100);
        }
        #endregion
    }
}
