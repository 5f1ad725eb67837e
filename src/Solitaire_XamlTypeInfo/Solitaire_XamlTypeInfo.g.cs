namespace Torrarex.Solitaire.Solitaire_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private global::Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            switch (longMemberName)
            {
                case "Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton.ImageOver":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton");
                        xamlMember = new XamlMember(this, "ImageOver", "Windows.UI.Xaml.Media.ImageSource");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_0_ImageButton_ImageOver;
                        xamlMember.Setter = set_0_ImageButton_ImageOver;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton.ImagePressed":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton");
                        xamlMember = new XamlMember(this, "ImagePressed", "Windows.UI.Xaml.Media.ImageSource");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_1_ImageButton_ImagePressed;
                        xamlMember.Setter = set_1_ImageButton_ImagePressed;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton.ImageDefault":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton");
                        xamlMember = new XamlMember(this, "ImageDefault", "Windows.UI.Xaml.Media.ImageSource");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_2_ImageButton_ImageDefault;
                        xamlMember.Setter = set_2_ImageButton_ImageDefault;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton.Image":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton");
                        xamlMember = new XamlMember(this, "Image", "Windows.UI.Xaml.Media.ImageSource");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_3_ImageButton_Image;
                        xamlMember.Setter = set_3_ImageButton_Image;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton.InvertTextColor":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton");
                        xamlMember = new XamlMember(this, "InvertTextColor", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_4_ImageButton_InvertTextColor;
                        xamlMember.Setter = set_4_ImageButton_InvertTextColor;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl.FullScreenButtonVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl");
                        xamlMember = new XamlMember(this, "FullScreenButtonVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_5_FullScreenButtonControl_FullScreenButtonVisibility;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl.WindowedButtonVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.FullScreenButtonControl");
                        xamlMember = new XamlMember(this, "WindowedButtonVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_6_FullScreenButtonControl_WindowedButtonVisibility;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl.SelectionColor":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.MenuControl");
                        xamlMember = new XamlMember(this, "SelectionColor", "Windows.UI.Xaml.Media.SolidColorBrush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_7_MenuControl_SelectionColor;
                        xamlMember.Setter = set_7_MenuControl_SelectionColor;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem.IconImageSource":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.MenuImageFlyoutItem");
                        xamlMember = new XamlMember(this, "IconImageSource", "Windows.UI.Xaml.Media.ImageSource");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_8_MenuImageFlyoutItem_IconImageSource;
                        xamlMember.Setter = set_8_MenuImageFlyoutItem_IconImageSource;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.FallCoin":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "FallCoin", "Torrarex.Win10.DailyChallenges.ViewModel.FallCoinViewModel");
                        xamlMember.Getter = get_9_ViewModelLocator_FallCoin;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.Services":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "Services", "Torrarex.Solitaire.ServiceLocator");
                        xamlMember.Getter = get_10_ViewModelLocator_Services;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.PreviewBuildPopupViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "PreviewBuildPopupViewModel", "Torrarex.Solitaire.ViewModel.Popup.PreviewBuildPopupViewModel");
                        xamlMember.Getter = get_11_ViewModelLocator_PreviewBuildPopupViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.MainPageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "MainPageViewModel", "Torrarex.Solitaire.ViewModel.MainPage.MainPageViewModel");
                        xamlMember.Getter = get_12_ViewModelLocator_MainPageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.GamePageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "GamePageViewModel", "Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel");
                        xamlMember.Getter = get_13_ViewModelLocator_GamePageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.DailyChallengeGamePageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "DailyChallengeGamePageViewModel", "Torrarex.Solitaire.ViewModel.GamePage.DailyChallengeGamePageViewModel");
                        xamlMember.Getter = get_14_ViewModelLocator_DailyChallengeGamePageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.DailyChallengePageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "DailyChallengePageViewModel", "Torrarex.Solitaire.ViewModel.DailyChallengePage.DailyChallengePageViewModel");
                        xamlMember.Getter = get_15_ViewModelLocator_DailyChallengePageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.AdsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "AdsViewModel", "Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels.AdsViewModel");
                        xamlMember.Getter = get_16_ViewModelLocator_AdsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.AwardsPageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "AwardsPageViewModel", "Torrarex.Solitaire.ViewModel.AwardsPage.AwardsPageViewModel");
                        xamlMember.Getter = get_17_ViewModelLocator_AwardsPageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.BadgesPageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "BadgesPageViewModel", "Torrarex.Solitaire.ViewModel.BadgesPage.BadgesPageViewModel");
                        xamlMember.Getter = get_18_ViewModelLocator_BadgesPageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.ThemesPageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "ThemesPageViewModel", "Torrarex.Solitaire.ViewModel.ThemesPage.ThemesPageViewModel");
                        xamlMember.Getter = get_19_ViewModelLocator_ThemesPageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.StatisticPageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "StatisticPageViewModel", "Torrarex.Solitaire.ViewModel.StatisticPage.StatisticPageViewModel");
                        xamlMember.Getter = get_20_ViewModelLocator_StatisticPageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.ExtendedSplashViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "ExtendedSplashViewModel", "Torrarex.Solitaire.ViewModel.ExtendedSplash.ExtendedSplashViewModel");
                        xamlMember.Getter = get_21_ViewModelLocator_ExtendedSplashViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.DcLobbyControlViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "DcLobbyControlViewModel", "Torrarex.Win10.DailyChallenges.ViewModel.DcLobbyControlViewModel");
                        xamlMember.Getter = get_22_ViewModelLocator_DcLobbyControlViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.MenuViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "MenuViewModel", "Torrarex.Solitaire.ViewModel.GamePage.MenuViewModel");
                        xamlMember.Getter = get_23_ViewModelLocator_MenuViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.OptionsFlyoutViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "OptionsFlyoutViewModel", "Torrarex.Solitaire.ViewModel.GamePage.Options.OptionsFlyoutViewModel");
                        xamlMember.Getter = get_24_ViewModelLocator_OptionsFlyoutViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.FueViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "FueViewModel", "Torrarex.Solitaire.ViewModel.GamePage.FueViewModel");
                        xamlMember.Getter = get_25_ViewModelLocator_FueViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.TipControlViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "TipControlViewModel", "Torrarex.Solitaire.ViewModel.GamePage.TipControlViewModel");
                        xamlMember.Getter = get_26_ViewModelLocator_TipControlViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.CommonOptionsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "CommonOptionsViewModel", "Torrarex.Solitaire.ViewModel.GamePage.Options.CommonOptionsViewModel");
                        xamlMember.Getter = get_27_ViewModelLocator_CommonOptionsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.KlondikeOptionsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "KlondikeOptionsViewModel", "Torrarex.Solitaire.ViewModel.GamePage.Options.KlondikeOptionsViewModel");
                        xamlMember.Getter = get_28_ViewModelLocator_KlondikeOptionsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.SpiderOptionsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "SpiderOptionsViewModel", "Torrarex.Solitaire.ViewModel.GamePage.Options.SpiderOptionsViewModel");
                        xamlMember.Getter = get_29_ViewModelLocator_SpiderOptionsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.PyramidOptionsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "PyramidOptionsViewModel", "Torrarex.Solitaire.ViewModel.GamePage.Options.PyramidOptionsViewModel");
                        xamlMember.Getter = get_30_ViewModelLocator_PyramidOptionsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.FreeCellOptionsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "FreeCellOptionsViewModel", "Torrarex.Solitaire.ViewModel.GamePage.Options.FreeCellOptionsViewModel");
                        xamlMember.Getter = get_31_ViewModelLocator_FreeCellOptionsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.CollectionsViewPageModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "CollectionsViewPageModel", "Torrarex.Solitaire.ViewModel.StarClub.CollectionsViewPageModel");
                        xamlMember.Getter = get_32_ViewModelLocator_CollectionsViewPageModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.PackViewPageModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "PackViewPageModel", "Torrarex.Solitaire.ViewModel.StarClub.PackViewPageModel");
                        xamlMember.Getter = get_33_ViewModelLocator_PackViewPageModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.ChallengesViewPageModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "ChallengesViewPageModel", "Torrarex.Solitaire.ViewModel.StarClub.ChallengesViewPageModel");
                        xamlMember.Getter = get_34_ViewModelLocator_ChallengesViewPageModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.StarClubGamePageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "StarClubGamePageViewModel", "Torrarex.Solitaire.ViewModel.StarClub.StarClubGamePageViewModel");
                        xamlMember.Getter = get_35_ViewModelLocator_StarClubGamePageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.UpsellControlViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "UpsellControlViewModel", "Torrarex.Win10.Upsell.ViewModel.UpsellControlViewModel");
                        xamlMember.Getter = get_36_ViewModelLocator_UpsellControlViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.NewsButtonViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "NewsButtonViewModel", "Torrarex.Win10.News.ViewModel.NewsButtonViewModel");
                        xamlMember.Getter = get_37_ViewModelLocator_NewsButtonViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.HowToPlayViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "HowToPlayViewModel", "Torrarex.Solitaire.ViewModel.HowToPlayPageViewModel");
                        xamlMember.Getter = get_38_ViewModelLocator_HowToPlayViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.HowToPlayOptionsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "HowToPlayOptionsViewModel", "Torrarex.Solitaire.ViewModel.HowToPlayOptionsViewModel");
                        xamlMember.Getter = get_39_ViewModelLocator_HowToPlayOptionsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.AboutOptionsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "AboutOptionsViewModel", "Torrarex.Solitaire.ViewModel.AboutOptionsViewModel");
                        xamlMember.Getter = get_40_ViewModelLocator_AboutOptionsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.GameUIViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "GameUIViewModel", "Torrarex.Solitaire.ViewModel.GamePage.GameUI.GameUIViewModel");
                        xamlMember.Getter = get_41_ViewModelLocator_GameUIViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.KlondikeHudViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "KlondikeHudViewModel", "Torrarex.Solitaire.ViewModel.Hud.KlondikeHudViewModel");
                        xamlMember.Getter = get_42_ViewModelLocator_KlondikeHudViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.SpiderHudViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "SpiderHudViewModel", "Torrarex.Solitaire.ViewModel.Hud.SpiderHudViewModel");
                        xamlMember.Getter = get_43_ViewModelLocator_SpiderHudViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.FreeCellHudViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "FreeCellHudViewModel", "Torrarex.Solitaire.ViewModel.Hud.FreeCellHudViewModel");
                        xamlMember.Getter = get_44_ViewModelLocator_FreeCellHudViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.PyramidHudViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "PyramidHudViewModel", "Torrarex.Solitaire.ViewModel.Hud.PyramidHudViewModel");
                        xamlMember.Getter = get_45_ViewModelLocator_PyramidHudViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.TriPeaksHudViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "TriPeaksHudViewModel", "Torrarex.Solitaire.ViewModel.Hud.TriPeaksHudViewModel");
                        xamlMember.Getter = get_46_ViewModelLocator_TriPeaksHudViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.GameDCUIViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "GameDCUIViewModel", "Torrarex.Solitaire.ViewModel.GamePage.GameDCUI.GameDCUIViewModel");
                        xamlMember.Getter = get_47_ViewModelLocator_GameDCUIViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.AchieveScoreChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "AchieveScoreChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.AchieveScoreChallengeViewModel");
                        xamlMember.Getter = get_48_ViewModelLocator_AchieveScoreChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.BuildStacksChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "BuildStacksChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.BuildStacksChallengeViewModel");
                        xamlMember.Getter = get_49_ViewModelLocator_BuildStacksChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.CardToCardChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "CardToCardChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.CardToCardChallengeViewModel");
                        xamlMember.Getter = get_50_ViewModelLocator_CardToCardChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.ClearBoardsChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "ClearBoardsChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.ClearBoardsChallengeViewModel");
                        xamlMember.Getter = get_51_ViewModelLocator_ClearBoardsChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.ClearRowsChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "ClearRowsChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.ClearRowsChallengeViewModel");
                        xamlMember.Getter = get_52_ViewModelLocator_ClearRowsChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.PlayCardChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "PlayCardChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.PlayCardChallengeViewModel");
                        xamlMember.Getter = get_53_ViewModelLocator_PlayCardChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.PlayValuesChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "PlayValuesChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.PlayValuesChallengeViewModel");
                        xamlMember.Getter = get_54_ViewModelLocator_PlayValuesChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.SolveGameChallengeViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "SolveGameChallengeViewModel", "Torrarex.Solitaire.ViewModel.DCHud.SolveGameChallengeViewModel");
                        xamlMember.Getter = get_55_ViewModelLocator_SolveGameChallengeViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.OptInPopupViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "OptInPopupViewModel", "Torrarex.Solitaire.ViewModel.GamePage.OptInPopupViewModel");
                        xamlMember.Getter = get_56_ViewModelLocator_OptInPopupViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.CreditsViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "CreditsViewModel", "Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel.CreditsViewModel");
                        xamlMember.Getter = get_57_ViewModelLocator_CreditsViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.ViewModelLocator.CreditsPageViewModel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModelLocator");
                        xamlMember = new XamlMember(this, "CreditsPageViewModel", "Torrarex.Solitaire.ViewModel.CreditsPageViewModel");
                        xamlMember.Getter = get_58_ViewModelLocator_CreditsPageViewModel;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl.ItemTitle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl");
                        xamlMember = new XamlMember(this, "ItemTitle", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_59_DailyChallengeDealsLeftControl_ItemTitle;
                        xamlMember.Setter = set_59_DailyChallengeDealsLeftControl_ItemTitle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl.ItemValue":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeDealsLeftControl");
                        xamlMember = new XamlMember(this, "ItemValue", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_60_DailyChallengeDealsLeftControl_ItemValue;
                        xamlMember.Setter = set_60_DailyChallengeDealsLeftControl_ItemValue;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.FocusedBackground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "FocusedBackground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_61_ArkPopUpButton_FocusedBackground;
                        xamlMember.Setter = set_61_ArkPopUpButton_FocusedBackground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.FocusedBorderBrush":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "FocusedBorderBrush", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_62_ArkPopUpButton_FocusedBorderBrush;
                        xamlMember.Setter = set_62_ArkPopUpButton_FocusedBorderBrush;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.FocusedForeground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "FocusedForeground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_63_ArkPopUpButton_FocusedForeground;
                        xamlMember.Setter = set_63_ArkPopUpButton_FocusedForeground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.UnFocusedBackground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "UnFocusedBackground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_64_ArkPopUpButton_UnFocusedBackground;
                        xamlMember.Setter = set_64_ArkPopUpButton_UnFocusedBackground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.UnFocusedForeground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "UnFocusedForeground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_65_ArkPopUpButton_UnFocusedForeground;
                        xamlMember.Setter = set_65_ArkPopUpButton_UnFocusedForeground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.UnFocusedBorderBrush":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "UnFocusedBorderBrush", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_66_ArkPopUpButton_UnFocusedBorderBrush;
                        xamlMember.Setter = set_66_ArkPopUpButton_UnFocusedBorderBrush;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.PointerOverBorderBrush":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "PointerOverBorderBrush", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_67_ArkPopUpButton_PointerOverBorderBrush;
                        xamlMember.Setter = set_67_ArkPopUpButton_PointerOverBorderBrush;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.PressedForeground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "PressedForeground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_68_ArkPopUpButton_PressedForeground;
                        xamlMember.Setter = set_68_ArkPopUpButton_PressedForeground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.PressedBorderBrush":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "PressedBorderBrush", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_69_ArkPopUpButton_PressedBorderBrush;
                        xamlMember.Setter = set_69_ArkPopUpButton_PressedBorderBrush;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton.PressedBackground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpButton");
                        xamlMember = new XamlMember(this, "PressedBackground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_70_ArkPopUpButton_PressedBackground;
                        xamlMember.Setter = set_70_ArkPopUpButton_PressedBackground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.UncheckedPressedCheckGlyphForeground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "UncheckedPressedCheckGlyphForeground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_71_ArkPopUpCheckBox_UncheckedPressedCheckGlyphForeground;
                        xamlMember.Setter = set_71_ArkPopUpCheckBox_UncheckedPressedCheckGlyphForeground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedNormalCheckGlyphForeground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedNormalCheckGlyphForeground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_72_ArkPopUpCheckBox_CheckedNormalCheckGlyphForeground;
                        xamlMember.Setter = set_72_ArkPopUpCheckBox_CheckedNormalCheckGlyphForeground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedPointerOverCheckGlyphForeground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedPointerOverCheckGlyphForeground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_73_ArkPopUpCheckBox_CheckedPointerOverCheckGlyphForeground;
                        xamlMember.Setter = set_73_ArkPopUpCheckBox_CheckedPointerOverCheckGlyphForeground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.UncheckedNormalRectangleFill":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "UncheckedNormalRectangleFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_74_ArkPopUpCheckBox_UncheckedNormalRectangleFill;
                        xamlMember.Setter = set_74_ArkPopUpCheckBox_UncheckedNormalRectangleFill;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.UncheckedPointerOverRectangleFill":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "UncheckedPointerOverRectangleFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_75_ArkPopUpCheckBox_UncheckedPointerOverRectangleFill;
                        xamlMember.Setter = set_75_ArkPopUpCheckBox_UncheckedPointerOverRectangleFill;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.UncheckedPressedRectangleFill":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "UncheckedPressedRectangleFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_76_ArkPopUpCheckBox_UncheckedPressedRectangleFill;
                        xamlMember.Setter = set_76_ArkPopUpCheckBox_UncheckedPressedRectangleFill;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.UncheckedPressedRectangleStroke":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "UncheckedPressedRectangleStroke", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_77_ArkPopUpCheckBox_UncheckedPressedRectangleStroke;
                        xamlMember.Setter = set_77_ArkPopUpCheckBox_UncheckedPressedRectangleStroke;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedNormalRectangleFill":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedNormalRectangleFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_78_ArkPopUpCheckBox_CheckedNormalRectangleFill;
                        xamlMember.Setter = set_78_ArkPopUpCheckBox_CheckedNormalRectangleFill;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedNormalRectangleStroke":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedNormalRectangleStroke", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_79_ArkPopUpCheckBox_CheckedNormalRectangleStroke;
                        xamlMember.Setter = set_79_ArkPopUpCheckBox_CheckedNormalRectangleStroke;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedPressedRectangleStroke":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedPressedRectangleStroke", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_80_ArkPopUpCheckBox_CheckedPressedRectangleStroke;
                        xamlMember.Setter = set_80_ArkPopUpCheckBox_CheckedPressedRectangleStroke;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedPointerOverRectangleFill":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedPointerOverRectangleFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_81_ArkPopUpCheckBox_CheckedPointerOverRectangleFill;
                        xamlMember.Setter = set_81_ArkPopUpCheckBox_CheckedPointerOverRectangleFill;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedPointerOverRectangleStroke":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedPointerOverRectangleStroke", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_82_ArkPopUpCheckBox_CheckedPointerOverRectangleStroke;
                        xamlMember.Setter = set_82_ArkPopUpCheckBox_CheckedPointerOverRectangleStroke;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.CheckedPressedRectangleFill":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "CheckedPressedRectangleFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_83_ArkPopUpCheckBox_CheckedPressedRectangleFill;
                        xamlMember.Setter = set_83_ArkPopUpCheckBox_CheckedPressedRectangleFill;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.RectangleWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "RectangleWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_84_ArkPopUpCheckBox_RectangleWidth;
                        xamlMember.Setter = set_84_ArkPopUpCheckBox_RectangleWidth;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox.RectangleHeight":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUpCheckBox");
                        xamlMember = new XamlMember(this, "RectangleHeight", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_85_ArkPopUpCheckBox_RectangleHeight;
                        xamlMember.Setter = set_85_ArkPopUpCheckBox_RectangleHeight;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CheckBoxStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CheckBoxStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_86_ArkPopUp_CheckBoxStyle;
                        xamlMember.Setter = set_86_ArkPopUp_CheckBoxStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button01Style":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button01Style", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_87_ArkPopUp_Button01Style;
                        xamlMember.Setter = set_87_ArkPopUp_Button01Style;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button02Style":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button02Style", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_88_ArkPopUp_Button02Style;
                        xamlMember.Setter = set_88_ArkPopUp_Button02Style;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button03Style":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button03Style", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_89_ArkPopUp_Button03Style;
                        xamlMember.Setter = set_89_ArkPopUp_Button03Style;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button04Style":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button04Style", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_90_ArkPopUp_Button04Style;
                        xamlMember.Setter = set_90_ArkPopUp_Button04Style;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.RootPopUpGridStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "RootPopUpGridStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_91_ArkPopUp_RootPopUpGridStyle;
                        xamlMember.Setter = set_91_ArkPopUp_RootPopUpGridStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.HeaderTextBlockStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "HeaderTextBlockStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_92_ArkPopUp_HeaderTextBlockStyle;
                        xamlMember.Setter = set_92_ArkPopUp_HeaderTextBlockStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CounterTextBlockStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CounterTextBlockStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_93_ArkPopUp_CounterTextBlockStyle;
                        xamlMember.Setter = set_93_ArkPopUp_CounterTextBlockStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.DescriptionTextBlockStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "DescriptionTextBlockStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_94_ArkPopUp_DescriptionTextBlockStyle;
                        xamlMember.Setter = set_94_ArkPopUp_DescriptionTextBlockStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.ContentPopUpGridStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "ContentPopUpGridStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_95_ArkPopUp_ContentPopUpGridStyle;
                        xamlMember.Setter = set_95_ArkPopUp_ContentPopUpGridStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.ImageStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "ImageStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_96_ArkPopUp_ImageStyle;
                        xamlMember.Setter = set_96_ArkPopUp_ImageStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.LeftImageStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "LeftImageStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_97_ArkPopUp_LeftImageStyle;
                        xamlMember.Setter = set_97_ArkPopUp_LeftImageStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.IsTemplateApplied":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "IsTemplateApplied", "Boolean");
                        xamlMember.Getter = get_98_ArkPopUp_IsTemplateApplied;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button01ClickCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button01ClickCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_99_ArkPopUp_Button01ClickCommand;
                        xamlMember.Setter = set_99_ArkPopUp_Button01ClickCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button02ClickCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button02ClickCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_100_ArkPopUp_Button02ClickCommand;
                        xamlMember.Setter = set_100_ArkPopUp_Button02ClickCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button03ClickCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button03ClickCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_101_ArkPopUp_Button03ClickCommand;
                        xamlMember.Setter = set_101_ArkPopUp_Button03ClickCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button04ClickCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button04ClickCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_102_ArkPopUp_Button04ClickCommand;
                        xamlMember.Setter = set_102_ArkPopUp_Button04ClickCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CheckBoxCheckedCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CheckBoxCheckedCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_103_ArkPopUp_CheckBoxCheckedCommand;
                        xamlMember.Setter = set_103_ArkPopUp_CheckBoxCheckedCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CheckBoxUncheckedCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CheckBoxUncheckedCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_104_ArkPopUp_CheckBoxUncheckedCommand;
                        xamlMember.Setter = set_104_ArkPopUp_CheckBoxUncheckedCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CheckBoxCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CheckBoxCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_105_ArkPopUp_CheckBoxCommand;
                        xamlMember.Setter = set_105_ArkPopUp_CheckBoxCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.HeaderText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "HeaderText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_106_ArkPopUp_HeaderText;
                        xamlMember.Setter = set_106_ArkPopUp_HeaderText;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.HeaderTextAfterImage":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "HeaderTextAfterImage", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_107_ArkPopUp_HeaderTextAfterImage;
                        xamlMember.Setter = set_107_ArkPopUp_HeaderTextAfterImage;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CounterText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CounterText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_108_ArkPopUp_CounterText;
                        xamlMember.Setter = set_108_ArkPopUp_CounterText;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.DescriptionText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "DescriptionText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_109_ArkPopUp_DescriptionText;
                        xamlMember.Setter = set_109_ArkPopUp_DescriptionText;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.ImageSrc":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "ImageSrc", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_110_ArkPopUp_ImageSrc;
                        xamlMember.Setter = set_110_ArkPopUp_ImageSrc;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.HeaderImageSrc":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "HeaderImageSrc", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_111_ArkPopUp_HeaderImageSrc;
                        xamlMember.Setter = set_111_ArkPopUp_HeaderImageSrc;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.LeftImageSrc":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "LeftImageSrc", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_112_ArkPopUp_LeftImageSrc;
                        xamlMember.Setter = set_112_ArkPopUp_LeftImageSrc;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button01Content":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button01Content", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_113_ArkPopUp_Button01Content;
                        xamlMember.Setter = set_113_ArkPopUp_Button01Content;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button02Content":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button02Content", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_114_ArkPopUp_Button02Content;
                        xamlMember.Setter = set_114_ArkPopUp_Button02Content;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button03Content":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button03Content", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_115_ArkPopUp_Button03Content;
                        xamlMember.Setter = set_115_ArkPopUp_Button03Content;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button04Content":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button04Content", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_116_ArkPopUp_Button04Content;
                        xamlMember.Setter = set_116_ArkPopUp_Button04Content;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CheckBoxContent":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CheckBoxContent", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_117_ArkPopUp_CheckBoxContent;
                        xamlMember.Setter = set_117_ArkPopUp_CheckBoxContent;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button01Visibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button01Visibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_118_ArkPopUp_Button01Visibility;
                        xamlMember.Setter = set_118_ArkPopUp_Button01Visibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button02Visibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button02Visibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_119_ArkPopUp_Button02Visibility;
                        xamlMember.Setter = set_119_ArkPopUp_Button02Visibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button03Visibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button03Visibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_120_ArkPopUp_Button03Visibility;
                        xamlMember.Setter = set_120_ArkPopUp_Button03Visibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.Button04Visibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "Button04Visibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_121_ArkPopUp_Button04Visibility;
                        xamlMember.Setter = set_121_ArkPopUp_Button04Visibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CheckBoxVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CheckBoxVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_122_ArkPopUp_CheckBoxVisibility;
                        xamlMember.Setter = set_122_ArkPopUp_CheckBoxVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.HeaderTextBlockVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "HeaderTextBlockVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_123_ArkPopUp_HeaderTextBlockVisibility;
                        xamlMember.Setter = set_123_ArkPopUp_HeaderTextBlockVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.HeaderTextAfterImageVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "HeaderTextAfterImageVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_124_ArkPopUp_HeaderTextAfterImageVisibility;
                        xamlMember.Setter = set_124_ArkPopUp_HeaderTextAfterImageVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.CounterTextBlockVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "CounterTextBlockVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_125_ArkPopUp_CounterTextBlockVisibility;
                        xamlMember.Setter = set_125_ArkPopUp_CounterTextBlockVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.ImageVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "ImageVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_126_ArkPopUp_ImageVisibility;
                        xamlMember.Setter = set_126_ArkPopUp_ImageVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.HeaderImageVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "HeaderImageVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_127_ArkPopUp_HeaderImageVisibility;
                        xamlMember.Setter = set_127_ArkPopUp_HeaderImageVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.LeftImageVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "LeftImageVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_128_ArkPopUp_LeftImageVisibility;
                        xamlMember.Setter = set_128_ArkPopUp_LeftImageVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.PopUpWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "PopUpWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_129_ArkPopUp_PopUpWidth;
                        xamlMember.Setter = set_129_ArkPopUp_PopUpWidth;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp.LeftImageWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp");
                        xamlMember = new XamlMember(this, "LeftImageWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_130_ArkPopUp_LeftImageWidth;
                        xamlMember.Setter = set_130_ArkPopUp_LeftImageWidth;
                    }
                    break;

                case "Torrarex.Solitaire.HostPage.XamlFrame":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.HostPage");
                        xamlMember = new XamlMember(this, "XamlFrame", "Windows.UI.Xaml.Controls.Frame");
                        xamlMember.Getter = get_131_HostPage_XamlFrame;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.HostPage.GameFrame":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.HostPage");
                        xamlMember = new XamlMember(this, "GameFrame", "Windows.UI.Xaml.Controls.Frame");
                        xamlMember.Getter = get_132_HostPage_GameFrame;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.Content":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "Content", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_133_Header_Content;
                        xamlMember.Setter = set_133_Header_Content;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.Title":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "Title", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_134_Header_Title;
                        xamlMember.Setter = set_134_Header_Title;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.BackCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "BackCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_135_Header_BackCommand;
                        xamlMember.Setter = set_135_Header_BackCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.ContentTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "ContentTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_136_Header_ContentTemplate;
                        xamlMember.Setter = set_136_Header_ContentTemplate;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.IsBackButtonVisible":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "IsBackButtonVisible", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_137_Header_IsBackButtonVisible;
                        xamlMember.Setter = set_137_Header_IsBackButtonVisible;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.IsMenuButtonVisible":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "IsMenuButtonVisible", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_138_Header_IsMenuButtonVisible;
                        xamlMember.Setter = set_138_Header_IsMenuButtonVisible;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.RightPanelVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "RightPanelVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_139_Header_RightPanelVisibility;
                        xamlMember.Setter = set_139_Header_RightPanelVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.MiddleLeftTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "MiddleLeftTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_140_Header_MiddleLeftTemplate;
                        xamlMember.Setter = set_140_Header_MiddleLeftTemplate;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.MiddleRightTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "MiddleRightTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_141_Header_MiddleRightTemplate;
                        xamlMember.Setter = set_141_Header_MiddleRightTemplate;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.MenuTitle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "MenuTitle", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_142_Header_MenuTitle;
                        xamlMember.Setter = set_142_Header_MenuTitle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.BackTitle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "BackTitle", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_143_Header_BackTitle;
                        xamlMember.Setter = set_143_Header_BackTitle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.Scale":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "Scale", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_144_Header_Scale;
                        xamlMember.Setter = set_144_Header_Scale;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.ActualScale":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "ActualScale", "Double");
                        xamlMember.Getter = get_145_Header_ActualScale;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Header.VisiblePriority":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Header");
                        xamlMember = new XamlMember(this, "VisiblePriority", "Int32");
                        xamlMember.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.SetIsAttachable();
                        xamlMember.Getter = get_146_Header_VisiblePriority;
                        xamlMember.Setter = set_146_Header_VisiblePriority;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.GameMenuPanel.PanelWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.GameMenuPanel");
                        xamlMember = new XamlMember(this, "PanelWidth", "Double");
                        xamlMember.Getter = get_147_GameMenuPanel_PanelWidth;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.GameMenuPanel.HotKeysEnabled":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.GameMenuPanel");
                        xamlMember = new XamlMember(this, "HotKeysEnabled", "Boolean");
                        xamlMember.Setter = set_148_GameMenuPanel_HotKeysEnabled;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem.ItemTitle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem");
                        xamlMember = new XamlMember(this, "ItemTitle", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_149_DailyChallengeHUDItem_ItemTitle;
                        xamlMember.Setter = set_149_DailyChallengeHUDItem_ItemTitle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem.ItemValue":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem");
                        xamlMember = new XamlMember(this, "ItemValue", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_150_DailyChallengeHUDItem_ItemValue;
                        xamlMember.Setter = set_150_DailyChallengeHUDItem_ItemValue;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.FueControl.ActiveMode":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.FueControl");
                        xamlMember = new XamlMember(this, "ActiveMode", "String");
                        xamlMember.Getter = get_151_FueControl_ActiveMode;
                        xamlMember.Setter = set_151_FueControl_ActiveMode;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.FueControl.CheckBoxUncheckedCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.FueControl");
                        xamlMember = new XamlMember(this, "CheckBoxUncheckedCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_152_FueControl_CheckBoxUncheckedCommand;
                        xamlMember.Setter = set_152_FueControl_CheckBoxUncheckedCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.FueControl.CheckBoxCheckedCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.FueControl");
                        xamlMember = new XamlMember(this, "CheckBoxCheckedCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_153_FueControl_CheckBoxCheckedCommand;
                        xamlMember.Setter = set_153_FueControl_CheckBoxCheckedCommand;
                    }
                    break;

                case "Torrarex.Win10.Core.Popup.Base.PopupBase.WrapperOpacity":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Core.Popup.Base.PopupBase");
                        xamlMember = new XamlMember(this, "WrapperOpacity", "Double");
                        xamlMember.Getter = get_154_PopupBase_WrapperOpacity;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Core.Popup.Base.PopupBase.Behaviour":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Core.Popup.Base.PopupBase");
                        xamlMember = new XamlMember(this, "Behaviour", "Torrarex.Win10.Core.Popup.Behaviour.IPopupBehaviour");
                        xamlMember.Getter = get_155_PopupBase_Behaviour;
                        xamlMember.Setter = set_155_PopupBase_Behaviour;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel.ContinueText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel");
                        xamlMember = new XamlMember(this, "ContinueText", "String");
                        xamlMember.Getter = get_156_MandatoryUpdateCancelPopupModel_ContinueText;
                        xamlMember.Setter = set_156_MandatoryUpdateCancelPopupModel_ContinueText;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel.MessageBodyText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel");
                        xamlMember = new XamlMember(this, "MessageBodyText", "String");
                        xamlMember.Getter = get_157_MandatoryUpdateCancelPopupModel_MessageBodyText;
                        xamlMember.Setter = set_157_MandatoryUpdateCancelPopupModel_MessageBodyText;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel.HeaderText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel");
                        xamlMember = new XamlMember(this, "HeaderText", "String");
                        xamlMember.Getter = get_158_MandatoryUpdateCancelPopupModel_HeaderText;
                        xamlMember.Setter = set_158_MandatoryUpdateCancelPopupModel_HeaderText;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel.ImageSource":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel");
                        xamlMember = new XamlMember(this, "ImageSource", "String");
                        xamlMember.Getter = get_159_MandatoryUpdateCancelPopupModel_ImageSource;
                        xamlMember.Setter = set_159_MandatoryUpdateCancelPopupModel_ImageSource;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup.ContinueText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup");
                        xamlMember = new XamlMember(this, "ContinueText", "String");
                        xamlMember.Getter = get_160_MandatoryUpdateCancelPopup_ContinueText;
                        xamlMember.Setter = set_160_MandatoryUpdateCancelPopup_ContinueText;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup.MessageBodyText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup");
                        xamlMember = new XamlMember(this, "MessageBodyText", "String");
                        xamlMember.Getter = get_161_MandatoryUpdateCancelPopup_MessageBodyText;
                        xamlMember.Setter = set_161_MandatoryUpdateCancelPopup_MessageBodyText;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup.HeaderText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup");
                        xamlMember = new XamlMember(this, "HeaderText", "String");
                        xamlMember.Getter = get_162_MandatoryUpdateCancelPopup_HeaderText;
                        xamlMember.Setter = set_162_MandatoryUpdateCancelPopup_HeaderText;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup.ImageSource":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup");
                        xamlMember = new XamlMember(this, "ImageSource", "String");
                        xamlMember.Getter = get_163_MandatoryUpdateCancelPopup_ImageSource;
                        xamlMember.Setter = set_163_MandatoryUpdateCancelPopup_ImageSource;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup.PopupService":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup");
                        xamlMember = new XamlMember(this, "PopupService", "Torrarex.Win10.Core.Popup.IPopupService");
                        xamlMember.Getter = get_164_MandatoryUpdateCancelPopup_PopupService;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup.CloseButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup");
                        xamlMember = new XamlMember(this, "CloseButtonCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_165_MandatoryUpdateCancelPopup_CloseButtonCommand;
                        xamlMember.Setter = set_165_MandatoryUpdateCancelPopup_CloseButtonCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup.ClickContinueCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup");
                        xamlMember = new XamlMember(this, "ClickContinueCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_166_MandatoryUpdateCancelPopup_ClickContinueCommand;
                        xamlMember.Setter = set_166_MandatoryUpdateCancelPopup_ClickContinueCommand;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel.ContinueText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel");
                        xamlMember = new XamlMember(this, "ContinueText", "String");
                        xamlMember.Getter = get_167_MandatoryUpdateConfirmationPopupModel_ContinueText;
                        xamlMember.Setter = set_167_MandatoryUpdateConfirmationPopupModel_ContinueText;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel.CancelText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel");
                        xamlMember = new XamlMember(this, "CancelText", "String");
                        xamlMember.Getter = get_168_MandatoryUpdateConfirmationPopupModel_CancelText;
                        xamlMember.Setter = set_168_MandatoryUpdateConfirmationPopupModel_CancelText;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel.MessageBodyText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel");
                        xamlMember = new XamlMember(this, "MessageBodyText", "String");
                        xamlMember.Getter = get_169_MandatoryUpdateConfirmationPopupModel_MessageBodyText;
                        xamlMember.Setter = set_169_MandatoryUpdateConfirmationPopupModel_MessageBodyText;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel.HeaderText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel");
                        xamlMember = new XamlMember(this, "HeaderText", "String");
                        xamlMember.Getter = get_170_MandatoryUpdateConfirmationPopupModel_HeaderText;
                        xamlMember.Setter = set_170_MandatoryUpdateConfirmationPopupModel_HeaderText;
                    }
                    break;

                case "Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel.ImageSource":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel");
                        xamlMember = new XamlMember(this, "ImageSource", "String");
                        xamlMember.Getter = get_171_MandatoryUpdateConfirmationPopupModel_ImageSource;
                        xamlMember.Setter = set_171_MandatoryUpdateConfirmationPopupModel_ImageSource;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.ContinueText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "ContinueText", "String");
                        xamlMember.Getter = get_172_MandatoryUpdateConfirmationPopup_ContinueText;
                        xamlMember.Setter = set_172_MandatoryUpdateConfirmationPopup_ContinueText;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.CancelText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "CancelText", "String");
                        xamlMember.Getter = get_173_MandatoryUpdateConfirmationPopup_CancelText;
                        xamlMember.Setter = set_173_MandatoryUpdateConfirmationPopup_CancelText;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.MessageBodyText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "MessageBodyText", "String");
                        xamlMember.Getter = get_174_MandatoryUpdateConfirmationPopup_MessageBodyText;
                        xamlMember.Setter = set_174_MandatoryUpdateConfirmationPopup_MessageBodyText;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.HeaderText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "HeaderText", "String");
                        xamlMember.Getter = get_175_MandatoryUpdateConfirmationPopup_HeaderText;
                        xamlMember.Setter = set_175_MandatoryUpdateConfirmationPopup_HeaderText;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.ImageSource":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "ImageSource", "String");
                        xamlMember.Getter = get_176_MandatoryUpdateConfirmationPopup_ImageSource;
                        xamlMember.Setter = set_176_MandatoryUpdateConfirmationPopup_ImageSource;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.PopupService":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "PopupService", "Torrarex.Win10.Core.Popup.IPopupService");
                        xamlMember.Getter = get_177_MandatoryUpdateConfirmationPopup_PopupService;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.CloseButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "CloseButtonCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_178_MandatoryUpdateConfirmationPopup_CloseButtonCommand;
                        xamlMember.Setter = set_178_MandatoryUpdateConfirmationPopup_CloseButtonCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup.ClickContinueCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup");
                        xamlMember = new XamlMember(this, "ClickContinueCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_179_MandatoryUpdateConfirmationPopup_ClickContinueCommand;
                        xamlMember.Setter = set_179_MandatoryUpdateConfirmationPopup_ClickContinueCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.OptInPopup.CloseButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.OptInPopup");
                        xamlMember = new XamlMember(this, "CloseButtonCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_180_OptInPopup_CloseButtonCommand;
                        xamlMember.Setter = set_180_OptInPopup_CloseButtonCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.OptInPopup.ExtraDealButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.OptInPopup");
                        xamlMember = new XamlMember(this, "ExtraDealButtonCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_181_OptInPopup_ExtraDealButtonCommand;
                        xamlMember.Setter = set_181_OptInPopup_ExtraDealButtonCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.OptInPopup.WildCardButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.OptInPopup");
                        xamlMember = new XamlMember(this, "WildCardButtonCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_182_OptInPopup_WildCardButtonCommand;
                        xamlMember.Setter = set_182_OptInPopup_WildCardButtonCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended.WindowWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended");
                        xamlMember = new XamlMember(this, "WindowWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_183_AdaptiveTriggerExtended_WindowWidth;
                        xamlMember.Setter = set_183_AdaptiveTriggerExtended_WindowWidth;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended.DefaultWindowWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended");
                        xamlMember = new XamlMember(this, "DefaultWindowWidth", "Double");
                        xamlMember.Getter = get_184_AdaptiveTriggerExtended_DefaultWindowWidth;
                        xamlMember.Setter = set_184_AdaptiveTriggerExtended_DefaultWindowWidth;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended.Correction":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended");
                        xamlMember = new XamlMember(this, "Correction", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_185_AdaptiveTriggerExtended_Correction;
                        xamlMember.Setter = set_185_AdaptiveTriggerExtended_Correction;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.Options.CommonOptions.Model":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.Options.CommonOptions");
                        xamlMember = new XamlMember(this, "Model", "Torrarex.Solitaire.ViewModel.GamePage.Options.CommonOptionsViewModel");
                        xamlMember.Getter = get_186_CommonOptions_Model;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.TipControl.ShowTip":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.TipControl");
                        xamlMember = new XamlMember(this, "ShowTip", "Windows.UI.Xaml.Media.Animation.Storyboard");
                        xamlMember.Getter = get_187_TipControl_ShowTip;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.TipControl.HideTip":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.TipControl");
                        xamlMember = new XamlMember(this, "HideTip", "Windows.UI.Xaml.Media.Animation.Storyboard");
                        xamlMember.Getter = get_188_TipControl_HideTip;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.TipControl.Visibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.TipControl");
                        xamlMember = new XamlMember(this, "Visibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.Getter = get_189_TipControl_Visibility;
                        xamlMember.Setter = set_189_TipControl_Visibility;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.TipControl.CheckBoxUncheckedCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.TipControl");
                        xamlMember = new XamlMember(this, "CheckBoxUncheckedCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_190_TipControl_CheckBoxUncheckedCommand;
                        xamlMember.Setter = set_190_TipControl_CheckBoxUncheckedCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.TipControl.CheckBoxCheckedCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.TipControl");
                        xamlMember = new XamlMember(this, "CheckBoxCheckedCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_191_TipControl_CheckBoxCheckedCommand;
                        xamlMember.Setter = set_191_TipControl_CheckBoxCheckedCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.Controls.TipControl.CloseButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Controls.TipControl");
                        xamlMember = new XamlMember(this, "CloseButtonCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.Getter = get_192_TipControl_CloseButtonCommand;
                        xamlMember.Setter = set_192_TipControl_CloseButtonCommand;
                    }
                    break;

                case "Torrarex.Win10.Core.Preloader.Preloader.Animation":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Core.Preloader.Preloader");
                        xamlMember = new XamlMember(this, "Animation", "Torrarex.Win10.Core.Preloader.PreloaderAnimationMode");
                        xamlMember.SetTargetTypeName("Windows.UI.Xaml.DependencyObject");
                        xamlMember.SetIsAttachable();
                        xamlMember.Getter = get_193_Preloader_Animation;
                        xamlMember.Setter = set_193_Preloader_Animation;
                    }
                    break;

                case "Torrarex.Win10.Core.Preloader.Preloader.Text":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Core.Preloader.Preloader");
                        xamlMember = new XamlMember(this, "Text", "String");
                        xamlMember.SetTargetTypeName("Windows.UI.Xaml.DependencyObject");
                        xamlMember.SetIsAttachable();
                        xamlMember.Getter = get_194_Preloader_Text;
                        xamlMember.Setter = set_194_Preloader_Text;
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.TileWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "TileWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_195_DcLobbyUserControl_TileWidth;
                        xamlMember.Setter = set_195_DcLobbyUserControl_TileWidth;
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.DcTileTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "DcTileTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_196_DcLobbyUserControl_DcTileTemplate;
                        xamlMember.Setter = set_196_DcLobbyUserControl_DcTileTemplate;
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.Title":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "Title", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_197_DcLobbyUserControl_Title;
                        xamlMember.Setter = set_197_DcLobbyUserControl_Title;
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.DcTabTitle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "DcTabTitle", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_198_DcLobbyUserControl_DcTabTitle;
                        xamlMember.Setter = set_198_DcLobbyUserControl_DcTabTitle;
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.DcColors":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "DcColors", "Torrarex.Win10.DailyChallenges.DcColors");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_199_DcLobbyUserControl_DcColors;
                        xamlMember.Setter = set_199_DcLobbyUserControl_DcColors;
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.CalendarItemWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "CalendarItemWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_200_DcLobbyUserControl_CalendarItemWidth;
                        xamlMember.Setter = set_200_DcLobbyUserControl_CalendarItemWidth;
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.WinFlow":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "WinFlow", "Torrarex.Win10.DailyChallenges.DCWinFlow.WinFlow");
                        xamlMember.Getter = get_201_DcLobbyUserControl_WinFlow;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl.ProgressBarCoinsValue":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl");
                        xamlMember = new XamlMember(this, "ProgressBarCoinsValue", "Double");
                        xamlMember.Getter = get_202_DcLobbyUserControl_ProgressBarCoinsValue;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator.LabelText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator");
                        xamlMember = new XamlMember(this, "LabelText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_203_BusyIndicator_LabelText;
                        xamlMember.Setter = set_203_BusyIndicator_LabelText;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator.AnimationStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator");
                        xamlMember = new XamlMember(this, "AnimationStyle", "Torrarex.Win10.Xaml.Toolkit.Controls.Animation");
                        xamlMember.Getter = get_204_BusyIndicator_AnimationStyle;
                        xamlMember.Setter = set_204_BusyIndicator_AnimationStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator.PlayingStatus":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator");
                        xamlMember = new XamlMember(this, "PlayingStatus", "Int32");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_205_BusyIndicator_PlayingStatus;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator.RingVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator");
                        xamlMember = new XamlMember(this, "RingVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_206_BusyIndicator_RingVisibility;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator.CardsVisibility":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator");
                        xamlMember = new XamlMember(this, "CardsVisibility", "Windows.UI.Xaml.Visibility");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_207_BusyIndicator_CardsVisibility;
                        xamlMember.Setter = set_207_BusyIndicator_CardsVisibility;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator.RingAnimationWidth":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator");
                        xamlMember = new XamlMember(this, "RingAnimationWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_208_BusyIndicator_RingAnimationWidth;
                        xamlMember.Setter = set_208_BusyIndicator_RingAnimationWidth;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator.RingAnimationHeight":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator");
                        xamlMember = new XamlMember(this, "RingAnimationHeight", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_209_BusyIndicator_RingAnimationHeight;
                        xamlMember.Setter = set_209_BusyIndicator_RingAnimationHeight;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.Avatar":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "Avatar", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_210_GameEndControl_Avatar;
                        xamlMember.Setter = set_210_GameEndControl_Avatar;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.Buttons":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "Buttons", "System.Collections.Generic.List`1<Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_211_GameEndControl_Buttons;
                        xamlMember.Setter = set_211_GameEndControl_Buttons;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.Commands":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "Commands", "System.Collections.Generic.IDictionary`2<String, System.Windows.Input.ICommand>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_212_GameEndControl_Commands;
                        xamlMember.Setter = set_212_GameEndControl_Commands;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.HeaderText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "HeaderText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_213_GameEndControl_HeaderText;
                        xamlMember.Setter = set_213_GameEndControl_HeaderText;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.StatItems":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "StatItems", "System.Collections.Generic.IEnumerable`1<Torrarex.Win10.Core.Mvvm.TileDataItem>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_214_GameEndControl_StatItems;
                        xamlMember.Setter = set_214_GameEndControl_StatItems;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.VisibilityChangedCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "VisibilityChangedCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand`1<Boolean>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_215_GameEndControl_VisibilityChangedCommand;
                        xamlMember.Setter = set_215_GameEndControl_VisibilityChangedCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.AdsClicked":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "AdsClicked", "System.Action");
                        xamlMember.Getter = get_216_GameEndControl_AdsClicked;
                        xamlMember.Setter = set_216_GameEndControl_AdsClicked;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.StartInhibit":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "StartInhibit", "System.Action");
                        xamlMember.Getter = get_217_GameEndControl_StartInhibit;
                        xamlMember.Setter = set_217_GameEndControl_StartInhibit;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl.StopInhibit":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl");
                        xamlMember = new XamlMember(this, "StopInhibit", "System.Action");
                        xamlMember.Getter = get_218_GameEndControl_StopInhibit;
                        xamlMember.Setter = set_218_GameEndControl_StopInhibit;
                    }
                    break;

                case "Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector.JumboItemTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector");
                        xamlMember = new XamlMember(this, "JumboItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.Getter = get_219_HowToPlayItemTemplateSelector_JumboItemTemplate;
                        xamlMember.Setter = set_219_HowToPlayItemTemplateSelector_JumboItemTemplate;
                    }
                    break;

                case "Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector.OrdinalItemTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector");
                        xamlMember = new XamlMember(this, "OrdinalItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.Getter = get_220_HowToPlayItemTemplateSelector_OrdinalItemTemplate;
                        xamlMember.Setter = set_220_HowToPlayItemTemplateSelector_OrdinalItemTemplate;
                    }
                    break;

                case "Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector.PerfectBadgeItemTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector");
                        xamlMember = new XamlMember(this, "PerfectBadgeItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.Getter = get_221_HowToPlayItemTemplateSelector_PerfectBadgeItemTemplate;
                        xamlMember.Setter = set_221_HowToPlayItemTemplateSelector_PerfectBadgeItemTemplate;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.ColumnsCount":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "ColumnsCount", "Int32");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_222_Repeater_ColumnsCount;
                        xamlMember.Setter = set_222_Repeater_ColumnsCount;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.ItemsSource":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "ItemsSource", "System.Collections.IEnumerable");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_223_Repeater_ItemsSource;
                        xamlMember.Setter = set_223_Repeater_ItemsSource;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.ItemBackground":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "ItemBackground", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_224_Repeater_ItemBackground;
                        xamlMember.Setter = set_224_Repeater_ItemBackground;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.ItemTemplateSelector":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "ItemTemplateSelector", "Windows.UI.Xaml.Controls.DataTemplateSelector");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_225_Repeater_ItemTemplateSelector;
                        xamlMember.Setter = set_225_Repeater_ItemTemplateSelector;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.ItemPresenterStyle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "ItemPresenterStyle", "Windows.UI.Xaml.Style");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_226_Repeater_ItemPresenterStyle;
                        xamlMember.Setter = set_226_Repeater_ItemPresenterStyle;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.ItemTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "ItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_227_Repeater_ItemTemplate;
                        xamlMember.Setter = set_227_Repeater_ItemTemplate;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.Items":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "Items", "Torrarex.Win10.Xaml.Toolkit.ItemsCollection");
                        xamlMember.Getter = get_228_Repeater_Items;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.Repeater.IsTemplateApplied":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.Repeater");
                        xamlMember = new XamlMember(this, "IsTemplateApplied", "Boolean");
                        xamlMember.Getter = get_229_Repeater_IsTemplateApplied;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter.Element":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter");
                        xamlMember = new XamlMember(this, "Element", "Windows.UI.Xaml.UIElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_230_RepeaterItemPresenter_Element;
                        xamlMember.Setter = set_230_RepeaterItemPresenter_Element;
                    }
                    break;

                case "Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector.CreateNewTileTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector");
                        xamlMember = new XamlMember(this, "CreateNewTileTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.Getter = get_231_ThemesTilesTemplateSelector_CreateNewTileTemplate;
                        xamlMember.Setter = set_231_ThemesTilesTemplateSelector_CreateNewTileTemplate;
                    }
                    break;

                case "Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector.ThemeTileTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector");
                        xamlMember = new XamlMember(this, "ThemeTileTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.Getter = get_232_ThemesTilesTemplateSelector_ThemeTileTemplate;
                        xamlMember.Setter = set_232_ThemesTilesTemplateSelector_ThemeTileTemplate;
                    }
                    break;

                case "Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector.SeeAllThemeTileTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector");
                        xamlMember = new XamlMember(this, "SeeAllThemeTileTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.Getter = get_233_ThemesTilesTemplateSelector_SeeAllThemeTileTemplate;
                        xamlMember.Setter = set_233_ThemesTilesTemplateSelector_SeeAllThemeTileTemplate;
                    }
                    break;

                case "Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector.ComingSoonThemeTileTemplate":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector");
                        xamlMember = new XamlMember(this, "ComingSoonThemeTileTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.Getter = get_234_ThemesTilesTemplateSelector_ComingSoonThemeTileTemplate;
                        xamlMember.Setter = set_234_ThemesTilesTemplateSelector_ComingSoonThemeTileTemplate;
                    }
                    break;

                case "Torrarex.Win10.Upsell.View.UpsellControl.HeightItem":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Upsell.View.UpsellControl");
                        xamlMember = new XamlMember(this, "HeightItem", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_235_UpsellControl_HeightItem;
                        xamlMember.Setter = set_235_UpsellControl_HeightItem;
                    }
                    break;

                case "Torrarex.Win10.Upsell.View.UpsellControl.WidthItem":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Upsell.View.UpsellControl");
                        xamlMember = new XamlMember(this, "WidthItem", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_236_UpsellControl_WidthItem;
                        xamlMember.Setter = set_236_UpsellControl_WidthItem;
                    }
                    break;

                case "Microsoft.Xaml.Interactivity.Interaction.Behaviors":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactivity.Interaction");
                        xamlMember = new XamlMember(this, "Behaviors", "Microsoft.Xaml.Interactivity.BehaviorCollection");
                        xamlMember.SetTargetTypeName("Windows.UI.Xaml.DependencyObject");
                        xamlMember.SetIsAttachable();
                        xamlMember.Getter = get_237_Interaction_Behaviors;
                        xamlMember.Setter = set_237_Interaction_Behaviors;
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.Actions":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.EventTriggerBehavior");
                        xamlMember = new XamlMember(this, "Actions", "Microsoft.Xaml.Interactivity.ActionCollection");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_238_EventTriggerBehavior_Actions;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.EventName":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.EventTriggerBehavior");
                        xamlMember = new XamlMember(this, "EventName", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_239_EventTriggerBehavior_EventName;
                        xamlMember.Setter = set_239_EventTriggerBehavior_EventName;
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.SourceObject":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.EventTriggerBehavior");
                        xamlMember = new XamlMember(this, "SourceObject", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_240_EventTriggerBehavior_SourceObject;
                        xamlMember.Setter = set_240_EventTriggerBehavior_SourceObject;
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.AssociatedObject":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.EventTriggerBehavior");
                        xamlMember = new XamlMember(this, "AssociatedObject", "Windows.UI.Xaml.DependencyObject");
                        xamlMember.Getter = get_241_EventTriggerBehavior_AssociatedObject;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.Command":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                        xamlMember = new XamlMember(this, "Command", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_242_InvokeCommandAction_Command;
                        xamlMember.Setter = set_242_InvokeCommandAction_Command;
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.CommandParameter":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                        xamlMember = new XamlMember(this, "CommandParameter", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_243_InvokeCommandAction_CommandParameter;
                        xamlMember.Setter = set_243_InvokeCommandAction_CommandParameter;
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.InputConverter":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                        xamlMember = new XamlMember(this, "InputConverter", "Windows.UI.Xaml.Data.IValueConverter");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_244_InvokeCommandAction_InputConverter;
                        xamlMember.Setter = set_244_InvokeCommandAction_InputConverter;
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.InputConverterParameter":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                        xamlMember = new XamlMember(this, "InputConverterParameter", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_245_InvokeCommandAction_InputConverterParameter;
                        xamlMember.Setter = set_245_InvokeCommandAction_InputConverterParameter;
                    }
                    break;

                case "Microsoft.Xaml.Interactions.Core.InvokeCommandAction.InputConverterLanguage":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Microsoft.Xaml.Interactions.Core.InvokeCommandAction");
                        xamlMember = new XamlMember(this, "InputConverterLanguage", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_246_InvokeCommandAction_InputConverterLanguage;
                        xamlMember.Setter = set_246_InvokeCommandAction_InputConverterLanguage;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.CollectionsCompleted":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "CollectionsCompleted", "Int32");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_247_StarClubTile_CollectionsCompleted;
                        xamlMember.Setter = set_247_StarClubTile_CollectionsCompleted;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.Command":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "Command", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_248_StarClubTile_Command;
                        xamlMember.Setter = set_248_StarClubTile_Command;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.IsNewBadge":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "IsNewBadge", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_249_StarClubTile_IsNewBadge;
                        xamlMember.Setter = set_249_StarClubTile_IsNewBadge;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.StarsEarned":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "StarsEarned", "Int32");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_250_StarClubTile_StarsEarned;
                        xamlMember.Setter = set_250_StarClubTile_StarsEarned;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.StickerText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "StickerText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_251_StarClubTile_StickerText;
                        xamlMember.Setter = set_251_StarClubTile_StickerText;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.CommandParameter":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "CommandParameter", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_252_StarClubTile_CommandParameter;
                        xamlMember.Setter = set_252_StarClubTile_CommandParameter;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.CollectionsCompletedTitle":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "CollectionsCompletedTitle", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_253_StarClubTile_CollectionsCompletedTitle;
                        xamlMember.Setter = set_253_StarClubTile_CollectionsCompletedTitle;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubTile.Title":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubTile");
                        xamlMember = new XamlMember(this, "Title", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_254_StarClubTile_Title;
                        xamlMember.Setter = set_254_StarClubTile_Title;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.CustomControlPrimitive.IsLoaded":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.CustomControlPrimitive");
                        xamlMember = new XamlMember(this, "IsLoaded", "Boolean");
                        xamlMember.Getter = get_255_CustomControlPrimitive_IsLoaded;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.CustomControlPrimitive.IsTemplateApplied":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.CustomControlPrimitive");
                        xamlMember = new XamlMember(this, "IsTemplateApplied", "Boolean");
                        xamlMember.Getter = get_256_CustomControlPrimitive_IsTemplateApplied;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl.IconButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl");
                        xamlMember = new XamlMember(this, "IconButtonCommand", "Torrarex.Win10.Core.Mvvm.Commands.RelayCommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_257_XboxLiveControl_IconButtonCommand;
                        xamlMember.Setter = set_257_XboxLiveControl_IconButtonCommand;
                    }
                    break;

                case "Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl.GuestText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl");
                        xamlMember = new XamlMember(this, "GuestText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_258_XboxLiveControl_GuestText;
                        xamlMember.Setter = set_258_XboxLiveControl_GuestText;
                    }
                    break;

                case "Torrarex.Solitaire.View.StarClub.HeaderMenu.BackButtonCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.StarClub.HeaderMenu");
                        xamlMember = new XamlMember(this, "BackButtonCommand", "System.Windows.Input.ICommand");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_259_HeaderMenu_BackButtonCommand;
                        xamlMember.Setter = set_259_HeaderMenu_BackButtonCommand;
                    }
                    break;

                case "Torrarex.Solitaire.View.StarClub.HeaderMenu.BackButtonCommandParameter":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.StarClub.HeaderMenu");
                        xamlMember = new XamlMember(this, "BackButtonCommandParameter", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_260_HeaderMenu_BackButtonCommandParameter;
                        xamlMember.Setter = set_260_HeaderMenu_BackButtonCommandParameter;
                    }
                    break;

                case "Torrarex.Solitaire.View.StarClub.HeaderMenu.HeaderHeight":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.StarClub.HeaderMenu");
                        xamlMember = new XamlMember(this, "HeaderHeight", "Double");
                        xamlMember.Getter = get_261_HeaderMenu_HeaderHeight;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubChallengesControl.AnimationRoot":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubChallengesControl");
                        xamlMember = new XamlMember(this, "AnimationRoot", "Windows.UI.Xaml.Controls.Grid");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_262_StarClubChallengesControl_AnimationRoot;
                        xamlMember.Setter = set_262_StarClubChallengesControl_AnimationRoot;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubChallengesControl.HeaderMenu":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubChallengesControl");
                        xamlMember = new XamlMember(this, "HeaderMenu", "Torrarex.Win10.StarClub.Controls.IHeaderControl");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_263_StarClubChallengesControl_HeaderMenu;
                        xamlMember.Setter = set_263_StarClubChallengesControl_HeaderMenu;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubChallengesControl.ScrollViewer":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubChallengesControl");
                        xamlMember = new XamlMember(this, "ScrollViewer", "Windows.UI.Xaml.Controls.ScrollViewer");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_264_StarClubChallengesControl_ScrollViewer;
                        xamlMember.Setter = set_264_StarClubChallengesControl_ScrollViewer;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubChallengesControl.RibbonFallSound":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubChallengesControl");
                        xamlMember = new XamlMember(this, "RibbonFallSound", "Windows.UI.Xaml.Controls.MediaElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_265_StarClubChallengesControl_RibbonFallSound;
                        xamlMember.Setter = set_265_StarClubChallengesControl_RibbonFallSound;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubChallengesControl.CollectedStarsSound":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubChallengesControl");
                        xamlMember = new XamlMember(this, "CollectedStarsSound", "Windows.UI.Xaml.Controls.MediaElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_266_StarClubChallengesControl_CollectedStarsSound;
                        xamlMember.Setter = set_266_StarClubChallengesControl_CollectedStarsSound;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubChallengesControl.ItemsPanel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubChallengesControl");
                        xamlMember = new XamlMember(this, "ItemsPanel", "Windows.UI.Xaml.Controls.ItemsPanelTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_267_StarClubChallengesControl_ItemsPanel;
                        xamlMember.Setter = set_267_StarClubChallengesControl_ItemsPanel;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl.AnimationRoot":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl");
                        xamlMember = new XamlMember(this, "AnimationRoot", "Windows.UI.Xaml.Controls.Grid");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_268_StarClubCollectionsControl_AnimationRoot;
                        xamlMember.Setter = set_268_StarClubCollectionsControl_AnimationRoot;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl.CrownAppearanceSound":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl");
                        xamlMember = new XamlMember(this, "CrownAppearanceSound", "Windows.UI.Xaml.Controls.MediaElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_269_StarClubCollectionsControl_CrownAppearanceSound;
                        xamlMember.Setter = set_269_StarClubCollectionsControl_CrownAppearanceSound;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl.UnlockingSound":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl");
                        xamlMember = new XamlMember(this, "UnlockingSound", "Windows.UI.Xaml.Controls.MediaElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_270_StarClubCollectionsControl_UnlockingSound;
                        xamlMember.Setter = set_270_StarClubCollectionsControl_UnlockingSound;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl.HeaderMenu":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl");
                        xamlMember = new XamlMember(this, "HeaderMenu", "Torrarex.Win10.StarClub.Controls.IHeaderControl");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_271_StarClubCollectionsControl_HeaderMenu;
                        xamlMember.Setter = set_271_StarClubCollectionsControl_HeaderMenu;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl.ItemsPanel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl");
                        xamlMember = new XamlMember(this, "ItemsPanel", "Windows.UI.Xaml.Controls.ItemsPanelTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_272_StarClubCollectionsControl_ItemsPanel;
                        xamlMember.Setter = set_272_StarClubCollectionsControl_ItemsPanel;
                    }
                    break;

                case "Torrarex.Win10.StarClub.View.Control.HeaderControl.BackAction":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.View.Control.HeaderControl");
                        xamlMember = new XamlMember(this, "BackAction", "System.Action");
                        xamlMember.Getter = get_273_HeaderControl_BackAction;
                        xamlMember.Setter = set_273_HeaderControl_BackAction;
                    }
                    break;

                case "Torrarex.Win10.StarClub.View.Control.HeaderControl.HeadderText":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.View.Control.HeaderControl");
                        xamlMember = new XamlMember(this, "HeadderText", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_274_HeaderControl_HeadderText;
                        xamlMember.Setter = set_274_HeaderControl_HeadderText;
                    }
                    break;

                case "Torrarex.Win10.StarClub.View.Control.HeaderControl.StarImage":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.View.Control.HeaderControl");
                        xamlMember = new XamlMember(this, "StarImage", "Windows.UI.Xaml.UIElement");
                        xamlMember.Getter = get_275_HeaderControl_StarImage;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubPackControl.AnimationRoot":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubPackControl");
                        xamlMember = new XamlMember(this, "AnimationRoot", "Windows.UI.Xaml.Controls.Grid");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_276_StarClubPackControl_AnimationRoot;
                        xamlMember.Setter = set_276_StarClubPackControl_AnimationRoot;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubPackControl.HeaderMenu":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubPackControl");
                        xamlMember = new XamlMember(this, "HeaderMenu", "Torrarex.Win10.StarClub.Controls.IHeaderControl");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_277_StarClubPackControl_HeaderMenu;
                        xamlMember.Setter = set_277_StarClubPackControl_HeaderMenu;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubPackControl.CrownAppearanceSound":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubPackControl");
                        xamlMember = new XamlMember(this, "CrownAppearanceSound", "Windows.UI.Xaml.Controls.MediaElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_278_StarClubPackControl_CrownAppearanceSound;
                        xamlMember.Setter = set_278_StarClubPackControl_CrownAppearanceSound;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubPackControl.UnlockingLockSound":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubPackControl");
                        xamlMember = new XamlMember(this, "UnlockingLockSound", "Windows.UI.Xaml.Controls.MediaElement");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_279_StarClubPackControl_UnlockingLockSound;
                        xamlMember.Setter = set_279_StarClubPackControl_UnlockingLockSound;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubPackControl.ScrollViewer":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubPackControl");
                        xamlMember = new XamlMember(this, "ScrollViewer", "Windows.UI.Xaml.Controls.ScrollViewer");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_280_StarClubPackControl_ScrollViewer;
                        xamlMember.Setter = set_280_StarClubPackControl_ScrollViewer;
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubPackControl.CrownAnimationWasStarted":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubPackControl");
                        xamlMember = new XamlMember(this, "CrownAnimationWasStarted", "Boolean");
                        xamlMember.Getter = get_281_StarClubPackControl_CrownAnimationWasStarted;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

                case "Torrarex.Win10.StarClub.Controls.StarClubPackControl.ItemsPanel":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Win10.StarClub.Controls.StarClubPackControl");
                        xamlMember = new XamlMember(this, "ItemsPanel", "Windows.UI.Xaml.Controls.ItemsPanelTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_282_StarClubPackControl_ItemsPanel;
                        xamlMember.Setter = set_282_StarClubPackControl_ItemsPanel;
                    }
                    break;

                case "Torrarex.Solitaire.View.StarClub.PackViewPage.BottomBannerCommand":
                    {
                        XamlUserType xamlType = (XamlUserType)GetXamlTypeByName("Torrarex.Solitaire.View.StarClub.PackViewPage");
                        xamlMember = new XamlMember(this, "BottomBannerCommand", "System.Windows.Input.ICommand");
                        xamlMember.Getter = get_283_PackViewPage_BottomBannerCommand;
                        xamlMember.SetIsReadOnly();
                    }
                    break;

            }
            return xamlMember;
        }
    }
}
