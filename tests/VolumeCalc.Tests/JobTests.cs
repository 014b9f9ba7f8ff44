/*
 * End-to-end tests that drive the app through the Phone helper: each starts a fresh app, taps
 * cards by their shown text, types into entries and reads labels by name. They check the home
 * screen's numbered items, the uri each toolbar item hands to the platform, the text each
 * calculator writes for given inputs, and the rows the trigonometric table binds. Results are
 * compared as strings, so the rounding and formatting the pages apply are checked along with the
 * numbers.
 */
using System.Collections.Generic;
using System.Linq;
using VolumeCalc.Trigno;
using Xamarin.Forms;
using Xunit;

namespace VolumeCalc.Tests
{
    public class JobTests
    {
        [Fact]
        public void Home_shows_seven_cards_and_two_toolbar_items()
        {
            var shown = Phone.Shown(Phone.Start());
            // Only numbered lines are kept, and trimming drops the '\r' a Windows newline leaves
            // after splitting on '\n'. Toolbar items come before the cards because Screen numbers
            // them first.
            Assert.Equal(new[] { "[1] (toolbar) Rate Me", "[2] (toolbar) Contact us", "[3] (card) 3D Shapes (Volume)",
                "[4] (card) 2D Shapes (Area)", "[5] (card) Trigonometric Tables", "[6] (card) Log Value",
                "[7] (card) Square Root", "[8] (card) Cube Root", "[9] (card) Exponentiation" },
                shown.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("[")));
        }

        [Theory]
        [InlineData("Rate Me", "https://store.example/android/app/details")]
        [InlineData("Contact us", "mailto:feedback@mail.example?subject=Geometry App feedback&body= Type your feedback/Suggestion .")]
        public void Toolbar_item_opens_its_link(string item, string uri)
        {
            Phone.Tap(Phone.Start(), item);
            // The platform records the uri instead of opening it, so the test reads exactly what
            // the page asked for; OriginalString keeps the text as the page built it, without
            // escaping.
            Assert.Equal(uri, Phone.Platform.LastUri.OriginalString);
        }

        /// <summary>
        /// Each row gives a path of card texts split on '/', the inputs typed in entry order, and
        /// name=value pairs for labels. Example, Cylinder with r = 3 and h = 4: volume π·3²·4 =
        /// 113.097 and surface 2π·3·(3 + 4) = 131.947. Exponentiation with x = 2.5 and y = 2 gives
        /// x² = 6.25, x³ = 15.625 and x^y = 6.25.
        /// </summary>
        [Theory]
        [InlineData("3D Shapes (Volume)/Cylinder", "3 4", "lblResult=113.097 lblArea=131.947")]
        [InlineData("3D Shapes (Volume)/Hollow Cylinder", "5 3 10", "lblResult=502.655 lblArea=603.186")]
        [InlineData("3D Shapes (Volume)/Filled Cylinder", "2 1 10", "lblResult=24.567")]
        [InlineData("3D Shapes (Volume)/Cone", "3 4", "lblResult=37.699 lblArea=75.398")]
        [InlineData("3D Shapes (Volume)/Truncated cone", "4 1 4", "lblResult=87.965 lblArea=131.947")]
        [InlineData("3D Shapes (Volume)/Cube", "3", "lblResult=27 lblArea=54")]
        [InlineData("3D Shapes (Volume)/Rectangle Cube", "2 3 4", "lblResult=24 lblArea=52")]
        [InlineData("3D Shapes (Volume)/Square Pyramid", "6 4", "lblResult=48 lblArea=96")]
        [InlineData("3D Shapes (Volume)/Rectangle Pyramid", "8 6 4", "lblResult=64 lblArea=121.941")]
        [InlineData("3D Shapes (Volume)/Prism", "3 4 5 10", "lblResult=60 lblArea=132")]
        [InlineData("3D Shapes (Volume)/Sphere", "3", "lblResult=113.097 lblArea=113.097")]
        [InlineData("3D Shapes (Volume)/Spherical Cap", "5 2", "lblResult=54.454 lblArea=113.097")]
        [InlineData("3D Shapes (Volume)/Spherical segment", "3 4 1", "lblResult=39.794 lblArea=109.956")]
        [InlineData("3D Shapes (Volume)/Spherical slice", "3 90", "lblResult=28.274 lblArea=56.549")]
        [InlineData("3D Shapes (Volume)/Ellipsoid", "1 2 3", "lblResult=25.133 lblArea=48.972")]
        [InlineData("2D Shapes (Area)/Triangle/Triangle (base, height)", "3 5", "lblArea=7.5")]
        [InlineData("2D Shapes (Area)/Triangle/Triangle (3 sides)", "3 4 5", "lblArea=6 lblPrem=12 lblAngleA=90 lblAngleB=36.87 lblAngleC=53.13")]
        [InlineData("2D Shapes (Area)/Triangle/Equilateral triangle", "2", "lblArea=1.732 lblPrem=6 lblCircleOut=1.155 lblCircleIn=0.577")]
        [InlineData("2D Shapes (Area)/Triangle/Isosceles triangle", "5 6", "lblArea=12 lblPrem=16")]
        [InlineData("2D Shapes (Area)/Triangle/Right angle triangle", "3 4", "lblArea=6 lblPrem=12 lblCircleIn=1")]
        [InlineData("2D Shapes (Area)/Square", "3", "lblArea=9 lbldia=4.243 lblPeri=12")]
        [InlineData("2D Shapes (Area)/Rectangle", "3 4", "lblArea=12 lbldia=5 lblPeri=14")]
        [InlineData("2D Shapes (Area)/Parallelogram", "5 4", "lblArea=20")]
        [InlineData("2D Shapes (Area)/Trapezoid", "3 5 4", "lblArea=16")]
        [InlineData("2D Shapes (Area)/Circle", "2", "lblArea=12.566 lbldia=4 lblPeri=12.566")]
        [InlineData("2D Shapes (Area)/Ellipse", "3 1", "lblArea=9.425 lblPeri=13.365")]
        [InlineData("2D Shapes (Area)/pentagon", "2", "lblArea=6.882")]
        [InlineData("2D Shapes (Area)/Hexagon", "2", "lblArea=10.392")]
        [InlineData("2D Shapes (Area)/Heptagon", "2", "lblArea=14.536")]
        [InlineData("2D Shapes (Area)/Octagon", "2", "lblArea=19.314")]
        [InlineData("2D Shapes (Area)/Ring", "5 3", "lblArea=50.265")]
        [InlineData("2D Shapes (Area)/Circle Sector", "2 90", "lblArea=3.142")]
        [InlineData("Log Value", "8 2", "lblResult=3")]
        [InlineData("Square Root", "2", "lblResult=1.4142")]
        [InlineData("Cube Root", "-27", "lblResult=-3")]
        [InlineData("Exponentiation", "2.5 2", "lblx1=6.25 lblx2=15.625 lblx3=6.25")]
        public void Page_computes_the_job_result(string path, string inputs, string results)
        {
            // Taps each card on the path in turn from the home screen, so a nested page such as a
            // triangle calculator is reached through its menu.
            var app = Phone.Start(path.Split('/'));
            // If a row has more inputs than the page has visible entries, Phone.Type fails with an
            // index error.
            Phone.Type(app, inputs.Split(' '));
            Phone.Tap(app, "Calculate");
            // Each pair splits on '=' into the label's x:Name and its expected text.
            foreach (var result in results.Split(' ').Select(r => r.Split('=')))
                Assert.Equal(result[1], Phone.Label(app, result[0]));
        }

        [Fact]
        public void Trigonometric_table_lists_0_to_360_degrees()
        {
            var app = Phone.Start("Trigonometric Tables");
            // Casting ItemsSource to TrignoObj rows lets the test read the strings the page
            // formatted for each column.
            var rows = ((IEnumerable<TrignoObj>)app.CurrentPage.FindByName<ListView>("listview").ItemsSource).ToList();
            // 361 rows cover 0 to 360 degrees inclusive, so a row's index is its degree: row 180
            // holds π to four places, and row 90 shows dashes where the tangent is undefined.
            Assert.Equal(361, rows.Count);
            Assert.Equal("3.1416", rows[180].radian);
            Assert.Equal("----", rows[90].Tan);
        }
    }
}
