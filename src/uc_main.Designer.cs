namespace Xenon.Text.YokonagaEditor
{
    partial class Uc_Main
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtColumn1 = new System.Windows.Forms.TextBox();
            this.lblKara = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBunkatu = new System.Windows.Forms.Button();
            this.btnRenketu = new System.Windows.Forms.Button();
            this.btnRensyu = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.txt1 = new System.Windows.Forms.RichTextBox();
            this.txt2 = new System.Windows.Forms.RichTextBox();
            this.txt3 = new System.Windows.Forms.RichTextBox();
            this.btnSaihyoji = new System.Windows.Forms.Button();
            this.lblLeft = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblExplain = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(20, 17);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "開く";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(101, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "上書保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtColumn1
            // 
            this.txtColumn1.Location = new System.Drawing.Point(133, 66);
            this.txtColumn1.Name = "txtColumn1";
            this.txtColumn1.Size = new System.Drawing.Size(100, 19);
            this.txtColumn1.TabIndex = 2;
            this.txtColumn1.Text = "100";
            // 
            // lblKara
            // 
            this.lblKara.AutoSize = true;
            this.lblKara.Location = new System.Drawing.Point(269, 69);
            this.lblKara.Name = "lblKara";
            this.lblKara.Size = new System.Drawing.Size(25, 12);
            this.lblKara.TabIndex = 4;
            this.lblKara.Text = "[式]";
            this.lblKara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnBunkatu
            // 
            this.btnBunkatu.Location = new System.Drawing.Point(271, 508);
            this.btnBunkatu.Name = "btnBunkatu";
            this.btnBunkatu.Size = new System.Drawing.Size(75, 23);
            this.btnBunkatu.TabIndex = 9;
            this.btnBunkatu.Text = "分割";
            this.btnBunkatu.UseVisualStyleBackColor = true;
            this.btnBunkatu.Visible = false;
            this.btnBunkatu.Click += new System.EventHandler(this.btnBunkatu_Click);
            // 
            // btnRenketu
            // 
            this.btnRenketu.Location = new System.Drawing.Point(362, 508);
            this.btnRenketu.Name = "btnRenketu";
            this.btnRenketu.Size = new System.Drawing.Size(75, 23);
            this.btnRenketu.TabIndex = 10;
            this.btnRenketu.Text = "連結";
            this.btnRenketu.UseVisualStyleBackColor = true;
            this.btnRenketu.Visible = false;
            this.btnRenketu.Click += new System.EventHandler(this.btnRenketu_Click);
            // 
            // btnRensyu
            // 
            this.btnRensyu.Location = new System.Drawing.Point(182, 17);
            this.btnRensyu.Name = "btnRensyu";
            this.btnRensyu.Size = new System.Drawing.Size(75, 23);
            this.btnRensyu.TabIndex = 11;
            this.btnRensyu.Text = "練習";
            this.btnRensyu.UseVisualStyleBackColor = true;
            this.btnRensyu.Click += new System.EventHandler(this.btnRensyu_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(269, 22);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(25, 12);
            this.lblPath.TabIndex = 12;
            this.lblPath.Text = "[式]";
            // 
            // txt1
            // 
            this.txt1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt1.Location = new System.Drawing.Point(3, 91);
            this.txt1.Name = "txt1";
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(167, 416);
            this.txt1.TabIndex = 13;
            this.txt1.Text = "";
            this.txt1.WordWrap = false;
            this.txt1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt1_KeyDown);
            // 
            // txt2
            // 
            this.txt2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt2.Location = new System.Drawing.Point(176, 91);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(325, 416);
            this.txt2.TabIndex = 14;
            this.txt2.Text = "";
            this.txt2.WordWrap = false;
            this.txt2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt2_KeyDown);
            // 
            // txt3
            // 
            this.txt3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt3.Location = new System.Drawing.Point(507, 91);
            this.txt3.Name = "txt3";
            this.txt3.ReadOnly = true;
            this.txt3.Size = new System.Drawing.Size(167, 416);
            this.txt3.TabIndex = 15;
            this.txt3.Text = "";
            this.txt3.WordWrap = false;
            this.txt3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt3_KeyDown);
            // 
            // btnSaihyoji
            // 
            this.btnSaihyoji.Location = new System.Drawing.Point(377, 62);
            this.btnSaihyoji.Name = "btnSaihyoji";
            this.btnSaihyoji.Size = new System.Drawing.Size(75, 23);
            this.btnSaihyoji.TabIndex = 16;
            this.btnSaihyoji.Text = "再表示";
            this.btnSaihyoji.UseVisualStyleBackColor = true;
            this.btnSaihyoji.Click += new System.EventHandler(this.btnSaihyoji_Click);
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(3, 73);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(25, 12);
            this.lblLeft.TabIndex = 17;
            this.lblLeft.Text = "[式]";
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(649, 69);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(25, 12);
            this.lblRight.TabIndex = 18;
            this.lblRight.Text = "[式]";
            // 
            // lblExplain
            // 
            this.lblExplain.AutoSize = true;
            this.lblExplain.Location = new System.Drawing.Point(3, 519);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Size = new System.Drawing.Size(253, 12);
            this.lblExplain.TabIndex = 19;
            this.lblExplain.Text = "列数＝等幅フォントで表示したときの半角列数です。";
            // 
            // Uc_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblExplain);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.btnSaihyoji);
            this.Controls.Add(this.txt3);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnRensyu);
            this.Controls.Add(this.btnRenketu);
            this.Controls.Add(this.btnBunkatu);
            this.Controls.Add(this.lblKara);
            this.Controls.Add(this.txtColumn1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOpen);
            this.Name = "Uc_Main";
            this.Size = new System.Drawing.Size(687, 534);
            this.Load += new System.EventHandler(this.Uc_Main_Load);
            this.Resize += new System.EventHandler(this.Uc_Main_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtColumn1;
        private System.Windows.Forms.Label lblKara;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnBunkatu;
        private System.Windows.Forms.Button btnRenketu;
        private System.Windows.Forms.Button btnRensyu;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.RichTextBox txt1;
        private System.Windows.Forms.RichTextBox txt2;
        private System.Windows.Forms.RichTextBox txt3;
        private System.Windows.Forms.Button btnSaihyoji;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lblExplain;
    }
}
