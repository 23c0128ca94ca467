using Android.Content;
using Android.Views;
using D5ConfigApp.CustomRenderer;
using D5ConfigApp.Droid.CustomRenderers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomImageButton), typeof(CustomImageButtonRenderer))]
namespace D5ConfigApp.Droid.CustomRenderers
{
    public class CustomImageButtonRenderer : ImageButtonRenderer
    {
        public CustomImageButtonRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Hooks up the touch handler so that presses are only reported inside the button.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<ImageButton> e)
        {
            base.OnElementChanged(e);

            // Only a newly attached element gets the handler, which reports press, release and
            // click from the raw touch coordinates.
            if (Element != null && e.NewElement != null)
            {
                Touch += OnTouch;
            }
        }

        /// <summary>
        ///  No matter where you touch inside ImageButton, Image button Touch event is called
        ///  that's problem. We need to get touch coordinates, check are coordinates within ImageButton and
        ///  trigger IsPressed and IsReleased events.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnTouch(object sender, TouchEventArgs args)
        {
            IButtonController buttonController = Element;
            if (buttonController == null)
            {
                return;
            }
            int x = (int)args.Event.GetX();
            int y = (int)args.Event.GetY();
            // A touch outside the bounds sends Released without Clicked, so dragging off the
            // button cancels the click.
            if (!TouchInsideControl(x, y))
            {
                buttonController.SendReleased();
                return;
            }

            // Move events inside the bounds send nothing. Up inside sends Released, then Clicked.
            if (args.Event.Action == MotionEventActions.Down)
            {
                buttonController.SendPressed();
            }
            else if (args.Event.Action == MotionEventActions.Up)
            {
                buttonController.SendReleased();
                buttonController.SendClicked();
            }
        }

        /// <summary>
        /// Coordinates are view-local pixels, and both edges count as inside. For a 100 x 40 view,
        /// (100, 40) is inside and (101, 0) is not.
        /// </summary>
        private bool TouchInsideControl(int x, int y)
        {
            if (x > Width || x < 0 || y > Height || y < 0)
            {
                return false;
            }

            return true;
        }
    }
}
