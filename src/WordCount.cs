using System;
using System.Windows.Forms;

namespace WordCount
{
    public partial class WordCount : Form
    {
        private string fileName = "";   //接收读入文件名
        private string safe_name = "";  //用于显示

        public WordCount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开文件夹，从中选取文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;                    //只给出路径，不能确定文件名
            ofd.Filter = "所有文件|*.*";
            ofd.FilterIndex = 1;
            // Only an OK result updates the stored path, so cancelling keeps the previously chosen
            // file.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                show_file.Text = ofd.SafeFileName;                                           //只给出文件名
                fileName = ofd.FileName;
                safe_name = ofd.SafeFileName;
            }
            else
            {
                MessageBox.Show("打开文件夹失败");
            }
        }

        /// <summary>
        /// 统计文件中的字符数、单词数、行数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ensure_Click(object sender, EventArgs e)
        {
            // If no file was chosen, fileName is still empty, so the first count fails its read and
            // a message says so instead of showing counts.
            Count counter = new Count(fileName);                            //新建统计对象
            try
            {
                // Each count reads the file again on its own.
                int char_count = counter.CountChar();                           //调用计数函数
                int word_count = counter.CountWord();
                int line_count = counter.CountLines();
                // safe_name holds just the file name without its folder and labels every result line.
                string char_str = safe_name + ", 字符数：" + char_count.ToString() + Environment.NewLine;
                string word_str = safe_name + ", 单词数：" + word_count.ToString() + Environment.NewLine;
                string line_str = safe_name + ", 行数数：" + line_count.ToString() + Environment.NewLine;
                result.Text = char_str + word_str + line_str;                   //显示到文本框
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取文件失败：" + ex.Message);
            }
        }
    }
}
