namespace TenKeyTrainer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.imgBackground = new System.Windows.Forms.PictureBox();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.cmbQ = new System.Windows.Forms.ComboBox();
            this.lblQuestionSu = new System.Windows.Forms.Label();
            this.cmbDigit = new System.Windows.Forms.ComboBox();
            this.DigitSu = new System.Windows.Forms.Label();
            this.cmdStart = new System.Windows.Forms.Button();
            this.HowToStart = new System.Windows.Forms.Label();
            this.optNumberOnly = new System.Windows.Forms.RadioButton();
            this.optArithmetic = new System.Windows.Forms.RadioButton();
            this.cmdReset = new System.Windows.Forms.Button();
            this.HowReset = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // imgBackground
            // 
            this.imgBackground.Location = new System.Drawing.Point(0, -30);
            this.imgBackground.Name = "imgBackground";
            this.imgBackground.Size = new System.Drawing.Size(400, 500);
            this.imgBackground.TabIndex = 0;
            this.imgBackground.TabStop = false;
            // 
            // lblQuestion
            // 
            this.lblQuestion.BackColor = System.Drawing.Color.FromArgb(70, 80, 20);
            this.lblQuestion.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lblQuestion.ForeColor = System.Drawing.Color.White;
            this.lblQuestion.Location = new System.Drawing.Point(65, 85);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(275, 40);
            this.lblQuestion.TabIndex = 1;
            this.lblQuestion.Text = "問題を開始してください";
            // 
            // txtInput
            // 
            this.txtInput.BackColor = System.Drawing.Color.FromArgb(70, 80, 20);
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtInput.ForeColor = System.Drawing.Color.White;
            this.txtInput.Location = new System.Drawing.Point(68, 125);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(272, 16);
            this.txtInput.TabIndex = 2;
            // 
            // cmbQ
            // 
            this.cmbQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQ.FormattingEnabled = true;
            this.cmbQ.Location = new System.Drawing.Point(65, 265);
            this.cmbQ.Name = "cmbQ";
            this.cmbQ.Size = new System.Drawing.Size(50, 20);
            this.cmbQ.TabIndex = 3;
            // 
            // lblQuestionSu
            // 
            this.lblQuestionSu.BackColor = System.Drawing.Color.Black;
            this.lblQuestionSu.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblQuestionSu.ForeColor = System.Drawing.Color.White;
            this.lblQuestionSu.Location = new System.Drawing.Point(65, 300);
            this.lblQuestionSu.Name = "lblQuestionSu";
            this.lblQuestionSu.Size = new System.Drawing.Size(120, 15);
            this.lblQuestionSu.TabIndex = 4;
            this.lblQuestionSu.Text = "何問に設定しますか？";
            // 
            // cmbDigit
            // 
            this.cmbDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigit.FormattingEnabled = true;
            this.cmbDigit.Location = new System.Drawing.Point(230, 265);
            this.cmbDigit.Name = "cmbDigit";
            this.cmbDigit.Size = new System.Drawing.Size(50, 20);
            this.cmbDigit.TabIndex = 5;
            // 
            // DigitSu
            // 
            this.DigitSu.BackColor = System.Drawing.Color.Black;
            this.DigitSu.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.DigitSu.ForeColor = System.Drawing.Color.White;
            this.DigitSu.Location = new System.Drawing.Point(230, 300);
            this.DigitSu.Name = "DigitSu";
            this.DigitSu.Size = new System.Drawing.Size(140, 20);
            this.DigitSu.TabIndex = 6;
            this.DigitSu.Text = "何桁で挑戦しますか？";
            // 
            // cmdStart
            // 
            this.cmdStart.BackColor = System.Drawing.Color.Black;
            this.cmdStart.ForeColor = System.Drawing.Color.White;
            this.cmdStart.Location = new System.Drawing.Point(65, 330);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(60, 24);
            this.cmdStart.TabIndex = 7;
            this.cmdStart.Text = "開始";
            this.cmdStart.UseVisualStyleBackColor = false;
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // HowToStart
            // 
            this.HowToStart.BackColor = System.Drawing.Color.Black;
            this.HowToStart.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.HowToStart.ForeColor = System.Drawing.Color.White;
            this.HowToStart.Location = new System.Drawing.Point(65, 360);
            this.HowToStart.Name = "HowToStart";
            this.HowToStart.Size = new System.Drawing.Size(120, 40);
            this.HowToStart.TabIndex = 8;
            this.HowToStart.Text = "'Enter'を押すか\r\nこのボタンを押すと\r\n開始します。";
            // 
            // optNumberOnly
            // 
            this.optNumberOnly.BackColor = System.Drawing.Color.Black;
            this.optNumberOnly.ForeColor = System.Drawing.Color.White;
            this.optNumberOnly.Location = new System.Drawing.Point(65, 200);
            this.optNumberOnly.Name = "optNumberOnly";
            this.optNumberOnly.Size = new System.Drawing.Size(80, 18);
            this.optNumberOnly.TabIndex = 9;
            this.optNumberOnly.TabStop = true;
            this.optNumberOnly.Text = "数字のみ";
            this.optNumberOnly.UseVisualStyleBackColor = false;
            // 
            // optArithmetic
            // 
            this.optArithmetic.BackColor = System.Drawing.Color.Black;
            this.optArithmetic.ForeColor = System.Drawing.Color.White;
            this.optArithmetic.Location = new System.Drawing.Point(65, 220);
            this.optArithmetic.Name = "optArithmetic";
            this.optArithmetic.Size = new System.Drawing.Size(120, 18);
            this.optArithmetic.TabIndex = 10;
            this.optArithmetic.TabStop = true;
            this.optArithmetic.Text = "四則演算つき";
            this.optArithmetic.UseVisualStyleBackColor = false;
            // 
            // cmdReset
            // 
            this.cmdReset.BackColor = System.Drawing.Color.Black;
            this.cmdReset.ForeColor = System.Drawing.Color.White;
            this.cmdReset.Location = new System.Drawing.Point(230, 330);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(60, 24);
            this.cmdReset.TabIndex = 11;
            this.cmdReset.Text = "リセット";
            this.cmdReset.UseVisualStyleBackColor = false;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // HowReset
            // 
            this.HowReset.BackColor = System.Drawing.Color.Black;
            this.HowReset.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.HowReset.ForeColor = System.Drawing.Color.White;
            this.HowReset.Location = new System.Drawing.Point(230, 360);
            this.HowReset.Name = "HowReset";
            this.HowReset.Size = new System.Drawing.Size(120, 40);
            this.HowReset.TabIndex = 12;
            this.HowReset.Text = "'R'を押すか\r\nこのボタンを押すと\r\n問題をリセットします。";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(400, 500);
            this.Controls.Add(this.HowReset);
            this.Controls.Add(this.cmdReset);
            this.Controls.Add(this.optArithmetic);
            this.Controls.Add(this.optNumberOnly);
            this.Controls.Add(this.HowToStart);
            this.Controls.Add(this.cmdStart);
            this.Controls.Add(this.DigitSu);
            this.Controls.Add(this.cmbDigit);
            this.Controls.Add(this.lblQuestionSu);
            this.Controls.Add(this.cmbQ);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.imgBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.Text = "テンキートレーナー";
            ((System.ComponentModel.ISupportInitialize)(this.imgBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox imgBackground;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.ComboBox cmbQ;
        private System.Windows.Forms.Label lblQuestionSu;
        private System.Windows.Forms.ComboBox cmbDigit;
        private System.Windows.Forms.Label DigitSu;
        private System.Windows.Forms.Button cmdStart;
        private System.Windows.Forms.Label HowToStart;
        private System.Windows.Forms.RadioButton optNumberOnly;
        private System.Windows.Forms.RadioButton optArithmetic;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Label HowReset;
    }
}
