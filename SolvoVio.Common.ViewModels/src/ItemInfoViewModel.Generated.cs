/*
 * Holds an item's ImageBackground, Title and Description strings in the view model's own fields.
 * Each property passes a read and write delegate over its field, its name constant and empty
 * before/after callbacks to the base class's GetValue and SetValue, so every access goes through
 * those two methods. An empty ItemInfoViewModel in the ItemsViewModel namespace derives from the
 * same base.
 */
using SolvoVio.Common.Models;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Services;

namespace SolvoVio.Common.ViewModels
{
    public abstract class ItemInfoViewModelBase : Mivetia.ViewModel
    {
        #region Properties

        public const string ImageBackground_PROPERTYNAME = "ImageBackground";

        private string _ImageBackground;
        public string ImageBackground
        {
            get
            {
                // The state lives in this class: the delegates capture the _ImageBackground field,
                // which starts as null.
                return GetValue<string>(() => _ImageBackground);
            }
        
            set
            {
                // The before and after callbacks take the property name, old value and new value;
                // here both are private and empty.
                SetValue<string>(() => _ImageBackground, (v) => _ImageBackground = v, value, ImageBackground_PROPERTYNAME, (p, o, n) => DoImageBackgroundBeforeSet(p, o, n), (p, o, n) => DoImageBackgroundAfterSet(p, o, n));
            }
        }
        private void DoImageBackgroundBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
        private void DoImageBackgroundAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }

        private void NotifyImageBackgroundDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        public const string Title_PROPERTYNAME = "Title";

        private string _Title;
        public string Title
        {
            get
            {
                return GetValue<string>(() => _Title);
            }
        
            set
            {
                SetValue<string>(() => _Title, (v) => _Title = v, value, Title_PROPERTYNAME, (p, o, n) => DoTitleBeforeSet(p, o, n), (p, o, n) => DoTitleAfterSet(p, o, n));
            }
        }
        private void DoTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
        private void DoTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }

        private void NotifyTitleDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        public const string Description_PROPERTYNAME = "Description";

        private string _Description;
        public string Description
        {
            get
            {
                return GetValue<string>(() => _Description);
            }
        
            set
            {
                SetValue<string>(() => _Description, (v) => _Description = v, value, Description_PROPERTYNAME, (p, o, n) => DoDescriptionBeforeSet(p, o, n), (p, o, n) => DoDescriptionAfterSet(p, o, n));
            }
        }
        private void DoDescriptionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
        private void DoDescriptionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }

        private void NotifyDescriptionDependencies()
        {
            if (IsInitialized)
            {
            }
        }


        #endregion
    }
}
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    /// <summary>
    /// Shares its name with the class in SolvoVio.Common.ViewModels but is a separate type, so
    /// callers must choose the namespace to get the one they want.
    /// </summary>
    public class ItemInfoViewModel : ItemInfoViewModelBase
    {
    }
}
