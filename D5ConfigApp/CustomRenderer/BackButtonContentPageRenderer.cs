using System;
using Xamarin.Forms;

namespace D5ConfigApp.CustomRenderer
{
    /// <summary>
    /// A content page that handles the hardware back button and the toolbar's home item itself:
    /// the Android head runs CustomBackButtonAction instead of its default back handling.
    /// </summary>
    public class BackButtonContentPageRenderer : ContentPage
    {
        public Action CustomBackButtonAction { get; set; }
    }
}
