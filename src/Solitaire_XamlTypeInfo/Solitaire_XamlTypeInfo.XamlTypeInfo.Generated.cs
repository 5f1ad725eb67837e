/*
 * Resolves XAML type metadata for this application. Part of the work is handed to six other
 * metadata providers, and the rest goes through per-member accessor methods that read or write
 * properties on concrete control and view-model instances. OtherProviders builds its provider list
 * once and caches it. Both CheckOtherMetadataProviders methods walk that list in its fixed order
 * and return the first constructible match, or else the last non-constructible one. Each accessor
 * receives its target as object, casts it to the declaring type, and either returns the property
 * value as object or casts the incoming value to the property type before assigning it. No
 * exception from a cast or a provider is caught here.
 */
namespace Torrarex.Solitaire.Solitaire_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Lazily built list of the external metadata providers consulted when this provider cannot
        /// resolve a type by itself. The list order is significant, because both lookup methods
        /// below scan it front to back and stop at the first constructible hit.
        /// </summary>
        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                // The null check makes construction happen only on the first read; later reads
                // return the same cached list instance for as long as the backing field is not
                // reset to null.
                if (_otherProviders is null)
                {
                    // The list is filled in a local variable and only assigned to the backing
                    // field once all six providers are in it. So the field stays null until the
                    // list is complete and is never left half-populated if a constructor throws
                    // midway.
                    global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider>();
                    // A single reusable variable holds each freshly constructed provider just long
                    // enough to append it; it carries no state between iterations.
                    global::Windows.UI.Xaml.Markup.IXamlMetadataProvider provider;
                    // The first provider added is the first one queried. If it reports a
                    // constructible type for a name, no later provider is asked about that name.
                    provider = new global::Torrarex.Win10.Awards.Torrarex_Win10_Awards_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider);
                    // Each provider is constructed with its parameterless constructor here, so
                    // every instance in the list is owned by this cache and shared by all lookups
                    // made through this object.
                    provider = new global::Torrarex.Win10.DailyChallenges.Torrarex_Win10_DailyChallenges_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider);
                    provider = new global::Torrarex.Win10.News.Torrarex_Win10_News_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider);
                    provider = new global::Torrarex.Win10.StarClub.Torrarex_Win10_StarClub_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider);
                    provider = new global::Torrarex.Win10.Upsell.Torrarex_Win10_Upsell_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider);
                    // The last provider in the list is consulted last. It can only supply a result
                    // when none of the earlier five returned a constructible type, though it may
                    // still override an earlier non-constructible result.
                    provider = new global::Torrarex.Win10.Xaml.Toolkit.Torrarex_Win10_Xaml_Toolkit_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider);
                    // Publishing the completed list to the field is what makes subsequent calls
                    // skip the construction block; if construction throws before this line, the
                    // field stays null and the next read tries again from scratch.
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        /// <summary>
        /// Looks up a type by its string name across the external providers. A constructible type
        /// is preferred over one that can only be described but not instantiated. Returns null when
        /// no provider recognises the name.
        /// </summary>
        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            // Holds the latest provider's answer; it is overwritten on every iteration, so after
            // the loop it says nothing about which provider answered.
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            // Fallback result kept for the case where providers know the type but none can
            // construct it; it remains null if no provider recognises the name at all.
            global::Windows.UI.Xaml.Markup.IXamlType nonConstructibleType = null;
            // Providers are queried strictly in list order. Any exception thrown by a provider's
            // GetXamlType is not caught, so it ends the search and reaches the caller.
            foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(typeName);
                if (xamlType != null)
                {
                    // Example: if the first provider returns a non-constructible type and the
                    // third returns a constructible one, the loop records the first, then returns
                    // the third as soon as it is seen, without querying the remaining providers.
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    // Overwritten on each non-constructible hit, so when several providers return
                    // only non-constructible types, the one from the provider latest in the list
                    // wins. Example: hits from the second and fifth providers yield the fifth
                    // provider's type.
                    nonConstructibleType = xamlType;
                }
            }
            // Reached only when no provider returned a constructible type. The result is either
            // the last non-constructible match or null when every provider returned null.
            return nonConstructibleType;
        }

        /// <summary>
        /// Same resolution rule as the name-based lookup, but keyed by a System.Type: first
        /// constructible match in list order, else the last non-constructible match, else null.
        /// </summary>
        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global ::System.Type type)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Windows.UI.Xaml.Markup.IXamlType nonConstructibleType = null;
            foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider provider in OtherProviders)
            {
                // Calls the Type overload of GetXamlType, so a provider may resolve a type here
                // that it would not find by name, and vice versa; the two lookups do not share
                // results.
                xamlType = provider.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        // Early return stops the scan, so providers after the first constructible
                        // match are never asked about this type.
                        return xamlType;
                    }
                    // As in the name lookup, a later non-constructible match replaces an earlier
                    // one rather than keeping the first.
                    nonConstructibleType = xamlType;
                }
            }
            // Null here means no external provider knows the type. Callers must handle that, since
            // nothing in this method throws for an unknown type.
            return nonConstructibleType;
        }

/// <summary>
/// Getter for the hover image of ImageButton. The instance arrives as object and is cast back to
/// the control type; a null instance gets through the cast but fails with a NullReferenceException
/// on the property read.
/// </summary>
private object get_0_ImageButton_ImageOver(object instance)
        {
            // A reference cast, so passing an object of an unrelated type throws
            // InvalidCastException rather than returning null.
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
            return that.ImageOver;
        }
        /// <summary>
        /// Setter paired with the getter above; both share the same numeric index, which ties the
        /// pair to one member.
        /// </summary>
        private void set_0_ImageButton_ImageOver(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
// The value is cast to ImageSource, so any ImageSource subclass is accepted and null is assigned
// as null; an object of another type throws InvalidCastException before the property is touched.
that.ImageOver = (global::Windows.UI.Xaml.Media.ImageSource) Value;
        }
        /// <summary>
        /// Pressed-state image for the same control, handled exactly like the hover image: cast the
        /// instance, then read or assign an ImageSource.
        /// </summary>
        private object get_1_ImageButton_ImagePressed(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
            return that.ImagePressed;
        }
        private void set_1_ImageButton_ImagePressed(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
that.ImagePressed = (global::Windows.UI.Xaml.Media.ImageSource) Value;
        }
        private object get_2_ImageButton_ImageDefault(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
            return that.ImageDefault;
        }
        private void set_2_ImageButton_ImageDefault(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
that.ImageDefault = (global::Windows.UI.Xaml.Media.ImageSource) Value;
        }
        /// <summary>
        /// Accessor pair for the plain Image property, distinct from the three state-specific
        /// images above; setting one does not set the others through these methods.
        /// </summary>
        private object get_3_ImageButton_Image(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
            return that.Image;
        }
        private void set_3_ImageButton_Image(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
that.Image = (global::Windows.UI.Xaml.Media.ImageSource) Value;
        }
        /// <summary>
        /// The property is a bool, so the value comes back boxed as object; callers comparing
        /// results by reference get a fresh box each time.
        /// </summary>
        private object get_4_ImageButton_InvertTextColor(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
            return that.InvertTextColor;
        }
        /// <summary>
        /// Setter for a value-type property, so the incoming object must unbox as bool exactly.
        /// </summary>
        private void set_4_ImageButton_InvertTextColor(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)instance;
// Unboxing means a null Value throws NullReferenceException, and a boxed value of any other type,
// such as the string "true", throws InvalidCastException rather than being converted.
that.InvertTextColor = (bool) Value;
        }
        /// <summary>
        /// Only a getter is paired with this member, so through these accessors
        /// FullScreenButtonVisibility can be read but not assigned.
        /// </summary>
        private object get_5_FullScreenButtonControl_FullScreenButtonVisibility(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl)instance;
            return that.FullScreenButtonVisibility;
        }
        /// <summary>
        /// Read-only in the same way as the full-screen visibility above; the value is returned as
        /// whatever type the control exposes, boxed when it is a value type.
        /// </summary>
        private object get_6_FullScreenButtonControl_WindowedButtonVisibility(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl)instance;
            return that.WindowedButtonVisibility;
        }
        /// <summary>
        /// Getter for the menu's selection brush, returned as object without any copying or
        /// conversion.
        /// </summary>
        private object get_7_MenuControl_SelectionColor(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl)instance;
            return that.SelectionColor;
        }
        /// <summary>
        /// The setter requires a SolidColorBrush specifically, not any Brush.
        /// </summary>
        private void set_7_MenuControl_SelectionColor(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl)instance;
// Example: assigning a LinearGradientBrush throws InvalidCastException here even though it is a
// Brush, while null is accepted and assigned as null.
that.SelectionColor = (global::Windows.UI.Xaml.Media.SolidColorBrush) Value;
        }
        /// <summary>
        /// Getter for the icon image of a flyout menu item; like the other accessors, a wrong
        /// instance type throws on the cast.
        /// </summary>
        private object get_8_MenuImageFlyoutItem_IconImageSource(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem)instance;
            return that.IconImageSource;
        }
        /// <summary>
        /// Accepts any ImageSource or null, following the same cast rule as the ImageButton image
        /// setters.
        /// </summary>
        private void set_8_MenuImageFlyoutItem_IconImageSource(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem)instance;
that.IconImageSource = (global::Windows.UI.Xaml.Media.ImageSource) Value;
        }
        /// <summary>
        /// Start of the ViewModelLocator getters, indices 9 through 58. Every one of them casts the
        /// instance to ViewModelLocator and returns a single property, and none is paired with a
        /// setter, so these members are read-only through this class.
        /// </summary>
        private object get_9_ViewModelLocator_FallCoin(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.FallCoin;
        }
        /// <summary>
        /// Returns the locator's Services property as object. Whatever that property computes or
        /// caches on each read happens inside the locator, not here.
        /// </summary>
        private object get_10_ViewModelLocator_Services(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.Services;
        }
        private object get_11_ViewModelLocator_PreviewBuildPopupViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.PreviewBuildPopupViewModel;
        }
        /// <summary>
        /// The main page view model is fetched fresh from the locator on every call; this accessor
        /// keeps no copy of its own.
        /// </summary>
        private object get_12_ViewModelLocator_MainPageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.MainPageViewModel;
        }
        private object get_13_ViewModelLocator_GamePageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.GamePageViewModel;
        }
        private object get_14_ViewModelLocator_DailyChallengeGamePageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.DailyChallengeGamePageViewModel;
        }
        private object get_15_ViewModelLocator_DailyChallengePageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.DailyChallengePageViewModel;
        }
        private object get_16_ViewModelLocator_AdsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.AdsViewModel;
        }
        private object get_17_ViewModelLocator_AwardsPageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.AwardsPageViewModel;
        }
        private object get_18_ViewModelLocator_BadgesPageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.BadgesPageViewModel;
        }
        private object get_19_ViewModelLocator_ThemesPageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.ThemesPageViewModel;
        }
        private object get_20_ViewModelLocator_StatisticPageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.StatisticPageViewModel;
        }
        /// <summary>
        /// Same pattern as the other locator getters: a failed cast throws InvalidCastException,
        /// and a null instance throws NullReferenceException on the property read.
        /// </summary>
        private object get_21_ViewModelLocator_ExtendedSplashViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.ExtendedSplashViewModel;
        }
        private object get_22_ViewModelLocator_DcLobbyControlViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.DcLobbyControlViewModel;
        }
        private object get_23_ViewModelLocator_MenuViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.MenuViewModel;
        }
        private object get_24_ViewModelLocator_OptionsFlyoutViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.OptionsFlyoutViewModel;
        }
        private object get_25_ViewModelLocator_FueViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.FueViewModel;
        }
        private object get_26_ViewModelLocator_TipControlViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.TipControlViewModel;
        }
        private object get_27_ViewModelLocator_CommonOptionsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.CommonOptionsViewModel;
        }
        private object get_28_ViewModelLocator_KlondikeOptionsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.KlondikeOptionsViewModel;
        }
        /// <summary>
        /// Each game variant's options view model has its own getter with its own index, so they
        /// are looked up independently and never share a result.
        /// </summary>
        private object get_29_ViewModelLocator_SpiderOptionsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.SpiderOptionsViewModel;
        }
        private object get_30_ViewModelLocator_PyramidOptionsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.PyramidOptionsViewModel;
        }
        private object get_31_ViewModelLocator_FreeCellOptionsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.FreeCellOptionsViewModel;
        }
        private object get_32_ViewModelLocator_CollectionsViewPageModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.CollectionsViewPageModel;
        }
        private object get_33_ViewModelLocator_PackViewPageModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.PackViewPageModel;
        }
        private object get_34_ViewModelLocator_ChallengesViewPageModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.ChallengesViewPageModel;
        }
        private object get_35_ViewModelLocator_StarClubGamePageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.StarClubGamePageViewModel;
        }
        private object get_36_ViewModelLocator_UpsellControlViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.UpsellControlViewModel;
        }
        private object get_37_ViewModelLocator_NewsButtonViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.NewsButtonViewModel;
        }
        private object get_38_ViewModelLocator_HowToPlayViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.HowToPlayViewModel;
        }
        private object get_39_ViewModelLocator_HowToPlayOptionsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.HowToPlayOptionsViewModel;
        }
        private object get_40_ViewModelLocator_AboutOptionsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.AboutOptionsViewModel;
        }
        private object get_41_ViewModelLocator_GameUIViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.GameUIViewModel;
        }
        /// <summary>
        /// The HUD view models for the different game variants, indices 42 to 46, are exposed as
        /// separate read-only members in the same way.
        /// </summary>
        private object get_42_ViewModelLocator_KlondikeHudViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.KlondikeHudViewModel;
        }
        private object get_43_ViewModelLocator_SpiderHudViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.SpiderHudViewModel;
        }
        private object get_44_ViewModelLocator_FreeCellHudViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.FreeCellHudViewModel;
        }
        private object get_45_ViewModelLocator_PyramidHudViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.PyramidHudViewModel;
        }
        private object get_46_ViewModelLocator_TriPeaksHudViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.TriPeaksHudViewModel;
        }
        private object get_47_ViewModelLocator_GameDCUIViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.GameDCUIViewModel;
        }
        /// <summary>
        /// The challenge view-model getters that start here follow the identical cast-and-read
        /// pattern; only the property name differs between them.
        /// </summary>
        private object get_48_ViewModelLocator_AchieveScoreChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.AchieveScoreChallengeViewModel;
        }
        private object get_49_ViewModelLocator_BuildStacksChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.BuildStacksChallengeViewModel;
        }
        private object get_50_ViewModelLocator_CardToCardChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.CardToCardChallengeViewModel;
        }
        private object get_51_ViewModelLocator_ClearBoardsChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.ClearBoardsChallengeViewModel;
        }
        private object get_52_ViewModelLocator_ClearRowsChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.ClearRowsChallengeViewModel;
        }
        private object get_53_ViewModelLocator_PlayCardChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.PlayCardChallengeViewModel;
        }
        private object get_54_ViewModelLocator_PlayValuesChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.PlayValuesChallengeViewModel;
        }
        private object get_55_ViewModelLocator_SolveGameChallengeViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.SolveGameChallengeViewModel;
        }
        /// <summary>
        /// Read-only like the rest of the locator members; there is no way to replace this view
        /// model through these accessors.
        /// </summary>
        private object get_56_ViewModelLocator_OptInPopupViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.OptInPopupViewModel;
        }
        private object get_57_ViewModelLocator_CreditsViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.CreditsViewModel;
        }
        /// <summary>
        /// Last locator getter. The indices that follow switch back to toolkit controls and again
        /// pair getters with setters.
        /// </summary>
        private object get_58_ViewModelLocator_CreditsPageViewModel(object instance)
        {
            var that = (global::Torrarex.Solitaire.ViewModelLocator)instance;
            return that.CreditsPageViewModel;
        }
        /// <summary>
        /// Getter for the title text of the deals-left control, returned as object.
        /// </summary>
        private object get_59_DailyChallengeDealsLeftControl_ItemTitle(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl)instance;
            return that.ItemTitle;
        }
        /// <summary>
        /// Setter for the title; the value must be a string or null.
        /// </summary>
        private void set_59_DailyChallengeDealsLeftControl_ItemTitle(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl)instance;
// A reference cast to string, so null is stored as null, while a non-string value such as a boxed
// int throws InvalidCastException instead of being converted to text.
that.ItemTitle = (string) Value;
        }
        /// <summary>
        /// Value text for the same control, handled exactly like the title: the value is stored as
        /// a string, with no numeric conversion in this accessor.
        /// </summary>
        private object get_60_DailyChallengeDealsLeftControl_ItemValue(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl)instance;
            return that.ItemValue;
        }
        private void set_60_DailyChallengeDealsLeftControl_ItemValue(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl)instance;
that.ItemValue = (string) Value;
        }
        /// <summary>
        /// Start of the ArkPopUpButton brush accessors, indices 61 to 70. Each pair reads or writes
        /// one state-specific brush on the button.
        /// </summary>
        private object get_61_ArkPopUpButton_FocusedBackground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.FocusedBackground;
        }
        /// <summary>
        /// These setters cast to the base Brush type, so unlike the menu selection setter they
        /// accept any brush subclass, as well as null.
        /// </summary>
        private void set_61_ArkPopUpButton_FocusedBackground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.FocusedBackground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_62_ArkPopUpButton_FocusedBorderBrush(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.FocusedBorderBrush;
        }
        private void set_62_ArkPopUpButton_FocusedBorderBrush(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.FocusedBorderBrush = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_63_ArkPopUpButton_FocusedForeground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.FocusedForeground;
        }
        private void set_63_ArkPopUpButton_FocusedForeground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.FocusedForeground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_64_ArkPopUpButton_UnFocusedBackground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.UnFocusedBackground;
        }
        private void set_64_ArkPopUpButton_UnFocusedBackground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.UnFocusedBackground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_65_ArkPopUpButton_UnFocusedForeground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.UnFocusedForeground;
        }
        private void set_65_ArkPopUpButton_UnFocusedForeground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.UnFocusedForeground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_66_ArkPopUpButton_UnFocusedBorderBrush(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.UnFocusedBorderBrush;
        }
        private void set_66_ArkPopUpButton_UnFocusedBorderBrush(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.UnFocusedBorderBrush = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_67_ArkPopUpButton_PointerOverBorderBrush(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.PointerOverBorderBrush;
        }
        private void set_67_ArkPopUpButton_PointerOverBorderBrush(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.PointerOverBorderBrush = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        /// <summary>
        /// The pressed-state brushes are separate properties from the focused and unfocused ones,
        /// so setting one does not change the others through these accessors.
        /// </summary>
        private object get_68_ArkPopUpButton_PressedForeground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.PressedForeground;
        }
        private void set_68_ArkPopUpButton_PressedForeground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.PressedForeground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_69_ArkPopUpButton_PressedBorderBrush(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.PressedBorderBrush;
        }
        private void set_69_ArkPopUpButton_PressedBorderBrush(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.PressedBorderBrush = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_70_ArkPopUpButton_PressedBackground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
            return that.PressedBackground;
        }
        private void set_70_ArkPopUpButton_PressedBackground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton)instance;
that.PressedBackground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        /// <summary>
        /// Start of the ArkPopUpCheckBox brush accessors, indices 71 to 83. Each glyph, fill or
        /// stroke brush for a given checked, pressed or pointer-over state is its own property with
        /// its own accessor pair.
        /// </summary>
        private object get_71_ArkPopUpCheckBox_UncheckedPressedCheckGlyphForeground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.UncheckedPressedCheckGlyphForeground;
        }
        private void set_71_ArkPopUpCheckBox_UncheckedPressedCheckGlyphForeground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.UncheckedPressedCheckGlyphForeground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_72_ArkPopUpCheckBox_CheckedNormalCheckGlyphForeground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedNormalCheckGlyphForeground;
        }
        private void set_72_ArkPopUpCheckBox_CheckedNormalCheckGlyphForeground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedNormalCheckGlyphForeground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_73_ArkPopUpCheckBox_CheckedPointerOverCheckGlyphForeground(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedPointerOverCheckGlyphForeground;
        }
        private void set_73_ArkPopUpCheckBox_CheckedPointerOverCheckGlyphForeground(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedPointerOverCheckGlyphForeground = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        /// <summary>
        /// Rectangle fill and stroke brushes for each state are set independently; assigning null
        /// through these setters stores null, since the Brush cast lets null through.
        /// </summary>
        private object get_74_ArkPopUpCheckBox_UncheckedNormalRectangleFill(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.UncheckedNormalRectangleFill;
        }
        private void set_74_ArkPopUpCheckBox_UncheckedNormalRectangleFill(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.UncheckedNormalRectangleFill = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_75_ArkPopUpCheckBox_UncheckedPointerOverRectangleFill(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.UncheckedPointerOverRectangleFill;
        }
        private void set_75_ArkPopUpCheckBox_UncheckedPointerOverRectangleFill(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.UncheckedPointerOverRectangleFill = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_76_ArkPopUpCheckBox_UncheckedPressedRectangleFill(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.UncheckedPressedRectangleFill;
        }
        private void set_76_ArkPopUpCheckBox_UncheckedPressedRectangleFill(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.UncheckedPressedRectangleFill = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_77_ArkPopUpCheckBox_UncheckedPressedRectangleStroke(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.UncheckedPressedRectangleStroke;
        }
        private void set_77_ArkPopUpCheckBox_UncheckedPressedRectangleStroke(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.UncheckedPressedRectangleStroke = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_78_ArkPopUpCheckBox_CheckedNormalRectangleFill(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedNormalRectangleFill;
        }
        private void set_78_ArkPopUpCheckBox_CheckedNormalRectangleFill(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedNormalRectangleFill = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_79_ArkPopUpCheckBox_CheckedNormalRectangleStroke(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedNormalRectangleStroke;
        }
        private void set_79_ArkPopUpCheckBox_CheckedNormalRectangleStroke(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedNormalRectangleStroke = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_80_ArkPopUpCheckBox_CheckedPressedRectangleStroke(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedPressedRectangleStroke;
        }
        private void set_80_ArkPopUpCheckBox_CheckedPressedRectangleStroke(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedPressedRectangleStroke = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_81_ArkPopUpCheckBox_CheckedPointerOverRectangleFill(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedPointerOverRectangleFill;
        }
        private void set_81_ArkPopUpCheckBox_CheckedPointerOverRectangleFill(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedPointerOverRectangleFill = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_82_ArkPopUpCheckBox_CheckedPointerOverRectangleStroke(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedPointerOverRectangleStroke;
        }
        private void set_82_ArkPopUpCheckBox_CheckedPointerOverRectangleStroke(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedPointerOverRectangleStroke = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        private object get_83_ArkPopUpCheckBox_CheckedPressedRectangleFill(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.CheckedPressedRectangleFill;
        }
        private void set_83_ArkPopUpCheckBox_CheckedPressedRectangleFill(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.CheckedPressedRectangleFill = (global::Windows.UI.Xaml.Media.Brush) Value;
        }
        /// <summary>
        /// Getter for a double property, so the returned object is a boxed double.
        /// </summary>
        private object get_84_ArkPopUpCheckBox_RectangleWidth(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.RectangleWidth;
        }
        /// <summary>
        /// Because the value is unboxed, it must already be a boxed double.
        /// </summary>
        private void set_84_ArkPopUpCheckBox_RectangleWidth(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
// Example: a boxed 20.0 is assigned as 20.0, but a boxed int 20 throws InvalidCastException,
// because unboxing does not widen numeric types; null throws NullReferenceException.
that.RectangleWidth = (double) Value;
        }
        /// <summary>
        /// The height accessors follow the same unboxing rules as the width, and the two are set
        /// separately.
        /// </summary>
        private object get_85_ArkPopUpCheckBox_RectangleHeight(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
            return that.RectangleHeight;
        }
        private void set_85_ArkPopUpCheckBox_RectangleHeight(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox)instance;
that.RectangleHeight = (double) Value;
        }
        /// <summary>
        /// Start of the ArkPopUp Style accessors. The getters return the Style objects as they are,
        /// and the setters accept any Style or null.
        /// </summary>
        private object get_86_ArkPopUp_CheckBoxStyle(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.CheckBoxStyle;
        }
        /// <summary>
        /// A non-Style value, such as a resource key string, throws InvalidCastException here; this
        /// cast does not look anything up or convert it.
        /// </summary>
        private void set_86_ArkPopUp_CheckBoxStyle(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
that.CheckBoxStyle = (global::Windows.UI.Xaml.Style) Value;
        }
        /// <summary>
        /// The numbered button style properties are independent, so each button's style is set
        /// through its own accessor pair.
        /// </summary>
        private object get_87_ArkPopUp_Button01Style(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.Button01Style;
        }
        private void set_87_ArkPopUp_Button01Style(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
that.Button01Style = (global::Windows.UI.Xaml.Style) Value;
        }
        private object get_88_ArkPopUp_Button02Style(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.Button02Style;
        }
        private void set_88_ArkPopUp_Button02Style(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
that.Button02Style = (global::Windows.UI.Xaml.Style) Value;
        }
        private object get_89_ArkPopUp_Button03Style(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.Button03Style;
        }
        private void set_89_ArkPopUp_Button03Style(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
that.Button03Style = (global::Windows.UI.Xaml.Style) Value;
        }
        private object get_90_ArkPopUp_Button04Style(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.Button04Style;
        }
        private void set_90_ArkPopUp_Button04Style(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
that.Button04Style = (global::Windows.UI.Xaml.Style) Value;
        }
        /// <summary>
        /// Style for the popup's root grid, handled through the same cast-and-assign pattern as the
        /// button styles.
        /// </summary>
        private object get_91_ArkPopUp_RootPopUpGridStyle(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.RootPopUpGridStyle;
        }
        private void set_91_ArkPopUp_RootPopUpGridStyle(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
that.RootPopUpGridStyle = (global::Windows.UI.Xaml.Style) Value;
        }
        private object get_92_ArkPopUp_HeaderTextBlockStyle(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.HeaderTextBlockStyle;
        }
        private void set_92_ArkPopUp_HeaderTextBlockStyle(object instance, object Value)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
that.HeaderTextBlockStyle = (global::Windows.UI.Xaml.Style) Value;
        }
        /// <summary>
        /// Getter for the counter text style. It returns the Style object directly, or null if none
        /// has been set.
        /// </summary>
        private object get_93_ArkPopUp_CounterTextBlockStyle(object instance)
        {
            var that = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance;
            return that.CounterTextBlockStyle;
        }
    }
}
