/*
 * Wraps a News model so a UI can bind to it and be told when its values change. Four text
 * properties (ResourcesNewsImagePath, ShortTitle, ShortContent, ContentFormated) live in fields of
 * the view model itself. Nine more read and write straight through to the wrapped model via
 * guarded helper methods that throw when no model is set. Every property goes through the
 * inherited GetValue and SetValue, which receive the property's name constant and a pair of before
 * and after hook methods. SetNewsEncapsulation swaps the wrapped model and, once the view model is
 * initialized, raises one change event per model-backed property with its old and new value, each
 * followed by that property's dependency hook.
 */
using System;
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Concrete type with no members of its own; SetNewsEncapsulation returns an instance of it so
    /// calls can be chained.
    /// </summary>
    public class NewsViewModel : NewsViewModelBase
    {
    }

    /// <summary>
    /// Holds all state and logic. The model-backed properties need a News set through
    /// SetNewsEncapsulation before they are read or written.
    /// </summary>
    public abstract class NewsViewModelBase : ViewModel
    {
        /// <summary>
        /// Name strings passed to SetValue and to AdvancedPropertyChangeEventArgs. Each matches the
        /// property it labels, and the change events carry these strings as the property name.
        /// </summary>
        public const string ResourcesNewsImagePath_PROPERTYNAME = "ResourcesNewsImagePath";
        public const string ShortTitle_PROPERTYNAME = "ShortTitle";
        public const string ShortContent_PROPERTYNAME = "ShortContent";
        public const string ContentFormated_PROPERTYNAME = "ContentFormated";
        public const string Link_PROPERTYNAME = "Link";
        public const string NewsDateDebut_PROPERTYNAME = "NewsDateDebut";
        public const string Title_PROPERTYNAME = "Title";
        public const string DateDebutFormat_PROPERTYNAME = "DateDebutFormat";
        public const string DateFinFormat_PROPERTYNAME = "DateFinFormat";
        public const string Content_PROPERTYNAME = "Content";
        public const string DateFin_PROPERTYNAME = "DateFin";
        public const string ImageURL_PROPERTYNAME = "ImageURL";
        public const string Id_PROPERTYNAME = "Id";
        /// <summary>
        /// Backing field for ResourcesNewsImagePath. It and the next three fields hold the
        /// field-backed properties, which keep their values when the wrapped model is replaced.
        /// </summary>
        private string _ResourcesNewsImagePath;
        private string _ShortTitle;
        private string _ShortContent;
        private string _ContentFormated;
        private string _Link;
        private string _NewsDateDebut;
        private string _Title;
        private string _DateDebutFormat;
        private string _DateFinFormat;
        private string _Content;
        private string _DateFin;
        private string _ImageURL;
        private string _Id;
        /// <summary>
        /// The wrapped model. It is null until SetNewsEncapsulation is called, and while it is null
        /// every model-backed property throws on get or set.
        /// </summary>
        private SolvoVio.Common.Models.News _NewsEncapsulation;
        /// <summary>
        /// Kept in a private field rather than in the model, so SetNewsEncapsulation raises no
        /// event for it and a model swap leaves it as it was.
        /// </summary>
        public string ResourcesNewsImagePath
        {
            get { return GetValue(() => _ResourcesNewsImagePath); }

            set
            {
                // SetValue is handed a getter and a setter lambda over the private field instead
                // of the field itself, along with the name constant and the two hooks below; what
                // it does with equal values and events lies in the inherited ViewModel code.
                SetValue(
                    getter : () => _ResourcesNewsImagePath,
                    setter : (v) => _ResourcesNewsImagePath = v,
                    newValue : value,
                    affectedProperty : ResourcesNewsImagePath_PROPERTYNAME,
                    beforeSetter : DoResourcesNewsImagePathBeforeSet,
                    afterSetter : DoResourcesNewsImagePathAfterSet);
            }
        }

        /// <summary>
        /// Passed to SetValue as the beforeSetter callback and takes the property name, the old
        /// value and the new value; its body does nothing.
        /// </summary>
        private 
        void DoResourcesNewsImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Passed to SetValue as the afterSetter callback with the same three arguments; its body
        /// does nothing.
        /// </summary>
        private 
        void DoResourcesNewsImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Returns at once unless IsInitialized is true, and holds no step after that check.
        /// </summary>
        void NotifyResourcesNewsImagePathDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Field-backed like ResourcesNewsImagePath: stored in _ShortTitle and independent of the
        /// wrapped News.
        /// </summary>
        public string ShortTitle
        {
            get { return GetValue(() => _ShortTitle); }

            set
            {
                SetValue(
                    getter : () => _ShortTitle,
                    setter : (v) => _ShortTitle = v,
                    newValue : value,
                    affectedProperty : ShortTitle_PROPERTYNAME,
                    beforeSetter : DoShortTitleBeforeSet,
                    afterSetter : DoShortTitleAfterSet);
            }
        }

        private 
        void DoShortTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoShortTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyShortTitleDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Field-backed as well, so changing the wrapped model leaves it untouched.
        /// </summary>
        public string ShortContent
        {
            get { return GetValue(() => _ShortContent); }

            set
            {
                SetValue(
                    getter : () => _ShortContent,
                    setter : (v) => _ShortContent = v,
                    newValue : value,
                    affectedProperty : ShortContent_PROPERTYNAME,
                    beforeSetter : DoShortContentBeforeSet,
                    afterSetter : DoShortContentAfterSet);
            }
        }

        private 
        void DoShortContentBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoShortContentAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyShortContentDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Last of the field-backed properties. Its value comes from _ContentFormated, not from the
        /// model's Content.
        /// </summary>
        public string ContentFormated
        {
            get { return GetValue(() => _ContentFormated); }

            set
            {
                SetValue(
                    getter : () => _ContentFormated,
                    setter : (v) => _ContentFormated = v,
                    newValue : value,
                    affectedProperty : ContentFormated_PROPERTYNAME,
                    beforeSetter : DoContentFormatedBeforeSet,
                    afterSetter : DoContentFormatedAfterSet);
            }
        }

        private 
        void DoContentFormatedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoContentFormatedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyContentFormatedDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// First of nine properties that read and write the wrapped News instead of a field. Both
        /// the getter and the setter lambda go through the guarded helpers, so reading Link with no
        /// model set throws.
        /// </summary>
        public string Link
        {
            get { return GetValue(() => NewsEncapsulation_Link_GetValue()); }

            set
            {
                // Here SetValue's getter reads the model's Link and its setter writes into the
                // model object itself, so any other holder of that same News object sees the new
                // value.
                SetValue(
                    getter : () => NewsEncapsulation_Link_GetValue(),
                    setter : (v) => NewsEncapsulation_Link_SetValue(v),
                    newValue : value,
                    affectedProperty : Link_PROPERTYNAME,
                    beforeSetter : DoLinkBeforeSet,
                    afterSetter : DoLinkAfterSet);
            }
        }

        private 
        void DoLinkBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoLinkAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Called by SetNewsEncapsulation right after Link's change event. Like every dependency
        /// hook here, it stops at once before initialization and has nothing after that check.
        /// </summary>
        void NotifyLinkDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed: reads and writes News.NewsDateDebut through the guarded helpers.
        /// </summary>
        public string NewsDateDebut
        {
            get { return GetValue(() => NewsEncapsulation_NewsDateDebut_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_NewsDateDebut_GetValue(),
                    setter : (v) => NewsEncapsulation_NewsDateDebut_SetValue(v),
                    newValue : value,
                    affectedProperty : NewsDateDebut_PROPERTYNAME,
                    beforeSetter : DoNewsDateDebutBeforeSet,
                    afterSetter : DoNewsDateDebutAfterSet);
            }
        }

        private 
        void DoNewsDateDebutBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoNewsDateDebutAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyNewsDateDebutDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed: reads and writes News.Title, and throws when no model is set.
        /// </summary>
        public string Title
        {
            get { return GetValue(() => NewsEncapsulation_Title_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_Title_GetValue(),
                    setter : (v) => NewsEncapsulation_Title_SetValue(v),
                    newValue : value,
                    affectedProperty : Title_PROPERTYNAME,
                    beforeSetter : DoTitleBeforeSet,
                    afterSetter : DoTitleAfterSet);
            }
        }

        private 
        void DoTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyTitleDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed: reads and writes News.DateDebutFormat.
        /// </summary>
        public string DateDebutFormat
        {
            get { return GetValue(() => NewsEncapsulation_DateDebutFormat_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_DateDebutFormat_GetValue(),
                    setter : (v) => NewsEncapsulation_DateDebutFormat_SetValue(v),
                    newValue : value,
                    affectedProperty : DateDebutFormat_PROPERTYNAME,
                    beforeSetter : DoDateDebutFormatBeforeSet,
                    afterSetter : DoDateDebutFormatAfterSet);
            }
        }

        private 
        void DoDateDebutFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoDateDebutFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyDateDebutFormatDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed: reads and writes News.DateFinFormat.
        /// </summary>
        public string DateFinFormat
        {
            get { return GetValue(() => NewsEncapsulation_DateFinFormat_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_DateFinFormat_GetValue(),
                    setter : (v) => NewsEncapsulation_DateFinFormat_SetValue(v),
                    newValue : value,
                    affectedProperty : DateFinFormat_PROPERTYNAME,
                    beforeSetter : DoDateFinFormatBeforeSet,
                    afterSetter : DoDateFinFormatAfterSet);
            }
        }

        private 
        void DoDateFinFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoDateFinFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyDateFinFormatDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed, and separate from ContentFormated, which is held on the view model rather
        /// than in News.
        /// </summary>
        public string Content
        {
            get { return GetValue(() => NewsEncapsulation_Content_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_Content_GetValue(),
                    setter : (v) => NewsEncapsulation_Content_SetValue(v),
                    newValue : value,
                    affectedProperty : Content_PROPERTYNAME,
                    beforeSetter : DoContentBeforeSet,
                    afterSetter : DoContentAfterSet);
            }
        }

        private 
        void DoContentBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoContentAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyContentDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed: reads and writes News.DateFin.
        /// </summary>
        public string DateFin
        {
            get { return GetValue(() => NewsEncapsulation_DateFin_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_DateFin_GetValue(),
                    setter : (v) => NewsEncapsulation_DateFin_SetValue(v),
                    newValue : value,
                    affectedProperty : DateFin_PROPERTYNAME,
                    beforeSetter : DoDateFinBeforeSet,
                    afterSetter : DoDateFinAfterSet);
            }
        }

        private 
        void DoDateFinBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoDateFinAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyDateFinDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed: reads and writes News.ImageURL. This is separate from
        /// ResourcesNewsImagePath, which lives on the view model.
        /// </summary>
        public string ImageURL
        {
            get { return GetValue(() => NewsEncapsulation_ImageURL_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_ImageURL_GetValue(),
                    setter : (v) => NewsEncapsulation_ImageURL_SetValue(v),
                    newValue : value,
                    affectedProperty : ImageURL_PROPERTYNAME,
                    beforeSetter : DoImageURLBeforeSet,
                    afterSetter : DoImageURLAfterSet);
            }
        }

        private 
        void DoImageURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoImageURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyImageURLDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Model-backed and typed as string, matching the News.Id value its helper returns.
        /// </summary>
        public string Id
        {
            get { return GetValue(() => NewsEncapsulation_Id_GetValue()); }

            set
            {
                SetValue(
                    getter : () => NewsEncapsulation_Id_GetValue(),
                    setter : (v) => NewsEncapsulation_Id_SetValue(v),
                    newValue : value,
                    affectedProperty : Id_PROPERTYNAME,
                    beforeSetter : DoIdBeforeSet,
                    afterSetter : DoIdAfterSet);
            }
        }

        private 
        void DoIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyIdDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// Returns the wrapped model as it is, or null if none has been set.
        /// </summary>
        public SolvoVio.Common.Models.News GetNewsEncapsulation()
        {
            return _NewsEncapsulation;
        }

        /// <summary>
        /// Replaces the wrapped model and raises change events for the nine model-backed
        /// properties; the four field-backed properties are left alone. The order matters: old
        /// values are read before the swap, new values after it, and events fire only once both are
        /// known.
        /// </summary>
        public 
        NewsViewModel
        SetNewsEncapsulation(SolvoVio.Common.Models.News p_Value)
        {
            // Old values are read only when a model exists and the view model is initialized;
            // otherwise null is used, which also keeps the throwing getters from running with no
            // model. Example: swapping model A (Title "X") for model B (Title "Y") on an
            // initialized view model gives a Title event with old "X" and new "Y".
            string oldLinkValue = (_NewsEncapsulation == null || !IsInitialized) ? null : Link;
            string oldNewsDateDebutValue = (_NewsEncapsulation == null || !IsInitialized) ? null : NewsDateDebut;
            string oldTitleValue = (_NewsEncapsulation == null || !IsInitialized) ? null : Title;
            string oldDateDebutFormatValue = (_NewsEncapsulation == null || !IsInitialized) ? null : DateDebutFormat;
            string oldDateFinFormatValue = (_NewsEncapsulation == null || !IsInitialized) ? null : DateFinFormat;
            string oldContentValue = (_NewsEncapsulation == null || !IsInitialized) ? null : Content;
            string oldDateFinValue = (_NewsEncapsulation == null || !IsInitialized) ? null : DateFin;
            string oldImageURLValue = (_NewsEncapsulation == null || !IsInitialized) ? null : ImageURL;
            string oldIdValue = (_NewsEncapsulation == null || !IsInitialized) ? null : Id;

            // The swap happens before any event, so handlers that read the properties already see
            // the new model.
            _NewsEncapsulation = p_Value;

            // Before initialization the model is swapped silently and no event or hook runs. The
            // as cast returns the same instance when it is a NewsViewModel and null for any other
            // subclass.
            if (!IsInitialized) return this as NewsViewModel;

            // A null new model yields null new values instead of calling the getters, which would
            // throw. So clearing model A with Title "X" raises a Title event with old "X" and new
            // null.
            string newLinkValue = _NewsEncapsulation == null ? null : Link;
            string newNewsDateDebutValue = _NewsEncapsulation == null ? null : NewsDateDebut;
            string newTitleValue = _NewsEncapsulation == null ? null : Title;
            string newDateDebutFormatValue = _NewsEncapsulation == null ? null : DateDebutFormat;
            string newDateFinFormatValue = _NewsEncapsulation == null ? null : DateFinFormat;
            string newContentValue = _NewsEncapsulation == null ? null : Content;
            string newDateFinValue = _NewsEncapsulation == null ? null : DateFin;
            string newImageURLValue = _NewsEncapsulation == null ? null : ImageURL;
            string newIdValue = _NewsEncapsulation == null ? null : Id;

            // Each event carries the name plus the old and new value, and then the matching
            // dependency hook runs. Events fire for all nine properties even when the old and new
            // values are equal, since nothing here compares them.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Link_PROPERTYNAME, oldLinkValue, newLinkValue));
            NotifyLinkDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(NewsDateDebut_PROPERTYNAME, oldNewsDateDebutValue, newNewsDateDebutValue));
            NotifyNewsDateDebutDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Title_PROPERTYNAME, oldTitleValue, newTitleValue));
            NotifyTitleDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(DateDebutFormat_PROPERTYNAME, oldDateDebutFormatValue, newDateDebutFormatValue));
            NotifyDateDebutFormatDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(DateFinFormat_PROPERTYNAME, oldDateFinFormatValue, newDateFinFormatValue));
            NotifyDateFinFormatDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Content_PROPERTYNAME, oldContentValue, newContentValue));
            NotifyContentDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(DateFin_PROPERTYNAME, oldDateFinValue, newDateFinValue));
            NotifyDateFinDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ImageURL_PROPERTYNAME, oldImageURLValue, newImageURLValue));
            NotifyImageURLDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldIdValue, newIdValue));
            NotifyIdDependencies();

            return this as NewsViewModel;
        }

        /// <summary>
        /// Guard used by the Link getter: with no model it throws a plain Exception whose message
        /// says the encapsulation model is not defined; otherwise it returns the model's Link
        /// unchanged.
        /// </summary>
        string NewsEncapsulation_Link_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", Link_PROPERTYNAME));
            }

            return _NewsEncapsulation.Link;
        }

        /// <summary>
        /// Setter counterpart: it throws the same kind of Exception when there is no model,
        /// otherwise writes straight into the model and raises no event itself.
        /// </summary>
        void NewsEncapsulation_Link_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", Link_PROPERTYNAME));
            }

            _NewsEncapsulation.Link = p_Value;
        }

        /// <summary>
        /// Same guard as the Link getter, returning News.NewsDateDebut.
        /// </summary>
        string NewsEncapsulation_NewsDateDebut_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", NewsDateDebut_PROPERTYNAME));
            }

            return _NewsEncapsulation.NewsDateDebut;
        }

        /// <summary>
        /// Writes NewsDateDebut into the model, throwing first if there is none.
        /// </summary>
        void NewsEncapsulation_NewsDateDebut_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", NewsDateDebut_PROPERTYNAME));
            }

            _NewsEncapsulation.NewsDateDebut = p_Value;
        }

        /// <summary>
        /// Same guard, returning News.Title.
        /// </summary>
        string NewsEncapsulation_Title_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", Title_PROPERTYNAME));
            }

            return _NewsEncapsulation.Title;
        }

        void NewsEncapsulation_Title_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", Title_PROPERTYNAME));
            }

            _NewsEncapsulation.Title = p_Value;
        }

        /// <summary>
        /// Same guard, returning News.DateDebutFormat.
        /// </summary>
        string NewsEncapsulation_DateDebutFormat_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", DateDebutFormat_PROPERTYNAME));
            }

            return _NewsEncapsulation.DateDebutFormat;
        }

        void NewsEncapsulation_DateDebutFormat_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", DateDebutFormat_PROPERTYNAME));
            }

            _NewsEncapsulation.DateDebutFormat = p_Value;
        }

        /// <summary>
        /// Same guard, returning News.DateFinFormat.
        /// </summary>
        string NewsEncapsulation_DateFinFormat_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", DateFinFormat_PROPERTYNAME));
            }

            return _NewsEncapsulation.DateFinFormat;
        }

        void NewsEncapsulation_DateFinFormat_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", DateFinFormat_PROPERTYNAME));
            }

            _NewsEncapsulation.DateFinFormat = p_Value;
        }

        /// <summary>
        /// Same guard, returning News.Content.
        /// </summary>
        string NewsEncapsulation_Content_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", Content_PROPERTYNAME));
            }

            return _NewsEncapsulation.Content;
        }

        void NewsEncapsulation_Content_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", Content_PROPERTYNAME));
            }

            _NewsEncapsulation.Content = p_Value;
        }

        /// <summary>
        /// Same guard, returning News.DateFin.
        /// </summary>
        string NewsEncapsulation_DateFin_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", DateFin_PROPERTYNAME));
            }

            return _NewsEncapsulation.DateFin;
        }

        void NewsEncapsulation_DateFin_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", DateFin_PROPERTYNAME));
            }

            _NewsEncapsulation.DateFin = p_Value;
        }

        /// <summary>
        /// Same guard, returning News.ImageURL.
        /// </summary>
        string NewsEncapsulation_ImageURL_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", ImageURL_PROPERTYNAME));
            }

            return _NewsEncapsulation.ImageURL;
        }

        void NewsEncapsulation_ImageURL_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", ImageURL_PROPERTYNAME));
            }

            _NewsEncapsulation.ImageURL = p_Value;
        }

        /// <summary>
        /// Same guard, returning News.Id as a string.
        /// </summary>
        string NewsEncapsulation_Id_GetValue()
        {
						if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur NewsEncapsulation.", Id_PROPERTYNAME));
            }

            return _NewsEncapsulation.Id;
        }

        /// <summary>
        /// Writes Id into the model, throwing first if there is none.
        /// </summary>
        void NewsEncapsulation_Id_SetValue(string p_Value)
        {
            if (_NewsEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur NewsEncapsulation.", Id_PROPERTYNAME));
            }

            _NewsEncapsulation.Id = p_Value;
        }
    }
}
