/*
 * Derives the measurements of an equilateral triangle from one side length entered on the page,
 * showing an overlay message when the input is empty, unparsable or a step throws.
 */
using System;
using VolumeCalc.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Triangle2 : ContentPage {

        public Triangle2() {
            InitializeComponent();
        }

        private void btnCalc_Clicked(object sender, EventArgs e) {
            try {
                // A null entry text makes Trim throw, which the outer catch reports as the generic
                // error.
                string aText = txtA.Text.Trim();

                if (string.IsNullOrEmpty(aText)) {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }

                double a;
                try { a = double.Parse(aText); }
                catch { overlayMessage.ShowMessage("Enter valid side(a).", false, true); return; }


                // For a = 2 the area is 4·√3/4 ≈ 1.732.
                double Area = (a * a * Math.Sqrt(3d)) / 4;

                lblArea.Text = Area.ToString("0.###");
                lblPrem.Text = (3 * a).ToString("0.###");
                lblAlt.Text = ((a * Math.Sqrt(3d)) / 2).ToString("0.###");
                lblMed.Text = ((a * Math.Sqrt(3d)) / 2).ToString("0.###");
                lblangl.Text = ((a * Math.Sqrt(3d)) / 2).ToString("0.###");
                // The circumradius a√3/3 is twice the inradius a√3/6, so for a = 2 these show
                // 1.155 and 0.577, rounded by "0.###" to at most three decimals.
                lblCircleOut.Text = ((a * Math.Sqrt(3d)) / 3).ToString("0.###");
                lblCircleIn.Text = ((a * Math.Sqrt(3d)) / 6).ToString("0.###");

            }
            catch {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
