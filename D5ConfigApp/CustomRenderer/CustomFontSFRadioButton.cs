using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace D5ConfigApp.CustomRenderer
{
    /// <summary>
    /// A Syncfusion radio button whose platform renderer fixes the text size to ForcedFontSize (dip) and tints
    /// the circle with DisabledColor when the button is disabled.
    /// </summary>
    public class CustomFontSFRadioButton : SfRadioButton
    {
        public double ForcedFontSize { get; set; }

        public Color DisabledColor { get; set; }
    }
}
