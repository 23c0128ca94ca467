/*
 * Android renderer for CustomEntry that removes the native edit box's background and sets its text
 * size from the element's ForcedFontSize, in density-independent pixels.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using D5ConfigApp.CustomRenderer;
using D5ConfigApp.Droid.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomEntry), typeof(CustomEntryRenderer))]
namespace D5ConfigApp.Droid.CustomRenderers
{
    public class CustomEntryRenderer : EntryRenderer
    {
        public CustomEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
                // The cast assumes this renderer is attached only to CustomEntry, as the export
                // attribute registers; a ForcedFontSize of 14 gives 14 dip.
                Control.SetTextSize(ComplexUnitType.Dip, (float)((CustomEntry)e.NewElement).ForcedFontSize);
            }
        }
    }
}
