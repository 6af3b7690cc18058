using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using IxriBex;
using Xunit;

public class ToolTests
{
    // Code 39 built from its rule, not from Tool's table: ten bar patterns (which two of the five
    // bars are wide) times the position of the one wide space.
    static Dictionary<string, char> Reference()
    {
        int[][] wideBars = { new[] { 0, 4 }, new[] { 1, 4 }, new[] { 0, 1 }, new[] { 2, 4 }, new[] { 0, 2 },
                             new[] { 1, 2 }, new[] { 3, 4 }, new[] { 0, 3 }, new[] { 1, 3 }, new[] { 2, 3 } };
        var groups = new[] { "1234567890", "ABCDEFGHIJ", "KLMNOPQRST", "UVWXYZ-. *" };
        int[] wideSpace = { 1, 2, 3, 0 };
        var table = new Dictionary<string, char>();
        for (int gr = 0; gr < 4; gr++)
            for (int k = 0; k < 10; k++)
            {
                var p = Enumerable.Repeat('n', 9).ToArray();
                foreach (int b in wideBars[k]) p[2 * b] = 'w';
                p[2 * wideSpace[gr] + 1] = 'w';
                table[new string(p)] = groups[gr][k];
            }
        return table;
    }

    [Fact]
    public void Code39BarsDecodeToTheCharactersWritten()
    {
        const string sn = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        var bmp = new Bitmap(700, 60);
        using (var g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.White);
            new Tool().PrintCode39(sn, g, 10, 5);
        }

        // Run lengths of dark and light pixels along one row, from the first bar on.
        var runs = new List<int>();
        bool dark = false;
        for (int x = 0; x < bmp.Width; x++)
        {
            bool d = bmp.GetPixel(x, 20).R < 128;
            if (d == dark) { if (runs.Count > 0) runs[runs.Count - 1]++; }
            else { runs.Add(1); dark = d; }
        }
        int narrow = runs.Min();
        var table = Reference();
        var text = new StringBuilder();
        for (int i = 0; i + 9 <= runs.Count; i += 10)
        {
            string pattern = new string(runs.Skip(i).Take(9).Select(w => w > 2 * narrow ? 'w' : 'n').ToArray());
            Assert.True(table.ContainsKey(pattern), "no Code 39 character is " + pattern);
            text.Append(table[pattern]);
        }
        Assert.Equal("*" + sn + "*", text.ToString());

        // The bars stay under the SN text that the forms draw 1 cm (39 units) lower.
        Assert.True(bmp.GetPixel(11, 5 + 39).R >= 128);
    }

    [Fact]
    public void PrintIdIsTheSerialInGroupsOfFour()
    {
        Assert.Equal("0123-4567-89AB-CDEF", Tool.GetPrintIDString("0123456789ABCDEF"));
    }
}
