// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): the pages' header bar.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// What a header button asks the page to do.
    /// </summary>
    public enum MenuActionType
    {
        ToggleMainPagePanel,
        OnSound,
        OnBack,
        Back,
        Options,
        ChangeLanguage,
        MenuButton,
        ShareButton,
        GoBack,
        ToggleMenu,
        BackButton,
        GameMenu,
        Undo
    }

    public class MenuButtonClickEventArgs : EventArgs
    {
        public MenuButtonClickEventArgs(MenuActionType actionType)
        {
            ActionType = actionType;
        }

        public MenuActionType ActionType { get; }
    }

    /// <summary>
    /// A page's header: back button, title, content, the middle templates and the menu and share buttons. A button
    /// raises MenuButtonClick once for each name its action has on the pages (the pages name the same action
    /// differently), the click sound first: back gives OnSound, OnBack, Back, GoBack, BackButton; menu gives OnSound,
    /// ToggleMainPagePanel, MenuButton, ToggleMenu, GameMenu, Options; share gives ShareButton, ChangeLanguage.
    /// </summary>
    public class Header : Control
    {
        public static readonly DependencyProperty ContentProperty = Dp.Register<Header>(nameof(Content), typeof(object), null, OnChanged);
        public static readonly DependencyProperty TitleProperty = Dp.Register<Header>(nameof(Title), typeof(string), null, OnChanged);
        public static readonly DependencyProperty BackCommandProperty = Dp.Register<Header>(nameof(BackCommand), typeof(ICommand), null, OnChanged);
        public static readonly DependencyProperty ContentTemplateProperty = Dp.Register<Header>(nameof(ContentTemplate), typeof(DataTemplate), null, OnChanged);
        public static readonly DependencyProperty IsBackButtonVisibleProperty = Dp.Register<Header>(nameof(IsBackButtonVisible), typeof(bool), true, OnChanged);
        public static readonly DependencyProperty IsMenuButtonVisibleProperty = Dp.Register<Header>(nameof(IsMenuButtonVisible), typeof(bool), true, OnChanged);
        public static readonly DependencyProperty RightPanelVisibilityProperty = Dp.Register<Header>(nameof(RightPanelVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty MiddleLeftTemplateProperty = Dp.Register<Header>(nameof(MiddleLeftTemplate), typeof(DataTemplate), null, OnChanged);
        public static readonly DependencyProperty MiddleRightTemplateProperty = Dp.Register<Header>(nameof(MiddleRightTemplate), typeof(DataTemplate), null, OnChanged);
        public static readonly DependencyProperty MenuTitleProperty = Dp.Register<Header>(nameof(MenuTitle), typeof(string), null, OnChanged);
        public static readonly DependencyProperty BackTitleProperty = Dp.Register<Header>(nameof(BackTitle), typeof(string), null, OnChanged);
        public static readonly DependencyProperty ScaleProperty = Dp.Register<Header>(nameof(Scale), typeof(double), 1.0);

        /// <summary>
        /// The order in which elements of a game header give way when it is short of room.
        /// </summary>
        public static readonly DependencyProperty VisiblePriorityProperty =
            DependencyProperty.RegisterAttached("VisiblePriority", typeof(int), typeof(Header), new PropertyMetadata(0));

        private static readonly MenuActionType[] BackActions =
            { MenuActionType.OnSound, MenuActionType.OnBack, MenuActionType.Back, MenuActionType.GoBack, MenuActionType.BackButton };

        private static readonly MenuActionType[] MenuActions =
        {
            MenuActionType.OnSound, MenuActionType.ToggleMainPagePanel, MenuActionType.MenuButton, MenuActionType.ToggleMenu,
            MenuActionType.GameMenu, MenuActionType.Options
        };

        private static readonly MenuActionType[] ShareActions = { MenuActionType.ShareButton, MenuActionType.ChangeLanguage };

        private readonly Grid _root = new Grid { Name = "HeaderGrid" };
        private readonly Button _back = new Button { Name = "BackButton" };
        private readonly TextBlock _title = new TextBlock { Name = "TitleTextBlock" };
        private readonly ContentControl _content = new ContentControl { Name = "HeaderContent" };
        private readonly Border _middleLeft = new Border { Name = "MiddleLeft" };
        private readonly Border _middleRight = new Border { Name = "MiddleRight" };
        private readonly StackPanel _rightPanel = new StackPanel { Name = "RightPanel", Orientation = Orientation.Horizontal };
        private readonly Button _menu = new Button { Name = "MenuButton" };
        private readonly Button _share = new Button { Name = "ShareButton" };

        public Header()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            foreach (var element in new UIElement[] { _back, _title, _content, _middleLeft, _middleRight, _rightPanel })
                panel.Children.Add(element);
            _rightPanel.Children.Add(_share);
            _rightPanel.Children.Add(_menu);
            _root.Children.Add(panel);
            _back.Click += (s, e) => Raise(BackActions);
            _menu.Click += (s, e) => Raise(MenuActions);
            _share.Click += (s, e) => Raise(ShareActions);
            _root.AttachTo(this);
            Refresh();
        }

        public event EventHandler<MenuButtonClickEventArgs> MenuButtonClick;

        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public ICommand BackCommand { get => (ICommand)GetValue(BackCommandProperty); set => SetValue(BackCommandProperty, value); }
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
        public bool IsBackButtonVisible { get => (bool)GetValue(IsBackButtonVisibleProperty); set => SetValue(IsBackButtonVisibleProperty, value); }
        public bool IsMenuButtonVisible { get => (bool)GetValue(IsMenuButtonVisibleProperty); set => SetValue(IsMenuButtonVisibleProperty, value); }
        public Visibility RightPanelVisibility { get => (Visibility)GetValue(RightPanelVisibilityProperty); set => SetValue(RightPanelVisibilityProperty, value); }
        public DataTemplate MiddleLeftTemplate { get => (DataTemplate)GetValue(MiddleLeftTemplateProperty); set => SetValue(MiddleLeftTemplateProperty, value); }
        public DataTemplate MiddleRightTemplate { get => (DataTemplate)GetValue(MiddleRightTemplateProperty); set => SetValue(MiddleRightTemplateProperty, value); }
        public string MenuTitle { get => (string)GetValue(MenuTitleProperty); set => SetValue(MenuTitleProperty, value); }
        public string BackTitle { get => (string)GetValue(BackTitleProperty); set => SetValue(BackTitleProperty, value); }
        public double Scale { get => (double)GetValue(ScaleProperty); set => SetValue(ScaleProperty, value); }

        /// <summary>
        /// The scale the header is drawn at.
        /// </summary>
        public double ActualScale => Scale;

        internal override IEnumerable<UIElement> VisualChildren => new UIElement[] { _root };

        public static int GetVisiblePriority(UIElement element) => (int)element.GetValue(VisiblePriorityProperty);

        public static void SetVisiblePriority(UIElement element, int value) => element.SetValue(VisiblePriorityProperty, value);

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((Header)d).Refresh();

        private void Raise(IEnumerable<MenuActionType> actions)
        {
            foreach (var action in actions)
                MenuButtonClick?.Invoke(this, new MenuButtonClickEventArgs(action));
        }

        /// <summary>
        /// Builds the slot's content from the template when the template is not the one it was built from.
        /// </summary>
        private static void Present(Border slot, DataTemplate template)
        {
            if (slot.Tag == template)
                return;
            slot.Tag = template;
            slot.Child = template?.LoadContent() as UIElement;
            slot.Visibility = slot.Child == null ? Visibility.Collapsed : Visibility.Visible;
        }

        private void Refresh()
        {
            _back.Content = BackTitle;
            _back.Command = BackCommand;
            _back.Visibility = IsBackButtonVisible ? Visibility.Visible : Visibility.Collapsed;
            _title.Text = Title ?? "";
            _title.Visibility = string.IsNullOrEmpty(Title) ? Visibility.Collapsed : Visibility.Visible;
            _content.ContentTemplate = ContentTemplate;
            _content.Content = Content;
            _content.Visibility = Content == null ? Visibility.Collapsed : Visibility.Visible;
            Present(_middleLeft, MiddleLeftTemplate);
            Present(_middleRight, MiddleRightTemplate);
            _rightPanel.Visibility = RightPanelVisibility;
            _menu.Content = MenuTitle;
            _menu.Visibility = IsMenuButtonVisible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
