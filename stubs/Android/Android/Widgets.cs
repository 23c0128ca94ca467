// Stand-in for the Android.Widget views of Mono.Android that the app's renderers drive: TextView (text size, in
// pixels from the unit given and the stand-in display's density and font scale), EditText, Button,
// CompoundButton (button tint), RadioButton, ImageView and ImageButton; and AndroidX's AppCompatImageButton.
using Android.Content;
using Android.StandIn;
using Android.Util;

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public TextView(Context context) : base(context)
        {
        }

        /// <summary>In pixels, as on Android.</summary>
        public float TextSize { get; private set; } = 14 * AndroidOS.Density * AndroidOS.FontScale;

        public string Text { get; set; }

        /// <summary>dip scale with the display density; sp also with the user's font scale.</summary>
        public void SetTextSize(ComplexUnitType unit, float size)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: TextSize = size * AndroidOS.Density; break;
                case ComplexUnitType.Sp: TextSize = size * AndroidOS.Density * AndroidOS.FontScale; break;
                default: TextSize = size; break;
            }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public abstract class CompoundButton : Button
    {
        protected CompoundButton(Context context) : base(context)
        {
        }

        /// <summary>The tint of the button drawable (the circle of a radio button); null for the theme's.</summary>
        public Android.Content.Res.ColorStateList ButtonTintList { get; set; }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }
    }

    public class ImageView : Android.Views.View
    {
        public ImageView(Context context) : base(context)
        {
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatImageButton : Android.Widget.ImageButton
    {
        public AppCompatImageButton(Context context) : base(context)
        {
        }
    }
}
