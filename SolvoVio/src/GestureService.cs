/*
 * Hook wraps the given view in a new AndroidGestureManager and keeps no reference to it.
 */
using Mivetia;

namespace SolvoVio
{

    class GestureService : IGestureService
    {
        public void Hook(Xamarin.Forms.View p_Object)
        {
            new AndroidGestureManager(p_Object);
        }
    }
}
