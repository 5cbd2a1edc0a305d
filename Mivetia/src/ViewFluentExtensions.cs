/*
 * Extension methods that apply one change to a Xamarin.Forms object and return that same object,
 * typed as the caller's own T. Because the type is kept, a chain such as new
 * Label().Row(1).Col(2).DynamicStyle(key) still has its static type at the end. Grid placement,
 * bindings and dynamic resources go straight to the library's own setters. ToFormatted and
 * PaddingLeft work as a pair to give padding to a view that has none of its own.
 */
using System;

using Xamarin.Forms;

namespace Mivetia
{
    /// <summary>
    /// Fluent helpers for building views in code: each one acts on the receiver and returns it, so
    /// calls chain inside object and collection initializers.
    /// </summary>
    public static class ViewFluentExtensions
    {
        /// <summary>
        /// Set, With and Invoke all run the action on the target at once and return the target
        /// unchanged; a null action throws before anything is returned.
        /// </summary>
        public static T Set<T>(this T p_Target, Action<T> p_Action) where T : BindableObject
        {
            p_Action(p_Target);
            return p_Target;
        }

        public static T With<T>(this T p_Target, Action<T> p_Action) where T : BindableObject
        {
            p_Action(p_Target);
            return p_Target;
        }

        public static T Invoke<T>(this T p_Target, Action<T> p_Action) where T : BindableObject
        {
            p_Action(p_Target);
            return p_Target;
        }

        /// <summary>
        /// The path is resolved against the target's BindingContext, so the bound property shows
        /// nothing until a context is set.
        /// </summary>
        public static T Bind<T>(this T p_Target, BindableProperty p_Property, string p_Path) where T : BindableObject
        {
            p_Target.SetBinding(p_Property, p_Path);
            return p_Target;
        }

        /// <summary>
        /// Style taken from the resource named, and followed when that resource changes.
        /// </summary>
        public static T DynamicStyle<T>(this T p_Target, string p_Key) where T : VisualElement
        {
            p_Target.SetDynamicResource(VisualElement.StyleProperty, p_Key);
            return p_Target;
        }

        public static T DynamicResource<T>(this T p_Target, BindableProperty p_Property, string p_Key) where T : Element
        {
            p_Target.SetDynamicResource(p_Property, p_Key);
            return p_Target;
        }

        /// <summary>
        /// Row, Column, RowSpan and ColumnSpan write Grid attached properties, which take effect
        /// only when the target sits inside a Grid.
        /// </summary>
        public static T Row<T>(this T p_Target, int p_Row) where T : BindableObject
        {
            Grid.SetRow(p_Target, p_Row);
            return p_Target;
        }

        public static T Column<T>(this T p_Target, int p_Column) where T : BindableObject
        {
            Grid.SetColumn(p_Target, p_Column);
            return p_Target;
        }

        public static T RowSpan<T>(this T p_Target, int p_Span) where T : BindableObject
        {
            Grid.SetRowSpan(p_Target, p_Span);
            return p_Target;
        }

        public static T ColumnSpan<T>(this T p_Target, int p_Span) where T : BindableObject
        {
            Grid.SetColumnSpan(p_Target, p_Span);
            return p_Target;
        }

        /// <summary>
        /// Col and ColSpan only forward to Column and ColumnSpan.
        /// </summary>
        public static T Col<T>(this T p_Target, int p_Column) where T : BindableObject
        {
            return p_Target.Column(p_Column);
        }

        public static T ColSpan<T>(this T p_Target, int p_Span) where T : BindableObject
        {
            return p_Target.ColumnSpan(p_Span);
        }

        /// <summary>
        /// Wraps the view in a ContentView whose padding can then be set, e.g. with PaddingLeft.
        /// </summary>
        public static ContentView ToFormatted(this View p_View)
        {
            // The wrapper copies the view's layout options so that it takes the place the view
            // asked for in its parent; the view keeps its own options inside the wrapper.
            return new ContentView
            {
                HorizontalOptions = p_View.HorizontalOptions,
                VerticalOptions = p_View.VerticalOptions,
                Content = p_View
            };
        }

        /// <summary>
        /// Thickness is rebuilt with only Left changed: padding (4, 8, 4, 8) with p_Left 16 becomes
        /// (16, 8, 4, 8).
        /// </summary>
        public static T PaddingLeft<T>(this T p_Layout, double p_Left) where T : Layout
        {
            var l_Padding = p_Layout.Padding;
            p_Layout.Padding = new Thickness(p_Left, l_Padding.Top, l_Padding.Right, l_Padding.Bottom);
            return p_Layout;
        }
    }
}
