// The app's namespace of the game page's controls, imported by CommonOptions.xaml.cs.
namespace Torrarex.Solitaire.View.Controls.GamePage
{
}
