/*
 * Drives a Uc_Main hosted in a shown form through its named child controls, clicking buttons and
 * setting text, then asserts the three boxes, labels, saved file and layout. Each test gets a
 * fresh form from the constructor, disposed through Dispose. Opening a file skips the dialog by
 * setting the path and invoking the non-public OpenFile by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xenon.Text.YokonagaEditor;
using Xunit;

// Windows Forms controls are not thread-safe on Mono: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Xenon.Text.YokonagaEditor.Tests
{
    public class Uc_MainTests : IDisposable
    {
        readonly Form form;
        readonly Uc_Main uc;

        public Uc_MainTests()
        {
            // PerformClick only fires on a control that is shown.
            form = new Form();
            uc = new Uc_Main();
            form.Controls.Add(uc);
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        Control Find(string name)
        {
            // The string indexer looks only among direct children and returns null for an unknown
            // name, so a misspelt name fails later as a NullReferenceException.
            return uc.Controls[name];
        }

        void Click(string name)
        {
            ((Button)Find(name)).PerformClick();
        }

        /// <summary>
        /// What 開く does once its dialog has given the file name.
        /// </summary>
        void Open(string path)
        {
            uc.SetPath_openFile(path);
            // OpenFile is non-public and takes no arguments, so it is found by reflection and
            // invoked with a null argument list once the path is set.
            typeof(Uc_Main).GetMethod("OpenFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, null);
        }

        static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void Rensyu_ShowsTheRulerFromColumn2()
        {
            Click("btnRensyu");

            string[] left = ((RichTextBox)Find("txt1")).Lines;
            Assert.Equal(new string[] { "00", "00", "00", "00", "01" }, new string[] { left[0], left[1], left[2], left[3], left[4] });
            string ones = ((RichTextBox)Find("txt2")).Lines[4];
            Assert.Equal(Uc_Main.SHOW_LENGTH, ones.Length);
            Assert.StartsWith("2345678901", ones);
            Assert.Equal("0から2列だけ表示", Find("lblLeft").Text);
            Assert.Equal("から1000列だけ表示", Find("lblKara").Text);
            Assert.Equal("1002から1000列だけ表示", Find("lblRight").Text);
        }

        [Fact]
        public void Open_CutsEachLineAtHalfWidthColumns()
        {
            string line = "abcdあいうえお" + new string('x', 1000) + "tail";
            Find("txtColumn1").Text = "10";
            // abcd take columns 0–3 and あいう take 4–9, so the cut at 10 falls before え; the middle
            // part spans 1000 columns, so えお plus 996 x fill it and the last four x go right.
            Open(TempFile(line + "\n12345678901\n"));

            Assert.Equal(new string[] { "abcdあいう", "1234567890", "", "" }, ((RichTextBox)Find("txt1")).Lines);
            Assert.Equal("えお" + new string('x', 996), ((RichTextBox)Find("txt2")).Lines[0]);
            Assert.Equal("1", ((RichTextBox)Find("txt2")).Lines[1]);
            Assert.Equal("xxxxtail", ((RichTextBox)Find("txt3")).Lines[0]);

            // With no usable column, the next file still replaces the last one's parts.
            Find("txtColumn1").Text = "x";
            string other = TempFile("other\n");
            Open(other);
            Click("btnSave");
            Assert.Equal("other\n", File.ReadAllText(other));
        }

        [Fact]
        public void CtrlA_SelectsAllInEachBox()
        {
            Click("btnRensyu");
            // OnKeyDown is protected, so it is invoked by reflection to raise KeyDown without a
            // real key press.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string name in new string[] { "txt1", "txt2", "txt3" })
            {
                RichTextBox box = (RichTextBox)Find(name);
                // Clearing the selection first lets the Ctrl+B step show that a key other than A
                // selects nothing.
                box.Select(0, 0);
                onKeyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.B | Keys.Control) });
                Assert.Equal("", box.SelectedText);
                onKeyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.A | Keys.Control) });
                Assert.Equal(box.Text, box.SelectedText);
            }
        }

        [Fact]
        public void Save_WithoutEdits_WritesTheFileBack()
        {
            // Covers CRLF with a trailing newline, LF without one, and an empty file, each of
            // which must come back unchanged.
            foreach (string text in new string[] { "abcdef\r\nxyz\r\n", "abcdef\nxyz", "" })
            {
                string path = TempFile(text);
                Find("txtColumn1").Text = "2";
                Open(path);
                Click("btnSave");
                Assert.Equal(text, File.ReadAllText(path));
            }
        }

        [Fact]
        public void Save_KeepsAMiddleBoxEditAtItsColumns()
        {
            string path = TempFile("abcdef\r\nxyz\r\n");
            Find("txtColumn1").Text = "2";
            Open(path);
            // Column 2 leaves "ab" and "xy" in the left box, so the edited middle joins back as
            // abcEDITdef; the extra trailing empty line adds nothing to the saved file.
            Find("txt2").Text = "cEDITdef\r\nz\r\n\n";
            Click("btnSave");
            Assert.Equal("abcEDITdef\r\nxyz\r\n", File.ReadAllText(path));
        }

        [Fact]
        public void Saihyoji_JoinsTheEditThenCutsAtTheNewColumn()
        {
            Find("txtColumn1").Text = "2";
            Open(TempFile("abcdef\nxyz"));
            Find("txt2").Text = "cEDITdef\nz\n";
            Find("txtColumn1").Text = "4";
            // The edit is first joined into abcEDITdef, then cut again at column 4 into "abcE" and
            // "DITdef", while "xyz" is shorter than four columns and stays left.
            Click("btnSaihyoji");

            Assert.Equal("abcEDITdef\nxyz", uc.MemoryAll);
            Assert.Equal("abcE\nxyz\n", Find("txt1").Text);
            Assert.Equal("DITdef\n\n", Find("txt2").Text);

            Find("txtColumn1").Text = "x";
            Click("btnSaihyoji");
            Assert.Equal("abcE\nxyz\n", Find("txt1").Text);
            Assert.Equal("DITdef\n\n", Find("txt2").Text);
            Assert.Equal("\n\n", Find("txt3").Text);
        }

        [Fact]
        public void Resize_SplitsTheWidthIntoThreeBoxes()
        {
            uc.Size = new System.Drawing.Size(900, 600);
            // 900 splits into three boxes 300 wide, so txt2 starts at x 300; its top of 50 plus
            // height 525 puts lblExplain at 575.
            Assert.Equal(new System.Drawing.Rectangle(300, 50, 300, 525), Find("txt2").Bounds);
            Assert.Equal(575, Find("lblExplain").Top);
        }
    }
}
