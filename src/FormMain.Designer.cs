using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramCalculator
{
    /// <summary>
    /// FormMain 的摘要说明。
    /// </summary>
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxExpress = new System.Windows.Forms.TextBox();
            this.buttonCompute = new System.Windows.Forms.Button();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.panelLayoutButtons = new ProgramCalculator.PanelLayoutButtons();
            this.labelFunctionName = new System.Windows.Forms.Label();
            this.textBoxFunctionName = new System.Windows.Forms.TextBox();
            this.buttonNewFunction = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxExpress
            // 
            this.textBoxExpress.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxExpress.Location = new System.Drawing.Point(12, 12);
            this.textBoxExpress.Name = "textBoxExpress";
            this.textBoxExpress.Size = new System.Drawing.Size(400, 23);
            this.textBoxExpress.TabIndex = 0;
            // 
            // buttonCompute
            // 
            this.buttonCompute.Location = new System.Drawing.Point(332, 41);
            this.buttonCompute.Name = "buttonCompute";
            this.buttonCompute.Size = new System.Drawing.Size(80, 23);
            this.buttonCompute.TabIndex = 1;
            this.buttonCompute.Text = "计算";
            this.buttonCompute.UseVisualStyleBackColor = true;
            this.buttonCompute.Click += new System.EventHandler(this.buttonCompute_Click);
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(12, 42);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.Size = new System.Drawing.Size(314, 21);
            this.textBoxResult.TabIndex = 2;
            // 
            // panelLayoutButtons
            // 
            this.panelLayoutButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLayoutButtons.Location = new System.Drawing.Point(12, 72);
            this.panelLayoutButtons.Name = "panelLayoutButtons";
            this.panelLayoutButtons.Size = new System.Drawing.Size(400, 180);
            this.panelLayoutButtons.TabIndex = 3;
            // 
            // labelFunctionName
            // 
            this.labelFunctionName.AutoSize = true;
            this.labelFunctionName.Location = new System.Drawing.Point(12, 265);
            this.labelFunctionName.Name = "labelFunctionName";
            this.labelFunctionName.Size = new System.Drawing.Size(47, 12);
            this.labelFunctionName.TabIndex = 4;
            this.labelFunctionName.Text = "函数名:";
            // 
            // textBoxFunctionName
            // 
            this.textBoxFunctionName.Location = new System.Drawing.Point(65, 261);
            this.textBoxFunctionName.Name = "textBoxFunctionName";
            this.textBoxFunctionName.Size = new System.Drawing.Size(150, 21);
            this.textBoxFunctionName.TabIndex = 5;
            // 
            // buttonNewFunction
            // 
            this.buttonNewFunction.Location = new System.Drawing.Point(221, 260);
            this.buttonNewFunction.Name = "buttonNewFunction";
            this.buttonNewFunction.Size = new System.Drawing.Size(92, 23);
            this.buttonNewFunction.TabIndex = 6;
            this.buttonNewFunction.Text = "新建函数";
            this.buttonNewFunction.UseVisualStyleBackColor = true;
            this.buttonNewFunction.Click += new System.EventHandler(this.buttonNewFunction_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(332, 260);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(80, 23);
            this.buttonAbout.TabIndex = 7;
            this.buttonAbout.Text = "关于";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // FormMain
            // 
            this.AcceptButton = this.buttonCompute;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 294);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.buttonNewFunction);
            this.Controls.Add(this.textBoxFunctionName);
            this.Controls.Add(this.labelFunctionName);
            this.Controls.Add(this.panelLayoutButtons);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.buttonCompute);
            this.Controls.Add(this.textBoxExpress);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "可编程表达式计算器";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
