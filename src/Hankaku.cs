/*
 * Splits a line into three parts by display column, where ASCII and half-width katakana take one
 * column and every other UTF-16 unit takes two.
 */
using System.Text;

namespace Xenon.Text
{
    /// <summary>
    /// 半角列数（等幅フォントで表示したときの列数）で文字列を扱います。
    /// </summary>
    public class Hankaku
    {
        /// <summary>
        /// 行を、半角列 column1 の前、column1 から column2 の前まで、column2 から後ろの3つに分けます。
        /// ASCII と半角カタカナは1列、それ以外の文字は2列と数え、文字はその先頭の列がある側に入ります。
        /// </summary>
        public static void SplitTri(out string[] parts, string line, int column1, int column2)
        {
            StringBuilder[] sbs = new StringBuilder[] { new StringBuilder(), new StringBuilder(), new StringBuilder() };
            int column = 0;
            foreach (char c in line)
            {
                // Part 2 is the default, and a char goes by the column it starts at, so when
                // column2 is not above column1, part 1 stays empty.
                int index = 2;
                if (column < column1)
                {
                    index = 0;
                }
                else if (column < column2)
                {
                    index = 1;
                }
                sbs[index].Append(c);

                // Each half of a surrogate pair is counted on its own, two columns each.
                if (c <= '\u007F' || ('\uFF61' <= c && c <= '\uFF9F'))
                {
                    column += 1;
                }
                else
                {
                    column += 2;
                }
            }
            parts = new string[] { sbs[0].ToString(), sbs[1].ToString(), sbs[2].ToString() };
        }
    }
}
