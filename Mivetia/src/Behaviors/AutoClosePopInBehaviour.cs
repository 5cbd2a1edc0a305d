/*
 * Behaviour for a MasterDetailPage that removes a pop-in view from the master page's root Grid
 * whenever the master pane is hidden. It expects Master to be a ContentPage whose Content is a
 * Grid.
 */
using System.Linq;
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
	public class AutoClosePopInBehaviour : Behavior<MasterDetailPage> {
		protected override void OnAttachedTo (MasterDetailPage view) {
			base.OnAttachedTo (view);
			view.IsPresentedChanged += view_IsPresentedChanged;
		}

		void view_IsPresentedChanged(object sender, System.EventArgs e)
		{

		  var page = sender as MasterDetailPage;
		  if (!page.IsPresented)
		  {
		    var childItems = ((Grid)((ContentPage)page.Master).Content).Children;        
            ContentView cv = null;
            // If several children have the PopInContainer StyleId, only the last one found is
            // removed.
            foreach (var item in childItems.Where(x => x.StyleId == "PopInContainer"))
            {
                  cv =  (ContentView)item;
            }
              // Removal happens after the loop, so the collection is not changed while it is being
              // enumerated.
              if (cv != null)
                childItems.Remove(cv);


		  }
		}

		protected override void OnDetachingFrom (MasterDetailPage view) {
			base.OnDetachingFrom (view);
		}
	
	}
}
