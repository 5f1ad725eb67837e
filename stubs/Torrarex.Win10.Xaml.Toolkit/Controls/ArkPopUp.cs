// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): the popup frame, its buttons and its check box.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using System;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// A popup's frame: header image and texts, an image, the description, a counter, a check box and up to four
    /// buttons. Setting a member refreshes the elements at once; a text, image or button with nothing to show is
    /// hidden, as is one whose visibility member is Collapsed.
    /// </summary>
    public class ArkPopUp : UserControl
    {
        /// <summary>
        /// The image path of a warning popup.
        /// </summary>
        public const string WarningImagePath = "ms-appx:///Torrarex.Win10.Xaml.Toolkit/Assets/PopUp/warning.png";

        /// <summary>
        /// The image path of an information popup.
        /// </summary>
        public const string InformationImagePath = "ms-appx:///Torrarex.Win10.Xaml.Toolkit/Assets/PopUp/information.png";

        public static readonly DependencyProperty CheckBoxStyleProperty = Dp.Register<ArkPopUp>(nameof(CheckBoxStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty Button01StyleProperty = Dp.Register<ArkPopUp>(nameof(Button01Style), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty Button02StyleProperty = Dp.Register<ArkPopUp>(nameof(Button02Style), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty Button03StyleProperty = Dp.Register<ArkPopUp>(nameof(Button03Style), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty Button04StyleProperty = Dp.Register<ArkPopUp>(nameof(Button04Style), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty RootPopUpGridStyleProperty = Dp.Register<ArkPopUp>(nameof(RootPopUpGridStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty HeaderTextBlockStyleProperty = Dp.Register<ArkPopUp>(nameof(HeaderTextBlockStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty CounterTextBlockStyleProperty = Dp.Register<ArkPopUp>(nameof(CounterTextBlockStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty DescriptionTextBlockStyleProperty = Dp.Register<ArkPopUp>(nameof(DescriptionTextBlockStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty ContentPopUpGridStyleProperty = Dp.Register<ArkPopUp>(nameof(ContentPopUpGridStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty ImageStyleProperty = Dp.Register<ArkPopUp>(nameof(ImageStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty LeftImageStyleProperty = Dp.Register<ArkPopUp>(nameof(LeftImageStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty Button01ClickCommandProperty = Dp.Register<ArkPopUp>(nameof(Button01ClickCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty Button02ClickCommandProperty = Dp.Register<ArkPopUp>(nameof(Button02ClickCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty Button03ClickCommandProperty = Dp.Register<ArkPopUp>(nameof(Button03ClickCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty Button04ClickCommandProperty = Dp.Register<ArkPopUp>(nameof(Button04ClickCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty CheckBoxCheckedCommandProperty = Dp.Register<ArkPopUp>(nameof(CheckBoxCheckedCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty CheckBoxUncheckedCommandProperty = Dp.Register<ArkPopUp>(nameof(CheckBoxUncheckedCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty CheckBoxCommandProperty = Dp.Register<ArkPopUp>(nameof(CheckBoxCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty HeaderTextProperty = Dp.Register<ArkPopUp>(nameof(HeaderText), typeof(string), null, OnChanged);
        public static readonly DependencyProperty HeaderTextAfterImageProperty = Dp.Register<ArkPopUp>(nameof(HeaderTextAfterImage), typeof(string), null, OnChanged);
        public static readonly DependencyProperty CounterTextProperty = Dp.Register<ArkPopUp>(nameof(CounterText), typeof(string), null, OnChanged);
        public static readonly DependencyProperty DescriptionTextProperty = Dp.Register<ArkPopUp>(nameof(DescriptionText), typeof(string), null, OnChanged);
        public static readonly DependencyProperty ImageSrcProperty = Dp.Register<ArkPopUp>(nameof(ImageSrc), typeof(string), null, OnChanged);
        public static readonly DependencyProperty HeaderImageSrcProperty = Dp.Register<ArkPopUp>(nameof(HeaderImageSrc), typeof(string), null, OnChanged);
        public static readonly DependencyProperty LeftImageSrcProperty = Dp.Register<ArkPopUp>(nameof(LeftImageSrc), typeof(string), null, OnChanged);
        public static readonly DependencyProperty Button01ContentProperty = Dp.Register<ArkPopUp>(nameof(Button01Content), typeof(object), null, OnChanged);
        public static readonly DependencyProperty Button02ContentProperty = Dp.Register<ArkPopUp>(nameof(Button02Content), typeof(object), null, OnChanged);
        public static readonly DependencyProperty Button03ContentProperty = Dp.Register<ArkPopUp>(nameof(Button03Content), typeof(object), null, OnChanged);
        public static readonly DependencyProperty Button04ContentProperty = Dp.Register<ArkPopUp>(nameof(Button04Content), typeof(object), null, OnChanged);
        public static readonly DependencyProperty CheckBoxContentProperty = Dp.Register<ArkPopUp>(nameof(CheckBoxContent), typeof(object), null, OnChanged);
        public static readonly DependencyProperty Button01VisibilityProperty = Dp.Register<ArkPopUp>(nameof(Button01Visibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty Button02VisibilityProperty = Dp.Register<ArkPopUp>(nameof(Button02Visibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty Button03VisibilityProperty = Dp.Register<ArkPopUp>(nameof(Button03Visibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty Button04VisibilityProperty = Dp.Register<ArkPopUp>(nameof(Button04Visibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty CheckBoxVisibilityProperty = Dp.Register<ArkPopUp>(nameof(CheckBoxVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty HeaderTextBlockVisibilityProperty = Dp.Register<ArkPopUp>(nameof(HeaderTextBlockVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty HeaderTextAfterImageVisibilityProperty = Dp.Register<ArkPopUp>(nameof(HeaderTextAfterImageVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty CounterTextBlockVisibilityProperty = Dp.Register<ArkPopUp>(nameof(CounterTextBlockVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty ImageVisibilityProperty = Dp.Register<ArkPopUp>(nameof(ImageVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty HeaderImageVisibilityProperty = Dp.Register<ArkPopUp>(nameof(HeaderImageVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty LeftImageVisibilityProperty = Dp.Register<ArkPopUp>(nameof(LeftImageVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty PopUpWidthProperty = Dp.Register<ArkPopUp>(nameof(PopUpWidth), typeof(double), double.NaN, OnChanged);
        public static readonly DependencyProperty LeftImageWidthProperty = Dp.Register<ArkPopUp>(nameof(LeftImageWidth), typeof(double), double.NaN, OnChanged);

        public Style CheckBoxStyle { get => (Style)GetValue(CheckBoxStyleProperty); set => SetValue(CheckBoxStyleProperty, value); }
        public Style Button01Style { get => (Style)GetValue(Button01StyleProperty); set => SetValue(Button01StyleProperty, value); }
        public Style Button02Style { get => (Style)GetValue(Button02StyleProperty); set => SetValue(Button02StyleProperty, value); }
        public Style Button03Style { get => (Style)GetValue(Button03StyleProperty); set => SetValue(Button03StyleProperty, value); }
        public Style Button04Style { get => (Style)GetValue(Button04StyleProperty); set => SetValue(Button04StyleProperty, value); }
        public Style RootPopUpGridStyle { get => (Style)GetValue(RootPopUpGridStyleProperty); set => SetValue(RootPopUpGridStyleProperty, value); }
        public Style HeaderTextBlockStyle { get => (Style)GetValue(HeaderTextBlockStyleProperty); set => SetValue(HeaderTextBlockStyleProperty, value); }
        public Style CounterTextBlockStyle { get => (Style)GetValue(CounterTextBlockStyleProperty); set => SetValue(CounterTextBlockStyleProperty, value); }
        public Style DescriptionTextBlockStyle { get => (Style)GetValue(DescriptionTextBlockStyleProperty); set => SetValue(DescriptionTextBlockStyleProperty, value); }
        public Style ContentPopUpGridStyle { get => (Style)GetValue(ContentPopUpGridStyleProperty); set => SetValue(ContentPopUpGridStyleProperty, value); }
        public Style ImageStyle { get => (Style)GetValue(ImageStyleProperty); set => SetValue(ImageStyleProperty, value); }
        public Style LeftImageStyle { get => (Style)GetValue(LeftImageStyleProperty); set => SetValue(LeftImageStyleProperty, value); }
        public ICommand Button01ClickCommand { get => (ICommand)GetValue(Button01ClickCommandProperty); set => SetValue(Button01ClickCommandProperty, value); }
        public ICommand Button02ClickCommand { get => (ICommand)GetValue(Button02ClickCommandProperty); set => SetValue(Button02ClickCommandProperty, value); }
        public ICommand Button03ClickCommand { get => (ICommand)GetValue(Button03ClickCommandProperty); set => SetValue(Button03ClickCommandProperty, value); }
        public ICommand Button04ClickCommand { get => (ICommand)GetValue(Button04ClickCommandProperty); set => SetValue(Button04ClickCommandProperty, value); }
        public ICommand CheckBoxCheckedCommand { get => (ICommand)GetValue(CheckBoxCheckedCommandProperty); set => SetValue(CheckBoxCheckedCommandProperty, value); }
        public ICommand CheckBoxUncheckedCommand { get => (ICommand)GetValue(CheckBoxUncheckedCommandProperty); set => SetValue(CheckBoxUncheckedCommandProperty, value); }
        public ICommand CheckBoxCommand { get => (ICommand)GetValue(CheckBoxCommandProperty); set => SetValue(CheckBoxCommandProperty, value); }
        public string HeaderText { get => (string)GetValue(HeaderTextProperty); set => SetValue(HeaderTextProperty, value); }
        public string HeaderTextAfterImage { get => (string)GetValue(HeaderTextAfterImageProperty); set => SetValue(HeaderTextAfterImageProperty, value); }
        public string CounterText { get => (string)GetValue(CounterTextProperty); set => SetValue(CounterTextProperty, value); }
        public string DescriptionText { get => (string)GetValue(DescriptionTextProperty); set => SetValue(DescriptionTextProperty, value); }
        public string ImageSrc { get => (string)GetValue(ImageSrcProperty); set => SetValue(ImageSrcProperty, value); }
        public string HeaderImageSrc { get => (string)GetValue(HeaderImageSrcProperty); set => SetValue(HeaderImageSrcProperty, value); }
        public string LeftImageSrc { get => (string)GetValue(LeftImageSrcProperty); set => SetValue(LeftImageSrcProperty, value); }
        public object Button01Content { get => (object)GetValue(Button01ContentProperty); set => SetValue(Button01ContentProperty, value); }
        public object Button02Content { get => (object)GetValue(Button02ContentProperty); set => SetValue(Button02ContentProperty, value); }
        public object Button03Content { get => (object)GetValue(Button03ContentProperty); set => SetValue(Button03ContentProperty, value); }
        public object Button04Content { get => (object)GetValue(Button04ContentProperty); set => SetValue(Button04ContentProperty, value); }
        public object CheckBoxContent { get => (object)GetValue(CheckBoxContentProperty); set => SetValue(CheckBoxContentProperty, value); }
        public Visibility Button01Visibility { get => (Visibility)GetValue(Button01VisibilityProperty); set => SetValue(Button01VisibilityProperty, value); }
        public Visibility Button02Visibility { get => (Visibility)GetValue(Button02VisibilityProperty); set => SetValue(Button02VisibilityProperty, value); }
        public Visibility Button03Visibility { get => (Visibility)GetValue(Button03VisibilityProperty); set => SetValue(Button03VisibilityProperty, value); }
        public Visibility Button04Visibility { get => (Visibility)GetValue(Button04VisibilityProperty); set => SetValue(Button04VisibilityProperty, value); }
        public Visibility CheckBoxVisibility { get => (Visibility)GetValue(CheckBoxVisibilityProperty); set => SetValue(CheckBoxVisibilityProperty, value); }
        public Visibility HeaderTextBlockVisibility { get => (Visibility)GetValue(HeaderTextBlockVisibilityProperty); set => SetValue(HeaderTextBlockVisibilityProperty, value); }
        public Visibility HeaderTextAfterImageVisibility { get => (Visibility)GetValue(HeaderTextAfterImageVisibilityProperty); set => SetValue(HeaderTextAfterImageVisibilityProperty, value); }
        public Visibility CounterTextBlockVisibility { get => (Visibility)GetValue(CounterTextBlockVisibilityProperty); set => SetValue(CounterTextBlockVisibilityProperty, value); }
        public Visibility ImageVisibility { get => (Visibility)GetValue(ImageVisibilityProperty); set => SetValue(ImageVisibilityProperty, value); }
        public Visibility HeaderImageVisibility { get => (Visibility)GetValue(HeaderImageVisibilityProperty); set => SetValue(HeaderImageVisibilityProperty, value); }
        public Visibility LeftImageVisibility { get => (Visibility)GetValue(LeftImageVisibilityProperty); set => SetValue(LeftImageVisibilityProperty, value); }
        public double PopUpWidth { get => (double)GetValue(PopUpWidthProperty); set => SetValue(PopUpWidthProperty, value); }
        public double LeftImageWidth { get => (double)GetValue(LeftImageWidthProperty); set => SetValue(LeftImageWidthProperty, value); }
        private readonly Grid _root = new Grid { Name = "RootPopUpGrid" };
        private readonly StackPanel _content = new StackPanel { Name = "ContentPopUpGrid" };
        private readonly Image _headerImage = new Image { Name = "HeaderImage" };
        private readonly TextBlock _header = new TextBlock { Name = "HeaderTextBlock", TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock _headerAfterImage = new TextBlock { Name = "HeaderTextAfterImageTextBlock", TextWrapping = TextWrapping.Wrap };
        private readonly Image _leftImage = new Image { Name = "LeftImage" };
        private readonly Image _image = new Image { Name = "Image" };
        private readonly TextBlock _description = new TextBlock { Name = "DescriptionTextBlock", TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock _counter = new TextBlock { Name = "CounterTextBlock" };
        private readonly ArkPopUpCheckBox _checkBox = new ArkPopUpCheckBox { Name = "CheckBox" };
        private readonly ArkPopUpButton[] _buttons = Enumerable.Range(1, 4).Select(i => new ArkPopUpButton { Name = "Button0" + i }).ToArray();

        public ArkPopUp()
        {
            var buttons = new StackPanel { Name = "ButtonsPanel", Orientation = Orientation.Horizontal };
            foreach (var button in _buttons)
                buttons.Children.Add(button);
            foreach (var element in new UIElement[] { _headerImage, _header, _headerAfterImage, _leftImage, _image, _description, _counter, _checkBox, buttons })
                _content.Children.Add(element);
            _root.Children.Add(_content);
            _checkBox.Checked += (s, e) => Execute(CheckBoxCheckedCommand);
            _checkBox.Unchecked += (s, e) => Execute(CheckBoxUncheckedCommand);
            Content = _root;
            Refresh();
            IsTemplateApplied = true;
        }

        /// <summary>
        /// True once the popup's elements are built.
        /// </summary>
        public bool IsTemplateApplied { get; private set; }

        /// <summary>
        /// Gives the keyboard focus to the first button shown.
        /// </summary>
        public void UpdateFocused() => _buttons.FirstOrDefault(b => b.Visibility == Visibility.Visible)?.Focus(FocusState.Keyboard);

        /// <summary>
        /// Gives the keyboard focus to the second button.
        /// </summary>
        public void Button02Focused() => _buttons[1].Focus(FocusState.Keyboard);

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ArkPopUp)d).Refresh();

        private static void Execute(ICommand command)
        {
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }

        private static Visibility Shown(Visibility visibility, object value) =>
            visibility == Visibility.Visible && !string.IsNullOrEmpty(value?.ToString()) ? Visibility.Visible : Visibility.Collapsed;

        private static void ShowImage(Image image, string source, Visibility visibility, Style style)
        {
            image.Source = string.IsNullOrEmpty(source) ? null : new BitmapImage(new Uri(source, UriKind.RelativeOrAbsolute));
            image.Visibility = Shown(visibility, source);
            image.Style = style;
        }

        private static void ShowText(TextBlock block, string text, Visibility visibility, Style style)
        {
            block.Text = text ?? "";
            block.Visibility = Shown(visibility, text);
            block.Style = style;
        }

        /// <summary>
        /// Puts the members' values on the elements.
        /// </summary>
        private void Refresh()
        {
            _root.Style = RootPopUpGridStyle;
            _root.Width = PopUpWidth;
            _content.Style = ContentPopUpGridStyle;
            ShowImage(_headerImage, HeaderImageSrc, HeaderImageVisibility, null);
            ShowText(_header, HeaderText, HeaderTextBlockVisibility, HeaderTextBlockStyle);
            ShowText(_headerAfterImage, HeaderTextAfterImage, HeaderTextAfterImageVisibility, HeaderTextBlockStyle);
            ShowImage(_leftImage, LeftImageSrc, LeftImageVisibility, LeftImageStyle);
            _leftImage.Width = LeftImageWidth;
            ShowImage(_image, ImageSrc, ImageVisibility, ImageStyle);
            ShowText(_description, DescriptionText, Visibility.Visible, DescriptionTextBlockStyle);
            ShowText(_counter, CounterText, CounterTextBlockVisibility, CounterTextBlockStyle);
            _checkBox.Content = CheckBoxContent;
            _checkBox.Command = CheckBoxCommand;
            _checkBox.Visibility = Shown(CheckBoxVisibility, CheckBoxContent);
            _checkBox.Style = CheckBoxStyle;
            var contents = new[] { Button01Content, Button02Content, Button03Content, Button04Content };
            var commands = new[] { Button01ClickCommand, Button02ClickCommand, Button03ClickCommand, Button04ClickCommand };
            var visibilities = new[] { Button01Visibility, Button02Visibility, Button03Visibility, Button04Visibility };
            var styles = new[] { Button01Style, Button02Style, Button03Style, Button04Style };
            for (var i = 0; i < _buttons.Length; i++)
            {
                _buttons[i].Content = contents[i];
                _buttons[i].Command = commands[i];
                _buttons[i].Visibility = Shown(visibilities[i], contents[i]);
                _buttons[i].Style = styles[i];
            }
        }
    }

    /// <summary>
    /// A popup button with the brushes of its focus and press states.
    /// </summary>
    public class ArkPopUpButton : Button
    {
        public static readonly DependencyProperty FocusedBackgroundProperty = Dp.Register<ArkPopUpButton>(nameof(FocusedBackground), typeof(Brush));
        public static readonly DependencyProperty FocusedBorderBrushProperty = Dp.Register<ArkPopUpButton>(nameof(FocusedBorderBrush), typeof(Brush));
        public static readonly DependencyProperty FocusedForegroundProperty = Dp.Register<ArkPopUpButton>(nameof(FocusedForeground), typeof(Brush));
        public static readonly DependencyProperty UnFocusedBackgroundProperty = Dp.Register<ArkPopUpButton>(nameof(UnFocusedBackground), typeof(Brush));
        public static readonly DependencyProperty UnFocusedForegroundProperty = Dp.Register<ArkPopUpButton>(nameof(UnFocusedForeground), typeof(Brush));
        public static readonly DependencyProperty UnFocusedBorderBrushProperty = Dp.Register<ArkPopUpButton>(nameof(UnFocusedBorderBrush), typeof(Brush));
        public static readonly DependencyProperty PointerOverBorderBrushProperty = Dp.Register<ArkPopUpButton>(nameof(PointerOverBorderBrush), typeof(Brush));
        public static readonly DependencyProperty PressedForegroundProperty = Dp.Register<ArkPopUpButton>(nameof(PressedForeground), typeof(Brush));
        public static readonly DependencyProperty PressedBorderBrushProperty = Dp.Register<ArkPopUpButton>(nameof(PressedBorderBrush), typeof(Brush));
        public static readonly DependencyProperty PressedBackgroundProperty = Dp.Register<ArkPopUpButton>(nameof(PressedBackground), typeof(Brush));

        public Brush FocusedBackground { get => (Brush)GetValue(FocusedBackgroundProperty); set => SetValue(FocusedBackgroundProperty, value); }
        public Brush FocusedBorderBrush { get => (Brush)GetValue(FocusedBorderBrushProperty); set => SetValue(FocusedBorderBrushProperty, value); }
        public Brush FocusedForeground { get => (Brush)GetValue(FocusedForegroundProperty); set => SetValue(FocusedForegroundProperty, value); }
        public Brush UnFocusedBackground { get => (Brush)GetValue(UnFocusedBackgroundProperty); set => SetValue(UnFocusedBackgroundProperty, value); }
        public Brush UnFocusedForeground { get => (Brush)GetValue(UnFocusedForegroundProperty); set => SetValue(UnFocusedForegroundProperty, value); }
        public Brush UnFocusedBorderBrush { get => (Brush)GetValue(UnFocusedBorderBrushProperty); set => SetValue(UnFocusedBorderBrushProperty, value); }
        public Brush PointerOverBorderBrush { get => (Brush)GetValue(PointerOverBorderBrushProperty); set => SetValue(PointerOverBorderBrushProperty, value); }
        public Brush PressedForeground { get => (Brush)GetValue(PressedForegroundProperty); set => SetValue(PressedForegroundProperty, value); }
        public Brush PressedBorderBrush { get => (Brush)GetValue(PressedBorderBrushProperty); set => SetValue(PressedBorderBrushProperty, value); }
        public Brush PressedBackground { get => (Brush)GetValue(PressedBackgroundProperty); set => SetValue(PressedBackgroundProperty, value); }
    }

    /// <summary>
    /// A popup check box (tapping toggles it) with the brushes and size of its box.
    /// </summary>
    public class ArkPopUpCheckBox : ToggleButton
    {
        public static readonly DependencyProperty UncheckedPressedCheckGlyphForegroundProperty = Dp.Register<ArkPopUpCheckBox>(nameof(UncheckedPressedCheckGlyphForeground), typeof(Brush));
        public static readonly DependencyProperty CheckedNormalCheckGlyphForegroundProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedNormalCheckGlyphForeground), typeof(Brush));
        public static readonly DependencyProperty CheckedPointerOverCheckGlyphForegroundProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedPointerOverCheckGlyphForeground), typeof(Brush));
        public static readonly DependencyProperty UncheckedNormalRectangleFillProperty = Dp.Register<ArkPopUpCheckBox>(nameof(UncheckedNormalRectangleFill), typeof(Brush));
        public static readonly DependencyProperty UncheckedPointerOverRectangleFillProperty = Dp.Register<ArkPopUpCheckBox>(nameof(UncheckedPointerOverRectangleFill), typeof(Brush));
        public static readonly DependencyProperty UncheckedPressedRectangleFillProperty = Dp.Register<ArkPopUpCheckBox>(nameof(UncheckedPressedRectangleFill), typeof(Brush));
        public static readonly DependencyProperty UncheckedPressedRectangleStrokeProperty = Dp.Register<ArkPopUpCheckBox>(nameof(UncheckedPressedRectangleStroke), typeof(Brush));
        public static readonly DependencyProperty CheckedNormalRectangleFillProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedNormalRectangleFill), typeof(Brush));
        public static readonly DependencyProperty CheckedNormalRectangleStrokeProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedNormalRectangleStroke), typeof(Brush));
        public static readonly DependencyProperty CheckedPressedRectangleStrokeProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedPressedRectangleStroke), typeof(Brush));
        public static readonly DependencyProperty CheckedPointerOverRectangleFillProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedPointerOverRectangleFill), typeof(Brush));
        public static readonly DependencyProperty CheckedPointerOverRectangleStrokeProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedPointerOverRectangleStroke), typeof(Brush));
        public static readonly DependencyProperty CheckedPressedRectangleFillProperty = Dp.Register<ArkPopUpCheckBox>(nameof(CheckedPressedRectangleFill), typeof(Brush));
        public static readonly DependencyProperty RectangleWidthProperty = Dp.Register<ArkPopUpCheckBox>(nameof(RectangleWidth), typeof(double), 20.0);
        public static readonly DependencyProperty RectangleHeightProperty = Dp.Register<ArkPopUpCheckBox>(nameof(RectangleHeight), typeof(double), 20.0);

        public Brush UncheckedPressedCheckGlyphForeground { get => (Brush)GetValue(UncheckedPressedCheckGlyphForegroundProperty); set => SetValue(UncheckedPressedCheckGlyphForegroundProperty, value); }
        public Brush CheckedNormalCheckGlyphForeground { get => (Brush)GetValue(CheckedNormalCheckGlyphForegroundProperty); set => SetValue(CheckedNormalCheckGlyphForegroundProperty, value); }
        public Brush CheckedPointerOverCheckGlyphForeground { get => (Brush)GetValue(CheckedPointerOverCheckGlyphForegroundProperty); set => SetValue(CheckedPointerOverCheckGlyphForegroundProperty, value); }
        public Brush UncheckedNormalRectangleFill { get => (Brush)GetValue(UncheckedNormalRectangleFillProperty); set => SetValue(UncheckedNormalRectangleFillProperty, value); }
        public Brush UncheckedPointerOverRectangleFill { get => (Brush)GetValue(UncheckedPointerOverRectangleFillProperty); set => SetValue(UncheckedPointerOverRectangleFillProperty, value); }
        public Brush UncheckedPressedRectangleFill { get => (Brush)GetValue(UncheckedPressedRectangleFillProperty); set => SetValue(UncheckedPressedRectangleFillProperty, value); }
        public Brush UncheckedPressedRectangleStroke { get => (Brush)GetValue(UncheckedPressedRectangleStrokeProperty); set => SetValue(UncheckedPressedRectangleStrokeProperty, value); }
        public Brush CheckedNormalRectangleFill { get => (Brush)GetValue(CheckedNormalRectangleFillProperty); set => SetValue(CheckedNormalRectangleFillProperty, value); }
        public Brush CheckedNormalRectangleStroke { get => (Brush)GetValue(CheckedNormalRectangleStrokeProperty); set => SetValue(CheckedNormalRectangleStrokeProperty, value); }
        public Brush CheckedPressedRectangleStroke { get => (Brush)GetValue(CheckedPressedRectangleStrokeProperty); set => SetValue(CheckedPressedRectangleStrokeProperty, value); }
        public Brush CheckedPointerOverRectangleFill { get => (Brush)GetValue(CheckedPointerOverRectangleFillProperty); set => SetValue(CheckedPointerOverRectangleFillProperty, value); }
        public Brush CheckedPointerOverRectangleStroke { get => (Brush)GetValue(CheckedPointerOverRectangleStrokeProperty); set => SetValue(CheckedPointerOverRectangleStrokeProperty, value); }
        public Brush CheckedPressedRectangleFill { get => (Brush)GetValue(CheckedPressedRectangleFillProperty); set => SetValue(CheckedPressedRectangleFillProperty, value); }
        public double RectangleWidth { get => (double)GetValue(RectangleWidthProperty); set => SetValue(RectangleWidthProperty, value); }
        public double RectangleHeight { get => (double)GetValue(RectangleHeightProperty); set => SetValue(RectangleHeightProperty, value); }
    }
}
