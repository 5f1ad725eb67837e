// Generated half of the app's XAML type info: the type tables, the lookups and the type creation.
namespace Torrarex.Solitaire.Solitaire_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private string[] _typeNameTable = null;
        private global::System.Type[] _typeTable = null;
        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember> _xamlMembers = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember>();

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType;
            if (type == null)
            {
                return null;
            }
            if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
            {
                return xamlType;
            }
            int typeIndex = LookupTypeIndexByType(type);
            if (typeIndex != -1)
            {
                xamlType = GetXamlTypeByName(_typeNameTable[typeIndex]);
            }
            XamlUserType userXamlType = xamlType as XamlUserType;
            if (xamlType == null || (userXamlType != null && userXamlType.IsReturnTypeStub && !userXamlType.IsLocalType))
            {
                global::Windows.UI.Xaml.Markup.IXamlType libXamlType = CheckOtherMetadataProvidersForType(type);
                if (libXamlType != null && (libXamlType.IsConstructible || xamlType == null))
                {
                    xamlType = libXamlType;
                }
            }
            if (xamlType != null)
            {
                _xamlTypeCacheByType[type] = xamlType;
            }
            return xamlType;
        }

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType;
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
            {
                return xamlType;
            }
            int typeIndex = LookupTypeIndexByName(typeName);
            if (typeIndex != -1)
            {
                xamlType = CreateXamlType(typeIndex);
            }
            if (xamlType == null)
            {
                xamlType = CheckOtherMetadataProvidersForName(typeName);
            }
            if (xamlType != null)
            {
                _xamlTypeCacheByName[typeName] = xamlType;
            }
            return xamlType;
        }

        public global::Windows.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            global::Windows.UI.Xaml.Markup.IXamlMember xamlMember;
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }
            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
            {
                return xamlMember;
            }
            xamlMember = CreateXamlMember(longMemberName);
            if (xamlMember != null)
            {
                _xamlMembers.Add(longMemberName, xamlMember);
            }
            return xamlMember;
        }

        private void InitTypeTables()
        {
            _typeNameTable = new string[213];
            _typeNameTable[0] = "Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton";
            _typeNameTable[1] = "Windows.UI.Xaml.Controls.Button";
            _typeNameTable[2] = "Windows.UI.Xaml.Media.ImageSource";
            _typeNameTable[3] = "Boolean";
            _typeNameTable[5] = "Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl";
            _typeNameTable[6] = "Windows.UI.Xaml.Controls.UserControl";
            _typeNameTable[7] = "Windows.UI.Xaml.Visibility";
            _typeNameTable[8] = "Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl";
            _typeNameTable[9] = "Windows.UI.Xaml.Controls.Control";
            _typeNameTable[10] = "Windows.UI.Xaml.Media.SolidColorBrush";
            _typeNameTable[12] = "Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem";
            _typeNameTable[13] = "Windows.UI.Xaml.Controls.MenuFlyoutItem";
            _typeNameTable[14] = "Torrarex.Solitaire.ViewModelLocator";
            _typeNameTable[15] = "Object";
            _typeNameTable[16] = "Torrarex.Win10.DailyChallenges.ViewModel.FallCoinViewModel";
            _typeNameTable[17] = "Torrarex.Win10.Core.Mvvm.ViewModelBase";
            _typeNameTable[18] = "Torrarex.Solitaire.ServiceLocator";
            _typeNameTable[19] = "Torrarex.Solitaire.ViewModel.Popup.PreviewBuildPopupViewModel";
            _typeNameTable[20] = "Torrarex.Solitaire.ViewModel.MainPage.MainPageViewModel";
            _typeNameTable[21] = "Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase";
            _typeNameTable[22] = "Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel";
            _typeNameTable[23] = "Torrarex.Solitaire.ViewModel.GamePage.DailyChallengeGamePageViewModel";
            _typeNameTable[24] = "Torrarex.Solitaire.ViewModel.DailyChallengePage.DailyChallengePageViewModel";
            _typeNameTable[25] = "Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels.AdsViewModel";
            _typeNameTable[26] = "Torrarex.Solitaire.ViewModel.AwardsPage.AwardsPageViewModel";
            _typeNameTable[27] = "Torrarex.Solitaire.ViewModel.BadgesPage.BadgesPageViewModel";
            _typeNameTable[28] = "Torrarex.Solitaire.ViewModel.ThemesPage.ThemesPageViewModel";
            _typeNameTable[29] = "Torrarex.Solitaire.ViewModel.StatisticPage.StatisticPageViewModel";
            _typeNameTable[30] = "Torrarex.Solitaire.ViewModel.ExtendedSplash.ExtendedSplashViewModel";
            _typeNameTable[31] = "Torrarex.Win10.DailyChallenges.ViewModel.DcLobbyControlViewModel";
            _typeNameTable[32] = "Torrarex.Solitaire.ViewModel.GamePage.MenuViewModel";
            _typeNameTable[33] = "Torrarex.Solitaire.ViewModel.GamePage.Options.OptionsFlyoutViewModel";
            _typeNameTable[34] = "Torrarex.Solitaire.ViewModel.GamePage.FueViewModel";
            _typeNameTable[35] = "Torrarex.Solitaire.ViewModel.GamePage.TipControlViewModel";
            _typeNameTable[36] = "Torrarex.Solitaire.ViewModel.GamePage.Options.CommonOptionsViewModel";
            _typeNameTable[37] = "Torrarex.Solitaire.ViewModel.GamePage.Options.KlondikeOptionsViewModel";
            _typeNameTable[38] = "Torrarex.Solitaire.ViewModel.GamePage.Options.SpiderOptionsViewModel";
            _typeNameTable[39] = "Torrarex.Solitaire.ViewModel.GamePage.Options.PyramidOptionsViewModel";
            _typeNameTable[40] = "Torrarex.Solitaire.ViewModel.GamePage.Options.FreeCellOptionsViewModel";
            _typeNameTable[41] = "Torrarex.Solitaire.ViewModel.StarClub.CollectionsViewPageModel";
            _typeNameTable[42] = "Torrarex.Solitaire.ViewModel.StarClub.PackViewPageModel";
            _typeNameTable[43] = "Torrarex.Solitaire.ViewModel.StarClub.ChallengesViewPageModel";
            _typeNameTable[44] = "Torrarex.Solitaire.ViewModel.StarClub.StarClubGamePageViewModel";
            _typeNameTable[45] = "Torrarex.Win10.Upsell.ViewModel.UpsellControlViewModel";
            _typeNameTable[46] = "Torrarex.Win10.News.ViewModel.NewsButtonViewModel";
            _typeNameTable[47] = "Torrarex.Solitaire.ViewModel.HowToPlayPageViewModel";
            _typeNameTable[48] = "Torrarex.Solitaire.ViewModel.HowToPlayOptionsViewModel";
            _typeNameTable[49] = "Torrarex.Solitaire.ViewModel.AboutOptionsViewModel";
            _typeNameTable[55] = "Torrarex.Solitaire.ViewModel.GamePage.GameUI.GameUIViewModel";
            _typeNameTable[56] = "Torrarex.Solitaire.ViewModel.Hud.KlondikeHudViewModel";
            _typeNameTable[57] = "Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase";
            _typeNameTable[58] = "Torrarex.Solitaire.ViewModel.Hud.SpiderHudViewModel";
            _typeNameTable[59] = "Torrarex.Solitaire.ViewModel.Hud.FreeCellHudViewModel";
            _typeNameTable[60] = "Torrarex.Solitaire.ViewModel.Hud.PyramidHudViewModel";
            _typeNameTable[61] = "Torrarex.Solitaire.ViewModel.Hud.TriPeaksHudViewModel";
            _typeNameTable[62] = "Torrarex.Solitaire.ViewModel.GamePage.GameDCUI.GameDCUIViewModel";
            _typeNameTable[63] = "Torrarex.Solitaire.ViewModel.DCHud.AchieveScoreChallengeViewModel";
            _typeNameTable[64] = "Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase";
            _typeNameTable[65] = "Torrarex.Solitaire.ViewModel.DCHud.BuildStacksChallengeViewModel";
            _typeNameTable[66] = "Torrarex.Solitaire.ViewModel.DCHud.CardToCardChallengeViewModel";
            _typeNameTable[67] = "Torrarex.Solitaire.ViewModel.DCHud.ClearBoardsChallengeViewModel";
            _typeNameTable[68] = "Torrarex.Solitaire.ViewModel.DCHud.ClearRowsChallengeViewModel";
            _typeNameTable[69] = "Torrarex.Solitaire.ViewModel.DCHud.PlayCardChallengeViewModel";
            _typeNameTable[70] = "Torrarex.Solitaire.ViewModel.DCHud.PlayValuesChallengeViewModel";
            _typeNameTable[71] = "Torrarex.Solitaire.ViewModel.DCHud.SolveGameChallengeViewModel";
            _typeNameTable[72] = "Torrarex.Solitaire.ViewModel.GamePage.OptInPopupViewModel";
            _typeNameTable[73] = "Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel.CreditsViewModel";
            _typeNameTable[74] = "Torrarex.Solitaire.ViewModel.CreditsPageViewModel";
            _typeNameTable[75] = "Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl";
            _typeNameTable[76] = "String";
            _typeNameTable[77] = "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton";
            _typeNameTable[78] = "Windows.UI.Xaml.Media.Brush";
            _typeNameTable[79] = "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox";
            _typeNameTable[80] = "Windows.UI.Xaml.Controls.Primitives.ToggleButton";
            _typeNameTable[81] = "Double";
            _typeNameTable[82] = "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp";
            _typeNameTable[83] = "Windows.UI.Xaml.Style";
            _typeNameTable[84] = "System.Windows.Input.ICommand";
            _typeNameTable[85] = "Torrarex.Win10.Xaml.Toolkit.DebugConsole.DebugConsole";
            _typeNameTable[87] = "Torrarex.Solitaire.HostPage";
            _typeNameTable[88] = "Windows.UI.Xaml.Controls.Page";
            _typeNameTable[89] = "Windows.UI.Xaml.Controls.Frame";
            _typeNameTable[90] = "Torrarex.Win10.Xaml.Toolkit.Controls.Header";
            _typeNameTable[91] = "Windows.UI.Xaml.DataTemplate";
            _typeNameTable[92] = "Int32";
            _typeNameTable[93] = "Windows.UI.Xaml.UIElement";
            _typeNameTable[94] = "Torrarex.Solitaire.View.Controls.GameMenuPanel";
            _typeNameTable[95] = "Torrarex.Win10.Awards.View.AchievementsControl";
            _typeNameTable[96] = "Torrarex.Solitaire.View.AwardsPage";
            _typeNameTable[97] = "Torrarex.Solitaire.View.BadgesPage";
            _typeNameTable[98] = "Torrarex.Solitaire.View.Controls.BaseGamePlayUi";
            _typeNameTable[99] = "Torrarex.Solitaire.View.Controls.GameDCUI.Footer";
            _typeNameTable[100] = "Torrarex.Solitaire.View.Controls.GameUI.NavigationButtonsControl";
            _typeNameTable[101] = "Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem";
            _typeNameTable[102] = "Torrarex.Solitaire.View.Controls.GameDCUI.CommonDCUI";
            _typeNameTable[103] = "Torrarex.Solitaire.View.Controls.GameDCUI.AchieveScoreDCUI";
            _typeNameTable[104] = "Torrarex.Solitaire.View.Controls.GameDCUI.BuildStacksDCUI";
            _typeNameTable[105] = "Torrarex.Solitaire.View.Controls.GameDCUI.CardToCardDCUI";
            _typeNameTable[106] = "Torrarex.Solitaire.View.Controls.GameDCUI.ClearBoardsDCUI";
            _typeNameTable[107] = "Torrarex.Solitaire.View.Controls.GameDCUI.ClearRowsDCUI";
            _typeNameTable[108] = "Torrarex.Solitaire.View.Controls.GameDCUI.GameDCUI";
            _typeNameTable[109] = "Torrarex.Solitaire.View.Controls.GameDCUI.PlayCardDCUI";
            _typeNameTable[110] = "Torrarex.Solitaire.View.Controls.GameDCUI.PlayValuesDCUI";
            _typeNameTable[111] = "Torrarex.Solitaire.View.Controls.GameDCUI.SolveGameDCUI";
            _typeNameTable[112] = "Torrarex.Solitaire.View.Controls.MenuControlPanel";
            _typeNameTable[113] = "Torrarex.Solitaire.View.Controls.Options.AboutOptionsFlyout";
            _typeNameTable[114] = "Torrarex.Solitaire.View.Controls.Options.HowToPlayOptionsFlyout";
            _typeNameTable[115] = "Torrarex.Solitaire.View.Controls.Options.OptionsFlyoutControl";
            _typeNameTable[116] = "Torrarex.Solitaire.View.Controls.GameUI.BottomControls";
            _typeNameTable[117] = "Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi";
            _typeNameTable[118] = "Torrarex.Solitaire.View.Controls.GameUI.FreeCellUI";
            _typeNameTable[119] = "Torrarex.Solitaire.View.Controls.GameUI.GameUI";
            _typeNameTable[120] = "Torrarex.Win10.Xaml.Toolkit.Controls.PreloaderAnimation";
            _typeNameTable[121] = "Torrarex.Solitaire.View.Controls.FueControl";
            _typeNameTable[122] = "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand";
            _typeNameTable[123] = "Torrarex.Solitaire.View.Controls.GameUI.KlondikeUI";
            _typeNameTable[124] = "Torrarex.Solitaire.View.Controls.GameUI.PyramidUI";
            _typeNameTable[125] = "Torrarex.Solitaire.View.Controls.GameUI.SpiderUI";
            _typeNameTable[126] = "Torrarex.Solitaire.View.Controls.GameUI.TriPeaksUI";
            _typeNameTable[127] = "Torrarex.Win10.Core.Popup.Base.PopupBase";
            _typeNameTable[128] = "Torrarex.Win10.Core.Popup.Behaviour.IPopupBehaviour";
            _typeNameTable[129] = "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel";
            _typeNameTable[130] = "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup";
            _typeNameTable[131] = "Torrarex.Win10.Core.Popup.IPopupService";
            _typeNameTable[132] = "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel";
            _typeNameTable[133] = "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup";
            _typeNameTable[134] = "Torrarex.Solitaire.View.Controls.OptInPopup";
            _typeNameTable[135] = "Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended";
            _typeNameTable[136] = "Windows.UI.Xaml.DependencyObject";
            _typeNameTable[137] = "Torrarex.Win10.Xaml.Toolkit.Controls.ExtendedSlider";
            _typeNameTable[138] = "Windows.UI.Xaml.Controls.Slider";
            _typeNameTable[139] = "Torrarex.Solitaire.View.Controls.Options.CommonOptions";
            _typeNameTable[140] = "Torrarex.Solitaire.View.Controls.Options.FreeCellOptions";
            _typeNameTable[141] = "Torrarex.Solitaire.View.Controls.Options.KlondikeOptions";
            _typeNameTable[142] = "Torrarex.Solitaire.View.Controls.Options.PyramidOptions";
            _typeNameTable[143] = "Torrarex.Solitaire.View.Controls.Options.SpiderOptions";
            _typeNameTable[144] = "Torrarex.Solitaire.View.Controls.Options.TriPeaksOptions";
            _typeNameTable[145] = "Torrarex.Solitaire.View.Controls.SampleGameHeader";
            _typeNameTable[146] = "Torrarex.Solitaire.View.Controls.SampleHeader";
            _typeNameTable[147] = "Torrarex.Solitaire.View.Controls.TipControl";
            _typeNameTable[148] = "Windows.UI.Xaml.Media.Animation.Storyboard";
            _typeNameTable[149] = "Torrarex.Win10.Xaml.Toolkit.Credits.View.CreditsControl";
            _typeNameTable[150] = "Torrarex.Solitaire.View.CreditsPage";
            _typeNameTable[151] = "Torrarex.Win10.Core.Mvvm.PageBase";
            _typeNameTable[152] = "Torrarex.Win10.Core.Preloader.Preloader";
            _typeNameTable[153] = "Torrarex.Win10.Core.Preloader.PreloaderAnimationMode";
            _typeNameTable[154] = "System.Enum";
            _typeNameTable[157] = "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl";
            _typeNameTable[158] = "Torrarex.Win10.DailyChallenges.DcColors";
            _typeNameTable[159] = "Torrarex.Win10.DailyChallenges.DCWinFlow.WinFlow";
            _typeNameTable[161] = "Torrarex.Solitaire.View.DailyChallengePage";
            _typeNameTable[163] = "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator";
            _typeNameTable[164] = "Torrarex.Win10.Xaml.Toolkit.Controls.Animation";
            _typeNameTable[165] = "Torrarex.Solitaire.View.DailyChallengeGamePage";
            _typeNameTable[166] = "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl";
            _typeNameTable[167] = "System.Collections.Generic.List`1<Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton>";
            _typeNameTable[168] = "System.Collections.Generic.IDictionary`2<String, System.Windows.Input.ICommand>";
            _typeNameTable[169] = "System.Collections.Generic.IEnumerable`1<Torrarex.Win10.Core.Mvvm.TileDataItem>";
            _typeNameTable[170] = "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand`1<Boolean>";
            _typeNameTable[171] = "System.Action";
            _typeNameTable[174] = "Torrarex.Solitaire.View.GamePage";
            _typeNameTable[175] = "Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector";
            _typeNameTable[176] = "Windows.UI.Xaml.Controls.DataTemplateSelector";
            _typeNameTable[177] = "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater";
            _typeNameTable[178] = "System.Collections.IEnumerable";
            _typeNameTable[179] = "Torrarex.Win10.Xaml.Toolkit.ItemsCollection";
            _typeNameTable[180] = "Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter";
            _typeNameTable[181] = "Torrarex.Solitaire.View.HowToPlayPage";
            _typeNameTable[182] = "Torrarex.Win10.Xaml.Toolkit.Converters.ParallaxConverter";
            _typeNameTable[183] = "Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector";
            _typeNameTable[184] = "Torrarex.Win10.Upsell.View.UpsellControl";
            _typeNameTable[185] = "Microsoft.Xaml.Interactivity.Interaction";
            _typeNameTable[186] = "Microsoft.Xaml.Interactivity.BehaviorCollection";
            _typeNameTable[188] = "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior";
            _typeNameTable[189] = "Microsoft.Xaml.Interactivity.ActionCollection";
            _typeNameTable[190] = "Microsoft.Xaml.Interactions.Core.InvokeCommandAction";
            _typeNameTable[191] = "Windows.UI.Xaml.Data.IValueConverter";
            _typeNameTable[192] = "Torrarex.Win10.StarClub.Controls.StarClubTile";
            _typeNameTable[193] = "Torrarex.Win10.StarClub.Controls.CustomControlPrimitive";
            _typeNameTable[194] = "Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl";
            _typeNameTable[195] = "Torrarex.Win10.News.Controls.NewsButtonControl";
            _typeNameTable[196] = "Torrarex.Solitaire.View.MainPage";
            _typeNameTable[197] = "Torrarex.Solitaire.View.StarClub.HeaderMenu";
            _typeNameTable[198] = "Torrarex.Win10.StarClub.Controls.StarClubChallengesControl";
            _typeNameTable[199] = "Windows.UI.Xaml.Controls.Grid";
            _typeNameTable[200] = "Torrarex.Win10.StarClub.Controls.IHeaderControl";
            _typeNameTable[201] = "Windows.UI.Xaml.Controls.ScrollViewer";
            _typeNameTable[202] = "Windows.UI.Xaml.Controls.MediaElement";
            _typeNameTable[203] = "Windows.UI.Xaml.Controls.ItemsPanelTemplate";
            _typeNameTable[204] = "Torrarex.Solitaire.View.StarClub.ChallengesViewPage";
            _typeNameTable[205] = "Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl";
            _typeNameTable[206] = "Torrarex.Solitaire.View.StarClub.CollectionsViewPage";
            _typeNameTable[207] = "Torrarex.Win10.StarClub.View.Control.HeaderControl";
            _typeNameTable[208] = "Torrarex.Win10.StarClub.Controls.StarClubPackControl";
            _typeNameTable[209] = "Torrarex.Solitaire.View.StarClub.PackViewPage";
            _typeNameTable[210] = "Torrarex.Solitaire.View.StarClub.StarClubGamePage";
            _typeNameTable[211] = "Torrarex.Solitaire.View.StatisticsPage";
            _typeNameTable[212] = "Torrarex.Solitaire.View.ThemesPage";

            _typeTable = new global::System.Type[213];
            _typeTable[0] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton);
            _typeTable[1] = typeof(global::Windows.UI.Xaml.Controls.Button);
            _typeTable[2] = typeof(global::Windows.UI.Xaml.Media.ImageSource);
            _typeTable[3] = typeof(bool);
            _typeTable[5] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl);
            _typeTable[6] = typeof(global::Windows.UI.Xaml.Controls.UserControl);
            _typeTable[7] = typeof(global::Windows.UI.Xaml.Visibility);
            _typeTable[8] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl);
            _typeTable[9] = typeof(global::Windows.UI.Xaml.Controls.Control);
            _typeTable[10] = typeof(global::Windows.UI.Xaml.Media.SolidColorBrush);
            _typeTable[12] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem);
            _typeTable[13] = typeof(global::Windows.UI.Xaml.Controls.MenuFlyoutItem);
            _typeTable[14] = typeof(global::Torrarex.Solitaire.ViewModelLocator);
            _typeTable[15] = typeof(object);
            _typeTable[16] = typeof(global::Torrarex.Win10.DailyChallenges.ViewModel.FallCoinViewModel);
            _typeTable[17] = typeof(global::Torrarex.Win10.Core.Mvvm.ViewModelBase);
            _typeTable[18] = typeof(global::Torrarex.Solitaire.ServiceLocator);
            _typeTable[19] = typeof(global::Torrarex.Solitaire.ViewModel.Popup.PreviewBuildPopupViewModel);
            _typeTable[20] = typeof(global::Torrarex.Solitaire.ViewModel.MainPage.MainPageViewModel);
            _typeTable[21] = typeof(global::Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase);
            _typeTable[22] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel);
            _typeTable[23] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.DailyChallengeGamePageViewModel);
            _typeTable[24] = typeof(global::Torrarex.Solitaire.ViewModel.DailyChallengePage.DailyChallengePageViewModel);
            _typeTable[25] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels.AdsViewModel);
            _typeTable[26] = typeof(global::Torrarex.Solitaire.ViewModel.AwardsPage.AwardsPageViewModel);
            _typeTable[27] = typeof(global::Torrarex.Solitaire.ViewModel.BadgesPage.BadgesPageViewModel);
            _typeTable[28] = typeof(global::Torrarex.Solitaire.ViewModel.ThemesPage.ThemesPageViewModel);
            _typeTable[29] = typeof(global::Torrarex.Solitaire.ViewModel.StatisticPage.StatisticPageViewModel);
            _typeTable[30] = typeof(global::Torrarex.Solitaire.ViewModel.ExtendedSplash.ExtendedSplashViewModel);
            _typeTable[31] = typeof(global::Torrarex.Win10.DailyChallenges.ViewModel.DcLobbyControlViewModel);
            _typeTable[32] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.MenuViewModel);
            _typeTable[33] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.Options.OptionsFlyoutViewModel);
            _typeTable[34] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.FueViewModel);
            _typeTable[35] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.TipControlViewModel);
            _typeTable[36] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.Options.CommonOptionsViewModel);
            _typeTable[37] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.Options.KlondikeOptionsViewModel);
            _typeTable[38] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.Options.SpiderOptionsViewModel);
            _typeTable[39] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.Options.PyramidOptionsViewModel);
            _typeTable[40] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.Options.FreeCellOptionsViewModel);
            _typeTable[41] = typeof(global::Torrarex.Solitaire.ViewModel.StarClub.CollectionsViewPageModel);
            _typeTable[42] = typeof(global::Torrarex.Solitaire.ViewModel.StarClub.PackViewPageModel);
            _typeTable[43] = typeof(global::Torrarex.Solitaire.ViewModel.StarClub.ChallengesViewPageModel);
            _typeTable[44] = typeof(global::Torrarex.Solitaire.ViewModel.StarClub.StarClubGamePageViewModel);
            _typeTable[45] = typeof(global::Torrarex.Win10.Upsell.ViewModel.UpsellControlViewModel);
            _typeTable[46] = typeof(global::Torrarex.Win10.News.ViewModel.NewsButtonViewModel);
            _typeTable[47] = typeof(global::Torrarex.Solitaire.ViewModel.HowToPlayPageViewModel);
            _typeTable[48] = typeof(global::Torrarex.Solitaire.ViewModel.HowToPlayOptionsViewModel);
            _typeTable[49] = typeof(global::Torrarex.Solitaire.ViewModel.AboutOptionsViewModel);
            _typeTable[55] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.GameUI.GameUIViewModel);
            _typeTable[56] = typeof(global::Torrarex.Solitaire.ViewModel.Hud.KlondikeHudViewModel);
            _typeTable[57] = typeof(global::Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase);
            _typeTable[58] = typeof(global::Torrarex.Solitaire.ViewModel.Hud.SpiderHudViewModel);
            _typeTable[59] = typeof(global::Torrarex.Solitaire.ViewModel.Hud.FreeCellHudViewModel);
            _typeTable[60] = typeof(global::Torrarex.Solitaire.ViewModel.Hud.PyramidHudViewModel);
            _typeTable[61] = typeof(global::Torrarex.Solitaire.ViewModel.Hud.TriPeaksHudViewModel);
            _typeTable[62] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.GameDCUI.GameDCUIViewModel);
            _typeTable[63] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.AchieveScoreChallengeViewModel);
            _typeTable[64] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase);
            _typeTable[65] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.BuildStacksChallengeViewModel);
            _typeTable[66] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.CardToCardChallengeViewModel);
            _typeTable[67] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.ClearBoardsChallengeViewModel);
            _typeTable[68] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.ClearRowsChallengeViewModel);
            _typeTable[69] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.PlayCardChallengeViewModel);
            _typeTable[70] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.PlayValuesChallengeViewModel);
            _typeTable[71] = typeof(global::Torrarex.Solitaire.ViewModel.DCHud.SolveGameChallengeViewModel);
            _typeTable[72] = typeof(global::Torrarex.Solitaire.ViewModel.GamePage.OptInPopupViewModel);
            _typeTable[73] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel.CreditsViewModel);
            _typeTable[74] = typeof(global::Torrarex.Solitaire.ViewModel.CreditsPageViewModel);
            _typeTable[75] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl);
            _typeTable[76] = typeof(string);
            _typeTable[77] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton);
            _typeTable[78] = typeof(global::Windows.UI.Xaml.Media.Brush);
            _typeTable[79] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox);
            _typeTable[80] = typeof(global::Windows.UI.Xaml.Controls.Primitives.ToggleButton);
            _typeTable[81] = typeof(double);
            _typeTable[82] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp);
            _typeTable[83] = typeof(global::Windows.UI.Xaml.Style);
            _typeTable[84] = typeof(global::System.Windows.Input.ICommand);
            _typeTable[85] = typeof(global::Torrarex.Win10.Xaml.Toolkit.DebugConsole.DebugConsole);
            _typeTable[87] = typeof(global::Torrarex.Solitaire.HostPage);
            _typeTable[88] = typeof(global::Windows.UI.Xaml.Controls.Page);
            _typeTable[89] = typeof(global::Windows.UI.Xaml.Controls.Frame);
            _typeTable[90] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.Header);
            _typeTable[91] = typeof(global::Windows.UI.Xaml.DataTemplate);
            _typeTable[92] = typeof(int);
            _typeTable[93] = typeof(global::Windows.UI.Xaml.UIElement);
            _typeTable[94] = typeof(global::Torrarex.Solitaire.View.Controls.GameMenuPanel);
            _typeTable[95] = typeof(global::Torrarex.Win10.Awards.View.AchievementsControl);
            _typeTable[96] = typeof(global::Torrarex.Solitaire.View.AwardsPage);
            _typeTable[97] = typeof(global::Torrarex.Solitaire.View.BadgesPage);
            _typeTable[98] = typeof(global::Torrarex.Solitaire.View.Controls.BaseGamePlayUi);
            _typeTable[99] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.Footer);
            _typeTable[100] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.NavigationButtonsControl);
            _typeTable[101] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem);
            _typeTable[102] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.CommonDCUI);
            _typeTable[103] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.AchieveScoreDCUI);
            _typeTable[104] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.BuildStacksDCUI);
            _typeTable[105] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.CardToCardDCUI);
            _typeTable[106] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.ClearBoardsDCUI);
            _typeTable[107] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.ClearRowsDCUI);
            _typeTable[108] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.GameDCUI);
            _typeTable[109] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.PlayCardDCUI);
            _typeTable[110] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.PlayValuesDCUI);
            _typeTable[111] = typeof(global::Torrarex.Solitaire.View.Controls.GameDCUI.SolveGameDCUI);
            _typeTable[112] = typeof(global::Torrarex.Solitaire.View.Controls.MenuControlPanel);
            _typeTable[113] = typeof(global::Torrarex.Solitaire.View.Controls.Options.AboutOptionsFlyout);
            _typeTable[114] = typeof(global::Torrarex.Solitaire.View.Controls.Options.HowToPlayOptionsFlyout);
            _typeTable[115] = typeof(global::Torrarex.Solitaire.View.Controls.Options.OptionsFlyoutControl);
            _typeTable[116] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.BottomControls);
            _typeTable[117] = typeof(global::Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi);
            _typeTable[118] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.FreeCellUI);
            _typeTable[119] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.GameUI);
            _typeTable[120] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.PreloaderAnimation);
            _typeTable[121] = typeof(global::Torrarex.Solitaire.View.Controls.FueControl);
            _typeTable[122] = typeof(global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand);
            _typeTable[123] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.KlondikeUI);
            _typeTable[124] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.PyramidUI);
            _typeTable[125] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.SpiderUI);
            _typeTable[126] = typeof(global::Torrarex.Solitaire.View.Controls.GameUI.TriPeaksUI);
            _typeTable[127] = typeof(global::Torrarex.Win10.Core.Popup.Base.PopupBase);
            _typeTable[128] = typeof(global::Torrarex.Win10.Core.Popup.Behaviour.IPopupBehaviour);
            _typeTable[129] = typeof(global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel);
            _typeTable[130] = typeof(global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup);
            _typeTable[131] = typeof(global::Torrarex.Win10.Core.Popup.IPopupService);
            _typeTable[132] = typeof(global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel);
            _typeTable[133] = typeof(global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup);
            _typeTable[134] = typeof(global::Torrarex.Solitaire.View.Controls.OptInPopup);
            _typeTable[135] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended);
            _typeTable[136] = typeof(global::Windows.UI.Xaml.DependencyObject);
            _typeTable[137] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.ExtendedSlider);
            _typeTable[138] = typeof(global::Windows.UI.Xaml.Controls.Slider);
            _typeTable[139] = typeof(global::Torrarex.Solitaire.View.Controls.Options.CommonOptions);
            _typeTable[140] = typeof(global::Torrarex.Solitaire.View.Controls.Options.FreeCellOptions);
            _typeTable[141] = typeof(global::Torrarex.Solitaire.View.Controls.Options.KlondikeOptions);
            _typeTable[142] = typeof(global::Torrarex.Solitaire.View.Controls.Options.PyramidOptions);
            _typeTable[143] = typeof(global::Torrarex.Solitaire.View.Controls.Options.SpiderOptions);
            _typeTable[144] = typeof(global::Torrarex.Solitaire.View.Controls.Options.TriPeaksOptions);
            _typeTable[145] = typeof(global::Torrarex.Solitaire.View.Controls.SampleGameHeader);
            _typeTable[146] = typeof(global::Torrarex.Solitaire.View.Controls.SampleHeader);
            _typeTable[147] = typeof(global::Torrarex.Solitaire.View.Controls.TipControl);
            _typeTable[148] = typeof(global::Windows.UI.Xaml.Media.Animation.Storyboard);
            _typeTable[149] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Credits.View.CreditsControl);
            _typeTable[150] = typeof(global::Torrarex.Solitaire.View.CreditsPage);
            _typeTable[151] = typeof(global::Torrarex.Win10.Core.Mvvm.PageBase);
            _typeTable[152] = typeof(global::Torrarex.Win10.Core.Preloader.Preloader);
            _typeTable[153] = typeof(global::Torrarex.Win10.Core.Preloader.PreloaderAnimationMode);
            _typeTable[154] = typeof(global::System.Enum);
            _typeTable[157] = typeof(global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl);
            _typeTable[158] = typeof(global::Torrarex.Win10.DailyChallenges.DcColors);
            _typeTable[159] = typeof(global::Torrarex.Win10.DailyChallenges.DCWinFlow.WinFlow);
            _typeTable[161] = typeof(global::Torrarex.Solitaire.View.DailyChallengePage);
            _typeTable[163] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator);
            _typeTable[164] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.Animation);
            _typeTable[165] = typeof(global::Torrarex.Solitaire.View.DailyChallengeGamePage);
            _typeTable[166] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl);
            _typeTable[167] = typeof(global::System.Collections.Generic.List<global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton>);
            _typeTable[168] = typeof(global::System.Collections.Generic.IDictionary<string, global::System.Windows.Input.ICommand>);
            _typeTable[169] = typeof(global::System.Collections.Generic.IEnumerable<global::Torrarex.Win10.Core.Mvvm.TileDataItem>);
            _typeTable[170] = typeof(global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand<bool>);
            _typeTable[171] = typeof(global::System.Action);
            _typeTable[174] = typeof(global::Torrarex.Solitaire.View.GamePage);
            _typeTable[175] = typeof(global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector);
            _typeTable[176] = typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector);
            _typeTable[177] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater);
            _typeTable[178] = typeof(global::System.Collections.IEnumerable);
            _typeTable[179] = typeof(global::Torrarex.Win10.Xaml.Toolkit.ItemsCollection);
            _typeTable[180] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter);
            _typeTable[181] = typeof(global::Torrarex.Solitaire.View.HowToPlayPage);
            _typeTable[182] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Converters.ParallaxConverter);
            _typeTable[183] = typeof(global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector);
            _typeTable[184] = typeof(global::Torrarex.Win10.Upsell.View.UpsellControl);
            _typeTable[185] = typeof(global::Microsoft.Xaml.Interactivity.Interaction);
            _typeTable[186] = typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection);
            _typeTable[188] = typeof(global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior);
            _typeTable[189] = typeof(global::Microsoft.Xaml.Interactivity.ActionCollection);
            _typeTable[190] = typeof(global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction);
            _typeTable[191] = typeof(global::Windows.UI.Xaml.Data.IValueConverter);
            _typeTable[192] = typeof(global::Torrarex.Win10.StarClub.Controls.StarClubTile);
            _typeTable[193] = typeof(global::Torrarex.Win10.StarClub.Controls.CustomControlPrimitive);
            _typeTable[194] = typeof(global::Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl);
            _typeTable[195] = typeof(global::Torrarex.Win10.News.Controls.NewsButtonControl);
            _typeTable[196] = typeof(global::Torrarex.Solitaire.View.MainPage);
            _typeTable[197] = typeof(global::Torrarex.Solitaire.View.StarClub.HeaderMenu);
            _typeTable[198] = typeof(global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl);
            _typeTable[199] = typeof(global::Windows.UI.Xaml.Controls.Grid);
            _typeTable[200] = typeof(global::Torrarex.Win10.StarClub.Controls.IHeaderControl);
            _typeTable[201] = typeof(global::Windows.UI.Xaml.Controls.ScrollViewer);
            _typeTable[202] = typeof(global::Windows.UI.Xaml.Controls.MediaElement);
            _typeTable[203] = typeof(global::Windows.UI.Xaml.Controls.ItemsPanelTemplate);
            _typeTable[204] = typeof(global::Torrarex.Solitaire.View.StarClub.ChallengesViewPage);
            _typeTable[205] = typeof(global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl);
            _typeTable[206] = typeof(global::Torrarex.Solitaire.View.StarClub.CollectionsViewPage);
            _typeTable[207] = typeof(global::Torrarex.Win10.StarClub.View.Control.HeaderControl);
            _typeTable[208] = typeof(global::Torrarex.Win10.StarClub.Controls.StarClubPackControl);
            _typeTable[209] = typeof(global::Torrarex.Solitaire.View.StarClub.PackViewPage);
            _typeTable[210] = typeof(global::Torrarex.Solitaire.View.StarClub.StarClubGamePage);
            _typeTable[211] = typeof(global::Torrarex.Solitaire.View.StatisticsPage);
            _typeTable[212] = typeof(global::Torrarex.Solitaire.View.ThemesPage);
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            XamlSystemBaseType xamlType = null;
            XamlUserType userType;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];

            switch (typeIndex)
            {

            case 1:   //  Windows.UI.Xaml.Controls.Button
            case 2:   //  Windows.UI.Xaml.Media.ImageSource
            case 3:   //  Boolean
            case 6:   //  Windows.UI.Xaml.Controls.UserControl
            case 7:   //  Windows.UI.Xaml.Visibility
            case 9:   //  Windows.UI.Xaml.Controls.Control
            case 10:   //  Windows.UI.Xaml.Media.SolidColorBrush
            case 13:   //  Windows.UI.Xaml.Controls.MenuFlyoutItem
            case 15:   //  Object
            case 76:   //  String
            case 78:   //  Windows.UI.Xaml.Media.Brush
            case 80:   //  Windows.UI.Xaml.Controls.Primitives.ToggleButton
            case 81:   //  Double
            case 83:   //  Windows.UI.Xaml.Style
            case 84:   //  System.Windows.Input.ICommand
            case 88:   //  Windows.UI.Xaml.Controls.Page
            case 89:   //  Windows.UI.Xaml.Controls.Frame
            case 91:   //  Windows.UI.Xaml.DataTemplate
            case 92:   //  Int32
            case 93:   //  Windows.UI.Xaml.UIElement
            case 136:   //  Windows.UI.Xaml.DependencyObject
            case 138:   //  Windows.UI.Xaml.Controls.Slider
            case 148:   //  Windows.UI.Xaml.Media.Animation.Storyboard
            case 154:   //  System.Enum
            case 169:   //  System.Collections.Generic.IEnumerable`1<Torrarex.Win10.Core.Mvvm.TileDataItem>
            case 171:   //  System.Action
            case 176:   //  Windows.UI.Xaml.Controls.DataTemplateSelector
            case 178:   //  System.Collections.IEnumerable
            case 191:   //  Windows.UI.Xaml.Data.IValueConverter
            case 199:   //  Windows.UI.Xaml.Controls.Grid
            case 201:   //  Windows.UI.Xaml.Controls.ScrollViewer
            case 202:   //  Windows.UI.Xaml.Controls.MediaElement
            case 203:   //  Windows.UI.Xaml.Controls.ItemsPanelTemplate
                xamlType = new XamlSystemBaseType(typeName, type);
                break;
            case 0:   //  Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Button"));
                userType.Activator = Activate_0_ImageButton;
                userType.AddMemberName("ImageOver");
                userType.AddMemberName("ImagePressed");
                userType.AddMemberName("ImageDefault");
                userType.AddMemberName("Image");
                userType.AddMemberName("InvertTextColor");
                xamlType = userType;
                break;
            case 5:   //  Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_5_FullScreenButtonControl;
                userType.AddMemberName("FullScreenButtonVisibility");
                userType.AddMemberName("WindowedButtonVisibility");
                xamlType = userType;
                break;
            case 8:   //  Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_8_MenuControl;
                userType.AddMemberName("SelectionColor");
                xamlType = userType;
                break;
            case 12:   //  Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.MenuFlyoutItem"));
                userType.Activator = Activate_12_MenuImageFlyoutItem;
                userType.AddMemberName("IconImageSource");
                xamlType = userType;
                break;
            case 14:   //  Torrarex.Solitaire.ViewModelLocator
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_14_ViewModelLocator;
                userType.AddMemberName("FallCoin");
                userType.AddMemberName("Services");
                userType.AddMemberName("PreviewBuildPopupViewModel");
                userType.AddMemberName("MainPageViewModel");
                userType.AddMemberName("GamePageViewModel");
                userType.AddMemberName("DailyChallengeGamePageViewModel");
                userType.AddMemberName("DailyChallengePageViewModel");
                userType.AddMemberName("AdsViewModel");
                userType.AddMemberName("AwardsPageViewModel");
                userType.AddMemberName("BadgesPageViewModel");
                userType.AddMemberName("ThemesPageViewModel");
                userType.AddMemberName("StatisticPageViewModel");
                userType.AddMemberName("ExtendedSplashViewModel");
                userType.AddMemberName("DcLobbyControlViewModel");
                userType.AddMemberName("MenuViewModel");
                userType.AddMemberName("OptionsFlyoutViewModel");
                userType.AddMemberName("FueViewModel");
                userType.AddMemberName("TipControlViewModel");
                userType.AddMemberName("CommonOptionsViewModel");
                userType.AddMemberName("KlondikeOptionsViewModel");
                userType.AddMemberName("SpiderOptionsViewModel");
                userType.AddMemberName("PyramidOptionsViewModel");
                userType.AddMemberName("FreeCellOptionsViewModel");
                userType.AddMemberName("CollectionsViewPageModel");
                userType.AddMemberName("PackViewPageModel");
                userType.AddMemberName("ChallengesViewPageModel");
                userType.AddMemberName("StarClubGamePageViewModel");
                userType.AddMemberName("UpsellControlViewModel");
                userType.AddMemberName("NewsButtonViewModel");
                userType.AddMemberName("HowToPlayViewModel");
                userType.AddMemberName("HowToPlayOptionsViewModel");
                userType.AddMemberName("AboutOptionsViewModel");
                userType.AddMemberName("GameUIViewModel");
                userType.AddMemberName("KlondikeHudViewModel");
                userType.AddMemberName("SpiderHudViewModel");
                userType.AddMemberName("FreeCellHudViewModel");
                userType.AddMemberName("PyramidHudViewModel");
                userType.AddMemberName("TriPeaksHudViewModel");
                userType.AddMemberName("GameDCUIViewModel");
                userType.AddMemberName("AchieveScoreChallengeViewModel");
                userType.AddMemberName("BuildStacksChallengeViewModel");
                userType.AddMemberName("CardToCardChallengeViewModel");
                userType.AddMemberName("ClearBoardsChallengeViewModel");
                userType.AddMemberName("ClearRowsChallengeViewModel");
                userType.AddMemberName("PlayCardChallengeViewModel");
                userType.AddMemberName("PlayValuesChallengeViewModel");
                userType.AddMemberName("SolveGameChallengeViewModel");
                userType.AddMemberName("OptInPopupViewModel");
                userType.AddMemberName("CreditsViewModel");
                userType.AddMemberName("CreditsPageViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 16:   //  Torrarex.Win10.DailyChallenges.ViewModel.FallCoinViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 17:   //  Torrarex.Win10.Core.Mvvm.ViewModelBase
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType = userType;
                break;
            case 18:   //  Torrarex.Solitaire.ServiceLocator
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_18_ServiceLocator;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 19:   //  Torrarex.Solitaire.ViewModel.Popup.PreviewBuildPopupViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 20:   //  Torrarex.Solitaire.ViewModel.MainPage.MainPageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 21:   //  Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                xamlType = userType;
                break;
            case 22:   //  Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 23:   //  Torrarex.Solitaire.ViewModel.GamePage.DailyChallengeGamePageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 24:   //  Torrarex.Solitaire.ViewModel.DailyChallengePage.DailyChallengePageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 25:   //  Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels.AdsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 26:   //  Torrarex.Solitaire.ViewModel.AwardsPage.AwardsPageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 27:   //  Torrarex.Solitaire.ViewModel.BadgesPage.BadgesPageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 28:   //  Torrarex.Solitaire.ViewModel.ThemesPage.ThemesPageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 29:   //  Torrarex.Solitaire.ViewModel.StatisticPage.StatisticPageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.Activator = Activate_29_StatisticPageViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 30:   //  Torrarex.Solitaire.ViewModel.ExtendedSplash.ExtendedSplashViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 31:   //  Torrarex.Win10.DailyChallenges.ViewModel.DcLobbyControlViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 32:   //  Torrarex.Solitaire.ViewModel.GamePage.MenuViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 33:   //  Torrarex.Solitaire.ViewModel.GamePage.Options.OptionsFlyoutViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.Activator = Activate_33_OptionsFlyoutViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 34:   //  Torrarex.Solitaire.ViewModel.GamePage.FueViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 35:   //  Torrarex.Solitaire.ViewModel.GamePage.TipControlViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 36:   //  Torrarex.Solitaire.ViewModel.GamePage.Options.CommonOptionsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 37:   //  Torrarex.Solitaire.ViewModel.GamePage.Options.KlondikeOptionsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 38:   //  Torrarex.Solitaire.ViewModel.GamePage.Options.SpiderOptionsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 39:   //  Torrarex.Solitaire.ViewModel.GamePage.Options.PyramidOptionsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 40:   //  Torrarex.Solitaire.ViewModel.GamePage.Options.FreeCellOptionsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 41:   //  Torrarex.Solitaire.ViewModel.StarClub.CollectionsViewPageModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 42:   //  Torrarex.Solitaire.ViewModel.StarClub.PackViewPageModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 43:   //  Torrarex.Solitaire.ViewModel.StarClub.ChallengesViewPageModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 44:   //  Torrarex.Solitaire.ViewModel.StarClub.StarClubGamePageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 45:   //  Torrarex.Win10.Upsell.ViewModel.UpsellControlViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 46:   //  Torrarex.Win10.News.ViewModel.NewsButtonViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 47:   //  Torrarex.Solitaire.ViewModel.HowToPlayPageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 48:   //  Torrarex.Solitaire.ViewModel.HowToPlayOptionsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 49:   //  Torrarex.Solitaire.ViewModel.AboutOptionsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 55:   //  Torrarex.Solitaire.ViewModel.GamePage.GameUI.GameUIViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.Activator = Activate_55_GameUIViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 56:   //  Torrarex.Solitaire.ViewModel.Hud.KlondikeHudViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 57:   //  Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 58:   //  Torrarex.Solitaire.ViewModel.Hud.SpiderHudViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 59:   //  Torrarex.Solitaire.ViewModel.Hud.FreeCellHudViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 60:   //  Torrarex.Solitaire.ViewModel.Hud.PyramidHudViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 61:   //  Torrarex.Solitaire.ViewModel.Hud.TriPeaksHudViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Hud.HudViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 62:   //  Torrarex.Solitaire.ViewModel.GamePage.GameDCUI.GameDCUIViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.Activator = Activate_62_GameDCUIViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 63:   //  Torrarex.Solitaire.ViewModel.DCHud.AchieveScoreChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 64:   //  Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 65:   //  Torrarex.Solitaire.ViewModel.DCHud.BuildStacksChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 66:   //  Torrarex.Solitaire.ViewModel.DCHud.CardToCardChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 67:   //  Torrarex.Solitaire.ViewModel.DCHud.ClearBoardsChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 68:   //  Torrarex.Solitaire.ViewModel.DCHud.ClearRowsChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 69:   //  Torrarex.Solitaire.ViewModel.DCHud.PlayCardChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 70:   //  Torrarex.Solitaire.ViewModel.DCHud.PlayValuesChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 71:   //  Torrarex.Solitaire.ViewModel.DCHud.SolveGameChallengeViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.ViewModel.DCHud.ChallengeViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 72:   //  Torrarex.Solitaire.ViewModel.GamePage.OptInPopupViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 73:   //  Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel.CreditsViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 74:   //  Torrarex.Solitaire.ViewModel.CreditsPageViewModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.NavigationAwareViewModelBase"));
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 75:   //  Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_75_DailyChallengeDealsLeftControl;
                userType.AddMemberName("ItemTitle");
                userType.AddMemberName("ItemValue");
                xamlType = userType;
                break;
            case 77:   //  Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Button"));
                userType.Activator = Activate_77_ArkPopUpButton;
                userType.AddMemberName("FocusedBackground");
                userType.AddMemberName("FocusedBorderBrush");
                userType.AddMemberName("FocusedForeground");
                userType.AddMemberName("UnFocusedBackground");
                userType.AddMemberName("UnFocusedForeground");
                userType.AddMemberName("UnFocusedBorderBrush");
                userType.AddMemberName("PointerOverBorderBrush");
                userType.AddMemberName("PressedForeground");
                userType.AddMemberName("PressedBorderBrush");
                userType.AddMemberName("PressedBackground");
                xamlType = userType;
                break;
            case 79:   //  Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Primitives.ToggleButton"));
                userType.Activator = Activate_79_ArkPopUpCheckBox;
                userType.AddMemberName("UncheckedPressedCheckGlyphForeground");
                userType.AddMemberName("CheckedNormalCheckGlyphForeground");
                userType.AddMemberName("CheckedPointerOverCheckGlyphForeground");
                userType.AddMemberName("UncheckedNormalRectangleFill");
                userType.AddMemberName("UncheckedPointerOverRectangleFill");
                userType.AddMemberName("UncheckedPressedRectangleFill");
                userType.AddMemberName("UncheckedPressedRectangleStroke");
                userType.AddMemberName("CheckedNormalRectangleFill");
                userType.AddMemberName("CheckedNormalRectangleStroke");
                userType.AddMemberName("CheckedPressedRectangleStroke");
                userType.AddMemberName("CheckedPointerOverRectangleFill");
                userType.AddMemberName("CheckedPointerOverRectangleStroke");
                userType.AddMemberName("CheckedPressedRectangleFill");
                userType.AddMemberName("RectangleWidth");
                userType.AddMemberName("RectangleHeight");
                xamlType = userType;
                break;
            case 82:   //  Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_82_ArkPopUp;
                userType.AddMemberName("CheckBoxStyle");
                userType.AddMemberName("Button01Style");
                userType.AddMemberName("Button02Style");
                userType.AddMemberName("Button03Style");
                userType.AddMemberName("Button04Style");
                userType.AddMemberName("RootPopUpGridStyle");
                userType.AddMemberName("HeaderTextBlockStyle");
                userType.AddMemberName("CounterTextBlockStyle");
                userType.AddMemberName("DescriptionTextBlockStyle");
                userType.AddMemberName("ContentPopUpGridStyle");
                userType.AddMemberName("ImageStyle");
                userType.AddMemberName("LeftImageStyle");
                userType.AddMemberName("IsTemplateApplied");
                userType.AddMemberName("Button01ClickCommand");
                userType.AddMemberName("Button02ClickCommand");
                userType.AddMemberName("Button03ClickCommand");
                userType.AddMemberName("Button04ClickCommand");
                userType.AddMemberName("CheckBoxCheckedCommand");
                userType.AddMemberName("CheckBoxUncheckedCommand");
                userType.AddMemberName("CheckBoxCommand");
                userType.AddMemberName("HeaderText");
                userType.AddMemberName("HeaderTextAfterImage");
                userType.AddMemberName("CounterText");
                userType.AddMemberName("DescriptionText");
                userType.AddMemberName("ImageSrc");
                userType.AddMemberName("HeaderImageSrc");
                userType.AddMemberName("LeftImageSrc");
                userType.AddMemberName("Button01Content");
                userType.AddMemberName("Button02Content");
                userType.AddMemberName("Button03Content");
                userType.AddMemberName("Button04Content");
                userType.AddMemberName("CheckBoxContent");
                userType.AddMemberName("Button01Visibility");
                userType.AddMemberName("Button02Visibility");
                userType.AddMemberName("Button03Visibility");
                userType.AddMemberName("Button04Visibility");
                userType.AddMemberName("CheckBoxVisibility");
                userType.AddMemberName("HeaderTextBlockVisibility");
                userType.AddMemberName("HeaderTextAfterImageVisibility");
                userType.AddMemberName("CounterTextBlockVisibility");
                userType.AddMemberName("ImageVisibility");
                userType.AddMemberName("HeaderImageVisibility");
                userType.AddMemberName("LeftImageVisibility");
                userType.AddMemberName("PopUpWidth");
                userType.AddMemberName("LeftImageWidth");
                xamlType = userType;
                break;
            case 85:   //  Torrarex.Win10.Xaml.Toolkit.DebugConsole.DebugConsole
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_85_DebugConsole;
                xamlType = userType;
                break;
            case 87:   //  Torrarex.Solitaire.HostPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_87_HostPage;
                userType.AddMemberName("XamlFrame");
                userType.AddMemberName("GameFrame");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 90:   //  Torrarex.Win10.Xaml.Toolkit.Controls.Header
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_90_Header;
                userType.SetContentPropertyName("Torrarex.Win10.Xaml.Toolkit.Controls.Header.Content");
                userType.AddMemberName("Content");
                userType.AddMemberName("Title");
                userType.AddMemberName("BackCommand");
                userType.AddMemberName("ContentTemplate");
                userType.AddMemberName("IsBackButtonVisible");
                userType.AddMemberName("IsMenuButtonVisible");
                userType.AddMemberName("RightPanelVisibility");
                userType.AddMemberName("MiddleLeftTemplate");
                userType.AddMemberName("MiddleRightTemplate");
                userType.AddMemberName("MenuTitle");
                userType.AddMemberName("BackTitle");
                userType.AddMemberName("Scale");
                userType.AddMemberName("ActualScale");
                userType.AddMemberName("VisiblePriority");
                xamlType = userType;
                break;
            case 94:   //  Torrarex.Solitaire.View.Controls.GameMenuPanel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_94_GameMenuPanel;
                userType.AddMemberName("PanelWidth");
                userType.AddMemberName("HotKeysEnabled");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 95:   //  Torrarex.Win10.Awards.View.AchievementsControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_95_AchievementsControl;
                xamlType = userType;
                break;
            case 96:   //  Torrarex.Solitaire.View.AwardsPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_96_AwardsPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 97:   //  Torrarex.Solitaire.View.BadgesPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_97_BadgesPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 98:   //  Torrarex.Solitaire.View.Controls.BaseGamePlayUi
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_98_BaseGamePlayUi;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 99:   //  Torrarex.Solitaire.View.Controls.GameDCUI.Footer
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_99_Footer;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 100:   //  Torrarex.Solitaire.View.Controls.GameUI.NavigationButtonsControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_100_NavigationButtonsControl;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 101:   //  Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_101_DailyChallengeHUDItem;
                userType.AddMemberName("ItemTitle");
                userType.AddMemberName("ItemValue");
                xamlType = userType;
                break;
            case 102:   //  Torrarex.Solitaire.View.Controls.GameDCUI.CommonDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_102_CommonDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 103:   //  Torrarex.Solitaire.View.Controls.GameDCUI.AchieveScoreDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_103_AchieveScoreDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 104:   //  Torrarex.Solitaire.View.Controls.GameDCUI.BuildStacksDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_104_BuildStacksDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 105:   //  Torrarex.Solitaire.View.Controls.GameDCUI.CardToCardDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_105_CardToCardDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 106:   //  Torrarex.Solitaire.View.Controls.GameDCUI.ClearBoardsDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_106_ClearBoardsDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 107:   //  Torrarex.Solitaire.View.Controls.GameDCUI.ClearRowsDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_107_ClearRowsDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 108:   //  Torrarex.Solitaire.View.Controls.GameDCUI.GameDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_108_GameDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 109:   //  Torrarex.Solitaire.View.Controls.GameDCUI.PlayCardDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_109_PlayCardDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 110:   //  Torrarex.Solitaire.View.Controls.GameDCUI.PlayValuesDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_110_PlayValuesDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 111:   //  Torrarex.Solitaire.View.Controls.GameDCUI.SolveGameDCUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_111_SolveGameDCUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 112:   //  Torrarex.Solitaire.View.Controls.MenuControlPanel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_112_MenuControlPanel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 113:   //  Torrarex.Solitaire.View.Controls.Options.AboutOptionsFlyout
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_113_AboutOptionsFlyout;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 114:   //  Torrarex.Solitaire.View.Controls.Options.HowToPlayOptionsFlyout
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_114_HowToPlayOptionsFlyout;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 115:   //  Torrarex.Solitaire.View.Controls.Options.OptionsFlyoutControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_115_OptionsFlyoutControl;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 116:   //  Torrarex.Solitaire.View.Controls.GameUI.BottomControls
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_116_BottomControls;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 117:   //  Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.View.Controls.BaseGamePlayUi"));
                userType.Activator = Activate_117_BaseClassicGamePlayUi;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 118:   //  Torrarex.Solitaire.View.Controls.GameUI.FreeCellUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi"));
                userType.Activator = Activate_118_FreeCellUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 119:   //  Torrarex.Solitaire.View.Controls.GameUI.GameUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.View.Controls.BaseGamePlayUi"));
                userType.Activator = Activate_119_GameUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 120:   //  Torrarex.Win10.Xaml.Toolkit.Controls.PreloaderAnimation
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_120_PreloaderAnimation;
                xamlType = userType;
                break;
            case 121:   //  Torrarex.Solitaire.View.Controls.FueControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_121_FueControl;
                userType.AddMemberName("ActiveMode");
                userType.AddMemberName("CheckBoxUncheckedCommand");
                userType.AddMemberName("CheckBoxCheckedCommand");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 122:   //  Torrarex.Win10.Core.Mvvm.Commands.RelayCommand
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 123:   //  Torrarex.Solitaire.View.Controls.GameUI.KlondikeUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi"));
                userType.Activator = Activate_123_KlondikeUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 124:   //  Torrarex.Solitaire.View.Controls.GameUI.PyramidUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi"));
                userType.Activator = Activate_124_PyramidUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 125:   //  Torrarex.Solitaire.View.Controls.GameUI.SpiderUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi"));
                userType.Activator = Activate_125_SpiderUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 126:   //  Torrarex.Solitaire.View.Controls.GameUI.TriPeaksUI
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Solitaire.View.Controls.BaseClassicGamePlayUi"));
                userType.Activator = Activate_126_TriPeaksUI;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 127:   //  Torrarex.Win10.Core.Popup.Base.PopupBase
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.AddMemberName("WrapperOpacity");
                userType.AddMemberName("Behaviour");
                xamlType = userType;
                break;
            case 128:   //  Torrarex.Win10.Core.Popup.Behaviour.IPopupBehaviour
                userType = new XamlUserType(this, typeName, type, null);
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 129:   //  Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.Activator = Activate_129_MandatoryUpdateCancelPopupModel;
                userType.AddMemberName("ContinueText");
                userType.AddMemberName("MessageBodyText");
                userType.AddMemberName("HeaderText");
                userType.AddMemberName("ImageSource");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 130:   //  Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Popup.Base.PopupBase"));
                userType.Activator = Activate_130_MandatoryUpdateCancelPopup;
                userType.AddMemberName("ContinueText");
                userType.AddMemberName("MessageBodyText");
                userType.AddMemberName("HeaderText");
                userType.AddMemberName("ImageSource");
                userType.AddMemberName("PopupService");
                userType.AddMemberName("CloseButtonCommand");
                userType.AddMemberName("ClickContinueCommand");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 131:   //  Torrarex.Win10.Core.Popup.IPopupService
                userType = new XamlUserType(this, typeName, type, null);
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 132:   //  Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.ViewModelBase"));
                userType.Activator = Activate_132_MandatoryUpdateConfirmationPopupModel;
                userType.AddMemberName("ContinueText");
                userType.AddMemberName("CancelText");
                userType.AddMemberName("MessageBodyText");
                userType.AddMemberName("HeaderText");
                userType.AddMemberName("ImageSource");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 133:   //  Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Popup.Base.PopupBase"));
                userType.Activator = Activate_133_MandatoryUpdateConfirmationPopup;
                userType.AddMemberName("ContinueText");
                userType.AddMemberName("CancelText");
                userType.AddMemberName("MessageBodyText");
                userType.AddMemberName("HeaderText");
                userType.AddMemberName("ImageSource");
                userType.AddMemberName("PopupService");
                userType.AddMemberName("CloseButtonCommand");
                userType.AddMemberName("ClickContinueCommand");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 134:   //  Torrarex.Solitaire.View.Controls.OptInPopup
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Popup.Base.PopupBase"));
                userType.AddMemberName("CloseButtonCommand");
                userType.AddMemberName("ExtraDealButtonCommand");
                userType.AddMemberName("WildCardButtonCommand");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 135:   //  Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_135_AdaptiveTriggerExtended;
                userType.AddMemberName("WindowWidth");
                userType.AddMemberName("DefaultWindowWidth");
                userType.AddMemberName("Correction");
                xamlType = userType;
                break;
            case 137:   //  Torrarex.Win10.Xaml.Toolkit.Controls.ExtendedSlider
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Slider"));
                userType.Activator = Activate_137_ExtendedSlider;
                xamlType = userType;
                break;
            case 139:   //  Torrarex.Solitaire.View.Controls.Options.CommonOptions
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_139_CommonOptions;
                userType.AddMemberName("Model");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 140:   //  Torrarex.Solitaire.View.Controls.Options.FreeCellOptions
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_140_FreeCellOptions;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 141:   //  Torrarex.Solitaire.View.Controls.Options.KlondikeOptions
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_141_KlondikeOptions;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 142:   //  Torrarex.Solitaire.View.Controls.Options.PyramidOptions
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_142_PyramidOptions;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 143:   //  Torrarex.Solitaire.View.Controls.Options.SpiderOptions
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_143_SpiderOptions;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 144:   //  Torrarex.Solitaire.View.Controls.Options.TriPeaksOptions
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_144_TriPeaksOptions;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 145:   //  Torrarex.Solitaire.View.Controls.SampleGameHeader
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_145_SampleGameHeader;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 146:   //  Torrarex.Solitaire.View.Controls.SampleHeader
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_146_SampleHeader;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 147:   //  Torrarex.Solitaire.View.Controls.TipControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_147_TipControl;
                userType.AddMemberName("ShowTip");
                userType.AddMemberName("HideTip");
                userType.AddMemberName("Visibility");
                userType.AddMemberName("CheckBoxUncheckedCommand");
                userType.AddMemberName("CheckBoxCheckedCommand");
                userType.AddMemberName("CloseButtonCommand");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 149:   //  Torrarex.Win10.Xaml.Toolkit.Credits.View.CreditsControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_149_CreditsControl;
                xamlType = userType;
                break;
            case 150:   //  Torrarex.Solitaire.View.CreditsPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_150_CreditsPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 151:   //  Torrarex.Win10.Core.Mvvm.PageBase
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_151_PageBase;
                xamlType = userType;
                break;
            case 152:   //  Torrarex.Win10.Core.Preloader.Preloader
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.AddMemberName("Animation");
                userType.AddMemberName("Text");
                xamlType = userType;
                break;
            case 153:   //  Torrarex.Win10.Core.Preloader.PreloaderAnimationMode
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.CreateFromStringMethod = (string input) => global::System.Enum.Parse(type, input);
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 157:   //  Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_157_DcLobbyUserControl;
                userType.AddMemberName("TileWidth");
                userType.AddMemberName("DcTileTemplate");
                userType.AddMemberName("Title");
                userType.AddMemberName("DcTabTitle");
                userType.AddMemberName("DcColors");
                userType.AddMemberName("CalendarItemWidth");
                userType.AddMemberName("WinFlow");
                userType.AddMemberName("ProgressBarCoinsValue");
                xamlType = userType;
                break;
            case 158:   //  Torrarex.Win10.DailyChallenges.DcColors
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_158_DcColors;
                xamlType = userType;
                break;
            case 159:   //  Torrarex.Win10.DailyChallenges.DCWinFlow.WinFlow
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 161:   //  Torrarex.Solitaire.View.DailyChallengePage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_161_DailyChallengePage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 163:   //  Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_163_BusyIndicator;
                userType.AddMemberName("LabelText");
                userType.AddMemberName("AnimationStyle");
                userType.AddMemberName("PlayingStatus");
                userType.AddMemberName("RingVisibility");
                userType.AddMemberName("CardsVisibility");
                userType.AddMemberName("RingAnimationWidth");
                userType.AddMemberName("RingAnimationHeight");
                xamlType = userType;
                break;
            case 164:   //  Torrarex.Win10.Xaml.Toolkit.Controls.Animation
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.CreateFromStringMethod = (string input) => global::System.Enum.Parse(type, input);
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 165:   //  Torrarex.Solitaire.View.DailyChallengeGamePage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_165_DailyChallengeGamePage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 166:   //  Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_166_GameEndControl;
                userType.AddMemberName("Avatar");
                userType.AddMemberName("Buttons");
                userType.AddMemberName("Commands");
                userType.AddMemberName("HeaderText");
                userType.AddMemberName("StatItems");
                userType.AddMemberName("VisibilityChangedCommand");
                userType.AddMemberName("AdsClicked");
                userType.AddMemberName("StartInhibit");
                userType.AddMemberName("StopInhibit");
                xamlType = userType;
                break;
            case 167:   //  System.Collections.Generic.List`1<Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton>
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_167_List;
                userType.CollectionAdd = VectorAdd_167_List;
                userType.SetItemTypeName("Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton");
                xamlType = userType;
                break;
            case 168:   //  System.Collections.Generic.IDictionary`2<String, System.Windows.Input.ICommand>
                userType = new XamlUserType(this, typeName, type, null);
                userType.DictionaryAdd = MapAdd_168_IDictionary;
                userType.SetKeyTypeName("String");
                userType.SetItemTypeName("System.Windows.Input.ICommand");
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 170:   //  Torrarex.Win10.Core.Mvvm.Commands.RelayCommand`1<Boolean>
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 174:   //  Torrarex.Solitaire.View.GamePage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_174_GamePage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 175:   //  Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.DataTemplateSelector"));
                userType.Activator = Activate_175_HowToPlayItemTemplateSelector;
                userType.AddMemberName("JumboItemTemplate");
                userType.AddMemberName("OrdinalItemTemplate");
                userType.AddMemberName("PerfectBadgeItemTemplate");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 177:   //  Torrarex.Win10.Xaml.Toolkit.Controls.Repeater
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_177_Repeater;
                userType.SetContentPropertyName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.Items");
                userType.AddMemberName("ColumnsCount");
                userType.AddMemberName("ItemsSource");
                userType.AddMemberName("ItemBackground");
                userType.AddMemberName("ItemTemplateSelector");
                userType.AddMemberName("ItemPresenterStyle");
                userType.AddMemberName("ItemTemplate");
                userType.AddMemberName("Items");
                userType.AddMemberName("IsTemplateApplied");
                xamlType = userType;
                break;
            case 179:   //  Torrarex.Win10.Xaml.Toolkit.ItemsCollection
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_179_ItemsCollection;
                userType.CollectionAdd = VectorAdd_179_ItemsCollection;
                userType.SetItemTypeName("Object");
                xamlType = userType;
                break;
            case 180:   //  Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_180_RepeaterItemPresenter;
                userType.AddMemberName("Element");
                xamlType = userType;
                break;
            case 181:   //  Torrarex.Solitaire.View.HowToPlayPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_181_HowToPlayPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 182:   //  Torrarex.Win10.Xaml.Toolkit.Converters.ParallaxConverter
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_182_ParallaxConverter;
                xamlType = userType;
                break;
            case 183:   //  Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.DataTemplateSelector"));
                userType.Activator = Activate_183_ThemesTilesTemplateSelector;
                userType.AddMemberName("CreateNewTileTemplate");
                userType.AddMemberName("ThemeTileTemplate");
                userType.AddMemberName("SeeAllThemeTileTemplate");
                userType.AddMemberName("ComingSoonThemeTileTemplate");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 184:   //  Torrarex.Win10.Upsell.View.UpsellControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_184_UpsellControl;
                userType.AddMemberName("HeightItem");
                userType.AddMemberName("WidthItem");
                xamlType = userType;
                break;
            case 185:   //  Microsoft.Xaml.Interactivity.Interaction
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.AddMemberName("Behaviors");
                xamlType = userType;
                break;
            case 186:   //  Microsoft.Xaml.Interactivity.BehaviorCollection
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_186_BehaviorCollection;
                userType.CollectionAdd = VectorAdd_186_BehaviorCollection;
                userType.SetItemTypeName("Windows.UI.Xaml.DependencyObject");
                xamlType = userType;
                break;
            case 188:   //  Microsoft.Xaml.Interactions.Core.EventTriggerBehavior
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_188_EventTriggerBehavior;
                userType.SetContentPropertyName("Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.Actions");
                userType.AddMemberName("Actions");
                userType.AddMemberName("EventName");
                userType.AddMemberName("SourceObject");
                userType.AddMemberName("AssociatedObject");
                xamlType = userType;
                break;
            case 189:   //  Microsoft.Xaml.Interactivity.ActionCollection
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_189_ActionCollection;
                userType.CollectionAdd = VectorAdd_189_ActionCollection;
                userType.SetItemTypeName("Windows.UI.Xaml.DependencyObject");
                xamlType = userType;
                break;
            case 190:   //  Microsoft.Xaml.Interactions.Core.InvokeCommandAction
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_190_InvokeCommandAction;
                userType.AddMemberName("Command");
                userType.AddMemberName("CommandParameter");
                userType.AddMemberName("InputConverter");
                userType.AddMemberName("InputConverterParameter");
                userType.AddMemberName("InputConverterLanguage");
                xamlType = userType;
                break;
            case 192:   //  Torrarex.Win10.StarClub.Controls.StarClubTile
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.CustomControlPrimitive"));
                userType.Activator = Activate_192_StarClubTile;
                userType.AddMemberName("CollectionsCompleted");
                userType.AddMemberName("Command");
                userType.AddMemberName("IsNewBadge");
                userType.AddMemberName("StarsEarned");
                userType.AddMemberName("StickerText");
                userType.AddMemberName("CommandParameter");
                userType.AddMemberName("CollectionsCompletedTitle");
                userType.AddMemberName("Title");
                xamlType = userType;
                break;
            case 193:   //  Torrarex.Win10.StarClub.Controls.CustomControlPrimitive
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Control"));
                userType.AddMemberName("IsLoaded");
                userType.AddMemberName("IsTemplateApplied");
                xamlType = userType;
                break;
            case 194:   //  Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_194_XboxLiveControl;
                userType.AddMemberName("IconButtonCommand");
                userType.AddMemberName("GuestText");
                xamlType = userType;
                break;
            case 195:   //  Torrarex.Win10.News.Controls.NewsButtonControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_195_NewsButtonControl;
                xamlType = userType;
                break;
            case 196:   //  Torrarex.Solitaire.View.MainPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_196_MainPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 197:   //  Torrarex.Solitaire.View.StarClub.HeaderMenu
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_197_HeaderMenu;
                userType.AddMemberName("BackButtonCommand");
                userType.AddMemberName("BackButtonCommandParameter");
                userType.AddMemberName("HeaderHeight");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 198:   //  Torrarex.Win10.StarClub.Controls.StarClubChallengesControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.CustomControlPrimitive"));
                userType.Activator = Activate_198_StarClubChallengesControl;
                userType.AddMemberName("AnimationRoot");
                userType.AddMemberName("HeaderMenu");
                userType.AddMemberName("ScrollViewer");
                userType.AddMemberName("RibbonFallSound");
                userType.AddMemberName("CollectedStarsSound");
                userType.AddMemberName("ItemsPanel");
                xamlType = userType;
                break;
            case 200:   //  Torrarex.Win10.StarClub.Controls.IHeaderControl
                userType = new XamlUserType(this, typeName, type, null);
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 204:   //  Torrarex.Solitaire.View.StarClub.ChallengesViewPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_204_ChallengesViewPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 205:   //  Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.CustomControlPrimitive"));
                userType.Activator = Activate_205_StarClubCollectionsControl;
                userType.AddMemberName("AnimationRoot");
                userType.AddMemberName("CrownAppearanceSound");
                userType.AddMemberName("UnlockingSound");
                userType.AddMemberName("HeaderMenu");
                userType.AddMemberName("ItemsPanel");
                xamlType = userType;
                break;
            case 206:   //  Torrarex.Solitaire.View.StarClub.CollectionsViewPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_206_CollectionsViewPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 207:   //  Torrarex.Win10.StarClub.View.Control.HeaderControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_207_HeaderControl;
                userType.AddMemberName("BackAction");
                userType.AddMemberName("HeadderText");
                userType.AddMemberName("StarImage");
                xamlType = userType;
                break;
            case 208:   //  Torrarex.Win10.StarClub.Controls.StarClubPackControl
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.CustomControlPrimitive"));
                userType.Activator = Activate_208_StarClubPackControl;
                userType.AddMemberName("AnimationRoot");
                userType.AddMemberName("HeaderMenu");
                userType.AddMemberName("CrownAppearanceSound");
                userType.AddMemberName("UnlockingLockSound");
                userType.AddMemberName("ScrollViewer");
                userType.AddMemberName("CrownAnimationWasStarted");
                userType.AddMemberName("ItemsPanel");
                xamlType = userType;
                break;
            case 209:   //  Torrarex.Solitaire.View.StarClub.PackViewPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_209_PackViewPage;
                userType.AddMemberName("BottomBannerCommand");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 210:   //  Torrarex.Solitaire.View.StarClub.StarClubGamePage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Torrarex.Win10.Core.Mvvm.PageBase"));
                userType.Activator = Activate_210_StarClubGamePage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 211:   //  Torrarex.Solitaire.View.StatisticsPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_211_StatisticsPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 212:   //  Torrarex.Solitaire.View.ThemesPage
                userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_212_ThemesPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            }
            return xamlType;
        }
    }
}
