/*
 * Applies ExtendedLabel's font and text-decoration settings to the native TextView when the
 * element is attached. The font is chosen in priority order: FontName (given a .ttf suffix when
 * needed), then FontNameAndroid, then a non-default Font. The first two are loaded through
 * TrySetFont from a fonts folder, falling back from assets to a file path and then to the default
 * typeface. Size, underline and strike-through are applied independently afterwards.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SolvoVio;
using Mivetia.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ExtendedLabel), typeof(ExtendedLabelRenderer))]
namespace SolvoVio
{
    public class ExtendedLabelRenderer : LabelRenderer
    {
        public ExtendedLabelRenderer()
        {
        }
        
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            var xLabel = (ExtendedLabel)Element;
            var droidLabel = Control;
            UpdateUi(xLabel, droidLabel);
        }

        private void UpdateUi(ExtendedLabel view, TextView control)
        {
            if (!string.IsNullOrEmpty(view.FontName))
            {
                string name = view.FontName;
                // Appends .ttf unless a dot sits four characters from the end. For example,
                // "Roboto" has no dot (-1, not 2) and becomes "Roboto.ttf", while "Roboto.otf" has
                // its dot at 6, which equals 10 minus 4, and is left as is.
                if (name.LastIndexOf(".", StringComparison.Ordinal) != (name.Length - 4))
                {
                    name = string.Format("{0}.ttf", name);
                }
                control.Typeface = TrySetFont(name);
            }
            else if (!string.IsNullOrEmpty(view.FontNameAndroid))
            {
                control.Typeface = TrySetFont(view.FontNameAndroid);
            }
            else if (view.Font != Font.Default)
            {
                control.Typeface = view.Font.ToExtendedTypeface(Context);
            }

            // A zero or negative size leaves the size from the base renderer; the TextSize setter
            // takes scaled pixels.
            if (view.FontSize > 0)
            {
                control.TextSize = (float)view.FontSize;
            }
            if (view.IsUnderline)
            {
                // Flags are ORed in, so underline and strike-through can both be on without
                // clearing the other paint flags.
                control.PaintFlags |= Android.Graphics.PaintFlags.UnderlineText;
            }
            if (view.IsStrikeThrough)
            {
                control.PaintFlags |= Android.Graphics.PaintFlags.StrikeThruText;
            }
        }

        private Typeface TrySetFont(string fontName)
        {
            try
            {
                // The asset lookup is tried first and a relative file path second; each failure is
                // written to the console instead of propagating.
                return Typeface.CreateFromAsset(Context.Assets, "fonts/" + fontName);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("not found in assets. Exception: {0}", ex);
                try
                {
                    return Typeface.CreateFromFile("fonts/" + fontName);
                }
                catch (Exception ex2)
                {
                    System.Console.WriteLine("not found by file. Exception: {0}", ex2);
                    return Typeface.Default;
                }
            }
        }       
    }
}
