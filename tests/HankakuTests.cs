/*
 * Checks Hankaku.SplitTri's column widths, the placing of a wide character across a cut, a line
 * shorter than both cuts, and that the parts rejoin to the input.
 */
using Xenon.Text;
using Xunit;

namespace Xenon.Text.YokonagaEditor.Tests
{
    public class HankakuTests
    {
        static string[] Split(string line, int column1, int column2)
        {
            string[] parts;
            Hankaku.SplitTri(out parts, line, column1, column2);
            return parts;
        }

        [Fact]
        public void SplitTri_CountsFullWidthAsTwoColumns()
        {
            // あ fills columns 0–1 and いう fill 2–5, so abc starts at column 6, past the cut at 5.
            Assert.Equal(new string[] { "あ", "いう", "abc" }, Split("あいうabc", 2, 5));
            Assert.Equal(new string[] { "ｱｲ", "ｳｴ", "ｵ" }, Split("ｱｲｳｴｵ", 2, 4));
        }

        [Fact]
        public void SplitTri_PutsACharacterAcrossACutWhereItsFirstColumnLies()
        {
            // あ starts at column 1, before the cut at 2, so it stays in part 0 although it ends at
            // 3; b starts at 5 and stays in part 1.
            Assert.Equal(new string[] { "aあ", "いb", "c" }, Split("aあいbc", 2, 6));
        }

        [Fact]
        public void SplitTri_LineEndingBeforeColumn1_IsAllInTheFirstPart()
        {
            Assert.Equal(new string[] { "ab\r", "", "" }, Split("ab\r", 10, 20));
        }

        [Fact]
        public void SplitTri_PartsJoinBackToTheLine()
        {
            string line = "a\tbあ\rｶｷ漢字xyz";
            Assert.Equal(line, string.Concat(Split(line, 3, 9)));
        }
    }
}
