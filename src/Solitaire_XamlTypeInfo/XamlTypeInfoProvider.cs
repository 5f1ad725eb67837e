#pragma warning disable 1591

namespace Torrarex.Solitaire.Solitaire_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Finds the position of typeName in the name table by exact ordinal match and returns that
        /// index, or -1 when no entry matches. For a table of {"A", "B"}, asking for "B" returns 1,
        /// while "b" returns -1 because the match is case-sensitive and culture-independent.
        /// </summary>
        private int LookupTypeIndexByName(string typeName)
        {
            // Builds the tables on first use, so this lookup may run before any other method here
            // has touched them.
            if (_typeNameTable == null)
            {
                // Must run before the loop below, which reads _typeNameTable.Length and would fail
                // on a null table.
                InitTypeTables();
            }
            
            // Linear scan from index 0, so the cost grows with the table size. If a name appears
            // twice, the lower index wins and the later entry is never returned.
            for (int i = 0; i < _typeNameTable.Length; i++)
            {
                // String.CompareOrdinal returns 0 only for identical character sequences. Two
                // nulls also compare equal, so a null typeName matches only a null entry.
                if (global::System.String.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    // Returns at the first hit, and the index is the position in _typeNameTable.
                    return i;
                }
            }
            // -1 is the not-found result, and callers must check for it before using the value as
            // an array index.
            return -1;
        }
        
        /// <summary>
        /// Same search as the name lookup, but it matches System.Type objects against _typeTable
        /// and returns the first matching position or -1.
        /// </summary>
        private int LookupTypeIndexByType(global::System.Type type)
        {
            // Checks _typeTable on its own rather than _typeNameTable, so a lookup by type also
            // triggers InitTypeTables on first use.
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            
            for (int i = 0; i < _typeTable.Length; i++)
            {
                // Type equality here is exact: a subclass, an interface it implements or a
                // different closed generic (List<object> against List<ImageButton>) does not match
                // the stored type and falls through to -1.
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            // Same not-found result as LookupTypeIndexByName, so both lookups can share the
            // caller's -1 check.
            return -1;
        }
        
        /// <summary>
        /// Each Activate method calls a parameterless constructor and returns the new instance as
        /// object, so a caller must cast it back to the concrete type. No instance is cached, and
        /// each call builds a fresh one.
        /// </summary>
        private object Activate_0_ImageButton()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton();
        }
        
        private object Activate_5_FullScreenButtonControl()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl();
        }
        
        private object Activate_8_MenuControl()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl();
        }
        
        private object Activate_12_MenuImageFlyoutItem()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem();
        }
        
        /// <summary>
        /// ViewModelLocator is declared in the Torrarex.Solitaire namespace, so it is created here with
        /// that namespace qualifier.
        /// </summary>
        private object Activate_14_ViewModelLocator()
        {
            return new global::Torrarex.Solitaire.ViewModelLocator();
        }
        
        /// <summary>
        /// ServiceLocator is also declared in the Torrarex.Solitaire namespace. Each call returns a new
        /// instance rather than a shared one.
        /// </summary>
        private object Activate_18_ServiceLocator()
        {
            return new global::Torrarex.Solitaire.ServiceLocator();
        }
        
        private object Activate_29_StatisticPageViewModel()
        {
            return new global::Torrarex.Solitaire.ViewModel.StatisticPage.StatisticPageViewModel();
        }
        
        private object Activate_33_OptionsFlyoutViewModel()
        {
            return new global::Torrarex.Solitaire.ViewModel.GamePage.Options.OptionsFlyoutViewModel();
        }
        
        private object Activate_55_GameUIViewModel()
        {
            return new global::Torrarex.Solitaire.ViewModel.GamePage.GameUI.GameUIViewModel();
        }
        
        private object Activate_62_GameDCUIViewModel()
        {
            return new global::Torrarex.Solitaire.ViewModel.GamePage.GameDCUI.GameDCUIViewModel();
        }
        
        private object Activate_75_DailyChallengeDealsLeftControl()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl();
        }
        
        private object Activate_77_ArkPopUpButton()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton();
        }
        
        private object Activate_79_ArkPopUpCheckBox()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox();
        }
        
        private object Activate_82_ArkPopUp()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp();
        }
        
        private object Activate_85_DebugConsole()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.DebugConsole.DebugConsole();
        }
        
        /// <summary>
        /// HostPage lives in the Torrarex.Solitaire namespace, like the two locators above.
        /// </summary>
        private object Activate_87_HostPage()
        {
            return new global::Torrarex.Solitaire.HostPage();
        }
        
        private object Activate_90_Header()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.Header();
        }
        
        private object Activate_94_GameMenuPanel()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameMenuPanel();
        }
        
        private object Activate_95_AchievementsControl()
        {
            return new global::Torrarex.Win10.Awards.View.AchievementsControl();
        }
        
        private object Activate_96_AwardsPage()
        {
            return new global::Torrarex.Solitaire.View.AwardsPage();
        }
        
        private object Activate_97_BadgesPage()
        {
            return new global::Torrarex.Solitaire.View.BadgesPage();
        }
        
        private object Activate_98_BaseGamePlayUi()
        {
            return new global::Torrarex.Solitaire.View.Controls.BaseGamePlayUi();
        }
        
        private object Activate_99_Footer()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.Footer();
        }
        
        private object Activate_100_NavigationButtonsControl()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.NavigationButtonsControl();
        }
        
        private object Activate_101_DailyChallengeHUDItem()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem();
        }
        
        private object Activate_102_CommonDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.CommonDCUI();
        }
        
        private object Activate_103_AchieveScoreDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.AchieveScoreDCUI();
        }
        
        private object Activate_104_BuildStacksDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.BuildStacksDCUI();
        }
        
        private object Activate_105_CardToCardDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.CardToCardDCUI();
        }
        
        private object Activate_106_ClearBoardsDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.ClearBoardsDCUI();
        }
        
        private object Activate_107_ClearRowsDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.ClearRowsDCUI();
        }
        
        private object Activate_108_GameDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.GameDCUI();
        }
        
        private object Activate_109_PlayCardDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.PlayCardDCUI();
        }
        
        private object Activate_110_PlayValuesDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.PlayValuesDCUI();
        }
        
        private object Activate_111_SolveGameDCUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameDCUI.SolveGameDCUI();
        }
        
        private object Activate_112_MenuControlPanel()
        {
            return new global::Torrarex.Solitaire.View.Controls.MenuControlPanel();
        }
        
        private object Activate_113_AboutOptionsFlyout()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.AboutOptionsFlyout();
        }
        
        private object Activate_114_HowToPlayOptionsFlyout()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.HowToPlayOptionsFlyout();
        }
        
        private object Activate_115_OptionsFlyoutControl()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.OptionsFlyoutControl();
        }
        
        private object Activate_116_BottomControls()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.BottomControls();
        }
        
        private object Activate_117_BaseClassicGamePlayUi()
        {
            return new global::Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi();
        }
        
        private object Activate_118_FreeCellUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.FreeCellUI();
        }
        
        private object Activate_119_GameUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.GameUI();
        }
        
        private object Activate_120_PreloaderAnimation()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.PreloaderAnimation();
        }
        
        private object Activate_121_FueControl()
        {
            return new global::Torrarex.Solitaire.View.Controls.FueControl();
        }
        
        private object Activate_123_KlondikeUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.KlondikeUI();
        }
        
        private object Activate_124_PyramidUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.PyramidUI();
        }
        
        private object Activate_125_SpiderUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.SpiderUI();
        }
        
        private object Activate_126_TriPeaksUI()
        {
            return new global::Torrarex.Solitaire.View.Controls.GameUI.TriPeaksUI();
        }
        
        /// <summary>
        /// The popup view model and its popup view have separate factories (129 and 130), so
        /// creating one does not create the other.
        /// </summary>
        private object Activate_129_MandatoryUpdateCancelPopupModel()
        {
            return new global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel();
        }
        
        private object Activate_130_MandatoryUpdateCancelPopup()
        {
            return new global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup();
        }
        
        private object Activate_132_MandatoryUpdateConfirmationPopupModel()
        {
            return new global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel();
        }
        
        private object Activate_133_MandatoryUpdateConfirmationPopup()
        {
            return new global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup();
        }
        
        private object Activate_135_AdaptiveTriggerExtended()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended();
        }
        
        private object Activate_137_ExtendedSlider()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.ExtendedSlider();
        }
        
        private object Activate_139_CommonOptions()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.CommonOptions();
        }
        
        private object Activate_140_FreeCellOptions()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.FreeCellOptions();
        }
        
        private object Activate_141_KlondikeOptions()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.KlondikeOptions();
        }
        
        private object Activate_142_PyramidOptions()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.PyramidOptions();
        }
        
        private object Activate_143_SpiderOptions()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.SpiderOptions();
        }
        
        private object Activate_144_TriPeaksOptions()
        {
            return new global::Torrarex.Solitaire.View.Controls.Options.TriPeaksOptions();
        }
        
        private object Activate_145_SampleGameHeader()
        {
            return new global::Torrarex.Solitaire.View.Controls.SampleGameHeader();
        }
        
        private object Activate_146_SampleHeader()
        {
            return new global::Torrarex.Solitaire.View.Controls.SampleHeader();
        }
        
        private object Activate_147_TipControl()
        {
            return new global::Torrarex.Solitaire.View.Controls.TipControl();
        }
        
        private object Activate_149_CreditsControl()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Credits.View.CreditsControl();
        }
        
        private object Activate_150_CreditsPage()
        {
            return new global::Torrarex.Solitaire.View.CreditsPage();
        }
        
        /// <summary>
        /// Creates PageBase directly rather than one of its derived pages, so code using this
        /// result gets the base page type itself.
        /// </summary>
        private object Activate_151_PageBase()
        {
            return new global::Torrarex.Win10.Core.Mvvm.PageBase();
        }
        
        private object Activate_157_DcLobbyUserControl()
        {
            return new global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl();
        }
        
        /// <summary>
        /// DcColors is built like the controls around it, with a parameterless constructor and no
        /// further setup.
        /// </summary>
        private object Activate_158_DcColors()
        {
            return new global::Torrarex.Win10.DailyChallenges.DcColors();
        }
        
        private object Activate_161_DailyChallengePage()
        {
            return new global::Torrarex.Solitaire.View.DailyChallengePage();
        }
        
        private object Activate_163_BusyIndicator()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator();
        }
        
        private object Activate_165_DailyChallengeGamePage()
        {
            return new global::Torrarex.Solitaire.View.DailyChallengeGamePage();
        }
        
        private object Activate_166_GameEndControl()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl();
        }
        
        /// <summary>
        /// Builds a closed generic List&lt;ImageButton&gt;, the same type that VectorAdd_167_List
        /// casts its instance to as ICollection&lt;ImageButton&gt;.
        /// </summary>
        private object Activate_167_List()
        {
            return new global::System.Collections.Generic.List<global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton>();
        }
        
        private object Activate_174_GamePage()
        {
            return new global::Torrarex.Solitaire.View.GamePage();
        }
        
        private object Activate_175_HowToPlayItemTemplateSelector()
        {
            return new global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector();
        }
        
        private object Activate_177_Repeater()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater();
        }
        
        /// <summary>
        /// Builds the collection that VectorAdd_179_ItemsCollection later fills through
        /// ICollection&lt;object&gt;.
        /// </summary>
        private object Activate_179_ItemsCollection()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.ItemsCollection();
        }
        
        private object Activate_180_RepeaterItemPresenter()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter();
        }
        
        private object Activate_181_HowToPlayPage()
        {
            return new global::Torrarex.Solitaire.View.HowToPlayPage();
        }
        
        private object Activate_182_ParallaxConverter()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Converters.ParallaxConverter();
        }
        
        private object Activate_183_ThemesTilesTemplateSelector()
        {
            return new global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector();
        }
        
        private object Activate_184_UpsellControl()
        {
            return new global::Torrarex.Win10.Upsell.View.UpsellControl();
        }
        
        /// <summary>
        /// Builds the behavior collection that VectorAdd_186_BehaviorCollection fills with
        /// DependencyObject items.
        /// </summary>
        private object Activate_186_BehaviorCollection()
        {
            return new global::Microsoft.Xaml.Interactivity.BehaviorCollection();
        }
        
        private object Activate_188_EventTriggerBehavior()
        {
            return new global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior();
        }
        
        /// <summary>
        /// Builds the action collection that VectorAdd_189_ActionCollection fills with
        /// DependencyObject items.
        /// </summary>
        private object Activate_189_ActionCollection()
        {
            return new global::Microsoft.Xaml.Interactivity.ActionCollection();
        }
        
        private object Activate_190_InvokeCommandAction()
        {
            return new global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction();
        }
        
        private object Activate_192_StarClubTile()
        {
            return new global::Torrarex.Win10.StarClub.Controls.StarClubTile();
        }
        
        private object Activate_194_XboxLiveControl()
        {
            return new global::Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl();
        }
        
        private object Activate_195_NewsButtonControl()
        {
            return new global::Torrarex.Win10.News.Controls.NewsButtonControl();
        }
        
        private object Activate_196_MainPage()
        {
            return new global::Torrarex.Solitaire.View.MainPage();
        }
        
        private object Activate_197_HeaderMenu()
        {
            return new global::Torrarex.Solitaire.View.StarClub.HeaderMenu();
        }
        
        private object Activate_198_StarClubChallengesControl()
        {
            return new global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl();
        }
        
        private object Activate_204_ChallengesViewPage()
        {
            return new global::Torrarex.Solitaire.View.StarClub.ChallengesViewPage();
        }
        
        private object Activate_205_StarClubCollectionsControl()
        {
            return new global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl();
        }
        
        private object Activate_206_CollectionsViewPage()
        {
            return new global::Torrarex.Solitaire.View.StarClub.CollectionsViewPage();
        }
        
        private object Activate_207_HeaderControl()
        {
            return new global::Torrarex.Win10.StarClub.View.Control.HeaderControl();
        }
        
        private object Activate_208_StarClubPackControl()
        {
            return new global::Torrarex.Win10.StarClub.Controls.StarClubPackControl();
        }
        
        private object Activate_209_PackViewPage()
        {
            return new global::Torrarex.Solitaire.View.StarClub.PackViewPage();
        }
        
        private object Activate_210_StarClubGamePage()
        {
            return new global::Torrarex.Solitaire.View.StarClub.StarClubGamePage();
        }
        
        private object Activate_211_StatisticsPage()
        {
            return new global::Torrarex.Solitaire.View.StatisticsPage();
        }
        
        private object Activate_212_ThemesPage()
        {
            return new global::Torrarex.Solitaire.View.ThemesPage();
        }
        
        /// <summary>
        /// Adds one item to a list that was passed as object. The instance is cast first, so a
        /// wrong instance type throws InvalidCastException before the item is looked at.
        /// </summary>
        private void VectorAdd_167_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton> collection = (global::System.Collections.Generic.ICollection<global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton>)instance;
            // A null item passes this cast because ImageButton is a reference type, so a null
            // entry can be added. Any object that is not an ImageButton throws
            // InvalidCastException here, before Add, so the list is left unchanged.
            global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton typedItem = (global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton)item;
            collection.Add(typedItem);
        }
        
        /// <summary>
        /// Adds one key and command pair to a dictionary that was passed as object. The instance,
        /// the key and the item are each cast in turn, and the first failing cast throws before
        /// anything is added.
        /// </summary>
        private void MapAdd_168_IDictionary(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<string, global::System.Windows.Input.ICommand> collection = (global::System.Collections.Generic.IDictionary<string, global::System.Windows.Input.ICommand>)instance;
            // A non-string key throws InvalidCastException. A null key gets through this cast but
            // reaches Add as null.
            global::System.String typedKey = (global::System.String)key;
            global::System.Windows.Input.ICommand typedItem = (global::System.Windows.Input.ICommand)item;
            // Under the IDictionary<TKey, TValue> contract, Add throws ArgumentNullException for a
            // null key and ArgumentException when the key is already present, so a repeated key is
            // rejected rather than overwritten.
            collection.Add(typedKey, typedItem);
        }
        
        /// <summary>
        /// Adds one item to a collection typed as ICollection&lt;object&gt;. The instance cast is
        /// the only one that can fail, since any item, null included, converts to object.
        /// </summary>
        private void VectorAdd_179_ItemsCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::System.Object> collection = (global::System.Collections.Generic.ICollection<global::System.Object>)instance;
            // This cast always succeeds, so the item's type is never checked here, and anything
            // the collection accepts is stored as given.
            global::System.Object typedItem = (global::System.Object)item;
            collection.Add(typedItem);
        }
        
        /// <summary>
        /// Adds one item to a behavior collection seen as ICollection&lt;DependencyObject&gt;.
        /// Items that are not DependencyObject instances throw InvalidCastException before Add
        /// runs.
        /// </summary>
        private void VectorAdd_186_BehaviorCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject> collection = (global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject>)instance;
            global::Windows.UI.Xaml.DependencyObject typedItem = (global::Windows.UI.Xaml.DependencyObject)item;
            collection.Add(typedItem);
        }
        
        /// <summary>
        /// Same body as VectorAdd_186_BehaviorCollection, with the same element type, so the action
        /// collection is filled in exactly the same way.
        /// </summary>
        private void VectorAdd_189_ActionCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject> collection = (global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject>)instance;
            // A null item passes this cast and is handed to Add unchanged. Whether the collection
            // accepts it is up to its own Add.
            global::Windows.UI.Xaml.DependencyObject typedItem = (global::Windows.UI.Xaml.DependencyObject)item;
            collection.Add(typedItem);
        }
    }
}

#pragma warning restore 1591
