// Stand-in for the commercial date editor that CCalendarCombo derives from, which no package
// registry serves. It holds only what this project calls: a value, its change event, and a
// drop-down button at the right edge that opens a calendar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : Control, ISupportInitialize
    {
        private const int ButtonWidth = 18;

        private object value;
        private readonly MonthCalendar calendar = new MonthCalendar();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public UltraDateTimeEditor()
        {
            ResizeRedraw = true;
            calendar.MaxSelectionCount = 1;
            calendar.DateSelected += delegate(object sender, DateRangeEventArgs e)
            {
                Value = e.Start;
                dropDown.Close();
            };
            dropDown.Items.Add(new ToolStripControlHost(calendar));
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// Only stored in this stub and never read, unlike Infragistics, where it keeps the editor
        /// in edit mode.
        /// </summary>
        public bool AlwaysInEditMode { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value))
                    return;
                this.value = value;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        private Rectangle ButtonBounds
        {
            get { return new Rectangle(Width - ButtonWidth, 0, ButtonWidth, Height); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// Draws only a border and the combo button, never the value, whereas the real editor shows
        /// its date as text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
            ControlPaint.DrawComboButton(e.Graphics, ButtonBounds, ButtonState.Normal);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!ButtonBounds.Contains(e.Location))
                return;
            if (value is DateTime)
                calendar.SetDate((DateTime)value);
            dropDown.Show(this, 0, Height);
        }
    }
}
