// Generated half of the app's XAML type info: the getters and setters of members 170 to 283.
namespace Torrarex.Solitaire.Solitaire_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private object get_170_MandatoryUpdateConfirmationPopupModel_HeaderText(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).HeaderText;
        }
        private void set_170_MandatoryUpdateConfirmationPopupModel_HeaderText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).HeaderText = (string)Value;
        }
        private object get_171_MandatoryUpdateConfirmationPopupModel_ImageSource(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).ImageSource;
        }
        private void set_171_MandatoryUpdateConfirmationPopupModel_ImageSource(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).ImageSource = (string)Value;
        }
        private object get_172_MandatoryUpdateConfirmationPopup_ContinueText(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).ContinueText;
        }
        private void set_172_MandatoryUpdateConfirmationPopup_ContinueText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).ContinueText = (string)Value;
        }
        private object get_173_MandatoryUpdateConfirmationPopup_CancelText(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).CancelText;
        }
        private void set_173_MandatoryUpdateConfirmationPopup_CancelText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).CancelText = (string)Value;
        }
        private object get_174_MandatoryUpdateConfirmationPopup_MessageBodyText(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).MessageBodyText;
        }
        private void set_174_MandatoryUpdateConfirmationPopup_MessageBodyText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).MessageBodyText = (string)Value;
        }
        private object get_175_MandatoryUpdateConfirmationPopup_HeaderText(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).HeaderText;
        }
        private void set_175_MandatoryUpdateConfirmationPopup_HeaderText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).HeaderText = (string)Value;
        }
        private object get_176_MandatoryUpdateConfirmationPopup_ImageSource(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).ImageSource;
        }
        private void set_176_MandatoryUpdateConfirmationPopup_ImageSource(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).ImageSource = (string)Value;
        }
        private object get_177_MandatoryUpdateConfirmationPopup_PopupService(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).PopupService;
        }
        private object get_178_MandatoryUpdateConfirmationPopup_CloseButtonCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).CloseButtonCommand;
        }
        private void set_178_MandatoryUpdateConfirmationPopup_CloseButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).CloseButtonCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_179_MandatoryUpdateConfirmationPopup_ClickContinueCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).ClickContinueCommand;
        }
        private void set_179_MandatoryUpdateConfirmationPopup_ClickContinueCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateConfirmationPopup)instance).ClickContinueCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_180_OptInPopup_CloseButtonCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.OptInPopup)instance).CloseButtonCommand;
        }
        private void set_180_OptInPopup_CloseButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.OptInPopup)instance).CloseButtonCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_181_OptInPopup_ExtraDealButtonCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.OptInPopup)instance).ExtraDealButtonCommand;
        }
        private void set_181_OptInPopup_ExtraDealButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.OptInPopup)instance).ExtraDealButtonCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_182_OptInPopup_WildCardButtonCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.OptInPopup)instance).WildCardButtonCommand;
        }
        private void set_182_OptInPopup_WildCardButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.OptInPopup)instance).WildCardButtonCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_183_AdaptiveTriggerExtended_WindowWidth(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended)instance).WindowWidth;
        }
        private void set_183_AdaptiveTriggerExtended_WindowWidth(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended)instance).WindowWidth = (double)Value;
        }
        private object get_184_AdaptiveTriggerExtended_DefaultWindowWidth(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended)instance).DefaultWindowWidth;
        }
        private void set_184_AdaptiveTriggerExtended_DefaultWindowWidth(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended)instance).DefaultWindowWidth = (double)Value;
        }
        private object get_185_AdaptiveTriggerExtended_Correction(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended)instance).Correction;
        }
        private void set_185_AdaptiveTriggerExtended_Correction(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.AdaptiveTriggerExtended)instance).Correction = (double)Value;
        }
        private object get_186_CommonOptions_Model(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.Options.CommonOptions)instance).Model;
        }
        private object get_187_TipControl_ShowTip(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).ShowTip;
        }
        private object get_188_TipControl_HideTip(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).HideTip;
        }
        private object get_189_TipControl_Visibility(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).Visibility;
        }
        private void set_189_TipControl_Visibility(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).Visibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_190_TipControl_CheckBoxUncheckedCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).CheckBoxUncheckedCommand;
        }
        private void set_190_TipControl_CheckBoxUncheckedCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).CheckBoxUncheckedCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_191_TipControl_CheckBoxCheckedCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).CheckBoxCheckedCommand;
        }
        private void set_191_TipControl_CheckBoxCheckedCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).CheckBoxCheckedCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_192_TipControl_CloseButtonCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).CloseButtonCommand;
        }
        private void set_192_TipControl_CloseButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.TipControl)instance).CloseButtonCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_193_Preloader_Animation(object instance)
        {
            return global::Torrarex.Win10.Core.Preloader.Preloader.GetAnimation((global::Windows.UI.Xaml.DependencyObject)instance);
        }
        private void set_193_Preloader_Animation(object instance, object Value)
        {
            global::Torrarex.Win10.Core.Preloader.Preloader.SetAnimation((global::Windows.UI.Xaml.DependencyObject)instance, (global::Torrarex.Win10.Core.Preloader.PreloaderAnimationMode)Value);
        }
        private object get_194_Preloader_Text(object instance)
        {
            return global::Torrarex.Win10.Core.Preloader.Preloader.GetText((global::Windows.UI.Xaml.DependencyObject)instance);
        }
        private void set_194_Preloader_Text(object instance, object Value)
        {
            global::Torrarex.Win10.Core.Preloader.Preloader.SetText((global::Windows.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_195_DcLobbyUserControl_TileWidth(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).TileWidth;
        }
        private void set_195_DcLobbyUserControl_TileWidth(object instance, object Value)
        {
            ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).TileWidth = (double)Value;
        }
        private object get_196_DcLobbyUserControl_DcTileTemplate(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).DcTileTemplate;
        }
        private void set_196_DcLobbyUserControl_DcTileTemplate(object instance, object Value)
        {
            ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).DcTileTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_197_DcLobbyUserControl_Title(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).Title;
        }
        private void set_197_DcLobbyUserControl_Title(object instance, object Value)
        {
            ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).Title = (string)Value;
        }
        private object get_198_DcLobbyUserControl_DcTabTitle(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).DcTabTitle;
        }
        private void set_198_DcLobbyUserControl_DcTabTitle(object instance, object Value)
        {
            ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).DcTabTitle = (string)Value;
        }
        private object get_199_DcLobbyUserControl_DcColors(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).DcColors;
        }
        private void set_199_DcLobbyUserControl_DcColors(object instance, object Value)
        {
            ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).DcColors = (global::Torrarex.Win10.DailyChallenges.DcColors)Value;
        }
        private object get_200_DcLobbyUserControl_CalendarItemWidth(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).CalendarItemWidth;
        }
        private void set_200_DcLobbyUserControl_CalendarItemWidth(object instance, object Value)
        {
            ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).CalendarItemWidth = (double)Value;
        }
        private object get_201_DcLobbyUserControl_WinFlow(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).WinFlow;
        }
        private object get_202_DcLobbyUserControl_ProgressBarCoinsValue(object instance)
        {
            return ((global::Torrarex.Win10.DailyChallenges.View.DcLobbyUserControl)instance).ProgressBarCoinsValue;
        }
        private object get_203_BusyIndicator_LabelText(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).LabelText;
        }
        private void set_203_BusyIndicator_LabelText(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).LabelText = (string)Value;
        }
        private object get_204_BusyIndicator_AnimationStyle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).AnimationStyle;
        }
        private void set_204_BusyIndicator_AnimationStyle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).AnimationStyle = (global::Torrarex.Win10.Xaml.Toolkit.Controls.Animation)Value;
        }
        private object get_205_BusyIndicator_PlayingStatus(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).PlayingStatus;
        }
        private object get_206_BusyIndicator_RingVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).RingVisibility;
        }
        private object get_207_BusyIndicator_CardsVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).CardsVisibility;
        }
        private void set_207_BusyIndicator_CardsVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).CardsVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_208_BusyIndicator_RingAnimationWidth(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).RingAnimationWidth;
        }
        private void set_208_BusyIndicator_RingAnimationWidth(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).RingAnimationWidth = (double)Value;
        }
        private object get_209_BusyIndicator_RingAnimationHeight(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).RingAnimationHeight;
        }
        private void set_209_BusyIndicator_RingAnimationHeight(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.BusyIndicator)instance).RingAnimationHeight = (double)Value;
        }
        private object get_210_GameEndControl_Avatar(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).Avatar;
        }
        private void set_210_GameEndControl_Avatar(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).Avatar = (string)Value;
        }
        private object get_211_GameEndControl_Buttons(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).Buttons;
        }
        private void set_211_GameEndControl_Buttons(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).Buttons = (global::System.Collections.Generic.List<global::Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton>)Value;
        }
        private object get_212_GameEndControl_Commands(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).Commands;
        }
        private void set_212_GameEndControl_Commands(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).Commands = (global::System.Collections.Generic.IDictionary<string, global::System.Windows.Input.ICommand>)Value;
        }
        private object get_213_GameEndControl_HeaderText(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).HeaderText;
        }
        private void set_213_GameEndControl_HeaderText(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).HeaderText = (string)Value;
        }
        private object get_214_GameEndControl_StatItems(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).StatItems;
        }
        private void set_214_GameEndControl_StatItems(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).StatItems = (global::System.Collections.Generic.IEnumerable<global::Torrarex.Win10.Core.Mvvm.TileDataItem>)Value;
        }
        private object get_215_GameEndControl_VisibilityChangedCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).VisibilityChangedCommand;
        }
        private void set_215_GameEndControl_VisibilityChangedCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).VisibilityChangedCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand<bool>)Value;
        }
        private object get_216_GameEndControl_AdsClicked(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).AdsClicked;
        }
        private void set_216_GameEndControl_AdsClicked(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).AdsClicked = (global::System.Action)Value;
        }
        private object get_217_GameEndControl_StartInhibit(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).StartInhibit;
        }
        private void set_217_GameEndControl_StartInhibit(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).StartInhibit = (global::System.Action)Value;
        }
        private object get_218_GameEndControl_StopInhibit(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).StopInhibit;
        }
        private void set_218_GameEndControl_StopInhibit(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.GameEndControl)instance).StopInhibit = (global::System.Action)Value;
        }
        private object get_219_HowToPlayItemTemplateSelector_JumboItemTemplate(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector)instance).JumboItemTemplate;
        }
        private void set_219_HowToPlayItemTemplateSelector_JumboItemTemplate(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector)instance).JumboItemTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_220_HowToPlayItemTemplateSelector_OrdinalItemTemplate(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector)instance).OrdinalItemTemplate;
        }
        private void set_220_HowToPlayItemTemplateSelector_OrdinalItemTemplate(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector)instance).OrdinalItemTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_221_HowToPlayItemTemplateSelector_PerfectBadgeItemTemplate(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector)instance).PerfectBadgeItemTemplate;
        }
        private void set_221_HowToPlayItemTemplateSelector_PerfectBadgeItemTemplate(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Selectors.HowToPlayItemTemplateSelector)instance).PerfectBadgeItemTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_222_Repeater_ColumnsCount(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ColumnsCount;
        }
        private void set_222_Repeater_ColumnsCount(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ColumnsCount = (int)Value;
        }
        private object get_223_Repeater_ItemsSource(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemsSource;
        }
        private void set_223_Repeater_ItemsSource(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemsSource = (global::System.Collections.IEnumerable)Value;
        }
        private object get_224_Repeater_ItemBackground(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemBackground;
        }
        private void set_224_Repeater_ItemBackground(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemBackground = (global::Windows.UI.Xaml.Media.Brush)Value;
        }
        private object get_225_Repeater_ItemTemplateSelector(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemTemplateSelector;
        }
        private void set_225_Repeater_ItemTemplateSelector(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemTemplateSelector = (global::Windows.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_226_Repeater_ItemPresenterStyle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemPresenterStyle;
        }
        private void set_226_Repeater_ItemPresenterStyle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemPresenterStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_227_Repeater_ItemTemplate(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemTemplate;
        }
        private void set_227_Repeater_ItemTemplate(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).ItemTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_228_Repeater_Items(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).Items;
        }
        private object get_229_Repeater_IsTemplateApplied(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Repeater)instance).IsTemplateApplied;
        }
        private object get_230_RepeaterItemPresenter_Element(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter)instance).Element;
        }
        private void set_230_RepeaterItemPresenter_Element(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.RepeaterItemPresenter)instance).Element = (global::Windows.UI.Xaml.UIElement)Value;
        }
        private object get_231_ThemesTilesTemplateSelector_CreateNewTileTemplate(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).CreateNewTileTemplate;
        }
        private void set_231_ThemesTilesTemplateSelector_CreateNewTileTemplate(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).CreateNewTileTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_232_ThemesTilesTemplateSelector_ThemeTileTemplate(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).ThemeTileTemplate;
        }
        private void set_232_ThemesTilesTemplateSelector_ThemeTileTemplate(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).ThemeTileTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_233_ThemesTilesTemplateSelector_SeeAllThemeTileTemplate(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).SeeAllThemeTileTemplate;
        }
        private void set_233_ThemesTilesTemplateSelector_SeeAllThemeTileTemplate(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).SeeAllThemeTileTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_234_ThemesTilesTemplateSelector_ComingSoonThemeTileTemplate(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).ComingSoonThemeTileTemplate;
        }
        private void set_234_ThemesTilesTemplateSelector_ComingSoonThemeTileTemplate(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Selectors.ThemesTilesTemplateSelector)instance).ComingSoonThemeTileTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_235_UpsellControl_HeightItem(object instance)
        {
            return ((global::Torrarex.Win10.Upsell.View.UpsellControl)instance).HeightItem;
        }
        private void set_235_UpsellControl_HeightItem(object instance, object Value)
        {
            ((global::Torrarex.Win10.Upsell.View.UpsellControl)instance).HeightItem = (double)Value;
        }
        private object get_236_UpsellControl_WidthItem(object instance)
        {
            return ((global::Torrarex.Win10.Upsell.View.UpsellControl)instance).WidthItem;
        }
        private void set_236_UpsellControl_WidthItem(object instance, object Value)
        {
            ((global::Torrarex.Win10.Upsell.View.UpsellControl)instance).WidthItem = (double)Value;
        }
        private object get_237_Interaction_Behaviors(object instance)
        {
            return global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors((global::Windows.UI.Xaml.DependencyObject)instance);
        }
        private void set_237_Interaction_Behaviors(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.Interaction.SetBehaviors((global::Windows.UI.Xaml.DependencyObject)instance, (global::Microsoft.Xaml.Interactivity.BehaviorCollection)Value);
        }
        private object get_238_EventTriggerBehavior_Actions(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).Actions;
        }
        private object get_239_EventTriggerBehavior_EventName(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).EventName;
        }
        private void set_239_EventTriggerBehavior_EventName(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).EventName = (string)Value;
        }
        private object get_240_EventTriggerBehavior_SourceObject(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).SourceObject;
        }
        private void set_240_EventTriggerBehavior_SourceObject(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).SourceObject = (object)Value;
        }
        private object get_241_EventTriggerBehavior_AssociatedObject(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).AssociatedObject;
        }
        private object get_242_InvokeCommandAction_Command(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).Command;
        }
        private void set_242_InvokeCommandAction_Command(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).Command = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_243_InvokeCommandAction_CommandParameter(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).CommandParameter;
        }
        private void set_243_InvokeCommandAction_CommandParameter(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).CommandParameter = (object)Value;
        }
        private object get_244_InvokeCommandAction_InputConverter(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverter;
        }
        private void set_244_InvokeCommandAction_InputConverter(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverter = (global::Windows.UI.Xaml.Data.IValueConverter)Value;
        }
        private object get_245_InvokeCommandAction_InputConverterParameter(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterParameter;
        }
        private void set_245_InvokeCommandAction_InputConverterParameter(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterParameter = (object)Value;
        }
        private object get_246_InvokeCommandAction_InputConverterLanguage(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterLanguage;
        }
        private void set_246_InvokeCommandAction_InputConverterLanguage(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.InvokeCommandAction)instance).InputConverterLanguage = (string)Value;
        }
        private object get_247_StarClubTile_CollectionsCompleted(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).CollectionsCompleted;
        }
        private void set_247_StarClubTile_CollectionsCompleted(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).CollectionsCompleted = (int)Value;
        }
        private object get_248_StarClubTile_Command(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).Command;
        }
        private void set_248_StarClubTile_Command(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).Command = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_249_StarClubTile_IsNewBadge(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).IsNewBadge;
        }
        private void set_249_StarClubTile_IsNewBadge(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).IsNewBadge = (bool)Value;
        }
        private object get_250_StarClubTile_StarsEarned(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).StarsEarned;
        }
        private void set_250_StarClubTile_StarsEarned(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).StarsEarned = (int)Value;
        }
        private object get_251_StarClubTile_StickerText(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).StickerText;
        }
        private void set_251_StarClubTile_StickerText(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).StickerText = (string)Value;
        }
        private object get_252_StarClubTile_CommandParameter(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).CommandParameter;
        }
        private void set_252_StarClubTile_CommandParameter(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).CommandParameter = (object)Value;
        }
        private object get_253_StarClubTile_CollectionsCompletedTitle(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).CollectionsCompletedTitle;
        }
        private void set_253_StarClubTile_CollectionsCompletedTitle(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).CollectionsCompletedTitle = (string)Value;
        }
        private object get_254_StarClubTile_Title(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).Title;
        }
        private void set_254_StarClubTile_Title(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubTile)instance).Title = (string)Value;
        }
        private object get_255_CustomControlPrimitive_IsLoaded(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.CustomControlPrimitive)instance).IsLoaded;
        }
        private object get_256_CustomControlPrimitive_IsTemplateApplied(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.CustomControlPrimitive)instance).IsTemplateApplied;
        }
        private object get_257_XboxLiveControl_IconButtonCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl)instance).IconButtonCommand;
        }
        private void set_257_XboxLiveControl_IconButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl)instance).IconButtonCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_258_XboxLiveControl_GuestText(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl)instance).GuestText;
        }
        private void set_258_XboxLiveControl_GuestText(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.XboxLiveControl)instance).GuestText = (string)Value;
        }
        private object get_259_HeaderMenu_BackButtonCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.StarClub.HeaderMenu)instance).BackButtonCommand;
        }
        private void set_259_HeaderMenu_BackButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.StarClub.HeaderMenu)instance).BackButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_260_HeaderMenu_BackButtonCommandParameter(object instance)
        {
            return ((global::Torrarex.Solitaire.View.StarClub.HeaderMenu)instance).BackButtonCommandParameter;
        }
        private void set_260_HeaderMenu_BackButtonCommandParameter(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.StarClub.HeaderMenu)instance).BackButtonCommandParameter = (object)Value;
        }
        private object get_261_HeaderMenu_HeaderHeight(object instance)
        {
            return ((global::Torrarex.Solitaire.View.StarClub.HeaderMenu)instance).HeaderHeight;
        }
        private object get_262_StarClubChallengesControl_AnimationRoot(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).AnimationRoot;
        }
        private void set_262_StarClubChallengesControl_AnimationRoot(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).AnimationRoot = (global::Windows.UI.Xaml.Controls.Grid)Value;
        }
        private object get_263_StarClubChallengesControl_HeaderMenu(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).HeaderMenu;
        }
        private void set_263_StarClubChallengesControl_HeaderMenu(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).HeaderMenu = (global::Torrarex.Win10.StarClub.Controls.IHeaderControl)Value;
        }
        private object get_264_StarClubChallengesControl_ScrollViewer(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).ScrollViewer;
        }
        private void set_264_StarClubChallengesControl_ScrollViewer(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).ScrollViewer = (global::Windows.UI.Xaml.Controls.ScrollViewer)Value;
        }
        private object get_265_StarClubChallengesControl_RibbonFallSound(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).RibbonFallSound;
        }
        private void set_265_StarClubChallengesControl_RibbonFallSound(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).RibbonFallSound = (global::Windows.UI.Xaml.Controls.MediaElement)Value;
        }
        private object get_266_StarClubChallengesControl_CollectedStarsSound(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).CollectedStarsSound;
        }
        private void set_266_StarClubChallengesControl_CollectedStarsSound(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).CollectedStarsSound = (global::Windows.UI.Xaml.Controls.MediaElement)Value;
        }
        private object get_267_StarClubChallengesControl_ItemsPanel(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).ItemsPanel;
        }
        private void set_267_StarClubChallengesControl_ItemsPanel(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubChallengesControl)instance).ItemsPanel = (global::Windows.UI.Xaml.Controls.ItemsPanelTemplate)Value;
        }
        private object get_268_StarClubCollectionsControl_AnimationRoot(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).AnimationRoot;
        }
        private void set_268_StarClubCollectionsControl_AnimationRoot(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).AnimationRoot = (global::Windows.UI.Xaml.Controls.Grid)Value;
        }
        private object get_269_StarClubCollectionsControl_CrownAppearanceSound(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).CrownAppearanceSound;
        }
        private void set_269_StarClubCollectionsControl_CrownAppearanceSound(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).CrownAppearanceSound = (global::Windows.UI.Xaml.Controls.MediaElement)Value;
        }
        private object get_270_StarClubCollectionsControl_UnlockingSound(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).UnlockingSound;
        }
        private void set_270_StarClubCollectionsControl_UnlockingSound(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).UnlockingSound = (global::Windows.UI.Xaml.Controls.MediaElement)Value;
        }
        private object get_271_StarClubCollectionsControl_HeaderMenu(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).HeaderMenu;
        }
        private void set_271_StarClubCollectionsControl_HeaderMenu(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).HeaderMenu = (global::Torrarex.Win10.StarClub.Controls.IHeaderControl)Value;
        }
        private object get_272_StarClubCollectionsControl_ItemsPanel(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).ItemsPanel;
        }
        private void set_272_StarClubCollectionsControl_ItemsPanel(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubCollectionsControl)instance).ItemsPanel = (global::Windows.UI.Xaml.Controls.ItemsPanelTemplate)Value;
        }
        private object get_273_HeaderControl_BackAction(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.View.Control.HeaderControl)instance).BackAction;
        }
        private void set_273_HeaderControl_BackAction(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.View.Control.HeaderControl)instance).BackAction = (global::System.Action)Value;
        }
        private object get_274_HeaderControl_HeadderText(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.View.Control.HeaderControl)instance).HeadderText;
        }
        private void set_274_HeaderControl_HeadderText(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.View.Control.HeaderControl)instance).HeadderText = (string)Value;
        }
        private object get_275_HeaderControl_StarImage(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.View.Control.HeaderControl)instance).StarImage;
        }
        private object get_276_StarClubPackControl_AnimationRoot(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).AnimationRoot;
        }
        private void set_276_StarClubPackControl_AnimationRoot(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).AnimationRoot = (global::Windows.UI.Xaml.Controls.Grid)Value;
        }
        private object get_277_StarClubPackControl_HeaderMenu(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).HeaderMenu;
        }
        private void set_277_StarClubPackControl_HeaderMenu(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).HeaderMenu = (global::Torrarex.Win10.StarClub.Controls.IHeaderControl)Value;
        }
        private object get_278_StarClubPackControl_CrownAppearanceSound(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).CrownAppearanceSound;
        }
        private void set_278_StarClubPackControl_CrownAppearanceSound(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).CrownAppearanceSound = (global::Windows.UI.Xaml.Controls.MediaElement)Value;
        }
        private object get_279_StarClubPackControl_UnlockingLockSound(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).UnlockingLockSound;
        }
        private void set_279_StarClubPackControl_UnlockingLockSound(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).UnlockingLockSound = (global::Windows.UI.Xaml.Controls.MediaElement)Value;
        }
        private object get_280_StarClubPackControl_ScrollViewer(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).ScrollViewer;
        }
        private void set_280_StarClubPackControl_ScrollViewer(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).ScrollViewer = (global::Windows.UI.Xaml.Controls.ScrollViewer)Value;
        }
        private object get_281_StarClubPackControl_CrownAnimationWasStarted(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).CrownAnimationWasStarted;
        }
        private object get_282_StarClubPackControl_ItemsPanel(object instance)
        {
            return ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).ItemsPanel;
        }
        private void set_282_StarClubPackControl_ItemsPanel(object instance, object Value)
        {
            ((global::Torrarex.Win10.StarClub.Controls.StarClubPackControl)instance).ItemsPanel = (global::Windows.UI.Xaml.Controls.ItemsPanelTemplate)Value;
        }
        private object get_283_PackViewPage_BottomBannerCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.StarClub.PackViewPage)instance).BottomBannerCommand;
        }
    }
}
