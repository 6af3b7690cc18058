/*
 * Draws a serial number as a Code 39 bar code and formats it as readable text. PrintCode39 wraps
 * the text in '*' start and stop characters, looks up each character's nine-element pattern and
 * fills only the bar elements as black rectangles, moving left across bars, spaces and a narrow
 * gap after each character. GetPrintIDString splits the text into groups of four. Only characters
 * in the table can be drawn, so lowercase letters are rejected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace IxriBex
{
    /// <summary>
    /// 打印工具：序列号的 Code 39 条码和可读文本
    /// </summary>
    public class Tool
    {
        //窄条宽度（页面单位，百分之一英寸）
        private const float NarrowWidth = 1f;
        //宽条宽度，宽窄比 3:1
        private const float WideWidth = 3f;
        //条码高度 0.8 cm，在 1 cm 以下的 SN 文本之上
        private const float BarHeight = 31.5f;

        /// <summary>
        /// Code 39 字符表：每个字符依次为 5 条 4 空，w 为宽，n 为窄
        /// </summary>
        private static readonly Dictionary<char, string> Code39 = new Dictionary<char, string>
        {
            { '0', "nnnwwnwnn" }, { '1', "wnnwnnnnw" }, { '2', "nnwwnnnnw" }, { '3', "wnwwnnnnn" },
            { '4', "nnnwwnnnw" }, { '5', "wnnwwnnnn" }, { '6', "nnwwwnnnn" }, { '7', "nnnwnnwnw" },
            { '8', "wnnwnnwnn" }, { '9', "nnwwnnwnn" }, { 'A', "wnnnnwnnw" }, { 'B', "nnwnnwnnw" },
            { 'C', "wnwnnwnnn" }, { 'D', "nnnnwwnnw" }, { 'E', "wnnnwwnnn" }, { 'F', "nnwnwwnnn" },
            { 'G', "nnnnnwwnw" }, { 'H', "wnnnnwwnn" }, { 'I', "nnwnnwwnn" }, { 'J', "nnnnwwwnn" },
            { 'K', "wnnnnnnww" }, { 'L', "nnwnnnnww" }, { 'M', "wnwnnnnwn" }, { 'N', "nnnnwnnww" },
            { 'O', "wnnnwnnwn" }, { 'P', "nnwnwnnwn" }, { 'Q', "nnnnnnwww" }, { 'R', "wnnnnnwwn" },
            { 'S', "nnwnnnwwn" }, { 'T', "nnnnwnwwn" }, { 'U', "wwnnnnnnw" }, { 'V', "nwwnnnnnw" },
            { 'W', "wwwnnnnnn" }, { 'X', "nwnnwnnnw" }, { 'Y', "wwnnwnnnn" }, { 'Z', "nwwnwnnnn" },
            { '-', "nwnnnnwnw" }, { '.', "wwnnnnwnn" }, { ' ', "nwwnnnwnn" }, { '*', "nwnnwnwnn" }
        };

        /// <summary>
        /// 以 (x, y) 为左上角画出 sn 的 Code 39 条码，前后加起止符 *，字符之间留一个窄空
        /// </summary>
        public void PrintCode39(string sn, Graphics g, float x, float y)
        {
            // left holds the running x position in page units across all characters.
            float left = x;
            foreach (char c in "*" + sn + "*")
            {
                string pattern;
                // Throws on the first character not in the table; bars already drawn for earlier
                // characters stay on the page.
                if (!Code39.TryGetValue(c, out pattern))
                    throw new ArgumentException(string.Format("Code 39 不能编码字符 '{0}'", c), "sn");
                for (int i = 0; i < pattern.Length; i++)
                {
                    // A pattern with three w and six n elements is 3*3 + 6*1 = 15 units wide, or
                    // 16 with the gap after it.
                    float width = pattern[i] == 'w' ? WideWidth : NarrowWidth;
                    // 偶数位是条，奇数位是空
                    if (i % 2 == 0)
                        g.FillRectangle(Brushes.Black, left, y, width, BarHeight);
                    left += width;
                }
                left += NarrowWidth;
            }
        }

        /// <summary>
        /// 打印在 "SN:" 后的序列号：每四个字符一组，以 '-' 连接
        /// </summary>
        public static string GetPrintIDString(string sn)
        {
            StringBuilder sb = new StringBuilder();
            // "0123456789ABCDEF" becomes "0123-4567-89AB-CDEF", "ABCDEF" becomes "ABCD-EF", and an
            // empty string gives an empty string. A null value fails at sn.Length.
            for (int i = 0; i < sn.Length; i += 4)
            {
                if (i > 0)
                    sb.Append('-');
                sb.Append(sn, i, Math.Min(4, sn.Length - i));
            }
            return sb.ToString();
        }
    }
}
