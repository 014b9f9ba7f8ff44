/*
 * Computes an isosceles triangle's properties when the calculate button is clicked. Side a is the
 * equal side and b is the base. Both entries are trimmed and checked in turn, and each failure
 * shows one overlay message and stops. The results (area, perimeter, heights, medians and angles)
 * are written to labels.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TriangleIsosceles : ContentPage
    {
        public TriangleIsosceles()
        {
            InitializeComponent();
        }




        void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null Text makes Trim throw, which the outer catch reports as the generic
                // error.
                var a = txtA.Text.Trim();
                var b = txtB.Text.Trim();


                if (string.IsNullOrEmpty(a))
                {
                    overlayMessage.ShowMessage("Enter Side(a).", false, true);
                    return;
                }

                if (string.IsNullOrEmpty(b))
                {
                    overlayMessage.ShowMessage("Enter Side(b).", false, true);
                    return;
                }


                double a1;
                try
                {
                    // Double.Parse follows the current culture's number format.
                    a1 = Double.Parse(a);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }

                double b1;
                try
                {
                    b1 = Double.Parse(b);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(b).", false, true);
                    return;
                }


                // calc

                var area = (b1 * Math.Sqrt((4 * a1 * a1) - (b1 * b1))) / 4;

                // With a=5, b=6, sqrt(4·25−36)=8, so the area is 6·8/4=12 and the perimeter is 16.
                lblArea.Text = area.ToString("0.###");
                lblPrem.Text = ((2*a1)+b1).ToString("0.###");
                // Height to a leg, equal to 2·area/a: 4.8 for a=5, b=6.
                lblAlt.Text = ((b1*Math.Sqrt((4*a1*a1)-(b1*b1)))/(2*a1)).ToString("0.###");
                // Height to the base. The base median below has the same value because both meet
                // the base at its midpoint.
                lblAlt2.Text = (Math.Sqrt((4 * a1 * a1) - (b1 * b1)) / 2).ToString("0.###");
                lblmedian.Text = (Math.Sqrt((a1 * a1) + 2*(b1 * b1)) / 2).ToString("0.###");
                lblmedian2.Text = (Math.Sqrt((4*a1*a1) - (b1 * b1)) / 2).ToString("0.###");

                // Acos(b/2a) in degrees is a base angle, so angle is the apex: 180−2·53.13≈73.74
                // for a=5, b=6. When b exceeds 2a, Sqrt and Acos return NaN rather than throwing,
                // so the catch is not reached.
                var angle = 180 - 2 * (Math.Acos(b1/2/a1) * 180 / (Math.PI));
                // Each base angle is half of what the apex leaves.
                lblAngleA.Text = ((180-angle)/2).ToString("0.##");
                lblAngleC.Text = ((180-angle) / 2).ToString("0.##");
                lblAngleB.Text = angle.ToString("0.##");

            }
            catch
            {


                overlayMessage.ShowMessage("Error! please try again.", false, true);

            }
        }
    }
}
