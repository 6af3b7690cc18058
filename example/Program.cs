/*
 * Builds sample data for the four kinds of report, prints each one on the default printer through
 * a controller that corrects text placement on Mono, then uploads a generated file in the
 * background and waits for the upload to finish. The certificate list djz is the first report's
 * Items and also both statement lists of the annual report, and the declaration and registration
 * records are placed inside the annual report too, so several reports share the same objects.
 * Serial numbers are read only after all printing is done. The annual report's SN also names the
 * folder the upload is stored under.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using IxriBex;

// Mono places text on a printer's PostScript page in points but lines and boxes in the page unit
// (hundredths of an inch), so text lands off its cells and is clipped away. Drawing in points,
// scaled to hundredths of an inch, puts both where the print documents mean them.
class MonoPrintController : StandardPrintController
{
    public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
    {
        // The base controller supplies the page's Graphics, and this override changes only its
        // unit and transform before any print handler draws on it.
        Graphics g = base.OnStartPage(document, e);
        g.PageUnit = GraphicsUnit.Point;
        // Clears any transform already on the Graphics so the scale below is not multiplied into
        // it and does not shrink the page a second time.
        g.ResetTransform();
        // One hundredth of an inch is 0.72 point, so a coordinate of 100 page units becomes 72
        // points, which is exactly one inch.
        g.ScaleTransform(0.72f, 0.72f);
        return g;
    }
}

// Fills one report of each kind, prints each on the default printer, then uploads a file.
class Program
{
    static void Main()
    {
        // One list object serves three places: the Items of ndba and the OperationStatements and
        // InvestmentStatements of the annual report.
        var djz = new List<DjzRecord>
        {
            new DjzRecord { DjzNumber = "HJ-2014-0001", wuSBRname = "华东化工有限公司" },
            new DjzRecord { DjzNumber = "HJ-2014-0002", wuSBRname = "北方新材料公司" }
        };
        var ndba = new ChemNdbaReport
        {
            Wyears = "2015", WcyrName = "示例化学品有限公司", WLxrName = "张三", WLxrPhone = "010-12345678",
            WLxrMoblie = "13800000000", WLxrEmail = "zhang@example.com", Items = djz, WzdglOthers = "无实际活动。"
        };

        // Two receiving units for the declaration's transfer table; Grade holds each unit's
        // tonnage as text.
        var entries = new List<RegionProfile>
        {
            new RegionProfile { zyjsName = "南方涂料厂", zyjsType = "使用", Grade = "0.5", RegionCode = "440100", District = "广州市" },
            new RegionProfile { zyjsName = "西部胶粘剂公司", zyjsType = "经营", Grade = "0.2", RegionCode = "510100", District = "成都市" }
        };
        var declaration = new DeclarationRecord
        {
            Years = "2015", RegistrationNumberBJ = "2014", RegistrationNumber = "0105", YJSCtime = "2014-3-8",
            Classification = "True", PractitionerName = "示例化学品有限公司", ContactName = "李四",
            ContactPhone = "020-87654321", ContactMobile = "13900000000", ContactEmail = "li@example.com",
            ShipmentNumber = "0.8", ImportPort = "True", StorageLocation = "True", AnnualQuantityWeight = "0.8",
            AnnualQuantityCount = "2", ProductCode = "2917399090", DepartureCountry = "日本", YJjinkoucode = "2201",
            TransferWeight = "0.7", TransferCount = "2", Entries = entries, YJothers = "按时报送。",
            YJDJZnumQ = "新简登2014-0105", YJsbrName = "示例化学品有限公司", YJdizhi = "上海市浦东新区示例路1号",
            YJfddbr = "王五", YJsbly = "中间体"
        };

        // One or two rows of each activity kind, so every table on the registration's first page
        // has data in it.
        var registration = new ChemicalRegistrationReport
        {
            YCyears = "2015", RegistrationCertNumberQ = "HJ-CG-2013-0007", HazardLevel = "True",
            YCcyrName = "示例化学品有限公司", YClxrName = "赵六", YClxrphone = "021-11112222",
            YClxrMobile = "13700000000", YClxrEmail = "zhao@example.com", YCsbrName = "示例申报人公司",
            DeliveryOrderNumber = "12.5", DeliveryPurpose = "用作涂料中间体", ImportVolume = "True", YCshengchan = "True", StorageLocation = "True",
            ImportType = "6.0", ProductionType = "5.0", ProductionDays = "30", UsageType = "9.0",
            YCdizhi = "上海市浦东新区示例路1号", LegalRepresentative = "王五",
            ImportRecords = new List<ChemRecord>
            {
                new ChemRecord { jkjlTime = "2015-1-10", Number = "3.0", jkjlRegion = "德国", jkjlCode = "2201", Remark = "2201", ItemCode = "2917399090" },
                new ChemRecord { jkjlTime = "2015-6-2", Number = "3.0", jkjlRegion = "美国", jkjlCode = "2202", Remark = "2202", ItemCode = "2917399090" }
            },
            ProductionRecords = new List<ProductionRecord>
            {
                new ProductionRecord { scjlSTime = "2015-3-1", scjlTians = "30", scjlNum = "5.0", scjlRemark = "一批" }
            },
            UsageRecords = new List<ReceiptRecord>
            {
                new ReceiptRecord { zyjlTime = "2015-7-1", SerialNumber = "9.0", zyjlReceive = "南方涂料厂", EnterpriseType = "使用", DistrictCode = "440100", District = "广州市" }
            }
        };

        // The report counts are text, and the nested record lists reuse the declaration and
        // registration objects built above.
        var annual = new AnnualReport
        {
            BGTXtime = "2016-1-15", BGyear = "2015", cyrName = "示例化学品有限公司", gszcSheng = "上海市",
            gszcShi = "市辖区", gszcQv = "浦东新区", gszcJTdz = "示例路1号", fddbRen = "王五", lxrName = "张三",
            lxrPhone = "010-12345678", lxrMobile = "13800000000", lxrEmail = "zhang@example.com", BGznum = "4",
            JYBGznum = "2", JYYHDBGznum = "1", CGBGznum = "2", CGYHDBGznum = "1", BGRemark = "本年度按时报告。",
            OperationStatements = djz, InvestmentStatements = djz,
            OperationRecords = new List<DeclarationRecord> { declaration },
            InvestmentRecords = new List<ChemicalRegistrationReport> { registration }
        };

        // Every document takes its report and two integers; the tests show that a final argument
        // of 0 gives a report without a serial number a 16-character one during printing.
        foreach (PrintDocument doc in new PrintDocument[] { new PrintWHDndbg(ndba, 0, 0), new PrintYHDJYndbg(declaration, 0, 0),
            new PrintYHDCGndbg(registration, 0, 0), new PrintNewCRCndbg(annual, 0, 0) })
        {
            // A new controller for each document, so every print job starts with the corrected
            // page setup.
            doc.PrintController = new MonoPrintController();
            // Print returns only after every page of this document has been printed.
            doc.Print();
        }
        // Reads each report's serial number only now, after the prints that set those numbers.
        Console.WriteLine("Printed SN {0}, {1}, {2}, {3} on the default printer (the PDF queue writes into {4})",
            ndba.SerialNumber, declaration.SerialNumber, registration.SerialNumber, annual.SN,
            Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"));

        string source = Path.Combine(Path.GetTempPath(), "IxriBexExample.bin");
        // 100000 bytes split into the default 16384-byte chunks make 7 chunks (six full chunks and
        // one of 1696 bytes), unless the chunk size is changed automatically during the transfer.
        var data = new byte[100000];
        // Seed 1 produces the same bytes on every run.
        new Random(1).NextBytes(data);
        File.WriteAllBytes(source, data);

        // strSN is the report serial number, and the upload service keeps each upload under a
        // folder with that name.
        var upload = new FileTransferUpload { LocalFilePath = source, strSN = annual.SN };
        // Starts unset, so WaitOne below blocks until the completion handler signals it.
        var done = new ManualResetEvent(false);
        upload.ProgressChanged += (s, e) => Console.WriteLine("{0}% {1}", e.ProgressPercentage, e.UserState);
        // A console program has no synchronization context, so the worker raises this event on a
        // pool thread, and setting the event from there releases Main.
        upload.RunWorkerCompleted += (s, e) =>
        {
            Console.WriteLine(e.Error == null ? "Upload finished" : "Upload failed: " + e.Error.Message);
            done.Set();
        };
        upload.RunWorkerAsync();
        // Keeps Main from returning, and the process from ending, while the upload is still
        // running.
        done.WaitOne();
        // Picks the root folder the way the upload service does, so the printed path names the
        // stored copy under the serial-number folder.
        string root = Environment.GetEnvironmentVariable("IXRIBEX_UPLOAD_ROOT") ?? Path.Combine(Path.GetTempPath(), "IxriBexUpload");
        Console.WriteLine("Uploaded copy: {0}", Path.Combine(root, annual.SN, "IxriBexExample.bin"));
    }
}
