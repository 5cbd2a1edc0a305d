using System;
using Xamarin.Forms;

namespace Mivetia
{
    public partial class BindingContextResolver
    {
        /// <summary>
        /// Gives the target a binding context of the type set: the instance the container
        /// resolves for that interface (null when it is not registered). Clearing the type clears
        /// the context.
        /// </summary>
        static void OnTypeChanged(BindableObject p_Target, Type p_OldValue, Type p_NewValue)
        {
            p_Target.BindingContext = p_NewValue == null ? null : Framework.Services.Container().Resolve(p_NewValue.FullName);
        }
    }
}
