using SolvoVio.Common.Models;
using Mivetia;
using Mivetia.Connectivity;
using Mivetia.Configuration;
using Mivetia.Contracts;
using Mivetia.DependencyInjection;
using Mivetia.ExceptionManagement;
using System;
using System.Collections.Generic;
namespace SolvoVio.Common.ViewModels
{
  /// <summary>
  /// Exposes a wrapped Page as bindable properties, plus five properties held locally. URL,
  /// ShortTitle, ShortContent, ContentFormated and IsFromeHome use their own fields and work with
  /// no Page wrapped; PageId through Childs read and write the wrapped Page and throw without one.
  /// </summary>
  public abstract class PageItemViewModelBase
        : Mivetia.ViewModel
  {
    /// <summary>
    /// Name of the <see cref="URL"/> property.
    ///<summary>
    public const string URL_PROPERTYNAME = "URL";

    /// <summary>
    /// Name of the <see cref="ShortTitle"/> property.
    ///<summary>
    public const string ShortTitle_PROPERTYNAME = "ShortTitle";

    /// <summary>
    /// Name of the <see cref="ShortContent"/> property.
    ///<summary>
    public const string ShortContent_PROPERTYNAME = "ShortContent";

    /// <summary>
    /// Name of the <see cref="ContentFormated"/> property.
    ///<summary>
    public const string ContentFormated_PROPERTYNAME = "ContentFormated";

    /// <summary>
    /// Name of the <see cref="IsFromeHome"/> property.
    ///<summary>
    public const string IsFromeHome_PROPERTYNAME = "IsFromeHome";

    /// <summary>
    /// Name of the <see cref="PageId"/> property.
    ///<summary>
    public const string PageId_PROPERTYNAME = "PageId";

    /// <summary>
    /// Name of the <see cref="PageTitle"/> property.
    ///<summary>
    public const string PageTitle_PROPERTYNAME = "PageTitle";

    /// <summary>
    /// Name of the <see cref="PageContentHTML"/> property.
    ///<summary>
    public const string PageContentHTML_PROPERTYNAME = "PageContentHTML";

    /// <summary>
    /// Name of the <see cref="PageContentHTMLCleaned"/> property.
    ///<summary>
    public const string PageContentHTMLCleaned_PROPERTYNAME = "PageContentHTMLCleaned";

    /// <summary>
    /// Name of the <see cref="PageImageURL"/> property.
    ///<summary>
    public const string PageImageURL_PROPERTYNAME = "PageImageURL";

    /// <summary>
    /// Name of the <see cref="Childs"/> property.
    ///<summary>
    public const string Childs_PROPERTYNAME = "Childs";

    #region Fields

    /// <summary>
    /// Field associated to the <see cref="URL"/> property.
    ///</summary>
    private string _URL;

    /// <summary>
    /// Field associated to the <see cref="ShortTitle"/> property.
    ///</summary>
    private string _ShortTitle;

    /// <summary>
    /// Field associated to the <see cref="ShortContent"/> property.
    ///</summary>
    private string _ShortContent;

    /// <summary>
    /// Field associated to the <see cref="ContentFormated"/> property.
    ///</summary>
    private string _ContentFormated;

    /// <summary>
    /// Field associated to the <see cref="IsFromeHome"/> property.
    ///</summary>
    private bool _IsFromeHome;

    /// <summary>
    /// Field associated to the <see cref="PageId"/> property.
    ///</summary>
    private int _PageId;

    /// <summary>
    /// Field associated to the <see cref="PageTitle"/> property.
    ///</summary>
    private string _PageTitle;

    /// <summary>
    /// Field associated to the <see cref="PageContentHTML"/> property.
    ///</summary>
    private string _PageContentHTML;

    /// <summary>
    /// Field associated to the <see cref="PageContentHTMLCleaned"/> property.
    ///</summary>
    private string _PageContentHTMLCleaned;

    /// <summary>
    /// Field associated to the <see cref="PageImageURL"/> property.
    ///</summary>
    private string _PageImageURL;

    /// <summary>
    /// Field associated to the <see cref="Childs"/> property.
    ///</summary>
    private List<Page> _Childs;

    /// <summary>
    /// Field associated to the encapsulated model instance.
    ///</summary>
    private Page _PageEncapsulation;

    #endregion

    #region Properties

    /// <summary>
    /// <para>Gets and sets the <see cref="URL" />property.  </para>
    /// </summary>
    public string URL
    {
      get
      {
        // Backed by a local field, so it survives a call to SetPageEncapsulation and raises no
        // event when the page changes.
        return GetValue<string>(() => { return _URL; });
      }
      set
      {
        SetValue<string>(() => { return _URL; }, (v) => { _URL = v; }, value, URL_PROPERTYNAME, DoURLBeforeSet, DoURLAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="URL" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="URL" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="URL" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyURLDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="ShortTitle" />property.  </para>
    /// </summary>
    public string ShortTitle
    {
      get
      {
        return GetValue<string>(() => { return _ShortTitle; });
      }
      set
      {
        SetValue<string>(() => { return _ShortTitle; }, (v) => { _ShortTitle = v; }, value, ShortTitle_PROPERTYNAME, DoShortTitleBeforeSet, DoShortTitleAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="ShortTitle" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoShortTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="ShortTitle" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoShortTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="ShortTitle" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyShortTitleDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="ShortContent" />property.  </para>
    /// </summary>
    public string ShortContent
    {
      get
      {
        return GetValue<string>(() => { return _ShortContent; });
      }
      set
      {
        SetValue<string>(() => { return _ShortContent; }, (v) => { _ShortContent = v; }, value, ShortContent_PROPERTYNAME, DoShortContentBeforeSet, DoShortContentAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="ShortContent" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoShortContentBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="ShortContent" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoShortContentAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="ShortContent" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyShortContentDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="ContentFormated" />property.  </para>
    /// </summary>
    public string ContentFormated
    {
      get
      {
        return GetValue<string>(() => { return _ContentFormated; });
      }
      set
      {
        SetValue<string>(() => { return _ContentFormated; }, (v) => { _ContentFormated = v; }, value, ContentFormated_PROPERTYNAME, DoContentFormatedBeforeSet, DoContentFormatedAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="ContentFormated" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoContentFormatedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="ContentFormated" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoContentFormatedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="ContentFormated" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyContentFormatedDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="IsFromeHome" />property.  </para>
    /// </summary>
    public bool IsFromeHome
    {
      get
      {
        // Local flag kept on the view model, not on the Page; it defaults to false and is
        // unaffected by replacing the page.
        return GetValue<bool>(() => { return _IsFromeHome; });
      }
      set
      {
        SetValue<bool>(() => { return _IsFromeHome; }, (v) => { _IsFromeHome = v; }, value, IsFromeHome_PROPERTYNAME, DoIsFromeHomeBeforeSet, DoIsFromeHomeAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="IsFromeHome" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoIsFromeHomeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="IsFromeHome" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoIsFromeHomeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="IsFromeHome" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyIsFromeHomeDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="PageId" />property.  </para>
    /// </summary>
    public int PageId
    {
      get
      {
        // Throws if no Page is wrapped; there is no fallback to 0.
        return GetValue<int>(() => PageEncapsulation_PageId_GetValue());
      }
      set
      {
        SetValue<int>(() => PageEncapsulation_PageId_GetValue(), (v) => PageEncapsulation_PageId_SetValue(v), value, PageId_PROPERTYNAME, DoPageIdBeforeSet, DoPageIdAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="PageId" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="PageId" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="PageId" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyPageIdDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="PageTitle" />property.  </para>
    /// </summary>
    public string PageTitle
    {
      get
      {
        return GetValue<string>(() => PageEncapsulation_PageTitle_GetValue());
      }
      set
      {
        SetValue<string>(() => PageEncapsulation_PageTitle_GetValue(), (v) => PageEncapsulation_PageTitle_SetValue(v), value, PageTitle_PROPERTYNAME, DoPageTitleBeforeSet, DoPageTitleAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="PageTitle" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="PageTitle" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="PageTitle" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyPageTitleDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="PageContentHTML" />property.  </para>
    /// </summary>
    public string PageContentHTML
    {
      get
      {
        return GetValue<string>(() => PageEncapsulation_PageContentHTML_GetValue());
      }
      set
      {
        SetValue<string>(() => PageEncapsulation_PageContentHTML_GetValue(), (v) => PageEncapsulation_PageContentHTML_SetValue(v), value, PageContentHTML_PROPERTYNAME, DoPageContentHTMLBeforeSet, DoPageContentHTMLAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="PageContentHTML" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageContentHTMLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="PageContentHTML" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageContentHTMLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="PageContentHTML" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyPageContentHTMLDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="PageContentHTMLCleaned" />property.  </para>
    /// </summary>
    public string PageContentHTMLCleaned
    {
      get
      {
        return GetValue<string>(() => PageEncapsulation_PageContentHTMLCleaned_GetValue());
      }
      set
      {
        SetValue<string>(() => PageEncapsulation_PageContentHTMLCleaned_GetValue(), (v) => PageEncapsulation_PageContentHTMLCleaned_SetValue(v), value, PageContentHTMLCleaned_PROPERTYNAME, DoPageContentHTMLCleanedBeforeSet, DoPageContentHTMLCleanedAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="PageContentHTMLCleaned" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageContentHTMLCleanedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="PageContentHTMLCleaned" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageContentHTMLCleanedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="PageContentHTMLCleaned" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyPageContentHTMLCleanedDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="PageImageURL" />property.  </para>
    /// </summary>
    public string PageImageURL
    {
      get
      {
        return GetValue<string>(() => PageEncapsulation_PageImageURL_GetValue());
      }
      set
      {
        SetValue<string>(() => PageEncapsulation_PageImageURL_GetValue(), (v) => PageEncapsulation_PageImageURL_SetValue(v), value, PageImageURL_PROPERTYNAME, DoPageImageURLBeforeSet, DoPageImageURLAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="PageImageURL" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageImageURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="PageImageURL" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoPageImageURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="PageImageURL" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyPageImageURLDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="Childs" />property.  </para>
    /// </summary>
    public List<Page> Childs
    {
      get
      {
        // Returns the Page's own list instance, so adding or removing items changes the record
        // directly and raises no change event.
        return GetValue<List<Page>>(() => PageEncapsulation_Childs_GetValue());
      }
      set
      {
        // The new list is stored on the wrapped Page by reference, replacing the old one.
        SetValue<List<Page>>(() => PageEncapsulation_Childs_GetValue(), (v) => PageEncapsulation_Childs_SetValue(v), value, Childs_PROPERTYNAME, DoChildsBeforeSet, DoChildsAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="Childs" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoChildsBeforeSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="Childs" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoChildsAfterSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="Childs" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyChildsDependencies()
    {
      if (!IsInitialized) return;
    }

    #endregion

    #region Encapsulation handlers

    /// <summary>
    /// method called to fix getter methods to retrieve an encapsulated model's member.
    /// </summary>
    public Page GetPageEncapsulation()
    {
      return this._PageEncapsulation;
    }

    /// <summary>
    /// method called to set the instance of a new encapsulated model.
    /// <summary>
    public PageItemViewModel SetPageEncapsulation(Page p_Value)
    {
      // Before initialization or with no page wrapped, PageId's old value is reported as 0 and the
      // others as null, so a real PageId of 0 is indistinguishable from "no page".
      int v_PageId = _PageEncapsulation == null || !IsInitialized ? 0 : this.PageId;
      string v_PageTitle = _PageEncapsulation == null || !IsInitialized ? null : this.PageTitle;
      string v_PageContentHTML = _PageEncapsulation == null || !IsInitialized ? null : this.PageContentHTML;
      string v_PageContentHTMLCleaned = _PageEncapsulation == null || !IsInitialized ? null : this.PageContentHTMLCleaned;
      string v_PageImageURL = _PageEncapsulation == null || !IsInitialized ? null : this.PageImageURL;
      // Only the list reference is kept, so the old and new values in the Childs event may be the
      // same instance if the new Page shares the list.
      List<Page> v_Childs = _PageEncapsulation == null || !IsInitialized ? null : this.Childs;

      // The five locally held properties are left untouched and get no change event on this swap.
      _PageEncapsulation = p_Value;

      // Before initialization the page is swapped with no events raised.
      if (!IsInitialized) return this as PageItemViewModel;

      // Passing null as the new page reports 0 and null as new values instead of throwing.
      int v_PageId1 = _PageEncapsulation == null ? 0 : this.PageId;
      string v_PageTitle1 = _PageEncapsulation == null ? null : this.PageTitle;
      string v_PageContentHTML1 = _PageEncapsulation == null ? null : this.PageContentHTML;
      string v_PageContentHTMLCleaned1 = _PageEncapsulation == null ? null : this.PageContentHTMLCleaned;
      string v_PageImageURL1 = _PageEncapsulation == null ? null : this.PageImageURL;
      List<Page> v_Childs1 = _PageEncapsulation == null ? null : this.Childs;

      // Events follow property declaration order and fire even when a value did not change.
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(PageId_PROPERTYNAME, v_PageId, v_PageId1));
      NotifyPageIdDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(PageTitle_PROPERTYNAME, v_PageTitle, v_PageTitle1));
      NotifyPageTitleDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(PageContentHTML_PROPERTYNAME, v_PageContentHTML, v_PageContentHTML1));
      NotifyPageContentHTMLDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(PageContentHTMLCleaned_PROPERTYNAME, v_PageContentHTMLCleaned, v_PageContentHTMLCleaned1));
      NotifyPageContentHTMLCleanedDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(PageImageURL_PROPERTYNAME, v_PageImageURL, v_PageImageURL1));
      NotifyPageImageURLDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Childs_PROPERTYNAME, v_Childs, v_Childs1));
      NotifyChildsDependencies();

      // Yields null for a subclass other than PageItemViewModel, so chained calls rely on that
      // type.
      return this as PageItemViewModel;
    }

    /// <summary>
    /// Get Method for PageId.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private int PageEncapsulation_PageId_GetValue()
    {
      // The message does not include the property name even though one is passed to string.Format.
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageEncapsulation.", PageItemViewModelBase.PageId_PROPERTYNAME)); }
      return _PageEncapsulation.PageId;
    }

    /// <summary>
    /// Set Method for PageId.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void PageEncapsulation_PageId_SetValue(int p_Value)
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageEncapsulation.", PageItemViewModelBase.PageId_PROPERTYNAME)); }
      _PageEncapsulation.PageId = p_Value;
    }

    /// <summary>
    /// Get Method for PageTitle.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string PageEncapsulation_PageTitle_GetValue()
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageEncapsulation.", PageItemViewModelBase.PageTitle_PROPERTYNAME)); }
      return _PageEncapsulation.PageTitle;
    }

    /// <summary>
    /// Set Method for PageTitle.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void PageEncapsulation_PageTitle_SetValue(string p_Value)
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageEncapsulation.", PageItemViewModelBase.PageTitle_PROPERTYNAME)); }
      _PageEncapsulation.PageTitle = p_Value;
    }

    /// <summary>
    /// Get Method for PageContentHTML.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string PageEncapsulation_PageContentHTML_GetValue()
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageEncapsulation.", PageItemViewModelBase.PageContentHTML_PROPERTYNAME)); }
      return _PageEncapsulation.PageContentHTML;
    }

    /// <summary>
    /// Set Method for PageContentHTML.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void PageEncapsulation_PageContentHTML_SetValue(string p_Value)
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageEncapsulation.", PageItemViewModelBase.PageContentHTML_PROPERTYNAME)); }
      _PageEncapsulation.PageContentHTML = p_Value;
    }

    /// <summary>
    /// Get Method for PageContentHTMLCleaned.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string PageEncapsulation_PageContentHTMLCleaned_GetValue()
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageEncapsulation.", PageItemViewModelBase.PageContentHTMLCleaned_PROPERTYNAME)); }
      return _PageEncapsulation.PageContentHTMLCleaned;
    }

    /// <summary>
    /// Set Method for PageContentHTMLCleaned.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void PageEncapsulation_PageContentHTMLCleaned_SetValue(string p_Value)
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageEncapsulation.", PageItemViewModelBase.PageContentHTMLCleaned_PROPERTYNAME)); }
      _PageEncapsulation.PageContentHTMLCleaned = p_Value;
    }

    /// <summary>
    /// Get Method for PageImageURL.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string PageEncapsulation_PageImageURL_GetValue()
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageEncapsulation.", PageItemViewModelBase.PageImageURL_PROPERTYNAME)); }
      return _PageEncapsulation.PageImageURL;
    }

    /// <summary>
    /// Set Method for PageImageURL.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void PageEncapsulation_PageImageURL_SetValue(string p_Value)
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageEncapsulation.", PageItemViewModelBase.PageImageURL_PROPERTYNAME)); }
      _PageEncapsulation.PageImageURL = p_Value;
    }

    /// <summary>
    /// Get Method for Childs.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private List<Page> PageEncapsulation_Childs_GetValue()
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageEncapsulation.", PageItemViewModelBase.Childs_PROPERTYNAME)); }
      return _PageEncapsulation.Childs;
    }

    /// <summary>
    /// Set Method for Childs.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void PageEncapsulation_Childs_SetValue(List<Page> p_Value)
    {
      if (_PageEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageEncapsulation.", PageItemViewModelBase.Childs_PROPERTYNAME)); }
      // The list is stored by reference; later changes to the caller's list show up in the Page.
      _PageEncapsulation.Childs = p_Value;
    }

    #endregion 

  }
}
