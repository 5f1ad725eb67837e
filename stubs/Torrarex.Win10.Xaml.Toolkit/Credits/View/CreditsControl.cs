// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Credits.View): the credits list.
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel;

namespace Torrarex.Win10.Xaml.Toolkit.Credits.View
{
    /// <summary>
    /// Shows the departments and persons of the CreditsViewModel in its data context: each department's name, then
    /// each person's name and, when given, title.
    /// </summary>
    public class CreditsControl : UserControl
    {
        private readonly StackPanel _panel = new StackPanel { Name = "CreditsPanel" };

        public CreditsControl()
        {
            Content = _panel;
            DataContextChanged += (s, e) => Fill(e.NewValue as CreditsViewModel);
        }

        private void Fill(CreditsViewModel credits)
        {
            _panel.Children.Clear();
            if (credits == null)
                return;
            foreach (var department in credits.Departments)
            {
                _panel.Children.Add(new TextBlock { Text = department.Department ?? "" });
                foreach (var person in department.Persons)
                {
                    _panel.Children.Add(new TextBlock { Text = person.Name ?? "" });
                    if (!string.IsNullOrEmpty(person.Title))
                        _panel.Children.Add(new TextBlock { Text = person.Title });
                }
            }
        }
    }
}
