// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): a tile with the club's title, stars, collections and "new" sticker.
using System;
using System.Windows.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.StarClub.Controls
{
    /// <summary>
    /// Tapping the tile runs Command with CommandParameter.
    /// </summary>
    public class StarClubTile : CustomControlPrimitive
    {
        public static readonly DependencyProperty TitleProperty = Register("Title", typeof(string));
        public static readonly DependencyProperty StarsEarnedProperty = Register("StarsEarned", typeof(int));
        public static readonly DependencyProperty CollectionsCompletedProperty = Register("CollectionsCompleted", typeof(int));
        public static readonly DependencyProperty CollectionsCompletedTitleProperty = Register("CollectionsCompletedTitle", typeof(string));
        public static readonly DependencyProperty StickerTextProperty = Register("StickerText", typeof(string));
        public static readonly DependencyProperty IsNewBadgeProperty = Register("IsNewBadge", typeof(bool));
        public static readonly DependencyProperty CommandProperty = Register("Command", typeof(ICommand));
        public static readonly DependencyProperty CommandParameterProperty = Register("CommandParameter", typeof(object));

        private readonly TextBlock _title = new TextBlock();
        private readonly TextBlock _stars = new TextBlock();
        private readonly TextBlock _collections = new TextBlock();
        private readonly TextBlock _sticker = new TextBlock();

        public StarClubTile()
        {
            var panel = new StackPanel();
            panel.Children.Add(_title);
            panel.Children.Add(_stars);
            panel.Children.Add(_collections);
            panel.Children.Add(_sticker);
            Content = panel;
            Tapped += (sender, e) =>
            {
                if (Command?.CanExecute(CommandParameter) == true)
                    Command.Execute(CommandParameter);
            };
            Refresh();
        }

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public int StarsEarned { get => (int)GetValue(StarsEarnedProperty); set => SetValue(StarsEarnedProperty, value); }
        public int CollectionsCompleted { get => (int)GetValue(CollectionsCompletedProperty); set => SetValue(CollectionsCompletedProperty, value); }
        public string CollectionsCompletedTitle { get => (string)GetValue(CollectionsCompletedTitleProperty); set => SetValue(CollectionsCompletedTitleProperty, value); }
        public string StickerText { get => (string)GetValue(StickerTextProperty); set => SetValue(StickerTextProperty, value); }
        public bool IsNewBadge { get => (bool)GetValue(IsNewBadgeProperty); set => SetValue(IsNewBadgeProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        private static DependencyProperty Register(string name, Type type) =>
            DependencyProperty.Register(name, type, typeof(StarClubTile),
                new PropertyMetadata(DependencyProperty.UnsetValue, (d, e) => ((StarClubTile)d).Refresh()));

        private void Refresh()
        {
            _title.Text = Title ?? "";
            _stars.Text = StarsEarned + " stars";
            _collections.Text = CollectionsCompletedTitle + " " + CollectionsCompleted;
            _collections.Visibility = CollectionsCompletedTitle == null ? Visibility.Collapsed : Visibility.Visible;
            _sticker.Text = StickerText ?? "";
            _sticker.Visibility = IsNewBadge ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
