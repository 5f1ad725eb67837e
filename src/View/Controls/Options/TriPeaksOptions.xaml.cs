using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls.Options
{
    /// <summary>
    /// TriPeaks' place in the options panel: the mode has no options of its own, so only the common options follow.
    /// </summary>
    public sealed partial class TriPeaksOptions : UserControl
    {
        public TriPeaksOptions()
        {
            InitializeComponent();
        }
    }
}
