/*
 * Code-behind for a menu page of triangle calculators. Each card's click handler pushes a new page
 * onto the navigation stack, giving it a navigation-bar title and a white background. A new page
 * object is built on every click, so nothing typed on an earlier visit survives going back and
 * opening the card again.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VolumeCalc.Area;

namespace VolumeCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeTriangle : ContentPage
    {
        public HomeTriangle()
        {
            InitializeComponent();
        }

        async void CardTriangle_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Triangle() { Title = "Triangle", BackgroundColor = Color.White });
        }

        async void CardTriangle1_ClickEvent(object sender, EventArgs e)
        {
            // Triangle1 gets the same title as Triangle, so only the page's content tells the two
            // apart.
            await Navigation.PushAsync(new Triangle1() { Title = "Triangle", BackgroundColor = Color.White });
        }

        async void CardEqiTriangle_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Triangle2() { Title = "Equilateral triangle", BackgroundColor = Color.White });
        }

        async void CardIsosceles_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new TriangleIsosceles() { Title = "Isosceles triangle", BackgroundColor = Color.White });
        }

        async void CardRightAngle_ClickEvent(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new TriangleRightAngle() { Title = "Right angle triangle", BackgroundColor = Color.White });
        }
    }
}
