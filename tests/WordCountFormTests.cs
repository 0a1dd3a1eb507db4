/*
 * Drives the WordCount form through xUnit tests, each with a fresh shown form and an empty
 * temporary file. Click starts a timer before pressing a button so the reply actions can answer
 * each file dialog or message box that opens; Open, Press and MessageText act on those dialog
 * forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono 的 Windows Forms 不能在两个测试里同时操作窗体
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordCount.Tests
{
    public class WordCountFormTests : IDisposable
    {
        private readonly WordCount form = new WordCount();
        private readonly string file = Path.GetTempFileName();

        public WordCountFormTests()
        {
            // PerformClick does nothing for a button that cannot be selected, so the form must be
            // visible first.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void ChoosingAFileShowsItsNameAndCancelKeepsIt()
        {
            Click("SelectFiles", Open(file));
            Assert.Equal(Path.GetFileName(file), form.Controls["show_file"].Text);

            string message = null;
            // Cancelling raises a message box, so two replies are queued in order, and the shown
            // name must survive.
            Click("SelectFiles", dialog => Press(dialog, "Cancel"), box =>
            {
                message = MessageText(box);
                Press(box, "OK");
            });
            Assert.Equal("打开文件夹失败", message);
            Assert.Equal(Path.GetFileName(file), form.Controls["show_file"].Text);
        }

        [Fact]
        public void EnsureShowsTheCountsOfTheChosenFile()
        {
            string message = null;
            Click("Ensure", box =>
            {
                message = MessageText(box);
                Press(box, "OK");
            });
            // No file is chosen yet, so reading fails and result stays empty.
            Assert.StartsWith("读取文件失败：", message);
            Assert.Equal("", form.Controls["result"].Text);

            File.WriteAllText(file, "hello world, foo\r\nbar baz\r\n");
            Click("SelectFiles", Open(file));
            Click("Ensure");
            Assert.Equal(Lines(Path.GetFileName(file), 25, 5, 3), form.Controls["result"].Text);
        }

        private static string Lines(string name, int chars, int words, int lines)
        {
            string nl = Environment.NewLine;
            // Each count sits on its own line ending in Environment.NewLine.
            return name + ", 字符数：" + chars + nl + name + ", 单词数：" + words + nl + name + ", 行数数：" + lines + nl;
        }

        /// <summary>
        /// Mono 把消息框的文字画在窗体上，不放进控件，所以从它的字段里读
        /// </summary>
        private static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        private static Action<Form> Open(string path)
        {
            return dialog =>
            {
                // The file-name box is the only DropDown combo box; Single throws if there is none
                // or several.
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(dialog, "Open");
            };
        }

        private static void Press(Form dialog, string text)
        {
            dialog.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// 按下窗体上的按钮，并依次应答它打开的每个模态窗体
        /// </summary>
        private void Click(string button, params Action<Form>[] replies)
        {
            int next = 0;
            Form last = null;
            // PerformClick blocks while a modal form runs its own message loop, which still
            // dispatches these ticks, so replies run from there.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Skipping last keeps a closing dialog from getting a second reply.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f != last && f.Visible);
                if (dialog != null && next < replies.Length)
                {
                    last = dialog;
                    replies[next++](dialog);
                }
            };
            timer.Start();
            ((Button)form.Controls[button]).PerformClick();
            // An unused reply means an expected dialog never appeared.
            timer.Dispose();
            Assert.Equal(replies.Length, next);
        }
    }
}
