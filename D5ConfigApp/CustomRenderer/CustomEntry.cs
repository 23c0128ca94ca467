using Xamarin.Forms;

namespace D5ConfigApp.CustomRenderer
{
    /// <summary>
    /// An entry whose text size is fixed to ForcedFontSize (dip) by its platform renderer.
    /// </summary>
    public class CustomEntry : Entry
    {
        public double ForcedFontSize { get; set; }
    }
}
