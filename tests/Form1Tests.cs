/*
 * Uses xUnit to check that Form1 holds exactly one CCalendarCombo and that its single TextBox
 * child mirrors the picker's Value. The picker must keep its designed size and font. A DateTime
 * must show in the current culture's format and be replaced by a later one. A null or non-date
 * value must empty the box. xUnit creates a new instance for each test, so each test gets a fresh
 * Form1.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using calbeVan.Common.Component.Base.BaseControl;
using WindowsFormsApplication10;
using Xunit;

public class Form1Tests
{
    private readonly Form1 form = new Form1();

    private CCalendarCombo Picker
    {
        get { return form.Controls.OfType<CCalendarCombo>().Single(); }
    }

    private TextBox Overlay
    {
        get { return Picker.Controls.OfType<TextBox>().Single(); }
    }

    [Fact]
    public void StartShowsThePickerAsDesignedWithAnEmptyOverlay()
    {
        // Form1 scales its controls from its designer's 6x12 font units to the system font's.
        SizeF units = form.CurrentAutoScaleDimensions;
        // Undoes autoscaling. For example, with units of 8x16, a 220x33 picker gives 165 and
        // 24.75, which rounds to 165x25.
        SizeF designed = new SizeF(Picker.Width * 6 / units.Width, Picker.Height * 12 / units.Height);
        Assert.Equal(new Size(165, 25), Size.Round(designed));
        Assert.Equal("SimSun", Picker.Font.OriginalFontName);
        Assert.Equal(12f, Picker.Font.SizeInPoints);
        Assert.Equal("", Overlay.Text);
    }

    [Fact]
    public void ChosenDateIsShownInTheCurrentCultureAndALaterOneReplacesIt()
    {
        // The culture is restored in finally so that the forced ja-JP format doesn't leak into
        // other tests.
        CultureInfo before = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("ja-JP");
        try
        {
            Picker.Value = new System.DateTime(2026, 12, 13, 9, 5, 0);
            // ja-JP's pattern gives an unpadded hour, so it shows 9:05 and not 09:05.
            Assert.Equal("2026/12/13 9:05:00", Overlay.Text);
            Picker.Value = new System.DateTime(2027, 1, 2);
            Assert.Equal("2027/01/02 0:00:00", Overlay.Text);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = before;
        }
    }

    [Fact]
    public void NullOrANonDateValueClearsTheOverlay()
    {
        Picker.Value = new System.DateTime(2026, 12, 13);
        Picker.Value = null;
        Assert.Equal("", Overlay.Text);
        Picker.Value = new System.DateTime(2026, 12, 13);
        // A string that reads as a date is still not a DateTime, so it clears the box too.
        Picker.Value = "2026-12-13";
        Assert.Equal("", Overlay.Text);
    }
}
