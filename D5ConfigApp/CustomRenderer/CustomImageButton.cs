using Xamarin.Forms;

namespace D5ConfigApp.CustomRenderer
{
    /// <summary>
    /// An image button whose platform renderer reports presses only inside the button.
    /// </summary>
    public class CustomImageButton : ImageButton
    {
    }
}
