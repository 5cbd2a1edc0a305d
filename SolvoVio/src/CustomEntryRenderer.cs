/*
 * Draws CustomEntry controls on Android as an EditText with a light grey rectangular outline. The
 * element's MaxLength limits the text length, and the keyboard action button matches its
 * ReturnType. OnElementChanged does this setup only once both the native control and a new element
 * exist, and it sets the IME action before the filters and background. The EditorAction handler it
 * attaches unfocuses the entry for every return type except Next, and it raises Completed in every
 * case.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Android.Util;
using Xamarin.Forms.Platform.Android;
using Android.Content.Res;
using Android.Graphics;
using SolvoVio;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Mivetia.Controls;

[assembly: ExportRenderer(typeof(CustomEntry), typeof(CustomEntryRenderer))]
namespace SolvoVio
{ 
    public class CustomEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            // This is a direct cast, so an element that is not a CustomEntry throws here instead
            // of yielding null; a null Element stays null and is caught by the check below.
            var base_entry = (CustomEntry)Element;
            base.OnElementChanged(e);
            if (Control != null && base_entry != null && e.NewElement != null)
            {
                SetReturnType(base_entry);
                var editText = Control;
                // SetFilters replaces the whole filter array with this single length filter; for
                // example, MaxLength 10 stops input after ten characters.
                editText.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(base_entry.MaxLength) });
                // The stroke style with width 5 paints only the rectangle's outline, in #cccccc,
                // as the background.
                var shape_d = new Android.Graphics.Drawables.ShapeDrawable(new RectShape());
                shape_d.Paint.Color = Xamarin.Forms.Color.FromHex("#cccccc").ToAndroid();
                shape_d.Paint.StrokeWidth = 5;
                shape_d.Paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
                editText.SetBackgroundDrawable(shape_d);

                // A handler is added on each element change that passes the check above. For Next,
                // focus is left alone; any other type unfocuses the entry, and Completed fires
                // either way.
                Control.EditorAction += (object sender, Android.Widget.TextView.EditorActionEventArgs args) => {
                    if (base_entry.ReturnType != ReturnType.Next)
                    {
                        base_entry.Unfocus();
                    }
                    base_entry.InvokeCompleted();
                };
            }

        }
        /// <summary>
        /// Maps the Forms ReturnType to Android's IME action and gives the button a matching label;
        /// Done, Default and any other value reach the Done branch.
        /// </summary>
        private void SetReturnType(CustomEntry entry)
        {
            ReturnType type = entry.ReturnType;
            switch (type)
            {
                case ReturnType.Go:
                    Control.ImeOptions = Android.Views.InputMethods.ImeAction.Go;
                    Control.SetImeActionLabel("Go", Android.Views.InputMethods.ImeAction.Go);
                    break;
                case ReturnType.Next:
                    Control.ImeOptions = Android.Views.InputMethods.ImeAction.Next;
                    Control.SetImeActionLabel("Next", Android.Views.InputMethods.ImeAction.Next);
                    break;
                case ReturnType.Send:
                    Control.ImeOptions = Android.Views.InputMethods.ImeAction.Send;
                    Control.SetImeActionLabel("Send", Android.Views.InputMethods.ImeAction.Send);
                    break;
                case ReturnType.Search:
                    Control.ImeOptions = Android.Views.InputMethods.ImeAction.Search;
                    Control.SetImeActionLabel("Search", Android.Views.InputMethods.ImeAction.Search);
                    break;
                default:
                    Control.ImeOptions = Android.Views.InputMethods.ImeAction.Done;
                    Control.SetImeActionLabel("Done", Android.Views.InputMethods.ImeAction.Done);
                    break;
            }
        }
    }
}
