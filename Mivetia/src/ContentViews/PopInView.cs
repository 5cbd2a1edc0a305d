/*
 * Builds a pop-in panel as a vertical stack: a PopUpheader on top, then one body view chosen by
 * name, all wrapped in an outer StackLayout that becomes the view's Content. A dark padded style
 * is applied to that outer stack except for burger pop-ins on tablets.
 */
using System;
using Xamarin.Forms;

namespace Mivetia.ContentViews
{
    public class PopInView: ContentView
    {
        public PopInView(bool IsBurger, String PopInViewName)
        {
            var popInStack = new StackLayout()
            {
                VerticalOptions  = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Children = 
                {
                    new PopUpheader(),
                }
            };

            // The name is matched exactly and case-sensitively; an unlisted or null name adds no
            // body, leaving only the header.
            switch (PopInViewName)
            {
                case "ModifierStockContentView":
                    popInStack.Children.Add(new ModifierStockContentView());
                    break;
                case "PlatstatusContentView":
                    popInStack.Children.Add(new PlatstatusContentView());
                    break;
                case "CalndarContentView":
                    popInStack.Children.Add(new CalndarContentView());
                    break;
                case "YesNoContentView":
                    popInStack.Children.Add(new YesNoContentView());
                    break;
                case "StatusFilterContentView":
                    popInStack.Children.Add(new StatusFilterContentView());
                    break;
                case "ListSiteContentView":
                    popInStack.Children.Add(new ListSiteContentView());
                    break;
            }

            Content = new StackLayout
            {
                Children =
                {
                    popInStack,
                }
            };

            // Only IsBurger true on a tablet skips the style, so a burger on a phone still gets
            // it. The resource is set on Content, the outer stack, not on this view.
            if (!IsBurger || Device.Idiom != TargetIdiom.Tablet)
            {
                Content.SetDynamicResource(StyleProperty, "DarkPaddedPopInStyle");
            }
        }
    }

}
