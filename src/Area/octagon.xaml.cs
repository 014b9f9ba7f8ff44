/*
 * Reads a side length from the page, computes the area of a regular octagon with that side, and
 * shows the result or an overlay error message.
 */
using System;

namespace VolumeCalc.Area {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class octagon : global::Xamarin.Forms.ContentPage {

        public octagon() {
            this.InitializeComponent();
        }

        private void btnCalc_Clicked(object sender, System.EventArgs e) {
            try {
                // A null Text throws here and is caught by the outer catch, which shows the
                // generic error.
                string aInput = this.txtA.Text.Trim();
                if (String.IsNullOrEmpty(aInput)) {
                    this.overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }
                double aValue;
                try {
                    aValue = double.Parse(aInput);
                }
                catch {
                    this.overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }

                // Regular octagon area is 2(1+√2)a²; for a = 1 this gives about 4.8284, displayed
                // as "4.828".
                double p = 2 * (1 + Math.Sqrt(2)) * aValue * aValue;
                this.lblArea.Text = p.ToString("0.###");
            }
            catch {
                this.overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
