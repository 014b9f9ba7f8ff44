/*
 * Provides a menu of shape cards for area calculations. Each click handler creates a new page for
 * one shape and uses an object initializer to set its title and a white background. It then pushes
 * the page onto this page's Navigation stack, so going back returns to this menu. No state is kept
 * between taps, so tapping the same card twice pushes two separate page instances.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VolumeCalc.Area;
using VolumeCalc.Controls;

namespace VolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AreaMenu : ContentPage
    {

        public AreaMenu()
        {
            // Builds the layout from the matching XAML file. Controls declared there can only be
            // used after this call.
            InitializeComponent();
        }


        /// <summary>
        /// Event handlers must return void, so these are async void. Each one awaits PushAsync,
        /// which suspends the handler until the navigation task finishes.
        /// </summary>
        async void CardCtl_ClickEvent(object sender, EventArgs e)
        {
            // Opens HomeTriangle, while the next handler opens Triangle1 under the same "Triangle"
            // title.
            await Navigation.PushAsync(new HomeTriangle() { Title = "Triangle", BackgroundColor = Color.White});
        }


        async void CardTriangle_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Triangle1() {Title = "Triangle", BackgroundColor = Color.White });
         

        }

        async void CardEqiTriangle_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Triangle2() { Title = "Equilateral triangle", BackgroundColor = Color.White });


        }

        async void CardSquare_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Square() { Title = "Square", BackgroundColor = Color.White });


        }


        async void CardCtlRect_ClickEvent(object sender, EventArgs e)
        {
            // The class is fully qualified because Xamarin.Forms, imported above, also defines a
            // Rectangle type, so the bare name would be ambiguous.
            await Navigation.PushAsync(new VolumeCalc.Area.Rectangle() { Title = "Rectangle", BackgroundColor = Color.White });
               
        }


        async void CardParallelogram_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Parallelogram() { Title = "Parallelogram", BackgroundColor = Color.White });
        
        }


        async void CardTrapezoid_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Trapezoid() { Title = "Trapezoid ", BackgroundColor = Color.White });

        }


        async void CardCtlCircle_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Circle() { Title = "Circle ", BackgroundColor = Color.White });
        }


        async void CardCtlellipse_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new VolumeCalc.Area.ellipse() { Title = "Ellipse ", BackgroundColor = Color.White });
               
        }

        async void CardCtlpentagon_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new VolumeCalc.Area.pentagon() { Title = "Pentagon ", BackgroundColor = Color.White });
               
        }

        async void CardCtlHexagon_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new VolumeCalc.Area.Hexagon() { Title = "Hexagon ", BackgroundColor = Color.White });
               
        }


        async void CardCtlSeptagon_ClickEvent(object sender, EventArgs e)
        {
            // The Setagona page is shown under the title "Heptagon".
            await Navigation.PushAsync(new VolumeCalc.Area.Setagona() { Title = "Heptagon ", BackgroundColor = Color.White });
               
        }


        async void CardCtlOctagon_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new VolumeCalc.Area.octagon() { Title = "Octagon ", BackgroundColor = Color.White });

        }



        async void CardRing_ClickEvent(object sender, EventArgs e)
        {
            // The DoNut page is shown to the user as "Ring".
            await Navigation.PushAsync(new DoNut() { Title = "Ring ", BackgroundColor = Color.White });

        }


        async void CardCtlCircleSector_ClickEvent(object sender, EventArgs e)
        {
            // Like every other card, this creates a new CircleSector page on each tap instead of
            // reusing one.
            await Navigation.PushAsync(new CircleSector() { Title = "Circle Sector", BackgroundColor = Color.White });
        }
    }
}
