// ReSharper disable InconsistentNaming
namespace SolvoVio.Common.ViewModels
// ReSharper restore InconsistentNaming
{

    using System;
    using Mivetia;

    /// <summary>
    ///  The ViewModel 'FluxInfoViewModelBase' description
    /// </summary>
    public abstract class FluxInfoViewModelBase : Mivetia.ViewModel
    {
        #region Declaration of properties names

        /// <summary>
        /// Property name for the value 'ResourcesNewsImagePath'
        /// </summary>
        public const string ResourcesNewsImagePath_PROPERTYNAME = "ResourcesNewsImagePath"; 

        /// <summary>
        /// Property name for the value 'ShortTitle'
        /// </summary>
        public const string ShortTitle_PROPERTYNAME = "ShortTitle"; 

        /// <summary>
        /// Property name for the value 'ShortContent'
        /// </summary>
        public const string ShortContent_PROPERTYNAME = "ShortContent"; 

        /// <summary>
        /// Property name for the value 'ContentFormated'
        /// </summary>
        public const string ContentFormated_PROPERTYNAME = "ContentFormated";

        /// <summary>
        /// Property name for the value 'Title'
        /// </summary>
        public const string Title_PROPERTYNAME = "Title";

        /// <summary>
        /// Property name for the value 'Content'
        /// </summary>
        public const string Content_PROPERTYNAME = "Content";

        /// <summary>
        /// Property name for the value 'ImageURL'
        /// </summary>
        public const string ImageURL_PROPERTYNAME = "ImageURL";

        /// <summary>
        /// Property name for the value 'Link'
        /// </summary>
        public const string Link_PROPERTYNAME = "Link";

        /// <summary>
        /// Property name for the value 'ComposedId'
        /// </summary>
        public const string ComposedId_PROPERTYNAME = "ComposedId";

        /// <summary>
        /// Property name for the value 'ContentHTML'
        /// </summary>
        public const string ContentHTML_PROPERTYNAME = "ContentHTML";

        /// <summary>
        /// Property name for the value 'ContentHTMLCleaned'
        /// </summary>
        public const string ContentHTMLCleaned_PROPERTYNAME = "ContentHTMLCleaned";

        /// <summary>
        /// Property name for the value 'IsLikable'
        /// </summary>
        public const string IsLikable_PROPERTYNAME = "IsLikable";

        /// <summary>
        /// Property name for the value 'IsDislikable'
        /// </summary>
        public const string IsDislikable_PROPERTYNAME = "IsDislikable";

        /// <summary>
        /// Property name for the value 'IsLiked'
        /// </summary>
        public const string IsLiked_PROPERTYNAME = "IsLiked";

        /// <summary>
        /// Property name for the value 'IsDisliked'
        /// </summary>
        public const string IsDisliked_PROPERTYNAME = "IsDisliked";

        /// <summary>
        /// Property name for the value 'FluxInfoTypeColorCodeHex'
        /// </summary>
        public const string FluxInfoTypeColorCodeHex_PROPERTYNAME = "FluxInfoTypeColorCodeHex";

        /// <summary>
        /// Property name for the value 'FluxInfoTypeTitle'
        /// </summary>
        public const string FluxInfoTypeTitle_PROPERTYNAME = "FluxInfoTypeTitle";

        /// <summary>
        /// Property name for the value 'LinkUrl'
        /// </summary>
        public const string LinkUrl_PROPERTYNAME = "LinkUrl";
        #endregion

        #region Properties from ViewModel

        /// <summary>
        /// Property field 'ResourcesNewsImagePath'.
        /// </summary>
        private string _ResourcesNewsImagePath;
        
        /// <summary>
        /// The value of the property 'ResourcesNewsImagePath'
        /// </summary>
        public string ResourcesNewsImagePath
        {
            // ResourcesNewsImagePath, ShortTitle, ShortContent and ContentFormated keep their
            // values in private fields of this view model, not in the FluxInfo model.
            // SetFluxInfoEncapsulation never reads, resets or announces them, so they keep their
            // values when the wrapped model is replaced or cleared.
            get
            {
                // The base GetValue is handed a lambda that reads the field when it is invoked,
                // not the field's current value. Until the first set, the field holds null, as any
                // unassigned string field does.
                return GetValue(() => _ResourcesNewsImagePath);
                
            }
            set
            {
                // SetValue gets, in order: a reader and a writer for the backing field, the
                // incoming value, the property name constant, and two callbacks. Each callback
                // takes the property name, the old value and the new value and forwards them to
                // the private Before and After hooks below.
                SetValue(() => _ResourcesNewsImagePath, v => _ResourcesNewsImagePath = v, value
                    , ResourcesNewsImagePath_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoResourcesNewsImagePathBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoResourcesNewsImagePathAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }

        /// <summary>
        /// Passed to SetValue as the first of the two callbacks. It receives the property name with
        /// the old and new image path strings.
        /// </summary>
        private void DoResourcesNewsImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Passed to SetValue as the second callback, with the same three arguments as the before
        /// hook.
        /// </summary>
        private void DoResourcesNewsImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyResourcesNewsImagePathDependencies()
        {
            // The body runs only once the view model is initialized. SetFluxInfoEncapsulation
            // tests the same flag before it raises any change notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// Property field 'ShortTitle'.
        /// </summary>
        private string _ShortTitle;
        
        /// <summary>
        /// The value of the property 'ShortTitle'
        /// </summary>
        public string ShortTitle
        {
            get
            {
                // This getter is field-backed like ResourcesNewsImagePath, so reading it never
                // touches the FluxInfo model and works even when no model has been set.
                return GetValue(() => _ShortTitle);
                
            }
            set
            {
                // The writer lambda assigns the private field directly, so only SetValue's own
                // handling stands between the caller and the stored short title.
                SetValue(() => _ShortTitle, v => _ShortTitle = v, value
                    , ShortTitle_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoShortTitleBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoShortTitleAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }

        /// <summary>
        /// The before callback for ShortTitle. It gets the property name constant plus the old and
        /// new strings from SetValue.
        /// </summary>
        private void DoShortTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for ShortTitle. It receives the same name, old value and new value as
        /// the before hook.
        /// </summary>
        private void DoShortTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyShortTitleDependencies()
        {
            // The guard uses the same IsInitialized flag that controls notifications in
            // SetFluxInfoEncapsulation.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// Property field 'ShortContent'.
        /// </summary>
        private string _ShortContent;
        
        /// <summary>
        /// The value of the property 'ShortContent'
        /// </summary>
        public string ShortContent
        {
            get
            {
                // ShortContent is stored in this view model, not in the wrapped model, so
                // replacing the model leaves it unchanged.
                return GetValue(() => _ShortContent);
                
            }
            set
            {
                // The call follows the same argument order as the other setters: reader, writer,
                // value, name, before callback, after callback. Keeping that order matters,
                // because both callbacks have the same signature and swapping them would still
                // compile.
                SetValue(() => _ShortContent, v => _ShortContent = v, value
                    , ShortContent_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoShortContentBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoShortContentAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }

        /// <summary>
        /// Gets the property name and the old and new ShortContent strings as the before callback.
        /// </summary>
        private void DoShortContentBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Gets the same arguments as the after callback.
        /// </summary>
        private void DoShortContentAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyShortContentDependencies()
        {
            // Dependency notifications for ShortContent are limited to an initialized view model,
            // like those of every other property here.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// Property field 'ContentFormated'.
        /// </summary>
        private string _ContentFormated;
        
        /// <summary>
        /// The value of the property 'ContentFormated'
        /// </summary>
        public string ContentFormated
        {
            get
            {
                // ContentFormated is the last of the four field-backed values. From Title onward,
                // values come from the FluxInfo model.
                return GetValue(() => _ContentFormated);
                
            }
            set
            {
                // The field writer and reader are lambdas over _ContentFormated, so SetValue can
                // work with the stored value without a separate private accessor method.
                SetValue(() => _ContentFormated, v => _ContentFormated = v, value
                    , ContentFormated_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentFormatedBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentFormatedAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }

        /// <summary>
        /// The before callback for ContentFormated, with name, old and new string.
        /// </summary>
        private void DoContentFormatedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for ContentFormated, with the same argument order.
        /// </summary>
        private void DoContentFormatedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyContentFormatedDependencies()
        {
            // This is not called from SetFluxInfoEncapsulation, which covers only the model-backed
            // properties.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'Title'
        /// </summary>
        public string Title
        {
            get
            {
                // Title keeps no field of its own. The base GetValue is handed the method
                // FluxInfoEncapsulation_Title_GetValue, so each read goes to the wrapped FluxInfo
                // model. A read made before any model is set ends in that method's exception.
                return GetValue(FluxInfoEncapsulation_Title_GetValue);
            }
            set
            {
                // Reads and writes for Title both go through the wrapped model. SetValue gets the
                // model getter for the current value and the model setter for the store, so the
                // new title is written onto the FluxInfo object itself. The same property name
                // constant is passed that SetFluxInfoEncapsulation uses when it announces Title.
                SetValue(FluxInfoEncapsulation_Title_GetValue, FluxInfoEncapsulation_Title_SetValue, value
                    , Title_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoTitleBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoTitleAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// Runs as the before callback for Title and receives the property name with the old and
        /// new title strings.
        /// </summary>
        private void DoTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Runs as the after callback for Title, with the same three arguments as the before hook.
        /// </summary>
        private void DoTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyTitleDependencies()
        {
            // SetFluxInfoEncapsulation calls this right after it raises the Title notification.
            // The IsInitialized test repeats a condition that is already true on that path,
            // because that method returns early when the view model is not initialized.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'Content'
        /// </summary>
        public string Content
        {
            get
            {
                // Content is read from the wrapped model on every access. With no model set, the
                // access throws instead of returning null.
                return GetValue(FluxInfoEncapsulation_Content_GetValue);
            }
            set
            {
                // The write lands on the FluxInfo object's Content, and the Content property name
                // is passed to SetValue for this change.
                SetValue(FluxInfoEncapsulation_Content_GetValue, FluxInfoEncapsulation_Content_SetValue, value
                    , Content_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for Content. Its old and new values are strings.
        /// </summary>
        private void DoContentBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for Content.
        /// </summary>
        private void DoContentAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyContentDependencies()
        {
            // Called in SetFluxInfoEncapsulation immediately after the Content change
            // notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'ImageURL'
        /// </summary>
        public string ImageURL
        {
            get
            {
                // ImageURL comes straight from the wrapped model. This is separate from
                // ResourcesNewsImagePath, which is held in a field of this view model.
                return GetValue(FluxInfoEncapsulation_ImageURL_GetValue);
            }
            set
            {
                // The model setter throws when no FluxInfo is wrapped, so setting ImageURL needs
                // SetFluxInfoEncapsulation to have been called first with a non-null model.
                SetValue(FluxInfoEncapsulation_ImageURL_GetValue, FluxInfoEncapsulation_ImageURL_SetValue, value
                    , ImageURL_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoImageURLBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoImageURLAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for ImageURL, with string old and new values.
        /// </summary>
        private void DoImageURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for ImageURL.
        /// </summary>
        private void DoImageURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyImageURLDependencies()
        {
            // Runs its body only when initialized. It follows the ImageURL notification in
            // SetFluxInfoEncapsulation.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'Link'
        /// </summary>
        public string Link
        {
            get
            {
                // Link reads from the wrapped model. LinkUrl, further down, is a separate model
                // value with its own accessor pair.
                return GetValue(FluxInfoEncapsulation_Link_GetValue);
            }
            set
            {
                // Writes Link onto the FluxInfo model through the private setter method, under the
                // Link property name.
                SetValue(FluxInfoEncapsulation_Link_GetValue, FluxInfoEncapsulation_Link_SetValue, value
                    , Link_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoLinkBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoLinkAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for Link.
        /// </summary>
        private void DoLinkBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for Link.
        /// </summary>
        private void DoLinkAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyLinkDependencies()
        {
            // Called after the Link notification when the model is swapped.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'ComposedId'
        /// </summary>
        public string ComposedId
        {
            get
            {
                // ComposedId is read from the model, like the other encapsulated values, and
                // throws when none is set.
                return GetValue(FluxInfoEncapsulation_ComposedId_GetValue);
            }
            set
            {
                // Changing ComposedId through this setter changes the model's ComposedId, not a
                // copy held by the view model.
                SetValue(FluxInfoEncapsulation_ComposedId_GetValue, FluxInfoEncapsulation_ComposedId_SetValue, value
                    , ComposedId_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoComposedIdBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoComposedIdAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for ComposedId.
        /// </summary>
        private void DoComposedIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for ComposedId.
        /// </summary>
        private void DoComposedIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyComposedIdDependencies()
        {
            // Called in sequence after the ComposedId notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'ContentHTML'
        /// </summary>
        public string ContentHTML
        {
            get
            {
                // ContentHTML and ContentHTMLCleaned are two independent model values. Reading one
                // does not derive or refresh the other.
                return GetValue(FluxInfoEncapsulation_ContentHTML_GetValue);
            }
            set
            {
                // Setting ContentHTML writes only that model value. ContentHTMLCleaned is left as
                // it was.
                SetValue(FluxInfoEncapsulation_ContentHTML_GetValue, FluxInfoEncapsulation_ContentHTML_SetValue, value
                    , ContentHTML_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentHTMLBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentHTMLAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for ContentHTML.
        /// </summary>
        private void DoContentHTMLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for ContentHTML.
        /// </summary>
        private void DoContentHTMLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyContentHTMLDependencies()
        {
            // Follows the ContentHTML notification when the model is replaced.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'ContentHTMLCleaned'
        /// </summary>
        public string ContentHTMLCleaned
        {
            get
            {
                // Reads the cleaned HTML stored on the model, throwing when no model is wrapped.
                return GetValue(FluxInfoEncapsulation_ContentHTMLCleaned_GetValue);
            }
            set
            {
                // Writes ContentHTMLCleaned onto the model under its own property name.
                SetValue(FluxInfoEncapsulation_ContentHTMLCleaned_GetValue, FluxInfoEncapsulation_ContentHTMLCleaned_SetValue, value
                    , ContentHTMLCleaned_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentHTMLCleanedBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoContentHTMLCleanedAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for ContentHTMLCleaned.
        /// </summary>
        private void DoContentHTMLCleanedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for ContentHTMLCleaned.
        /// </summary>
        private void DoContentHTMLCleanedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyContentHTMLCleanedDependencies()
        {
            // Called after the ContentHTMLCleaned notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'IsLikable'
        /// </summary>
        public bool IsLikable
        {
            get
            {
                // IsLikable is the first of four bool values. In SetFluxInfoEncapsulation they
                // fall back to false, where the strings fall back to null.
                return GetValue(FluxInfoEncapsulation_IsLikable_GetValue);
            }
            set
            {
                // The same SetValue overload shape is used with bool in place of string, and the
                // model getter and setter carry that type through.
                SetValue(FluxInfoEncapsulation_IsLikable_GetValue, FluxInfoEncapsulation_IsLikable_SetValue, value
                    , IsLikable_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsLikableBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsLikableAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The hooks for bool properties take bool old and new values. The property name is still a
        /// string.
        /// </summary>
        private void DoIsLikableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for IsLikable.
        /// </summary>
        private void DoIsLikableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyIsLikableDependencies()
        {
            // Called after the IsLikable notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'IsDislikable'
        /// </summary>
        public bool IsDislikable
        {
            get
            {
                // IsDislikable is read from the model independently of IsLikable. Nothing in this
                // class ties the two together.
                return GetValue(FluxInfoEncapsulation_IsDislikable_GetValue);
            }
            set
            {
                // Writes IsDislikable onto the model.
                SetValue(FluxInfoEncapsulation_IsDislikable_GetValue, FluxInfoEncapsulation_IsDislikable_SetValue, value
                    , IsDislikable_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsDislikableBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsDislikableAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for IsDislikable, with bool old and new values.
        /// </summary>
        private void DoIsDislikableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for IsDislikable.
        /// </summary>
        private void DoIsDislikableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyIsDislikableDependencies()
        {
            // Follows the IsDislikable notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'IsLiked'
        /// </summary>
        public bool IsLiked
        {
            get
            {
                // IsLiked comes from the model. No code here prevents IsLiked and IsDisliked from
                // both being true.
                return GetValue(FluxInfoEncapsulation_IsLiked_GetValue);
            }
            set
            {
                // Setting IsLiked does not change IsDisliked. Each flag has its own model setter.
                SetValue(FluxInfoEncapsulation_IsLiked_GetValue, FluxInfoEncapsulation_IsLiked_SetValue, value
                    , IsLiked_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsLikedBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsLikedAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for IsLiked.
        /// </summary>
        private void DoIsLikedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for IsLiked.
        /// </summary>
        private void DoIsLikedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyIsLikedDependencies()
        {
            // Called after the IsLiked notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'IsDisliked'
        /// </summary>
        public bool IsDisliked
        {
            get
            {
                // Reads IsDisliked from the model.
                return GetValue(FluxInfoEncapsulation_IsDisliked_GetValue);
            }
            set
            {
                // Writes IsDisliked onto the model under its property name.
                SetValue(FluxInfoEncapsulation_IsDisliked_GetValue, FluxInfoEncapsulation_IsDisliked_SetValue, value
                    , IsDisliked_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsDislikedBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoIsDislikedAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for IsDisliked.
        /// </summary>
        private void DoIsDislikedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for IsDisliked.
        /// </summary>
        private void DoIsDislikedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyIsDislikedDependencies()
        {
            // Called after the IsDisliked notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'FluxInfoTypeColorCodeHex'
        /// </summary>
        public string FluxInfoTypeColorCodeHex
        {
            get
            {
                // The color code is returned as the raw string the model holds. No parsing or
                // validation takes place here.
                return GetValue(FluxInfoEncapsulation_FluxInfoTypeColorCodeHex_GetValue);
            }
            set
            {
                // Any string is passed through to the model's FluxInfoTypeColorCodeHex unchanged.
                SetValue(FluxInfoEncapsulation_FluxInfoTypeColorCodeHex_GetValue, FluxInfoEncapsulation_FluxInfoTypeColorCodeHex_SetValue, value
                    , FluxInfoTypeColorCodeHex_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoFluxInfoTypeColorCodeHexBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoFluxInfoTypeColorCodeHexAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for FluxInfoTypeColorCodeHex.
        /// </summary>
        private void DoFluxInfoTypeColorCodeHexBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for FluxInfoTypeColorCodeHex.
        /// </summary>
        private void DoFluxInfoTypeColorCodeHexAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyFluxInfoTypeColorCodeHexDependencies()
        {
            // Called after the FluxInfoTypeColorCodeHex notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'FluxInfoTypeTitle'
        /// </summary>
        public string FluxInfoTypeTitle
        {
            get
            {
                // FluxInfoTypeTitle is a model value separate from Title.
                return GetValue(FluxInfoEncapsulation_FluxInfoTypeTitle_GetValue);
            }
            set
            {
                // Writes FluxInfoTypeTitle onto the model.
                SetValue(FluxInfoEncapsulation_FluxInfoTypeTitle_GetValue, FluxInfoEncapsulation_FluxInfoTypeTitle_SetValue, value
                    , FluxInfoTypeTitle_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoFluxInfoTypeTitleBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoFluxInfoTypeTitleAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for FluxInfoTypeTitle.
        /// </summary>
        private void DoFluxInfoTypeTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for FluxInfoTypeTitle.
        /// </summary>
        private void DoFluxInfoTypeTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyFluxInfoTypeTitleDependencies()
        {
            // Called after the FluxInfoTypeTitle notification.
            if (IsInitialized)
            {
            }
        }
        /// <summary>
        /// The value of the property 'LinkUrl'
        /// </summary>
        public string LinkUrl
        {
            get
            {
                // LinkUrl is read from the model, apart from Link.
                return GetValue(FluxInfoEncapsulation_LinkUrl_GetValue);
            }
            set
            {
                // Writes LinkUrl onto the model. This is the last of the fourteen model-backed
                // properties, and the last one announced in SetFluxInfoEncapsulation.
                SetValue(FluxInfoEncapsulation_LinkUrl_GetValue, FluxInfoEncapsulation_LinkUrl_SetValue, value
                    , LinkUrl_PROPERTYNAME
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoLinkUrlBeforeSet(p_PropertyName, p_OldValue, p_NewValue)
                    , (p_PropertyName, p_OldValue, p_NewValue) => DoLinkUrlAfterSet(p_PropertyName, p_OldValue, p_NewValue)
                );

            }
        }
        
        /// <summary>
        /// The before callback for LinkUrl.
        /// </summary>
        private void DoLinkUrlBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// The after callback for LinkUrl.
        /// </summary>
        private void DoLinkUrlAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }
        /// <summary>
        /// To notify dependencies changed on the current property
        /// </summary>
        private void NotifyLinkUrlDependencies()
        {
            // Called last in SetFluxInfoEncapsulation, after the LinkUrl notification.
            if (IsInitialized)
            {
            }
        }

        #endregion
    
        #region Encapsulation

        /// <summary>
        /// This field is the only store for the fourteen model-backed properties. It is null until
        /// SetFluxInfoEncapsulation assigns it, and while it is null, every accessor of those
        /// properties throws.
        /// </summary>
        private SolvoVio.Common.Models.FluxInfo _FluxInfoEncapsulation;
       
        /// <summary>
        /// Methode to get the Encapsulation model
        /// </summary>
        public SolvoVio.Common.Models.FluxInfo GetFluxInfoEncapsulation()
        {
            // Returns whatever reference is currently held, which may be null before the first
            // SetFluxInfoEncapsulation or after a call that passed null.
            return _FluxInfoEncapsulation;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model
        /// </summary>
        public FluxInfoViewModel SetFluxInfoEncapsulation(SolvoVio.Common.Models.FluxInfo p_Value)
        {            
            // Old values are snapshotted before the swap, but only when a model is already present
            // and the view model is initialized. Otherwise the fallback is null, or false for
            // bools. The && check comes first, so the throwing getter is never reached without a
            // model. For example, a first call on an initialized view model records every old
            // value as null or false.
            var oldTitle = (_FluxInfoEncapsulation != null && IsInitialized ? Title : null);            
            var oldContent = (_FluxInfoEncapsulation != null && IsInitialized ? Content : null);            
            var oldImageURL = (_FluxInfoEncapsulation != null && IsInitialized ? ImageURL : null);            
            var oldLink = (_FluxInfoEncapsulation != null && IsInitialized ? Link : null);            
            var oldComposedId = (_FluxInfoEncapsulation != null && IsInitialized ? ComposedId : null);            
            var oldContentHTML = (_FluxInfoEncapsulation != null && IsInitialized ? ContentHTML : null);            
            var oldContentHTMLCleaned = (_FluxInfoEncapsulation != null && IsInitialized ? ContentHTMLCleaned : null);            
            // The bool snapshots use false as the fallback, so with no previous model the
            // notification reports false as the old value, even if the new model also holds false.
            var oldIsLikable = (_FluxInfoEncapsulation != null && IsInitialized ? IsLikable : false);            
            var oldIsDislikable = (_FluxInfoEncapsulation != null && IsInitialized ? IsDislikable : false);            
            var oldIsLiked = (_FluxInfoEncapsulation != null && IsInitialized ? IsLiked : false);            
            var oldIsDisliked = (_FluxInfoEncapsulation != null && IsInitialized ? IsDisliked : false);            
            var oldFluxInfoTypeColorCodeHex = (_FluxInfoEncapsulation != null && IsInitialized ? FluxInfoTypeColorCodeHex : null);            
            var oldFluxInfoTypeTitle = (_FluxInfoEncapsulation != null && IsInitialized ? FluxInfoTypeTitle : null);            
            var oldLinkUrl = (_FluxInfoEncapsulation != null && IsInitialized ? LinkUrl : null);            
            // The swap happens after all old values are read and before any new value is read.
            // Moving it would make old and new come from the same model.
            _FluxInfoEncapsulation = p_Value;            
            // When the view model is not initialized, the model is stored but no new values are
            // read and no notifications are raised.
            if(!IsInitialized)
            {                
                // The as cast yields null when this instance is not a FluxInfoViewModel.
                return this as FluxInfoViewModel;
            }            
            // New values are read through the public getters from the model just stored. Passing
            // null gives null or false for every new value, so clearing the model does not throw.
            // For example, going from a model with Title "A" to null reports Title going from "A"
            // to null.
            var newTitle = (_FluxInfoEncapsulation != null ? Title : null);            
            var newContent = (_FluxInfoEncapsulation != null ? Content : null);            
            var newImageURL = (_FluxInfoEncapsulation != null ? ImageURL : null);            
            var newLink = (_FluxInfoEncapsulation != null ? Link : null);            
            var newComposedId = (_FluxInfoEncapsulation != null ? ComposedId : null);            
            var newContentHTML = (_FluxInfoEncapsulation != null ? ContentHTML : null);            
            var newContentHTMLCleaned = (_FluxInfoEncapsulation != null ? ContentHTMLCleaned : null);            
            // The bool values use false when the new model is null, matching the fallback used for
            // the old values.
            var newIsLikable = (_FluxInfoEncapsulation != null ? IsLikable : false);            
            var newIsDislikable = (_FluxInfoEncapsulation != null ? IsDislikable : false);            
            var newIsLiked = (_FluxInfoEncapsulation != null ? IsLiked : false);            
            var newIsDisliked = (_FluxInfoEncapsulation != null ? IsDisliked : false);            
            var newFluxInfoTypeColorCodeHex = (_FluxInfoEncapsulation != null ? FluxInfoTypeColorCodeHex : null);            
            var newFluxInfoTypeTitle = (_FluxInfoEncapsulation != null ? FluxInfoTypeTitle : null);            
            var newLinkUrl = (_FluxInfoEncapsulation != null ? LinkUrl : null);            
            // One change event is raised per model-backed property, in the fixed order Title
            // through LinkUrl, each followed by that property's dependency hook. No old and new
            // comparison is made, so every event is raised even when a value is unchanged.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Title_PROPERTYNAME, oldTitle, newTitle));
            NotifyTitleDependencies();            
            // The events are built here directly instead of going through the property setters.
            // This is how the swap announces its changes without writing anything back into the
            // new model.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Content_PROPERTYNAME, oldContent, newContent));
            NotifyContentDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ImageURL_PROPERTYNAME, oldImageURL, newImageURL));
            NotifyImageURLDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Link_PROPERTYNAME, oldLink, newLink));
            NotifyLinkDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ComposedId_PROPERTYNAME, oldComposedId, newComposedId));
            NotifyComposedIdDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ContentHTML_PROPERTYNAME, oldContentHTML, newContentHTML));
            NotifyContentHTMLDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ContentHTMLCleaned_PROPERTYNAME, oldContentHTMLCleaned, newContentHTMLCleaned));
            NotifyContentHTMLCleanedDependencies();            
            // Bool values are passed to AdvancedPropertyChangeEventArgs in the same position as
            // the strings, with old value first, then new value.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(IsLikable_PROPERTYNAME, oldIsLikable, newIsLikable));
            NotifyIsLikableDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(IsDislikable_PROPERTYNAME, oldIsDislikable, newIsDislikable));
            NotifyIsDislikableDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(IsLiked_PROPERTYNAME, oldIsLiked, newIsLiked));
            NotifyIsLikedDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(IsDisliked_PROPERTYNAME, oldIsDisliked, newIsDisliked));
            NotifyIsDislikedDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(FluxInfoTypeColorCodeHex_PROPERTYNAME, oldFluxInfoTypeColorCodeHex, newFluxInfoTypeColorCodeHex));
            NotifyFluxInfoTypeColorCodeHexDependencies();            
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(FluxInfoTypeTitle_PROPERTYNAME, oldFluxInfoTypeTitle, newFluxInfoTypeTitle));
            NotifyFluxInfoTypeTitleDependencies();            
            // LinkUrl is announced last, so any handler for an earlier property that reads LinkUrl
            // already sees the new model's value.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(LinkUrl_PROPERTYNAME, oldLinkUrl, newLinkUrl));
            NotifyLinkUrlDependencies();            
            // Returns the same instance so calls can be chained, for example right after creating
            // the view model.
            return this as FluxInfoViewModel;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'Title'
        /// </summary>
        private string FluxInfoEncapsulation_Title_GetValue()
        {
            // Every model accessor begins with this null check. Reading Title with no model ends
            // here with a System.Exception instead of a NullReferenceException, and the message
            // states that the encapsulation model is not defined.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", Title_PROPERTYNAME));
            }
            // Returns the model's Title as stored. There is no conversion or default for null.
            return _FluxInfoEncapsulation.Title;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'Title'
        /// </summary>
        private void FluxInfoEncapsulation_Title_SetValue(string p_Value)
        {
            // Writes have the same null check as reads. A Title set with no model set stops here
            // before anything is stored.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", Title_PROPERTYNAME));
            }
            // Assigns directly to the model's Title. Any notification comes from the SetValue call
            // in the Title setter, not from here.
            _FluxInfoEncapsulation.Title = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'Content'
        /// </summary>
        private string FluxInfoEncapsulation_Content_GetValue()
        {
            // Guards Content reads against a missing model.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", Content_PROPERTYNAME));
            }
            // Returns the model's Content.
            return _FluxInfoEncapsulation.Content;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'Content'
        /// </summary>
        private void FluxInfoEncapsulation_Content_SetValue(string p_Value)
        {
            // Guards Content writes against a missing model.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", Content_PROPERTYNAME));
            }
            // Stores the new Content on the model.
            _FluxInfoEncapsulation.Content = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'ImageURL'
        /// </summary>
        private string FluxInfoEncapsulation_ImageURL_GetValue()
        {
            // Guards ImageURL reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", ImageURL_PROPERTYNAME));
            }
            // Returns the model's ImageURL.
            return _FluxInfoEncapsulation.ImageURL;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'ImageURL'
        /// </summary>
        private void FluxInfoEncapsulation_ImageURL_SetValue(string p_Value)
        {
            // Guards ImageURL writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", ImageURL_PROPERTYNAME));
            }
            // Stores ImageURL on the model.
            _FluxInfoEncapsulation.ImageURL = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'Link'
        /// </summary>
        private string FluxInfoEncapsulation_Link_GetValue()
        {
            // Guards Link reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", Link_PROPERTYNAME));
            }
            // Returns the model's Link.
            return _FluxInfoEncapsulation.Link;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'Link'
        /// </summary>
        private void FluxInfoEncapsulation_Link_SetValue(string p_Value)
        {
            // Guards Link writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", Link_PROPERTYNAME));
            }
            // Stores Link on the model.
            _FluxInfoEncapsulation.Link = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'ComposedId'
        /// </summary>
        private string FluxInfoEncapsulation_ComposedId_GetValue()
        {
            // Guards ComposedId reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", ComposedId_PROPERTYNAME));
            }
            // Returns the model's ComposedId.
            return _FluxInfoEncapsulation.ComposedId;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'ComposedId'
        /// </summary>
        private void FluxInfoEncapsulation_ComposedId_SetValue(string p_Value)
        {
            // Guards ComposedId writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", ComposedId_PROPERTYNAME));
            }
            // Stores ComposedId on the model.
            _FluxInfoEncapsulation.ComposedId = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'ContentHTML'
        /// </summary>
        private string FluxInfoEncapsulation_ContentHTML_GetValue()
        {
            // Guards ContentHTML reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", ContentHTML_PROPERTYNAME));
            }
            // Returns the model's ContentHTML.
            return _FluxInfoEncapsulation.ContentHTML;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'ContentHTML'
        /// </summary>
        private void FluxInfoEncapsulation_ContentHTML_SetValue(string p_Value)
        {
            // Guards ContentHTML writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", ContentHTML_PROPERTYNAME));
            }
            // Stores ContentHTML on the model.
            _FluxInfoEncapsulation.ContentHTML = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'ContentHTMLCleaned'
        /// </summary>
        private string FluxInfoEncapsulation_ContentHTMLCleaned_GetValue()
        {
            // Guards ContentHTMLCleaned reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", ContentHTMLCleaned_PROPERTYNAME));
            }
            // Returns the model's ContentHTMLCleaned.
            return _FluxInfoEncapsulation.ContentHTMLCleaned;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'ContentHTMLCleaned'
        /// </summary>
        private void FluxInfoEncapsulation_ContentHTMLCleaned_SetValue(string p_Value)
        {
            // Guards ContentHTMLCleaned writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", ContentHTMLCleaned_PROPERTYNAME));
            }
            // Stores ContentHTMLCleaned on the model.
            _FluxInfoEncapsulation.ContentHTMLCleaned = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'IsLikable'
        /// </summary>
        private bool FluxInfoEncapsulation_IsLikable_GetValue()
        {
            // Guards IsLikable reads. A bool getter has no null to fall back on, so without a
            // model it throws like the string getters.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", IsLikable_PROPERTYNAME));
            }
            // Returns the model's IsLikable.
            return _FluxInfoEncapsulation.IsLikable;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'IsLikable'
        /// </summary>
        private void FluxInfoEncapsulation_IsLikable_SetValue(bool p_Value)
        {
            // Guards IsLikable writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", IsLikable_PROPERTYNAME));
            }
            // Stores IsLikable on the model.
            _FluxInfoEncapsulation.IsLikable = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'IsDislikable'
        /// </summary>
        private bool FluxInfoEncapsulation_IsDislikable_GetValue()
        {
            // Guards IsDislikable reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", IsDislikable_PROPERTYNAME));
            }
            // Returns the model's IsDislikable.
            return _FluxInfoEncapsulation.IsDislikable;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'IsDislikable'
        /// </summary>
        private void FluxInfoEncapsulation_IsDislikable_SetValue(bool p_Value)
        {
            // Guards IsDislikable writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", IsDislikable_PROPERTYNAME));
            }
            // Stores IsDislikable on the model.
            _FluxInfoEncapsulation.IsDislikable = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'IsLiked'
        /// </summary>
        private bool FluxInfoEncapsulation_IsLiked_GetValue()
        {
            // Guards IsLiked reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", IsLiked_PROPERTYNAME));
            }
            // Returns the model's IsLiked.
            return _FluxInfoEncapsulation.IsLiked;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'IsLiked'
        /// </summary>
        private void FluxInfoEncapsulation_IsLiked_SetValue(bool p_Value)
        {
            // Guards IsLiked writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", IsLiked_PROPERTYNAME));
            }
            // Stores IsLiked on the model.
            _FluxInfoEncapsulation.IsLiked = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'IsDisliked'
        /// </summary>
        private bool FluxInfoEncapsulation_IsDisliked_GetValue()
        {
            // Guards IsDisliked reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", IsDisliked_PROPERTYNAME));
            }
            // Returns the model's IsDisliked.
            return _FluxInfoEncapsulation.IsDisliked;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'IsDisliked'
        /// </summary>
        private void FluxInfoEncapsulation_IsDisliked_SetValue(bool p_Value)
        {
            // Guards IsDisliked writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", IsDisliked_PROPERTYNAME));
            }
            // Stores IsDisliked on the model.
            _FluxInfoEncapsulation.IsDisliked = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'FluxInfoTypeColorCodeHex'
        /// </summary>
        private string FluxInfoEncapsulation_FluxInfoTypeColorCodeHex_GetValue()
        {
            // Guards FluxInfoTypeColorCodeHex reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", FluxInfoTypeColorCodeHex_PROPERTYNAME));
            }
            // Returns the model's color code string.
            return _FluxInfoEncapsulation.FluxInfoTypeColorCodeHex;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'FluxInfoTypeColorCodeHex'
        /// </summary>
        private void FluxInfoEncapsulation_FluxInfoTypeColorCodeHex_SetValue(string p_Value)
        {
            // Guards FluxInfoTypeColorCodeHex writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", FluxInfoTypeColorCodeHex_PROPERTYNAME));
            }
            // Stores the color code on the model.
            _FluxInfoEncapsulation.FluxInfoTypeColorCodeHex = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'FluxInfoTypeTitle'
        /// </summary>
        private string FluxInfoEncapsulation_FluxInfoTypeTitle_GetValue()
        {
            // Guards FluxInfoTypeTitle reads.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", FluxInfoTypeTitle_PROPERTYNAME));
            }
            // Returns the model's FluxInfoTypeTitle.
            return _FluxInfoEncapsulation.FluxInfoTypeTitle;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'FluxInfoTypeTitle'
        /// </summary>
        private void FluxInfoEncapsulation_FluxInfoTypeTitle_SetValue(string p_Value)
        {
            // Guards FluxInfoTypeTitle writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", FluxInfoTypeTitle_PROPERTYNAME));
            }
            // Stores FluxInfoTypeTitle on the model.
            _FluxInfoEncapsulation.FluxInfoTypeTitle = p_Value;
        }

        /// <summary>
        /// Methode to get the Encapsulation model for the property 'LinkUrl'
        /// </summary>
        private string FluxInfoEncapsulation_LinkUrl_GetValue()
        {
            // Guards LinkUrl reads, the last of the model-backed getters.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluxInfoEncapsulation.", LinkUrl_PROPERTYNAME));
            }
            // Returns the model's LinkUrl.
            return _FluxInfoEncapsulation.LinkUrl;
        }
        
        /// <summary>
        /// Methode to set the Encapsulation model for the property 'LinkUrl'
        /// </summary>
        private void FluxInfoEncapsulation_LinkUrl_SetValue(string p_Value)
        {
            // Guards LinkUrl writes.
            if (_FluxInfoEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluxInfoEncapsulation.", LinkUrl_PROPERTYNAME));
            }
            // Stores LinkUrl on the model. Like every model setter here, it raises no event
            // itself.
            _FluxInfoEncapsulation.LinkUrl = p_Value;
        }
        #endregion
    }
}
