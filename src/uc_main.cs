/*
 * Lets the user view and edit one horizontal window of very long text lines. Each line is cut at
 * the column typed in txtColumn1 and again SHOW_LENGTH columns further on. The middle pieces go
 * into the editable centre box, while the pieces on either side are kept whole in Memory1 and
 * Memory3 and the side boxes show only 1000 characters next to each cut. Opening a file or
 * building the practice ruler fills MemoryAll and calls Bunkatu to cut it, and Renketu glues the
 * three parts back together row by row into MemoryAll. Save and redisplay call Renketu before
 * writing or re-cutting, because edits in the middle box reach MemoryAll only through that join.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Xenon.AspectOriented;

namespace Xenon.Text.YokonagaEditor
{
    public partial class Uc_Main : UserControl
    {

        /// <summary>
        /// Used both to split MemoryAll and the box text into rows and to end every row Bunkatu
        /// writes; it matches the "\n" line breaks that RichTextBox text uses, and a "\r" before it
        /// stays inside the row's text.
        /// </summary>
        public const string RICH_NEW_LINE = "\n";
        /// <summary>
        /// Width of the middle window, and the most characters each side box shows next to it.
        /// </summary>
        public const int SHOW_LENGTH = 1000;

        /// <summary>
        /// An empty string means no file is chosen yet, and SaveFile then asks for a name with the
        /// save dialog.
        /// </summary>
        string path_openFile;
        /// <summary>
        /// The whole text as of the last split or join; Bunkatu reads it and Renketu rebuilds it.
        /// </summary>
        public string MemoryAll { get; set; }
        /// <summary>
        /// Full left part of every row, each followed by the separator, so the join can restore
        /// what the left box shows only in part.
        /// </summary>
        public string Memory1 { get; set; }
        public string Memory3 { get; set; }

        public string Path_openFile
        {
            get { return path_openFile; }
        }
        /// <summary>
        /// Also shows the bare file name in lblPath; passing "" clears the label and marks the
        /// control as having no file.
        /// </summary>
        public void SetPath_openFile(string path)
        {
            path_openFile = path;
            lblPath.Text = Path.GetFileName(path);
        }

        /// <summary>
        /// Returns -1 when the text is not a whole number, but a typed negative number is returned
        /// as is; Bunkatu skips the split for any negative value.
        /// </summary>
        public int Column1
        {
            get
            {
                int n;
                if (int.TryParse(txtColumn1.Text, out n) == false)
                {
                    n = -1;
                }
                return n;
            }
        }
        /// <summary>
        /// End of the middle window: the default 100 gives 1100.
        /// </summary>
        public int Column2
        {
            get
            {
                return Column1 + SHOW_LENGTH;
            }
        }
        /// <summary>
        /// Start of what the left box can show, held at 0: column 2500 gives 1500, and column 100
        /// gives 0.
        /// </summary>
        public int EdgeLeft
        {
            get
            {
                int n = Column1 - SHOW_LENGTH;
                if (n < 0)
                {
                    n = 0;
                }
                return n;
            }
        }
        /// <summary>
        /// Same value as Column2; it is used only for the right box label.
        /// </summary>
        public int EdgeRight
        {
            get
            {
                return Column1 + SHOW_LENGTH;
            }
        }

        /// <summary>
        /// Starts with no file and empty memories and boxes, so a save before any open asks for a
        /// file name and writes the join of empty parts.
        /// </summary>
        public Uc_Main()
        {
            InitializeComponent();
            SetPath_openFile("");
            MemoryAll = "";
            Memory1 = "";
            txt1.Text = "";
            txt2.Text = "";
            Memory3 = "";
            txt3.Text = "";
            txt1.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the path and text as they were.
            DialogResult result = this.openFileDialog1.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            SetPath_openFile(this.openFileDialog1.FileName);
            OpenFile();
            return;
        }

        private void OpenFile()
        {
            // The file replaces MemoryAll, and unsaved edits in the middle box are lost because
            // Bunkatu rebuilds all three boxes from it.
            MemoryAll = File.ReadAllText(Path_openFile);
            // Bunkatu keeps the boxes at an unusable column, and a save would then join the last
            // file's parts over this one; the new file is cut from column 0 instead.
            if (Column1 < 0)
            {
                txtColumn1.Text = "0";
            }
            Bunkatu();
            return;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void SaveFile()
        {
            try
            {
                //保存先ファイル名が未設定のときは、ファイルダイヤログで取得する。
                if ("" == Path_openFile)
                {
                    DialogResult result = this.saveFileDialog1.ShowDialog();

                    if (result != DialogResult.OK)
                    {
                        // Cancelling saves nothing and leaves the text and boxes unchanged.
                        MessageBox.Show("保存していません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    SetPath_openFile(this.saveFileDialog1.FileName);
                }
                Renketu();	//ボタンの上に更新しているので、連結しなくてもいいっちゃいいんだけれども。
                // Replaces the whole file with the joined text, using File.WriteAllText's default
                // encoding.
                File.WriteAllText(Path_openFile, MemoryAll);
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, the join or the write is shown with its exception
                // type name and message instead of being passed to the caller.
                MessageBox.Show(ex.GetType().Name + "：" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Cuts every row of MemoryAll into three parts and refills the boxes; with a negative
        /// Column1 nothing changes, not even the labels.
        /// </summary>
        private void Bunkatu()
        {
            int i1 = Column1;//先頭列
            int i2 = Column2;//末尾列
            System.Text.StringBuilder sb1;
            System.Text.StringBuilder sb1a;
            System.Text.StringBuilder sb2;
            System.Text.StringBuilder sb3;
            System.Text.StringBuilder sb3a;
            string[] ss1;
            string[] ss2;

            if ( 0 <= i1)
            {
                //宣言
                sb1 = new StringBuilder();
                sb1a = new StringBuilder();
                sb2 = new StringBuilder();
                sb3 = new StringBuilder();
                sb3a = new StringBuilder();

                //ファイル全体を行単位で分割する。
                //行単位でループ
                ss1 = MemoryAll.Split(new string[] { RICH_NEW_LINE }, System.StringSplitOptions.None);
                // Each row, including an empty one after a final separator, adds one
                // separator-ended line to all five builders, so Memory1, the middle text and
                // Memory3 keep the same row count.
                foreach (string line1 in ss1)
                {
                    //複数列を１列に行分割
                    Hankaku.SplitTri(out  ss2, line1, i1, i2);
                    // SplitTri returns the left, middle and right parts in ss2[0], ss2[1] and
                    // ss2[2] for the columns i1 and i2.
                    sb1.Append(ss2[0]);
                    sb1.Append(RICH_NEW_LINE);
                    // Only the last SHOW_LENGTH characters of the left part are shown; the full left
                    // part stays in Memory1 so the join restores it. Example: a left part of 2500
                    // characters shows characters 1500 to 2499.
                    if (SHOW_LENGTH < ss2[0].Length)
                    {
                        sb1a.Append(ss2[0].Substring(ss2[0].Length - SHOW_LENGTH));
                        sb1a.Append(RICH_NEW_LINE);
                    }
                    else
                    {
                        sb1a.Append(ss2[0]);
                        sb1a.Append(RICH_NEW_LINE);
                    }
                    sb2.Append(ss2[1]);
                    sb2.Append(RICH_NEW_LINE);
                    sb3.Append(ss2[2]);
                    sb3.Append(RICH_NEW_LINE);
                    // Only the first SHOW_LENGTH characters of the right part are shown; Memory3
                    // keeps the whole part for the join.
                    if (SHOW_LENGTH < ss2[2].Length)
                    {
                        sb3a.Append(ss2[2].Substring(0, SHOW_LENGTH));
                        sb3a.Append(RICH_NEW_LINE);
                    }
                    else
                    {
                        sb3a.Append(ss2[2]);
                        sb3a.Append(RICH_NEW_LINE);
                    }
                }

                //左ボックス
                Memory1 = sb1.ToString();
                txt1.Text = sb1a.ToString();

                //中央ボックス
                txt2.Text = sb2.ToString();

                //右ボックス
                Memory3 = sb3.ToString();
                txt3.Text = sb3a.ToString();
                // Labels are refreshed only here and on load, so they describe the column of the
                // last successful split, not what is currently typed.
                RefreshExplain();
            }
        }

        private void RefreshExplain()
        {
            // With column 2500 the left label reads from 1500, 1000 columns; with column 100 it
            // reads from 0, 100 columns.
            lblLeft.Text = string.Concat(EdgeLeft, "から", Column1 - EdgeLeft, "列だけ表示");
            lblKara.Text = string.Concat("から", SHOW_LENGTH, "列だけ表示");
            lblRight.Text = string.Concat(EdgeRight, "から", SHOW_LENGTH, "列だけ表示");
        }

        /// <summary>
        /// Reached only through btnBunkatu, which the designer creates hidden.
        /// </summary>
        private void btnBunkatu_Click(object sender, EventArgs e)
        {
            Bunkatu();
        }

        private void btnRensyu_Click(object sender, EventArgs e)
        {
            // Clearing the path makes a later save ask for a file name instead of overwriting the
            // last opened file.
            SetPath_openFile("");
            MemoryAll = CreateRensyuText();
            // Set before Bunkatu, which reads the column from this box.
            txtColumn1.Text = "2";
            Bunkatu();
        }

        /// <summary>
        /// 練習用の列ルーラー（万・千・百・十・一の位の5行、0～20000列）を作ります。
        /// </summary>
        private static string CreateRensyuText()
        {
            System.Text.StringBuilder sb = new StringBuilder();
            int[] places = new int[] { 10000, 1000, 100, 10, 1 };
            foreach (int place in places)
            {
                for (int column = 0; column <= 20000; column++)
                {
                    // The digit for this place: column 12345 with place 1000 gives 12345 / 1000 =
                    // 12, and 12 % 10 = 2.
                    sb.Append((char)('0' + (column / place) % 10));
                }
                // After splitting on "\n", each of the five rows keeps this "\r", and an empty row
                // follows the fifth.
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Places the controls on every resize: top buttons and the path label at y=0, the column
        /// controls at y=25, the boxes from y=50 to 25 pixels above the bottom, and the note and
        /// hidden buttons in that bottom strip.
        /// </summary>
        private void Uc_Main_Resize(object sender, EventArgs e)
        {
            int y;

            y = 0;
            btnOpen.SetBounds(btnOpen.Location.X, y, btnOpen.Width, btnOpen.Height);
            btnSave.SetBounds(btnSave.Location.X, y, btnSave.Width, btnSave.Height);
            btnRensyu.SetBounds(btnRensyu.Location.X, y, btnRensyu.Width, btnRensyu.Height);
            lblPath.SetBounds(lblPath.Location.X, y, lblPath.Width, lblPath.Height);

            int hh = 25;//下側を見せたい
            int w = 20;//ボタン間の間隔
            lblExplain.SetBounds(0
                , this.Height - hh
                , lblExplain.Width, hh);
            btnBunkatu.SetBounds(
                  this.Width / 2
                , this.Height - hh
                , btnBunkatu.Width, hh);
            btnRenketu.SetBounds(
                 btnBunkatu.Location.X + btnBunkatu.Width + w
                , this.Height - hh
                , btnRenketu.Width, hh);

            y = 50;
            // Each box is one third of the width by integer division: at width 700 the boxes start
            // at 0, 233 and 466, each 233 wide, leaving one pixel at the right.
            txt1.SetBounds(0, y, this.Width / 3, this.Height - y - hh);
            txt2.SetBounds(this.Width / 3, y, this.Width / 3, this.Height - y - hh);
            txt3.SetBounds(this.Width / 3 * 2, y, this.Width / 3, this.Height - y - hh);

            y = 25;
            lblLeft.SetBounds(0, y, lblLeft.Width, lblLeft.Height);
            int w1 = 50;//文字カウンタ。
            // The 50-wide column field is centred on the border between the left and middle boxes,
            // and the next controls are chained to its right.
            txtColumn1.SetBounds(this.Width / 3 - w1 / 2, y, w1, txtColumn1.Height);
            lblKara.SetBounds(txtColumn1.Location.X + txtColumn1.Width, y, lblKara.Width, lblKara.Height);
            btnSaihyoji.SetBounds(lblKara.Location.X + lblKara.Width, y, btnSaihyoji.Width, btnSaihyoji.Height);
            lblRight.SetBounds(this.Width - lblRight.Width, y, lblLeft.Width, lblLeft.Height);
        }

        /// <summary>
        /// Joins row j of Memory1, the middle box text and Memory3 for as many rows as the longest
        /// of the three. Rows are paired by index only, so adding or deleting a line in the middle
        /// box pairs the later middle lines with the side parts of other rows.
        /// </summary>
        public void Renketu()
        {
            //テキストから値を文字配列で取り出します。
            string[] s1 = Memory1.Split(new string[] { RICH_NEW_LINE }, System.StringSplitOptions.None);
            string[] s2 = txt2.Text.Split(new string[] { RICH_NEW_LINE }, System.StringSplitOptions.None);
            string[] s3 = Memory3.Split(new string[] { RICH_NEW_LINE }, System.StringSplitOptions.None);

            bool sw1 = true;
            System.Text.StringBuilder sb1 = new StringBuilder();
            int j = 0;
            // The loop makes one pass past the longest array; that pass finds nothing, appends an
            // empty row and ends the loop.
            while (sw1 == true)
            {
                sw1 = false;
                System.Text.StringBuilder sb2 = new StringBuilder();
                if (false == (j >= s1.Length))
                {
                    sw1 = true;
                    sb2.Append(s1[j]);
                }
                if (false == (j >= s2.Length))
                {
                    sw1 = true;
                    sb2.Append(s2[j]);
                }
                if (false == (j >= s3.Length))
                {
                    sw1 = true;
                    sb2.Append(s3[j]);
                }
                // Rows are joined with a separator between them, as MemoryAll was split in Bunkatu.
                if (sw1 == true && 0 < j)
                {
                    sb1.Append(RICH_NEW_LINE);
                }
                sb1.Append(sb2.ToString());
                j++;
            }
            //ここまで
            // Bunkatu ended each line of every part with a separator, so the last row holds only
            // the empty remainders behind it; the separator before that row is dropped.
            if (sb1.ToString().EndsWith(RICH_NEW_LINE))
            {
                sb1.Length -= RICH_NEW_LINE.Length;
            }
            MemoryAll = sb1.ToString();
            return;
        }


        private void btnRenketu_Click(object sender, EventArgs e)
        {
            Renketu();
        }

        /// <summary>
        /// All three boxes pass their key events to the same select-all handler.
        /// </summary>
        private void txt1_KeyDown(object sender, KeyEventArgs e)
        {
            AspectOriented_TextBox.KeyDown_SelectAll(sender, e);
        }

        private void txt2_KeyDown(object sender, KeyEventArgs e)
        {
            AspectOriented_TextBox.KeyDown_SelectAll(sender, e);
        }

        private void txt3_KeyDown(object sender, KeyEventArgs e)
        {
            AspectOriented_TextBox.KeyDown_SelectAll(sender, e);
        }

        /// <summary>
        /// Join, then split, so edits in the middle box are merged into MemoryAll before the text
        /// is cut at the new column.
        /// </summary>
        private void btnSaihyoji_Click(object sender, EventArgs e)
        {
            Renketu();
            // The column is read again here, so a newly typed column takes effect; an invalid
            // column leaves the joined MemoryAll in place and the boxes unchanged.
            Bunkatu();
        }

        private void Uc_Main_Load(object sender, EventArgs e)
        {
            // Shows the labels for the designer's default column before any text is loaded.
            RefreshExplain();
        }

    }
}
