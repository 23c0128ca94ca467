// Stand-in for Xamarin.Forms.ExportRendererAttribute, which lives in the platform build of Xamarin.Forms
// (Xamarin.Forms.Platform.Android): names the renderer of a Forms element type; Forms.Init registers them.
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }
}
