// Stand-in for the renderer bases of Xamarin.Forms.Platform.Android: IVisualElementRenderer,
// VisualElementRenderer, ViewRenderer (SetElement raises OnElementChanged; the derived renderer makes the native
// Control), EntryRenderer (a FormsEditText with the entry's text and font size in sp), ImageButtonRenderer (an
// AppCompatImageButton), ElementChangedEventArgs, ColorExtensions.ToAndroid and Platform.CreateRendererWithContext,
// which makes the renderer registered for an element with [ExportRenderer] and gives it the element.
using System;
using Android.Content;
using Android.Util;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }
        global::Android.Views.View View { get; }
        void SetElement(VisualElement element);
    }

    public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context)
        {
        }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public global::Android.Views.View View => this;

        /// <summary>
        /// This only stores the element and raises OnElementChanged. The package's renderer also
        /// subscribes to the element's PropertyChanged, but this one does not, so later changes to
        /// the element never reach the renderer.
        /// </summary>
        public void SetElement(TElement element)
        {
            var oldElement = Element;
            Element = element;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
        }

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            RemoveAllViews();
            AddView(control);
        }
    }

    public class FormsEditText : global::Android.Widget.EditText
    {
        public FormsEditText(Context context) : base(context)
        {
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement == null)
            {
                return;
            }
            if (Control == null)
            {
                SetNativeControl(new FormsEditText(Context));
            }
            // The text and font size are copied once per element change. The package's
            // EntryRenderer also applies the placeholder, colours and keyboard and follows later
            // property changes, which this stub does not.
            Control.Text = e.NewElement.Text;
            Control.SetTextSize(ComplexUnitType.Sp, (float)e.NewElement.FontSize);
        }
    }

    public class ImageButtonRenderer : AndroidX.AppCompat.Widget.AppCompatImageButton, IVisualElementRenderer
    {
        public ImageButtonRenderer(Context context) : base(context)
        {
        }

        public ImageButton Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public global::Android.Views.View View => this;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (ImageButton)element;
            OnElementChanged(new ElementChangedEventArgs<ImageButton>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<ImageButton> e)
        {
        }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
        {
            int a = (int)(self.A * 255), r = (int)(self.R * 255), g = (int)(self.G * 255), b = (int)(self.B * 255);
            return new global::Android.Graphics.Color(unchecked((a << 24) | (r << 16) | (g << 8) | b));
        }
    }

    public static class Platform
    {
        /// <summary>The renderer exported for the element's type (or its nearest base), given the element.</summary>
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            // An element with no exported renderer throws here, while the package falls back to a
            // default renderer.
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context)
                ?? throw new InvalidOperationException("No renderer is registered for " + element.GetType());
            renderer.SetElement(element);
            return renderer;
        }
    }
}
