/*
 * Code-behind for a page whose content comes wholly from its XAML; it adds no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OtherApps : ContentPage
    {
        public OtherApps()
        {
            InitializeComponent();
        }
    }
}
