/*
 * Declares an attached bindable property that holds a Type, with accessor methods for reading and
 * writing it on a target.
 */
using System;
using Xamarin.Forms;

namespace Mivetia
{
    public partial class BindingContextResolver
    {
        /// <summary>
        /// Defaults to null, flows one way, and passes old and new values to OnTypeChanged on every
        /// change.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.CreateAttached<BindingContextResolver, Type>(bindable => GetType(bindable), default(Type), BindingMode.OneWay, null, (b, o, n) => OnTypeChanged(b, o, n));

        public static void SetType(BindableObject p_Target, Type p_Type)
        {
        }

        public static Type GetType(BindableObject p_Target)
        {
            return null;
        }
    }
}
