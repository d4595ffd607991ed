using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramCalculator
{
    /// <summary>
    /// FormAbout 的摘要说明
    /// </summary>
    partial class FormAbout
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
			this.labelUnderWrite = new System.Windows.Forms.Label();
			this.linkLabelEmail = new System.Windows.Forms.LinkLabel();
			this.linkLabelBlog = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// labelUnderWrite
			// 
			this.labelUnderWrite.AutoSize = true;
			this.labelUnderWrite.Enabled = false;
			this.labelUnderWrite.Location = new System.Drawing.Point(283, 233);
			this.labelUnderWrite.Name = "labelUnderWrite";
			this.labelUnderWrite.Size = new System.Drawing.Size(29, 12);
			this.labelUnderWrite.TabIndex = 0;
			this.labelUnderWrite.Text = "签名";
			// 
			// linkLabelEmail
			// 
			this.linkLabelEmail.AutoSize = true;
			this.linkLabelEmail.Location = new System.Drawing.Point(12, 245);
			this.linkLabelEmail.Name = "linkLabelEmail";
			this.linkLabelEmail.Size = new System.Drawing.Size(191, 12);
			this.linkLabelEmail.TabIndex = 1;
			this.linkLabelEmail.TabStop = true;
			this.linkLabelEmail.Text = "mailto:author@mail.example";
			this.linkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmail_LinkClicked);
			// 
			// linkLabelBlog
			// 
			this.linkLabelBlog.AutoSize = true;
			this.linkLabelBlog.Location = new System.Drawing.Point(12, 233);
			this.linkLabelBlog.Name = "linkLabelBlog";
			this.linkLabelBlog.Size = new System.Drawing.Size(197, 12);
			this.linkLabelBlog.TabIndex = 1;
			this.linkLabelBlog.TabStop = true;
			this.linkLabelBlog.Text = "http://blog.example/author/";
			this.linkLabelBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmail_LinkClicked);
			// 
			// FormAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AntiqueWhite;
			this.ClientSize = new System.Drawing.Size(424, 266);
			this.Controls.Add(this.linkLabelBlog);
			this.Controls.Add(this.linkLabelEmail);
			this.Controls.Add(this.labelUnderWrite);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "关于";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormAbout_Paint);
			this.Load += new System.EventHandler(this.FormAbout_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
