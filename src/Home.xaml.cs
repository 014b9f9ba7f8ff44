/*
 * Acts as the app's home page. Each card click handler pushes a new calculator page onto the
 * navigation stack, giving it a title and a white background. Two tap handlers open outside links
 * instead: the rate handler picks a store link by runtime platform, and the feedback handler opens
 * a mailto link. The handlers share no state.
 */
using System;
using VolumeCalc.Trigno;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Home : ContentPage
    {
        public Home()
        {
            // Loads the compiled XAML layout; the page's elements exist only after this runs.
            InitializeComponent();
        }

        private void TapGestureRate_Tapped(object sender, EventArgs e)
        {
            // Any exception from building or opening the Uri is swallowed, so a failed rate tap
            // leaves the page unchanged.
            try
            {
                string url = string.Empty;
                if (Device.RuntimePlatform.Equals("iOS"))
                {
                    url = "https://store.example/ios/app/review";
                }
                else if (Device.RuntimePlatform.Equals("Android"))
                {
                    url = "https://store.example/android/app/details";
                }
                else
                {
                    // Platforms other than iOS and Android get no link, so the method returns
                    // before building a Uri from the empty string.
                    return;
                }
                Device.OpenUri(new Uri(url));
            }
            catch
            {
            }
        }

        private void TapGestureemail_Tapped(object sender, EventArgs e)
        {
            // On iOS this tap does nothing; every other platform gets the mailto link.
            if (!Device.RuntimePlatform.Equals("iOS"))
            {
                string address = "feedback@mail.example";
                Device.OpenUri(new Uri("mailto:" + address + "?subject=Geometry App feedback&body= Type your feedback/Suggestion ."));
            }
        }

        private async void CardCtl3D_ClickEvent(object sender, EventArgs e)
        {
            // Each card handler awaits its push. The same pattern repeats for every card below.
            await Navigation.PushAsync(new MainPage { Title = "Volume ", BackgroundColor = Color.White });
        }

        private async void CardCtl2D_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AreaMenu { Title = "Area", BackgroundColor = Color.White });
        }

        private async void CardCtlTrigno_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new TrigonometricTable { Title = "Trigonometric Table", BackgroundColor = Color.White });
        }

        private async void CardCtlLog_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new LogCalc { Title = "Log Value", BackgroundColor = Color.White });
        }

        private async void CardRoot_ClickEvent(object sender, EventArgs e)
        {
            // The square and cube root cards share one page type and differ only in the
            // constructor argument (1 here, 2 below) and the title.
            await Navigation.PushAsync(new SquareRoot(1) { Title = "Square Root", BackgroundColor = Color.White });
        }

        private async void CubeRoot_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SquareRoot(2) { Title = "Cube Root", BackgroundColor = Color.White });
        }

        private async void XCubeRoot_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Exponential { Title = "Exponential", BackgroundColor = Color.White });
        }
    }
}
