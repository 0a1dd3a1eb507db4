namespace WordCount
{
    partial class WordCount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Ensure = new System.Windows.Forms.Button();
            this.result = new System.Windows.Forms.TextBox();
            this.SelectFiles = new System.Windows.Forms.Button();
            this.show_file = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Ensure
            // 
            this.Ensure.Location = new System.Drawing.Point(132, 252);
            this.Ensure.Name = "Ensure";
            this.Ensure.Size = new System.Drawing.Size(75, 23);
            this.Ensure.TabIndex = 0;
            this.Ensure.Text = "确定";
            this.Ensure.UseVisualStyleBackColor = true;
            this.Ensure.Click += new System.EventHandler(this.Ensure_Click);
            // 
            // result
            // 
            this.result.Location = new System.Drawing.Point(13, 101);
            this.result.Multiline = true;
            this.result.Name = "result";
            this.result.Size = new System.Drawing.Size(290, 104);
            this.result.TabIndex = 2;
            // 
            // SelectFiles
            // 
            this.SelectFiles.Location = new System.Drawing.Point(13, 43);
            this.SelectFiles.Name = "SelectFiles";
            this.SelectFiles.Size = new System.Drawing.Size(75, 23);
            this.SelectFiles.TabIndex = 3;
            this.SelectFiles.Text = "选择文件";
            this.SelectFiles.UseVisualStyleBackColor = true;
            this.SelectFiles.Click += new System.EventHandler(this.SelectFiles_Click);
            // 
            // show_file
            // 
            this.show_file.Location = new System.Drawing.Point(132, 45);
            this.show_file.Name = "show_file";
            this.show_file.Size = new System.Drawing.Size(171, 21);
            this.show_file.TabIndex = 4;
            // 
            // WordCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 323);
            this.Controls.Add(this.show_file);
            this.Controls.Add(this.SelectFiles);
            this.Controls.Add(this.result);
            this.Controls.Add(this.Ensure);
            this.Name = "WordCount";
            this.Text = "WordCount";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Ensure;
        private System.Windows.Forms.TextBox result;
        private System.Windows.Forms.Button SelectFiles;
        private System.Windows.Forms.TextBox show_file;
    }
}
