/*
 * Tests that open Form1 and drive it through its own controls and protected key handlers, then
 * check the question label, the input box and the option controls. The helpers find controls by
 * name through nested containers, raise OnKeyDown on the form and OnKeyPress on the input box by
 * reflection, and read the current problem out of the question label. AnswerAll chains these until
 * the label shows the completion text. Each test works on a freshly opened form inside a using
 * block. Typed characters count only after a run is started by the start button or Enter.
 */
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace TenKeyTrainer.Tests
{
    // Drives Form1 as a user does: the form is shown, buttons are clicked and keys go through the
    // controls' own OnKeyDown and OnKeyPress, as Windows Forms raises them.
    public class Form1Tests
    {
        /// <summary>
        /// Prompt is the label text before a run and after a reset; Done is the label text once a
        /// run's last question is answered.
        /// </summary>
        const string Prompt = "問題を開始してください";
        const string Done = "すべての問題が完了しました！";

        /// <summary>
        /// The form is shown because a hidden control cannot take focus, and the focus test depends
        /// on Focused.
        /// </summary>
        static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Find with searchAllChildren true also searches nested containers; Single fails the test
        /// if the name is missing or repeated.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// OnKeyDown and OnKeyPress are protected on Control, so they are reached by reflection and
        /// raise the control's own handlers.
        /// </summary>
        static void Raise(Control control, string method, object args)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { args });
        }

        // A key goes to the form first (KeyPreview), then its character to the input box, which
        // takes it in unless a handler refused it. Returns whether the box took the character.
        static bool Type(Form form, char ch)
        {
            var box = Get<TextBox>(form, "txtInput");
            // For digits and letters the Keys value equals the uppercase character code, e.g. 'r'
            // becomes Keys.R and '\b' becomes Keys.Back.
            Press(form, (Keys)char.ToUpper(ch));
            var press = new KeyPressEventArgs(ch);
            Raise(box, "OnKeyPress", press);
            if (press.Handled) return false;
            // Control characters are not appended here, so any effect a backspace has comes only
            // from the form's handlers.
            if (!char.IsControl(ch)) box.AppendText(ch.ToString());
            return true;
        }

        static void Press(Form form, Keys key)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
        }

        static string Question(Form form)
        {
            // The first label line is the numbered heading and the second holds the problem before
            // a fixed suffix; group 2 is the problem, a run of non-whitespace characters.
            var m = Regex.Match(Get<Label>(form, "lblQuestion").Text, @"^問題 (\d+)\r\n(\S+) を打て$");
            // The label text is the failure message, so an unexpected label is shown when the
            // match fails.
            Assert.True(m.Success, Get<Label>(form, "lblQuestion").Text);
            return m.Groups[2].Value;
        }

        // Answers every question of the run; returns the problems in the order they were asked.
        static string[] AnswerAll(Form form)
        {
            var label = Get<Label>(form, "lblQuestion");
            var problems = new System.Collections.Generic.List<string>();
            while (label.Text != Done)
            {
                // Headings must count up from 1 without gaps, e.g. the third pass expects heading
                // 3.
                Assert.Equal("問題 " + (problems.Count + 1), label.Text.Split('\r')[0]);
                problems.Add(Question(form));
                // Typing a problem's last correct character is what moves the label on, as the
                // next pass's heading check shows.
                foreach (char ch in problems.Last()) Assert.True(Type(form, ch), "refused " + ch);
            }
            return problems.ToArray();
        }

        [Fact]
        public void StartShowsDefaults()
        {
            using (var form = Open())
            {
                Assert.Equal("テンキートレーナー", form.Text);
                foreach (var name in new[] { "cmbQ", "cmbDigit" })
                    Assert.Equal(Enumerable.Range(1, 20), Get<ComboBox>(form, name).Items.Cast<int>());
                Assert.Equal(10, Get<ComboBox>(form, "cmbQ").SelectedItem);
                Assert.Equal(6, Get<ComboBox>(form, "cmbDigit").SelectedItem);
                Assert.True(Get<RadioButton>(form, "optNumberOnly").Checked);
                Assert.Equal(Prompt, Get<Label>(form, "lblQuestion").Text);
                Assert.NotNull(Get<PictureBox>(form, "imgBackground").Image);
            }
        }

        [Fact]
        public void StartByButtonOrEnterMakesNProblemsOfDDigits()
        {
            using (var form = Open())
            {
                Get<ComboBox>(form, "cmbQ").SelectedItem = 3;
                Get<ComboBox>(form, "cmbDigit").SelectedItem = 8;
                Get<Button>(form, "cmdStart").PerformClick();
                string first = Question(form);
                Assert.Matches(@"^\d{8}$", first);
                Assert.Equal("", Get<TextBox>(form, "txtInput").Text);
                // A second click before any typing leaves the first problem unchanged.
                Get<Button>(form, "cmdStart").PerformClick();
                Assert.Equal(first, Question(form));
                Assert.Equal(3, AnswerAll(form).Length);

                // After the finished run disabled the box, Enter starts a new run and enables it
                // again with the same 8-digit setting.
                Press(form, Keys.Enter);
                Assert.True(Get<TextBox>(form, "txtInput").Enabled);
                Assert.All(AnswerAll(form), p => Assert.Matches(@"^\d{8}$", p));
            }
        }

        [Fact]
        public void AnswerRefusesWrongKeysAndMovesOn()
        {
            using (var form = Open())
            {
                // With no run started, even a digit is refused.
                Assert.False(Type(form, '1'));
                Get<ComboBox>(form, "cmbQ").SelectedItem = 2;
                Get<Button>(form, "cmdStart").PerformClick();
                string problem = Question(form);
                Assert.False(Type(form, 'a'));
                // This is the digit after the expected one, wrapping 9 to 0, e.g. '7' gives '8'.
                Assert.False(Type(form, (char)('0' + (problem[0] - '0' + 1) % 10)));
                Assert.True(Type(form, problem[0]));
                // Backspace is accepted; the loop then types only the remaining characters, so the
                // first one stays counted.
                Assert.True(Type(form, '\b'));
                foreach (char ch in problem.Substring(1)) Assert.True(Type(form, ch));
                Assert.StartsWith("問題 2\r\n", Get<Label>(form, "lblQuestion").Text);
                Assert.Equal("", Get<TextBox>(form, "txtInput").Text);
                // Answering the second and last question finishes the run and disables the box.
                foreach (char ch in Question(form)) Type(form, ch);
                Assert.Equal(Done, Get<Label>(form, "lblQuestion").Text);
                Assert.False(Get<TextBox>(form, "txtInput").Enabled);
            }
        }

        [Fact]
        public void ChangingAListOrOptionFocusesTheInput()
        {
            using (var form = Open())
            {
                var box = Get<TextBox>(form, "txtInput");
                foreach (System.Action change in new System.Action[] {
                    () => Get<ComboBox>(form, "cmbQ").SelectedItem = 4,
                    () => Get<ComboBox>(form, "cmbDigit").SelectedItem = 4,
                    () => Get<RadioButton>(form, "optArithmetic").Checked = true })
                {
                    // Focus is first moved to the button so each change is seen to bring focus
                    // back to the input box.
                    Get<Button>(form, "cmdStart").Focus();
                    Assert.False(box.Focused);
                    change();
                    Assert.True(box.Focused);
                }
            }
        }

        [Fact]
        public void ArithmeticProblemsKeepTheirShapeAndTakeSymbols()
        {
            using (var form = Open())
            {
                Get<RadioButton>(form, "optArithmetic").Checked = true;
                Get<ComboBox>(form, "cmbQ").SelectedItem = 20;
                Get<ComboBox>(form, "cmbDigit").SelectedItem = 20;
                Press(form, Keys.Enter);
                // Changing the option during a run leaves that run's symbol keys accepted.
                Get<RadioButton>(form, "optNumberOnly").Checked = true;
                var problems = AnswerAll(form);
                Assert.Contains(problems, p => p.IndexOfAny("+-*/.".ToCharArray()) >= 0);
                // Every problem begins with a digit, never has two symbols in a row and may end in
                // one symbol; its length of 20 includes the symbols.
                Assert.All(problems, p => Assert.Matches(@"^\d([+\-*/.]?\d)*[+\-*/.]?$", p));
                Assert.All(problems, p => Assert.Equal(20, p.Length));

                Get<ComboBox>(form, "cmbDigit").SelectedItem = 1;
                Press(form, Keys.Enter);
                // This run started with number-only selected, so symbol keys are refused.
                Assert.All("+-*/.", ch => Assert.False(Type(form, ch)));
            }
        }

        [Fact]
        public void ResetByRKeyOrButtonRestoresDefaults()
        {
            // Each reset path gets its own form: 'r' goes through key-down as Keys.R and then key
            // press, and the button goes through PerformClick.
            foreach (var reset in new System.Action<Form>[] { f => Type(f, 'r'), f => Get<Button>(f, "cmdReset").PerformClick() })
            {
                using (var form = Open())
                {
                    Get<RadioButton>(form, "optArithmetic").Checked = true;
                    Get<ComboBox>(form, "cmbQ").SelectedItem = 2;
                    Get<ComboBox>(form, "cmbDigit").SelectedItem = 3;
                    Press(form, Keys.Enter);
                    // One correct character is typed so the reset must also clear a non-empty
                    // input box.
                    Type(form, Question(form)[0]);
                    reset(form);
                    Assert.Equal(Prompt, Get<Label>(form, "lblQuestion").Text);
                    Assert.Equal("", Get<TextBox>(form, "txtInput").Text);
                    Assert.Equal(10, Get<ComboBox>(form, "cmbQ").SelectedItem);
                    Assert.Equal(6, Get<ComboBox>(form, "cmbDigit").SelectedItem);
                    Assert.True(Get<RadioButton>(form, "optNumberOnly").Checked);
                    // After a reset no run is active, so digits are refused again.
                    Assert.False(Type(form, '1'));
                }
            }
        }
    }
}
