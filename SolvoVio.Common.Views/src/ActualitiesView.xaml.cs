using System;
using Mivetia;
using SolvoVio.Common.ViewModels;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// One news item as a web page; its context is the FluxInfoViewModel opened, whose LinkUrl is
    /// set just before.
    /// </summary>
    public partial class ActualitiesView : ContentPage, IActualitiesView
    {
        public ActualitiesView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;
        }

        /// <summary>
        /// The news view model that opened this item (the item is its SelectedNews): the news
        /// list's, or else the home page's carousel.
        /// </summary>
        IInfosLogicViewModel Opener()
        {
            var stack = Navigation.NavigationStack;
            return (stack.Count > 1 ? stack[stack.Count - 2].BindingContext : null) as IInfosLogicViewModel
                ?? Framework.Services.Container().Resolve<IHomeViewModel>(null, true).News;
        }

        /// <summary>
        /// A tap gives the like, a second one takes it back; a like replaces a dislike.
        /// </summary>
        void Like_Tapped(object sender, EventArgs e)
        {
            var news = (FluxInfoViewModel)BindingContext;
            (news.IsLiked ? Opener().RemoveLikeNewsCommand : Opener().AddLikeNewsCommand).Execute(null);
            news.IsLiked = !news.IsLiked;
            if (news.IsLiked)
                news.IsDisliked = false;
        }

        void Dislike_Tapped(object sender, EventArgs e)
        {
            var news = (FluxInfoViewModel)BindingContext;
            (news.IsDisliked ? Opener().RemoveDislikeNewsCommand : Opener().AddDislikeNewsCommand).Execute(null);
            news.IsDisliked = !news.IsDisliked;
            if (news.IsDisliked)
                news.IsLiked = false;
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(GetType().Name);
        }
    }
}
