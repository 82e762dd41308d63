/*
 * Shows a window holding one CCalendarCombo date editor. The constructor lays it out through
 * InitializeComponent, and Dispose disposes the components container, when it is set, before the
 * base form cleans up.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication10
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cCalendarCombo1 = new calbeVan.Common.Component.Base.BaseControl.CCalendarCombo();
            ((System.ComponentModel.ISupportInitialize)(this.cCalendarCombo1)).BeginInit();
            this.SuspendLayout();
            // 
            // cCalendarCombo1
            // 
            this.cCalendarCombo1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cCalendarCombo1.Location = new System.Drawing.Point(52, 25);
            this.cCalendarCombo1.Name = "cCalendarCombo1";
            this.cCalendarCombo1.Size = new System.Drawing.Size(165, 25);
            this.cCalendarCombo1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.cCalendarCombo1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.cCalendarCombo1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created and added to Controls in InitializeComponent, so it exists once the constructor
        /// returns.
        /// </summary>
        private calbeVan.Common.Component.Base.BaseControl.CCalendarCombo cCalendarCombo1;
    }
}
