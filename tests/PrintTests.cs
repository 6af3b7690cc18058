/*
 * Checks the page counts and serial numbers of the four print documents by printing through
 * PreviewPrintController, which renders pages to images instead of sending them to a printer but
 * uses the installed printer's page settings. Builder methods make reports with a chosen number of
 * certificates and of import, production and transfer rows, so a test can push a table past what
 * fits on page one and count the extra pages. One test compares rendered PNG bytes to show that a
 * single field reaches the page.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using IxriBex;
using Xunit;

public class PrintTests
{
    // Prints on the installed printer's page settings, rendering each page to a bitmap.
    static PreviewPageInfo[] Print(PrintDocument doc)
    {
        var controller = new PreviewPrintController();
        doc.PrintController = controller;
        doc.Print();
        // Returns one entry for each page printed, so Length is the page count.
        return controller.GetPreviewPageInfo();
    }

    static byte[] Png(PreviewPageInfo page)
    {
        var stream = new MemoryStream();
        // Encodes the page image as PNG in memory, so two pages can be compared byte for byte.
        page.Image.Save(stream, ImageFormat.Png);
        return stream.ToArray();
    }

    static ChemNdbaReport Ndba(int certificates)
    {
        var report = new ChemNdbaReport { Wyears = "2015", WcyrName = "持有人", Items = new List<DjzRecord>() };
        // Certificate numbers are "HJ-0", "HJ-1" and so on, so each row is distinct.
        for (int i = 0; i < certificates; i++)
            report.Items.Add(new DjzRecord { DjzNumber = "HJ-" + i, wuSBRname = "申报人" + i });
        return report;
    }

    static DeclarationRecord Declaration()
    {
        return new DeclarationRecord
        {
            Years = "2015", RegistrationNumberBJ = "2014", RegistrationNumber = "0105", YJSCtime = "2014-3-8",
            PractitionerName = "持有人", DepartureCountry = "日本", YJjinkoucode = "2201",
            Entries = new List<RegionProfile>
            {
                new RegionProfile { zyjsName = "接收单位一", Grade = "0.5", RegionCode = "440100", District = "广州市" },
                new RegionProfile { zyjsName = "接收单位二", Grade = "0.2", RegionCode = "510100", District = "成都市" }
            }
        };
    }

    static ChemicalRegistrationReport Registration(int imports, int productions, int transfers)
    {
        var report = new ChemicalRegistrationReport
        {
            YCyears = "2015", YCsbrName = "申报人", DeliveryPurpose = "中间体",
            ImportRecords = new List<ChemRecord>(), ProductionRecords = new List<ProductionRecord>(),
            UsageRecords = new List<ReceiptRecord>()
        };
        // i % 28 + 1 keeps the day between 1 and 28, which is valid in every month; the 30th row
        // gets day 2.
        for (int i = 0; i < imports; i++)
            report.ImportRecords.Add(new ChemRecord { jkjlTime = "2015-1-" + (i % 28 + 1), Number = "1.0", jkjlRegion = "德国", Remark = "2201" });
        for (int i = 0; i < productions; i++)
            report.ProductionRecords.Add(new ProductionRecord { scjlSTime = "2015-2-1", scjlTians = "3", scjlNum = "2.0", scjlRemark = "批" });
        for (int i = 0; i < transfers; i++)
            report.UsageRecords.Add(new ReceiptRecord { zyjlTime = "2015-3-1", SerialNumber = "0.5", zyjlReceive = "接收单位", District = "广州市" });
        return report;
    }

    [Fact]
    public void WhdContinuesCertificatesOnAppendixPages()
    {
        var report = Ndba(20);
        // Twenty certificates spill onto a second page, while three fit on one.
        Assert.Equal(2, Print(new PrintWHDndbg(report, 0, 0)).Length);
        Assert.Equal(16, report.SerialNumber.Length);

        Assert.Single(Print(new PrintWHDndbg(Ndba(3), 0, 0)));
    }

    [Fact]
    public void YhdjyPrintsOnePageAndKeepsItsSerialNumber()
    {
        var record = Declaration();
        Assert.Single(Print(new PrintYHDJYndbg(record, 0, 0)));
        string sn = record.SerialNumber;
        Assert.Equal(16, sn.Length);

        // A final argument of 1 prints without changing the existing number.
        Print(new PrintYHDJYndbg(record, 0, 1));
        Assert.Equal(sn, record.SerialNumber);
        Print(new PrintYHDJYndbg(record, 0, 0));
        Assert.Equal(sn, record.SerialNumber);

        // A first-activity date that is not year-month-day is printed as it stands.
        record.YJSCtime = "";
        Assert.Single(Print(new PrintYHDJYndbg(record, 0, 0)));
    }

    [Fact]
    public void SerialNumberIsMadeOnlyWhenAsked()
    {
        var record = Declaration();
        // An empty string, not null, which the print with a final argument of 1 leaves as it is.
        record.SerialNumber = "";
        Print(new PrintYHDJYndbg(record, 0, 1));
        Assert.Equal("", record.SerialNumber);
    }

    [Fact]
    public void YhdcgPrintsItsTablesAndAppendixPages()
    {
        var report = Registration(3, 3, 3);
        // Three rows of each kind still give two pages, and printing sets a 16-character serial
        // number.
        Assert.Equal(2, Print(new PrintYHDCGndbg(report, 0, 0)).Length);
        Assert.Equal(16, report.SerialNumber.Length);

        // 45 imports: 3 on page one, 38 and 4 on two appendix pages; 20 productions: 3 on page
        // one, 17 on one appendix page; 50 transfers: 3 on page one, 38 and 9 on two pages.
        Assert.Equal(7, Print(new PrintYHDCGndbg(Registration(45, 20, 50), 0, 0)).Length);

        // No imports: production takes the 8 rows left, so transfers keep 3 and 5 go on a page.
        Assert.Equal(3, Print(new PrintYHDCGndbg(Registration(0, 8, 8), 0, 0)).Length);
    }

    [Fact]
    public void YhdcgPrintsTheFilersNameNotTheMobile()
    {
        // The two reports differ only in YCsbrName; the fixed serial number and mobile keep
        // everything else on the rendered page the same.
        var named = Registration(1, 1, 1);
        named.SerialNumber = "0123456789ABCDEF";
        named.YClxrMobile = "13800000000";
        var unnamed = Registration(1, 1, 1);
        unnamed.SerialNumber = named.SerialNumber;
        unnamed.YClxrMobile = named.YClxrMobile;
        unnamed.YCsbrName = "";

        // Different PNG bytes show that the filer's name is drawn on page one.
        Assert.NotEqual(Png(Print(new PrintYHDCGndbg(named, 0, 1))[0]), Png(Print(new PrintYHDCGndbg(unnamed, 0, 1))[0]));
    }

    [Fact]
    public void NewCrcPrintsCoverAndTablesOneToThree()
    {
        var report = new AnnualReport
        {
            BGTXtime = "2016-1-15", BGyear = "2015", cyrName = "持有人",
            OperationStatements = Ndba(1).Items, InvestmentStatements = Ndba(1).Items,
            OperationRecords = new List<DeclarationRecord> { Declaration() },
            InvestmentRecords = new List<ChemicalRegistrationReport> { Registration(1, 1, 1) }
        };
        // Cover, table one for each certificate list, table two, table three over two pages.
        Assert.Equal(6, Print(new PrintNewCRCndbg(report, 0, 0)).Length);
        // The annual report stores its number in SN, not SerialNumber, and it is also 16
        // characters.
        Assert.Equal(16, report.SN.Length);

        // No investment records, and a first-activity date that is not year-month-day.
        var declaration = Declaration();
        declaration.YJSCtime = "";
        report = new AnnualReport { BGTXtime = "2016-1-15", OperationRecords = new List<DeclarationRecord> { declaration } };
        // With only operation records, one of them with an empty date, the result is the cover and
        // one table page.
        Assert.Equal(2, Print(new PrintNewCRCndbg(report, 0, 0)).Length);

        // No imports: production takes the 12 rows left, so transfers keep 7 and 7 go on a page.
        report = new AnnualReport { BGTXtime = "2016-1-15", InvestmentRecords = new List<ChemicalRegistrationReport> { Registration(0, 12, 14) } };
        // With only an investment record, the result is four pages.
        Assert.Equal(4, Print(new PrintNewCRCndbg(report, 0, 0)).Length);
    }
}
