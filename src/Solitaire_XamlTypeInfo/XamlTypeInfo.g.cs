#pragma warning disable 1591
namespace Torrarex.Solitaire.Solitaire_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    partial class XamlTypeInfoProvider
    {
        private void set_93_ArkPopUp_CounterTextBlockStyle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CounterTextBlockStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_94_ArkPopUp_DescriptionTextBlockStyle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).DescriptionTextBlockStyle;
        }
        private void set_94_ArkPopUp_DescriptionTextBlockStyle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).DescriptionTextBlockStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_95_ArkPopUp_ContentPopUpGridStyle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ContentPopUpGridStyle;
        }
        private void set_95_ArkPopUp_ContentPopUpGridStyle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ContentPopUpGridStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_96_ArkPopUp_ImageStyle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ImageStyle;
        }
        private void set_96_ArkPopUp_ImageStyle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ImageStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_97_ArkPopUp_LeftImageStyle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageStyle;
        }
        private void set_97_ArkPopUp_LeftImageStyle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_98_ArkPopUp_IsTemplateApplied(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).IsTemplateApplied;
        }
        private object get_99_ArkPopUp_Button01ClickCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button01ClickCommand;
        }
        private void set_99_ArkPopUp_Button01ClickCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button01ClickCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_100_ArkPopUp_Button02ClickCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button02ClickCommand;
        }
        private void set_100_ArkPopUp_Button02ClickCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button02ClickCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_101_ArkPopUp_Button03ClickCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button03ClickCommand;
        }
        private void set_101_ArkPopUp_Button03ClickCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button03ClickCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_102_ArkPopUp_Button04ClickCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button04ClickCommand;
        }
        private void set_102_ArkPopUp_Button04ClickCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button04ClickCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_103_ArkPopUp_CheckBoxCheckedCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxCheckedCommand;
        }
        private void set_103_ArkPopUp_CheckBoxCheckedCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxCheckedCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_104_ArkPopUp_CheckBoxUncheckedCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxUncheckedCommand;
        }
        private void set_104_ArkPopUp_CheckBoxUncheckedCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxUncheckedCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_105_ArkPopUp_CheckBoxCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxCommand;
        }
        private void set_105_ArkPopUp_CheckBoxCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_106_ArkPopUp_HeaderText(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderText;
        }
        private void set_106_ArkPopUp_HeaderText(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderText = (string)Value;
        }
        private object get_107_ArkPopUp_HeaderTextAfterImage(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderTextAfterImage;
        }
        private void set_107_ArkPopUp_HeaderTextAfterImage(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderTextAfterImage = (string)Value;
        }
        private object get_108_ArkPopUp_CounterText(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CounterText;
        }
        private void set_108_ArkPopUp_CounterText(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CounterText = (string)Value;
        }
        private object get_109_ArkPopUp_DescriptionText(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).DescriptionText;
        }
        private void set_109_ArkPopUp_DescriptionText(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).DescriptionText = (string)Value;
        }
        private object get_110_ArkPopUp_ImageSrc(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ImageSrc;
        }
        private void set_110_ArkPopUp_ImageSrc(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ImageSrc = (string)Value;
        }
        private object get_111_ArkPopUp_HeaderImageSrc(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderImageSrc;
        }
        private void set_111_ArkPopUp_HeaderImageSrc(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderImageSrc = (string)Value;
        }
        private object get_112_ArkPopUp_LeftImageSrc(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageSrc;
        }
        private void set_112_ArkPopUp_LeftImageSrc(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageSrc = (string)Value;
        }
        private object get_113_ArkPopUp_Button01Content(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button01Content;
        }
        private void set_113_ArkPopUp_Button01Content(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button01Content = (object)Value;
        }
        private object get_114_ArkPopUp_Button02Content(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button02Content;
        }
        private void set_114_ArkPopUp_Button02Content(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button02Content = (object)Value;
        }
        private object get_115_ArkPopUp_Button03Content(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button03Content;
        }
        private void set_115_ArkPopUp_Button03Content(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button03Content = (object)Value;
        }
        private object get_116_ArkPopUp_Button04Content(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button04Content;
        }
        private void set_116_ArkPopUp_Button04Content(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button04Content = (object)Value;
        }
        private object get_117_ArkPopUp_CheckBoxContent(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxContent;
        }
        private void set_117_ArkPopUp_CheckBoxContent(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxContent = (object)Value;
        }
        private object get_118_ArkPopUp_Button01Visibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button01Visibility;
        }
        private void set_118_ArkPopUp_Button01Visibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button01Visibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_119_ArkPopUp_Button02Visibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button02Visibility;
        }
        private void set_119_ArkPopUp_Button02Visibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button02Visibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_120_ArkPopUp_Button03Visibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button03Visibility;
        }
        private void set_120_ArkPopUp_Button03Visibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button03Visibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_121_ArkPopUp_Button04Visibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button04Visibility;
        }
        private void set_121_ArkPopUp_Button04Visibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).Button04Visibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_122_ArkPopUp_CheckBoxVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxVisibility;
        }
        private void set_122_ArkPopUp_CheckBoxVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CheckBoxVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_123_ArkPopUp_HeaderTextBlockVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderTextBlockVisibility;
        }
        private void set_123_ArkPopUp_HeaderTextBlockVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderTextBlockVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_124_ArkPopUp_HeaderTextAfterImageVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderTextAfterImageVisibility;
        }
        private void set_124_ArkPopUp_HeaderTextAfterImageVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderTextAfterImageVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_125_ArkPopUp_CounterTextBlockVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CounterTextBlockVisibility;
        }
        private void set_125_ArkPopUp_CounterTextBlockVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).CounterTextBlockVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_126_ArkPopUp_ImageVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ImageVisibility;
        }
        private void set_126_ArkPopUp_ImageVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).ImageVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_127_ArkPopUp_HeaderImageVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderImageVisibility;
        }
        private void set_127_ArkPopUp_HeaderImageVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).HeaderImageVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_128_ArkPopUp_LeftImageVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageVisibility;
        }
        private void set_128_ArkPopUp_LeftImageVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_129_ArkPopUp_PopUpWidth(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).PopUpWidth;
        }
        private void set_129_ArkPopUp_PopUpWidth(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).PopUpWidth = (double)Value;
        }
        private object get_130_ArkPopUp_LeftImageWidth(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageWidth;
        }
        private void set_130_ArkPopUp_LeftImageWidth(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.ArkPopUp)instance).LeftImageWidth = (double)Value;
        }
        private object get_131_HostPage_XamlFrame(object instance)
        {
            return ((global::Torrarex.Solitaire.HostPage)instance).XamlFrame;
        }
        private object get_132_HostPage_GameFrame(object instance)
        {
            return ((global::Torrarex.Solitaire.HostPage)instance).GameFrame;
        }
        private object get_133_Header_Content(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).Content;
        }
        private void set_133_Header_Content(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).Content = (object)Value;
        }
        private object get_134_Header_Title(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).Title;
        }
        private void set_134_Header_Title(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).Title = (string)Value;
        }
        private object get_135_Header_BackCommand(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).BackCommand;
        }
        private void set_135_Header_BackCommand(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).BackCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_136_Header_ContentTemplate(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).ContentTemplate;
        }
        private void set_136_Header_ContentTemplate(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).ContentTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_137_Header_IsBackButtonVisible(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).IsBackButtonVisible;
        }
        private void set_137_Header_IsBackButtonVisible(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).IsBackButtonVisible = (bool)Value;
        }
        private object get_138_Header_IsMenuButtonVisible(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).IsMenuButtonVisible;
        }
        private void set_138_Header_IsMenuButtonVisible(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).IsMenuButtonVisible = (bool)Value;
        }
        private object get_139_Header_RightPanelVisibility(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).RightPanelVisibility;
        }
        private void set_139_Header_RightPanelVisibility(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).RightPanelVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }
        private object get_140_Header_MiddleLeftTemplate(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).MiddleLeftTemplate;
        }
        private void set_140_Header_MiddleLeftTemplate(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).MiddleLeftTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_141_Header_MiddleRightTemplate(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).MiddleRightTemplate;
        }
        private void set_141_Header_MiddleRightTemplate(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).MiddleRightTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_142_Header_MenuTitle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).MenuTitle;
        }
        private void set_142_Header_MenuTitle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).MenuTitle = (string)Value;
        }
        private object get_143_Header_BackTitle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).BackTitle;
        }
        private void set_143_Header_BackTitle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).BackTitle = (string)Value;
        }
        private object get_144_Header_Scale(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).Scale;
        }
        private void set_144_Header_Scale(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).Scale = (double)Value;
        }
        private object get_145_Header_ActualScale(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.Header)instance).ActualScale;
        }
        private object get_146_Header_VisiblePriority(object instance)
        {
            return global::Torrarex.Win10.Xaml.Toolkit.Controls.Header.GetVisiblePriority((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_146_Header_VisiblePriority(object instance, object Value)
        {
            global::Torrarex.Win10.Xaml.Toolkit.Controls.Header.SetVisiblePriority((global::Windows.UI.Xaml.UIElement)instance, (int)Value);
        }
        private object get_147_GameMenuPanel_PanelWidth(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.GameMenuPanel)instance).PanelWidth;
        }
        private void set_148_GameMenuPanel_HotKeysEnabled(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.GameMenuPanel)instance).HotKeysEnabled = (bool)Value;
        }
        private object get_149_DailyChallengeHUDItem_ItemTitle(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem)instance).ItemTitle;
        }
        private void set_149_DailyChallengeHUDItem_ItemTitle(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem)instance).ItemTitle = (string)Value;
        }
        private object get_150_DailyChallengeHUDItem_ItemValue(object instance)
        {
            return ((global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem)instance).ItemValue;
        }
        private void set_150_DailyChallengeHUDItem_ItemValue(object instance, object Value)
        {
            ((global::Torrarex.Win10.Xaml.Toolkit.Controls.DailyChallengeHUDItem)instance).ItemValue = (string)Value;
        }
        private object get_151_FueControl_ActiveMode(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.FueControl)instance).ActiveMode;
        }
        private void set_151_FueControl_ActiveMode(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.FueControl)instance).ActiveMode = (string)Value;
        }
        private object get_152_FueControl_CheckBoxUncheckedCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.FueControl)instance).CheckBoxUncheckedCommand;
        }
        private void set_152_FueControl_CheckBoxUncheckedCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.FueControl)instance).CheckBoxUncheckedCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_153_FueControl_CheckBoxCheckedCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.FueControl)instance).CheckBoxCheckedCommand;
        }
        private void set_153_FueControl_CheckBoxCheckedCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.FueControl)instance).CheckBoxCheckedCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_154_PopupBase_WrapperOpacity(object instance)
        {
            return ((global::Torrarex.Win10.Core.Popup.Base.PopupBase)instance).WrapperOpacity;
        }
        private object get_155_PopupBase_Behaviour(object instance)
        {
            return ((global::Torrarex.Win10.Core.Popup.Base.PopupBase)instance).Behaviour;
        }
        private void set_155_PopupBase_Behaviour(object instance, object Value)
        {
            ((global::Torrarex.Win10.Core.Popup.Base.PopupBase)instance).Behaviour = (global::Torrarex.Win10.Core.Popup.Behaviour.IPopupBehaviour)Value;
        }
        private object get_156_MandatoryUpdateCancelPopupModel_ContinueText(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).ContinueText;
        }
        private void set_156_MandatoryUpdateCancelPopupModel_ContinueText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).ContinueText = (string)Value;
        }
        private object get_157_MandatoryUpdateCancelPopupModel_MessageBodyText(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).MessageBodyText;
        }
        private void set_157_MandatoryUpdateCancelPopupModel_MessageBodyText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).MessageBodyText = (string)Value;
        }
        private object get_158_MandatoryUpdateCancelPopupModel_HeaderText(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).HeaderText;
        }
        private void set_158_MandatoryUpdateCancelPopupModel_HeaderText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).HeaderText = (string)Value;
        }
        private object get_159_MandatoryUpdateCancelPopupModel_ImageSource(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).ImageSource;
        }
        private void set_159_MandatoryUpdateCancelPopupModel_ImageSource(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateCancelPopupModel)instance).ImageSource = (string)Value;
        }
        private object get_160_MandatoryUpdateCancelPopup_ContinueText(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).ContinueText;
        }
        private void set_160_MandatoryUpdateCancelPopup_ContinueText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).ContinueText = (string)Value;
        }
        private object get_161_MandatoryUpdateCancelPopup_MessageBodyText(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).MessageBodyText;
        }
        private void set_161_MandatoryUpdateCancelPopup_MessageBodyText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).MessageBodyText = (string)Value;
        }
        private object get_162_MandatoryUpdateCancelPopup_HeaderText(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).HeaderText;
        }
        private void set_162_MandatoryUpdateCancelPopup_HeaderText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).HeaderText = (string)Value;
        }
        private object get_163_MandatoryUpdateCancelPopup_ImageSource(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).ImageSource;
        }
        private void set_163_MandatoryUpdateCancelPopup_ImageSource(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).ImageSource = (string)Value;
        }
        private object get_164_MandatoryUpdateCancelPopup_PopupService(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).PopupService;
        }
        private object get_165_MandatoryUpdateCancelPopup_CloseButtonCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).CloseButtonCommand;
        }
        private void set_165_MandatoryUpdateCancelPopup_CloseButtonCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).CloseButtonCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_166_MandatoryUpdateCancelPopup_ClickContinueCommand(object instance)
        {
            return ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).ClickContinueCommand;
        }
        private void set_166_MandatoryUpdateCancelPopup_ClickContinueCommand(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.View.Controls.MandatoryUpdateCancelPopup)instance).ClickContinueCommand = (global::Torrarex.Win10.Core.Mvvm.Commands.RelayCommand)Value;
        }
        private object get_167_MandatoryUpdateConfirmationPopupModel_ContinueText(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).ContinueText;
        }
        private void set_167_MandatoryUpdateConfirmationPopupModel_ContinueText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).ContinueText = (string)Value;
        }
        private object get_168_MandatoryUpdateConfirmationPopupModel_CancelText(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).CancelText;
        }
        private void set_168_MandatoryUpdateConfirmationPopupModel_CancelText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).CancelText = (string)Value;
        }
        private object get_169_MandatoryUpdateConfirmationPopupModel_MessageBodyText(object instance)
        {
            return ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).MessageBodyText;
        }
        private void set_169_MandatoryUpdateConfirmationPopupModel_MessageBodyText(object instance, object Value)
        {
            ((global::Torrarex.Solitaire.ViewModel.Popup.MandatoryUpdateConfirmationPopupModel)instance).MessageBodyText = (string)Value;
        }
    }
}
