// The app's namespace of the Star Club's controls, imported by CommonOptions.xaml.cs.
namespace Torrarex.Solitaire.View.Controls.StarClub
{
}
