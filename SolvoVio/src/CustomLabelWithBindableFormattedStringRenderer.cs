/*
 * Swaps the font spans that Xamarin.Forms places on a formatted label's Android text for spans of
 * its own. UpdateFormattedText runs when the element is attached and whenever FormattedText
 * changes. It uses reflection to find spans of the non-public FontSpan class nested in
 * FormattedStringExtensions, reads each span's Font, and replaces it with a CustomTypefaceSpan
 * over the same range with the same flags. On both measure and draw, the custom span sets the text
 * size from that Font in scaled pixels and underlines text whose font is bold.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using SolvoVio;
using Mivetia.Controls;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomLabelWithBindableFormattedString), typeof(CustomLabelWithBindableFormattedStringRenderer))]
namespace SolvoVio
{
    public class CustomLabelWithBindableFormattedStringRenderer : LabelRenderer
    {
        private void UpdateFormattedText()
        {            
            if (Element.FormattedText != null)
            {  
                var FontSpanType = typeof(FormattedStringExtensions);
                // This ties the renderer to an internal class of the Forms assembly; GetNestedType
                // returns null if no such non-public nested type exists.
                var FontSpanNestedType = FontSpanType.GetNestedType("FontSpan", System.Reflection.BindingFlags.NonPublic);

                // The spans are edited on a new SpannableString built from the control's text, and
                // the result is assigned back after the loop.
                var str = new Android.Text.SpannableString(Control.TextFormatted);
                var spans = str.GetSpans(0, str.ToString().Length, Java.Lang.Class.FromType(FontSpanNestedType));
            
                foreach (Java.Lang.Object span in spans)
                {
                    int spanStart = str.GetSpanStart(span);
                    int spanEnd = str.GetSpanEnd(span);
                    SpanTypes spanFlags = str.GetSpanFlags(span);

                    Font font = (Font)FontSpanNestedType.GetProperty("Font").GetValue(span, null);
                    // The old span is removed before the new one is set with the same start, end
                    // and flags, so the range carries the custom span in place of the FontSpan.
                    str.RemoveSpan(span);

                    var customFontSpan = new CustomTypefaceSpan(Control, font);
                    str.SetSpan(customFontSpan, spanStart, spanEnd, spanFlags);                    
                }
                Control.TextFormatted = str;                      
            }
        }

        public class CustomTypefaceSpan : MetricAffectingSpan
        {
            private readonly TextView _textView;
            private Font _font;

            public CustomTypefaceSpan(TextView textView, Font font)
            {
                _textView = textView;
                _font = font;
            }

            /// <summary>
            /// Both draw and measure apply the same changes, so the measured layout matches the
            /// size that is painted.
            /// </summary>
            public override void UpdateDrawState(TextPaint paint)
            {
                ApplyCustomTypeFace(paint);
            }

            public override void UpdateMeasureState(TextPaint paint)
            {
                ApplyCustomTypeFace(paint);
            }           

            /// <summary>
            /// A bold font is shown by underlining rather than by a bold typeface. For size,
            /// ToScaledPixel 14 is converted as 14 sp with the TextView's display metrics, giving
            /// 28 px at a scaled density of 2.
            /// </summary>
            private void ApplyCustomTypeFace(Paint paint)
            {
                if (_font.FontAttributes.HasFlag(FontAttributes.Bold))
                {
                    paint.UnderlineText = true;
                }

                paint.TextSize = TypedValue.ApplyDimension(ComplexUnitType.Sp, _font.ToScaledPixel(), _textView.Resources.DisplayMetrics);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The base runs first so that Control.TextFormatted already holds the freshly built
            // Forms spans before they are replaced.
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Label.FormattedTextProperty.PropertyName)
            {
                UpdateFormattedText();
            }
        }
       
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            var xLabel = (CustomLabelWithBindableFormattedString)Element;
            UpdateFormattedText();
        }
    }
}
