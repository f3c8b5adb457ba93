/*
 * Runs a typing drill. The start handler builds a list of random problem strings from the chosen
 * count, length and mode, then shows them one at a time. Keystrokes in the text box are filtered
 * so that only characters extending a prefix of the current problem get through. Each text change
 * compares the input with the problem and advances on a match. Started, NowQ and Problems are
 * shared across the handlers, and reset clears them and restores the default selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TenKeyTrainer
{
    public partial class Form1 : Form
    {
        List<string> Problems = new List<string>();
        int TotalQ;
        int NowQ;
        int Digit;
        bool Started;
        // The mode the run was started in; the radio buttons may change during the run.
        bool Arithmetic;

        /// <summary>
        /// Win32 input method calls used only by SetIMEToHalfWidth to get the form's input context,
        /// set its conversion and sentence modes, and release it.
        /// </summary>
        [DllImport("imm32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr ImmGetContext(IntPtr hWnd);
        [DllImport("imm32.dll", CharSet = CharSet.Auto)]
        static extern bool ImmSetConversionStatus(IntPtr hIMC, uint Conversion, uint Sentence);
        [DllImport("imm32.dll", CharSet = CharSet.Auto)]
        static extern bool ImmReleaseContext(IntPtr hWnd, IntPtr hIMC);

        public Form1()
        {
            InitializeComponent();
            // KeyPreview lets Form1_KeyDown see Enter and R before the focused control does, so
            // they work while the text box has focus.
            this.KeyPreview = true;
            InitCustom();
        }

        // Initialize UI elements and set IME
        private void InitCustom()
        {
            // 背景画像をコードで設定
            imgBackground.Image = TenKeyTrainer.Properties.Resources.Copilot_20260126_145941;
            imgBackground.SizeMode = PictureBoxSizeMode.StretchImage;

            // コンボボックスの初期化
            cmbQ.Items.Clear();
            for (int i = 1; i <= 20; i++) cmbQ.Items.Add(i);
            cmbDigit.Items.Clear();
            for (int i = 1; i <= 20; i++) cmbDigit.Items.Add(i);
            // Items start at 1, so index 9 selects 10 questions and index 5 (below) selects 6
            // digits; Math.Min keeps the index valid for a shorter list.
            cmbQ.SelectedIndex = Math.Min(9, cmbQ.Items.Count - 1);
            cmbDigit.SelectedIndex = Math.Min(5, cmbDigit.Items.Count - 1);
            optNumberOnly.Checked = true;

            // イベント登録
            this.KeyDown += Form1_KeyDown;
            txtInput.KeyPress += TxtInput_KeyPress;
            txtInput.TextChanged += TxtInput_TextChanged;
            // Changing any setting sends focus back to the input box so typing keeps landing
            // there.
            cmbQ.SelectedIndexChanged += (s, e) => txtInput.Focus();
            cmbDigit.SelectedIndexChanged += (s, e) => txtInput.Focus();
            optArithmetic.CheckedChanged += (s, e) => txtInput.Focus();
            optNumberOnly.CheckedChanged += (s, e) => txtInput.Focus();

            SetIMEToHalfWidth();
        }

        // IMEを半角モードに設定します
        private void SetIMEToHalfWidth()
        {
            // Any failure in the native calls is swallowed, so the form still works without the
            // input mode change.
            try
            {
                IntPtr hIMC = ImmGetContext(this.Handle);
                if (hIMC != IntPtr.Zero)
                {
                    // Both modes are set to zero, and the context is released only when one was
                    // obtained.
                    ImmSetConversionStatus(hIMC, 0, 0);
                    ImmReleaseContext(this.Handle, hIMC);
                }
            }
            catch { }
        }

        // Enter or R key on form to start/reset
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Before a run, Enter starts one; during a run it re-runs the answer check instead
                // of starting again.
                if (!Started) cmdStart_Click(sender, EventArgs.Empty);
                else TxtInput_TextChanged(txtInput, EventArgs.Empty);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.R)
            {
                // With KeyPreview on, R reaches this handler even while the input box has focus.
                cmdReset_Click(sender, EventArgs.Empty);
                e.Handled = true;
            }
        }

        // Allow only appropriate characters while typing
        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Started)
            {
                e.Handled = true;
                return;
            }
            // Control characters such as Backspace are not filtered, so the user can still delete.
            if (char.IsControl(e.KeyChar)) return;

            string target = Problems[NowQ];
            // The check treats the key as appended to the end of the text. For target "4071" and
            // text "40", '7' gives "407" and is accepted, while '8' gives "408" and is rejected.
            string newInput = txtInput.Text + e.KeyChar;

            if (!Arithmetic)
            {
                if (!char.IsDigit(e.KeyChar)) { e.Handled = true; return; }
            }
            else
            {
                // Arithmetic mode also allows the five operator and point characters that
                // MakeRandomNumber can produce.
                if (!"0123456789+-*/.".Contains(e.KeyChar.ToString())) { e.Handled = true; return; }
            }

            // 入力が正解の接頭辞でない場合は入力させない
            if (!target.StartsWith(newInput)) e.Handled = true;
        }

        // Check on text changed whether input equals the target
        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            if (!Started) return;
            if (NowQ >= Problems.Count) return;
            string target = Problems[NowQ];
            // Trim ignores surrounding spaces. After the last problem, the run ends and the box
            // stays disabled until start or reset re-enables it.
            if (txtInput.Text.Trim() == target)
            {
                NowQ++;
                if (NowQ >= Problems.Count)
                {
                    lblQuestion.Text = "すべての問題が完了しました！";
                    Started = false;
                    txtInput.Enabled = false;
                }
                else ShowQuestion();
            }
        }

        // Start button handler
        private void cmdStart_Click(object sender, EventArgs e)
        {
            // Repeated starts during a run are ignored.
            if (Started) return;
            if (cmbQ.SelectedIndex == -1 || cmbDigit.SelectedIndex == -1)
            {
                MessageBox.Show("問題数と桁数を選んでください！");
                return;
            }
            Started = true;
            TotalQ = Convert.ToInt32(cmbQ.SelectedItem);
            Digit = Convert.ToInt32(cmbDigit.SelectedItem);
            // The mode is fixed at start, so changing the radio buttons mid-run changes neither
            // filtering nor generation.
            Arithmetic = optArithmetic.Checked;
            Problems.Clear();
            Random rnd = new Random();
            for (int i = 0; i < TotalQ; i++)
            {
                Problems.Add(MakeRandomNumber(Digit, rnd));
            }
            NowQ = 0;
            // ShowQuestion also clears the box. Enabling it is needed because a finished run
            // leaves it disabled.
            ShowQuestion();
            txtInput.Text = "";
            txtInput.Focus();
            SetIMEToHalfWidth();
            txtInput.Enabled = true;
            txtInput.Focus();
        }

        // Reset handler
        private void cmdReset_Click(object sender, EventArgs e)
        {
            Started = false;
            Problems.Clear();
            NowQ = 0;
            TotalQ = 0;
            Digit = 0;
            lblQuestion.Text = "問題を開始してください";
            txtInput.Text = "";
            // Re-enables the box in case a completed run disabled it.
            txtInput.Enabled = true;
            txtInput.Focus();
            cmbQ.SelectedIndex = Math.Min(9, cmbQ.Items.Count - 1);
            cmbDigit.SelectedIndex = Math.Min(5, cmbDigit.Items.Count - 1);
            optNumberOnly.Checked = true;
        }

        // Generate random problem string
        private string MakeRandomNumber(int digit, Random rnd)
        {
            string temp = "";
            // Each pass adds a digit or, in arithmetic mode with 30% chance, tries an operator.
            // The operator is kept only when the string is non-empty and does not already end in
            // one, so a rejected try adds nothing. For digit 3 this could give "5", "5+", "5+2".
            // An operator may end the string.
            while (temp.Length < digit)
            {
                if (Arithmetic && rnd.NextDouble() < 0.3)
                {
                    char op = "+-*/."[rnd.Next(5)];
                    if (temp.Length > 0 && "+-*/.".IndexOf(temp[temp.Length - 1]) < 0)
                        temp += op;
                }
                else
                {
                    temp += rnd.Next(10).ToString();
                }
            }
            return temp;
        }

        // Update displayed question
        private void ShowQuestion()
        {
            // An index outside the list blanks the label instead of throwing.
            if (NowQ < 0 || NowQ >= Problems.Count)
            {
                lblQuestion.Text = "";
                return;
            }
            // Clearing the box raises TextChanged, which finds no match because a problem is never
            // empty.
            lblQuestion.Text = $"問題 {NowQ + 1}\r\n{Problems[NowQ]} を打て";
            txtInput.Text = "";
        }
    }
}
