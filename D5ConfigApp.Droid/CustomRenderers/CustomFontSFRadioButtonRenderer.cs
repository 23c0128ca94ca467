/*
 * Android renderer for CustomFontSFRadioButton that applies the element's ForcedFontSize in dip
 * and, when the button is disabled at attach time, tints its circle with the element's
 * DisabledColor.
 */
using Android.Content;
using Android.Util;
using D5ConfigApp.CustomRenderer;
using D5ConfigApp.Droid.CustomRenderers;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

[assembly: ExportRenderer(typeof(CustomFontSFRadioButton), typeof(CustomFontSFRadioButtonRenderer))]
namespace D5ConfigApp.Droid.CustomRenderers
{
    public class CustomFontSFRadioButtonRenderer : SfRadioButtonRenderer
    {
        public Color DisabledColor;

        public CustomFontSFRadioButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SfRadioButton> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                Control.SetTextSize(ComplexUnitType.Dip, (float)((CustomFontSFRadioButton)e.NewElement).ForcedFontSize);

                // DisabledColor is copied once when the element is attached, and this class sets
                // the tint nowhere else, so a later change to IsEnabled is not reflected by this
                // code.
                DisabledColor = ((CustomFontSFRadioButton)e.NewElement).DisabledColor;
                if (e.NewElement.IsEnabled == false)
                {
                    Control.ButtonTintList = Android.Content.Res.ColorStateList.ValueOf(DisabledColor.ToAndroid());

                }
            }
        }
    }
}
