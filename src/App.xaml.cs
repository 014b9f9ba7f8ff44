using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            // Every menu moves on with Navigation.PushAsync, which needs the NavigationPage.
            MainPage = new NavigationPage(new Home());
        }
    }
}
