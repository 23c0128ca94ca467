// Stand-in for Syncfusion's radio button (Syncfusion.Xamarin.Buttons): the Forms element SfRadioButton and its
// Android renderer SfRadioButtonRenderer, whose native control is an Android RadioButton.
using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace Syncfusion.XForms.Buttons
{
    public class SfRadioButton : Xamarin.Forms.View
    {
    }

    public class SfRadioButtonRenderer : ViewRenderer<SfRadioButton, global::Android.Widget.RadioButton>
    {
        public SfRadioButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SfRadioButton> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
            {
                SetNativeControl(new global::Android.Widget.RadioButton(Context));
            }
        }
    }
}
