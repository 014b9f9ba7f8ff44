/*
 * Computes the area of a circular segment from a radius and an angle entered on the page, in
 * degrees or radians depending on a toggle. The click handler checks and parses both entries,
 * shows the first problem in an overlay message and stops, then writes the area. The toggle
 * handler only changes the hint about the angle range, and the constructor calls it once so the
 * hint matches the toggle's starting state.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VolumeCalc.Controls;

namespace VolumeCalc.Area {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CircleSegment : ContentPage {
        public CircleSegment() {
            InitializeComponent();

            // Null arguments are fine here because the handler reads only the toggle's state.
            btnDegree_Toggled(null, null);
        }

        void btnCalc_Clicked(object sender, EventArgs e) {
            try {

                // Trimming makes whitespace-only input count as empty, and a null Text falls
                // through to the outer catch's generic error.
                string r = txtA.Text.Trim();
                string theeta = txtB.Text.Trim();

                if (String.IsNullOrEmpty(r)) {
                    overlayMessage.ShowMessage("Enter radius (R).", false, true);
                    return;
                }
                if (String.IsNullOrEmpty(theeta)) {
                    overlayMessage.ShowMessage("Enter Angle (θ).", false, true);
                    return;
                }
                double valr = 0;

                try {
                    // Any parse failure, such as letters or an empty number, shows the
                    // radius-specific message instead of the generic one.
                    valr = double.Parse(r);
                } catch {
                    overlayMessage.ShowMessage("Enter valid radius (R).", false, true);
                    return;
                }


                double valtheeta = 0;
                try {
                    valtheeta = double.Parse(theeta);
                } catch {
                    overlayMessage.ShowMessage("Enter valid Angle (θ).", false, true);
                    return;
                }

                double result = 0;
                if (btnDegree.IsToggled) {
                    // Degrees: sector θ/360 · πR² less the triangle R²·sin θ/2. R=2, θ=90 gives π − 2 ≈ 1.142.
                    result = valtheeta * Math.PI * valr * valr / 360 - valr * valr * Math.Sin(valtheeta * Math.PI / 180) / 2;
                } else {
                    // Radians: area = R²(θ − sin θ)/2. R=2, θ=1.571 gives 1.142, matching 90 degrees.
                    result = valtheeta * valr * valr / 2 - valr * valr * Math.Sin(valtheeta) / 2;
                }

                // The format keeps at most three decimals, so 1.14159 shows as 1.142 and 2.0 shows
                // as 2.
                lblArea.Text = result.ToString("0.###");
            } catch {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }

        void btnDegree_Toggled(object sender, ToggledEventArgs e) {
            if (btnDegree.IsToggled) {
                lblMessage.Text = "0 <  θ < 360 ";
            } else {
                // 6.283 is 2π, the radian counterpart of the 360-degree bound.
                lblMessage.Text = "0 < θ < 6.283";
            }
        }
    }
}
