// Replacement of the maker's upsell library (Torrarex.Win10.Upsell.View): the control that shows the offers.
using System.ComponentModel;
using Torrarex.Win10.Upsell.ViewModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Upsell.View
{
    /// <summary>
    /// Shows each offer of its UpsellControlViewModel as a text of WidthItem x HeightItem. Its data context is the
    /// app locator's UpsellControlViewModel (the resource "Locator"), as the control's XAML root binds it.
    /// </summary>
    public sealed class UpsellControl : UserControl
    {
        public static readonly DependencyProperty HeightItemProperty = DependencyProperty.Register(nameof(HeightItem),
            typeof(double), typeof(UpsellControl), new PropertyMetadata(double.NaN, (d, e) => ((UpsellControl)d).ShowOffers()));

        public static readonly DependencyProperty WidthItemProperty = DependencyProperty.Register(nameof(WidthItem),
            typeof(double), typeof(UpsellControl), new PropertyMetadata(double.NaN, (d, e) => ((UpsellControl)d).ShowOffers()));

        private readonly StackPanel _offers = new StackPanel { Name = "UpsellOffers" };
        private UpsellControlViewModel _viewModel;

        public UpsellControl()
        {
            Content = _offers;
            DataContextChanged += (sender, e) => Attach(DataContext as UpsellControlViewModel);
            if (Application.Current?.Resources.TryGetValue("Locator", out var locator) == true
                && locator.GetType().GetProperty(nameof(UpsellControlViewModel))?.GetValue(locator) is UpsellControlViewModel viewModel)
            {
                DataContext = viewModel;
            }
        }

        /// <summary>The height of an offer (NaN: as high as its text).</summary>
        public double HeightItem
        {
            get => (double)GetValue(HeightItemProperty);
            set => SetValue(HeightItemProperty, value);
        }

        /// <summary>The width of an offer (NaN: as wide as the control).</summary>
        public double WidthItem
        {
            get => (double)GetValue(WidthItemProperty);
            set => SetValue(WidthItemProperty, value);
        }

        private void Attach(UpsellControlViewModel viewModel)
        {
            if (_viewModel != null)
                _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
            _viewModel = viewModel;
            if (_viewModel != null)
                _viewModel.PropertyChanged += OnViewModelPropertyChanged;
            ShowOffers();
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) => ShowOffers();

        private void ShowOffers()
        {
            _offers.Children.Clear();
            if (_viewModel == null)
                return;
            foreach (var offer in _viewModel.Offers)
            {
                _offers.Children.Add(new TextBlock
                {
                    Name = "Offer_" + offer.Id,
                    Text = $"{offer.Title}: {offer.Description} ({offer.Price})",
                    Width = WidthItem,
                    Height = HeightItem
                });
            }
        }
    }
}
