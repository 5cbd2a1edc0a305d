/*
 * Runs Mivetia's Xamarin.Forms pieces on the UI thread through Phone: the Watch extension that
 * follows a property path from a view's BindingContext, the Picker opened and chosen on the drawn
 * screen, and NavigationPageInteractionService closing pages and cancelling a result. Node is a
 * small change-notifying model whose setters raise on every assignment, even of an equal value; it
 * serves as the binding context in the first two tests.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Mivetia;
using Stubs;
using Xamarin.Forms;
using Xunit;
using Picker = Mivetia.Controls.Picker;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The Xamarin.Forms half of Mivetia: view-model watchers, the picker built from plain views
    /// and the navigation of the interaction service.
    /// </summary>
    [Collection("App")]
    public class MivetiaFormsTests
    {
        class Node : INotifyPropertyChanged
        {
            string _Name;
            Node _Child;
            int _Index = -1;

            public string Name { get { return _Name; } set { _Name = value; Raise(nameof(Name)); } }
            public Node Child { get { return _Child; } set { _Child = value; Raise(nameof(Child)); } }
            public int Index { get { return _Index; } set { _Index = value; Raise(nameof(Index)); } }

            public void Raise(string p_Name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p_Name));
            public event PropertyChangedEventHandler PropertyChanged;
        }

        [Fact]
        public void Watch_FollowsADottedPathThroughReplacedObjects_AndContentChanges_NotOtherProperties()
        {
            Phone.OnUi(() =>
            {
                var l_View = new ContentView();
                var l_Seen = new List<string>();
                // The callback receives the bound Node. Nothing is called while the BindingContext
                // is still unset, so the list is empty.
                l_View.Watch<Node>(n => l_Seen.Add(n.Child?.Name), "Child.Name", "Items");
                Assert.Empty(l_Seen);

                var l_Root = new Node { Child = new Node { Name = "a" } };
                l_View.BindingContext = l_Root;
                l_Root.Child.Name = "b";
                var l_Old = l_Root.Child;
                l_Root.Child = new Node { Name = "c" };
                l_Old.Name = "x";
                l_Root.Child.Name = "d";
                l_Root.Raise("Items[]");
                l_Root.Name = "not watched";

                // Trace: binding gives "a", the name change gives "b", and the replaced child
                // gives "c". The old child's "x" is ignored once it leaves the path, the new
                // child's name gives "d", and raising "Items[]" counts as an Items change and
                // gives "d" again. Root.Name is not watched.
                Assert.Equal(new[] { "a", "b", "c", "d", "d" }, l_Seen);
            });
        }

        [Fact]
        public void Picker_OpensOnTap_TheChoiceTappedSetsTheBoundIndex_AndANotClickablePickerStaysClosed()
        {
            var l_Model = new Node();
            Picker l_Picker = null;
            // Phone.Start builds the application on the UI thread, so the picker is created inside
            // the factory.
            Phone.Start(() =>
            {
                l_Picker = new Picker { Placeholder = "Choisir un horaire" };
                l_Picker.SetBinding(Picker.SelectedIndexProperty, nameof(Node.Index));
                l_Picker.Items.Add("12h00");
                l_Picker.Items.Add("12h30");
                return new Application { MainPage = new ContentPage { BindingContext = l_Model, Content = new StackLayout { Children = { l_Picker } } } };
            });

            // Tapping the placeholder opens the list of choices.
            var l_Screen = Phone.Do("tap " + Phone.Number("Choisir un horaire"));
            Assert.Contains("12h30", l_Screen);
            l_Screen = Phone.Do("tap " + Phone.Number("12h30"));

            Assert.Equal(1, l_Model.Index);
            Assert.Equal("12h30", Phone.OnUi(() => l_Picker.SelectedItem));
            // Choosing an item closes the list.
            Assert.DoesNotContain("12h00", l_Screen);

            Phone.OnUi(() => l_Picker.IsClickable = Mivetia.Controls.ControlBoolean.False);
            // With IsClickable set to False, tapping the shown value must not open the list.
            l_Screen = Phone.Do("tap " + Phone.Number("12h30"));
            Assert.DoesNotContain("12h00", l_Screen);
            // Stops this custom application so that later tests can start the real one.
            Phone.Stop();
        }

        [Fact]
        public void Navigation_CloseClosesTheNumberAsked_CloseAllEachPageAboveTheRoot_AndACanceledValueResultCompletes()
        {
            AccountTests.OpenAccountPage();
            AppDriver.Tap("Mes sites");
            AppDriver.Wait("==== MySitesView");
            AppDriver.Tap("Ajouter un site");
            AppDriver.Wait("==== UpdateSiteView");
            var l_Service = (NavigationPageInteractionService)Framework.Services.InteractionService();

            // Close(1) removes only the top page, going back from UpdateSiteView to MySitesView.
            Phone.OnUi(() => l_Service.Close(1));
            AppDriver.Wait("==== MySitesView");
            // CloseAll pops every page above the root, which is HomeView.
            Phone.OnUi(() => l_Service.CloseAll());
            AppDriver.Wait("==== HomeView");

            // Open returns a task that completes only when the page gives a result. Cancel
            // completes it with IsCanceled true and a default value of 0.
            var l_Result = Phone.OnUi(() => l_Service.Open<ContentPage, int>());
            Phone.OnUi(() => l_Service.Cancel());
            Assert.True(l_Result.Wait(AppDriver.Timeout));
            Assert.Equal((true, 0), (l_Result.Result.IsCanceled, l_Result.Result.Result));
        }
    }
}
