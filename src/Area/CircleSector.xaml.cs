/*
 * Computes the area of a circular sector from a radius and an angle typed as text, in degrees or
 * radians depending on the btnDegree toggle. The constructor runs the toggle handler once so the
 * angle hint matches the toggle's starting state. The calculate handler checks, parses and
 * converts both inputs, then shows the result or an overlay message.
 */
using System;

namespace VolumeCalc.Area {
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class CircleSector : Xamarin.Forms.ContentPage {
        public CircleSector() {
            InitializeComponent();
            // The null arguments are harmless because the handler reads only btnDegree.
            btnDegree_Toggled(null, null);
        }

        private void btnCalc_Clicked(object sender, System.EventArgs e) {
            try {
                string A = this.txtA.Text.Trim();
                string B = this.txtB.Text.Trim();
                if (string.IsNullOrEmpty(A)) {
                    this.overlayMessage.ShowMessage("Enter radius (R).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(B)) {
                    this.overlayMessage.ShowMessage("Enter Angle (θ).", false, true);
                    return;
                }
                double Aa = 0d;
                try {
                    Aa = double.Parse(A);
                } catch {
                    this.overlayMessage.ShowMessage("Enter valid radius (R).", false, true);
                    return;
                }
                double Bb = 0d;
                try {
                    Bb = double.Parse(B);
                } catch {
                    this.overlayMessage.ShowMessage("Enter valid Angle (θ).", false, true);
                    return;
                }
              
                double Area = 0d;
                if (this.btnDegree.IsToggled)
                {
                    // Degree formula: R=2, θ=90 gives 90·π·4/360 ≈ 3.142.
                    Area = (Bb * Math.PI * Aa * Aa) / 360;
                }
                else
                {
                    // Radian formula θR²/2: R=2, θ=1.571 gives ≈ 3.142.
                    Area = (Bb * Aa * Aa) / 2;
                }
                // Rounds to at most three decimals and drops trailing zeros.
                this.lblArea.Text = Area.ToString("0.###");
            } catch {
                // Catches anything the inner checks miss, such as Trim on a null Text.
                this.overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }

        private void btnDegree_Toggled(object sender, Xamarin.Forms.ToggledEventArgs e) {
            if (this.btnDegree.IsToggled) {
                this.lblMessage.Text = "0 <  θ < 360 ";
            } else {
                this.lblMessage.Text = "0 < θ < 6.283";
            }
        }
    }
}
