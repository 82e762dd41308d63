/*
 * Extends the Infragistics date editor with a borderless TextBox laid over its face that shows the
 * current value as text. The constructor sizes the control, places the box and then subscribes to
 * ValueChanged, whose handler rewrites the box on every change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

namespace calbeVan.Common.Component.Base.BaseControl
{
    public class CCalendarCombo : UltraDateTimeEditor
    {
        private TextBox editBox;

        public CCalendarCombo()
        {
            InitializeComponent();

            Font = new Font("Simsun", 12, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);

            // Overrides the 219x212 size set in InitializeComponent; a host form may still resize
            // the control afterward, as Form1 does.
            this.Size = new Size(145, 25);

            this.editBox = new TextBox();
            this.editBox.Top = this.Top + 3;
            this.editBox.Left = this.Left + 3;
            this.editBox.Height = this.Height;
            this.editBox.Width = this.Width - 5;
            this.editBox.BorderStyle = BorderStyle.None;
            this.editBox.Parent = this;
            this.editBox.Visible = true;

            this.AlwaysInEditMode = false;
            this.ValueChanged += new EventHandler(CCalendarCombo_ValueChanged);
        }

        private void CCalendarCombo_ValueChanged(Object sender, EventArgs e)
        {
            UltraDateTimeEditor editor = (UltraDateTimeEditor)sender;
            // Cloning keeps the calendar change to this call rather than altering the thread's
            // culture.
            CultureInfo ci = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            GregorianCalendar gc = new GregorianCalendar();
            gc.CalendarType = GregorianCalendarTypes.Localized;
            ci.DateTimeFormat.Calendar = gc;

            // A value that is not a DateTime, such as null, clears the box; a date is written with
            // the culture's general date and time pattern.
            this.editBox.Text = editor.Value is DateTime ? ((DateTime)editor.Value).ToString(ci) : string.Empty;
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CCalendarCombo
            // 
            this.Name = "CCalendarCombo";
            this.Size = new System.Drawing.Size(219, 212);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
