/*
 * Edge-case tests for the pages. They cover how missing or unparsable input is reported through
 * the message popup and the circle pages' switch between degrees and radians. They also cover what
 * the root, exponent and log pages and the tangent column show for inputs outside the usual range.
 */
using System.Collections.Generic;
using System.Linq;
using VolumeCalc.Trigno;
using Xamarin.Forms;
using Xunit;

namespace VolumeCalc.Tests
{
    public class RuleTests
    {
        [Fact]
        public void Empty_and_unparsable_fields_give_their_own_message_until_OK()
        {
            // With the first field empty, Calculate raises the popup with only an OK button;
            // Screen prints labels with four leading spaces, so this is the message as shown.
            var app = Phone.Start("3D Shapes (Volume)", "Cone");
            Phone.Tap(app, "Calculate");
            var shown = Phone.Shown(app);
            Assert.Contains("    Enter radius(r).", shown);
            Assert.Contains("(button) OK", shown);
            Assert.DoesNotContain("(button) Cancel", shown);

            Phone.Tap(app, "OK");
            // Screen skips hidden views, so once OK hides the popup its message is gone.
            Assert.DoesNotContain("Enter radius(r).", Phone.Shown(app));

            Phone.Type(app, "three", "4");
            Phone.Tap(app, "Calculate");
            Assert.Contains("    Enter valid radius(r).", Phone.Shown(app));
            // The result label keeps its starting text when a field cannot be parsed.
            Assert.Equal("0.0", Phone.Label(app, "lblResult"));
        }

        [Fact]
        public void Circle_sector_switch_turns_degrees_into_radians()
        {
            var app = Phone.Start("2D Shapes (Area)", "Circle Sector");
            // The allowed range follows the switch: 360 in degrees, 6.283 (2π) in radians.
            Assert.Equal("0 <  θ < 360 ", Phone.Label(app, "lblMessage"));

            Phone.Tap(app, "on");
            Assert.Equal("0 < θ < 6.283", Phone.Label(app, "lblMessage"));
            Phone.Type(app, "2", "1.5708");
            Phone.Tap(app, "Calculate");
            // 1.5708 is about π/2, so with r = 2 the area 2²·1.5708/2 = 3.1416 shows as 3.142, the
            // same as 90 degrees gives in JobTests.
            Assert.Equal("3.142", Phone.Label(app, "lblArea"));
        }

        [Fact]
        public void Circle_segment_takes_the_triangle_off_the_sector()
        {
            var app = Phone.Start();
            // No card opens this page yet, so the test pushes it as a card would.
            app.PushAsync(new Area.CircleSegment());
            Phone.Type(app, "2", "90");
            Phone.Tap(app, "Calculate");
            // Sector minus triangle: π·2²·90/360 − ½·2²·sin 90° = 3.142 − 2 = 1.142; the radian
            // run below must give the same.
            Assert.Equal("1.142", Phone.Label(app, "lblArea"));

            Phone.Tap(app, "on");
            Phone.Type(app, "2", "1.5708");
            Phone.Tap(app, "Calculate");
            Assert.Equal("1.142", Phone.Label(app, "lblArea"));
        }

        [Fact]
        public void Square_root_of_a_negative_number_is_not_a_number()
        {
            var app = Phone.Start("Square Root");
            Phone.Type(app, "-27");
            Phone.Tap(app, "Calculate");
            // A negative input gives the text NaN rather than a message, while Cube Root gives -3
            // for -27.
            Assert.Equal("NaN", Phone.Label(app, "lblResult"));
        }

        [Fact]
        public void Exponentiation_with_y_empty_clears_only_x_to_the_y()
        {
            var app = Phone.Start("Exponentiation");
            Phone.Type(app, "2.5");
            Phone.Tap(app, "Calculate");
            Assert.Equal("6.25", Phone.Label(app, "lblx1"));
            Assert.Equal("15.625", Phone.Label(app, "lblx2"));
            // With y empty, x² and x³ are still written and only the x^y label is cleared.
            Assert.Equal("", Phone.Label(app, "lblx3"));
        }

        [Fact]
        public void Log_value_takes_only_a_whole_base()
        {
            var app = Phone.Start("Log Value");
            Phone.Type(app, "8", "2.5");
            Phone.Tap(app, "Calculate");
            // A fractional base brings up the message, while base 2 is accepted in JobTests.
            Assert.Contains("    Enter valid base (1 - 10 ).", Phone.Shown(app));
        }

        [Fact]
        public void Trigonometric_table_hides_tan_only_at_90_and_270()
        {
            var app = Phone.Start("Trigonometric Tables");
            var rows = ((IEnumerable<TrignoObj>)app.CurrentPage.FindByName<ListView>("listview").ItemsSource).ToList();
            // Row 270 shows dashes like row 90, while rows 45 and 135 keep numbers, shown as 1 and
            // -1.
            Assert.Equal("----", rows[270].Tan);
            Assert.Equal("1", rows[45].Tan);
            Assert.Equal("-1", rows[135].Tan);
        }
    }
}
