/*
 * Computes the square and cube of an entered X and, when Y is given, X raised to Y, each rounded
 * to at most four decimals. The button handler validates X and writes the square and cube before
 * handling Y, so a bad Y still leaves them shown. Clearing X wipes all three results.
 */
using System;

namespace VolumeCalc.Trigno {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class Exponential : global::Xamarin.Forms.ContentPage {
        public Exponential() {
            this.InitializeComponent();
        }

        private void btnCalc_Clicked(object sender, System.EventArgs e) {
            try {
                string strX = txtValx.Text.Trim();
                string strY = txtValy.Text.Trim();
                if (string.IsNullOrEmpty(strX)) {
                    this.overlayMessage.ShowMessage("Enter value.", false, true);
                    return;
                }
                double dtX;
                try {
                    // Parsing follows the current culture, and any parse failure shows a message
                    // and leaves the previous results untouched.
                    dtX = Convert.ToDouble(strX);
                }
                catch {
                    this.overlayMessage.ShowMessage("Enter valid value.", false, true);
                    return;
                }
                // With X = 1.5 these labels read 2.25 and 3.375.
                this.lblx1.Text = (dtX * dtX).ToString("0.####");
                this.lblx2.Text = (dtX * dtX * dtX).ToString("0.####");
                if (string.IsNullOrEmpty(strY)) {
                    this.lblx3.Text = "";
                    return;
                }
                double dtY = 0;
                try {
                    dtY = Convert.ToDouble(strY);
                }
                catch {
                    this.overlayMessage.ShowMessage("Enter valid Y value.", false, true);
                    return;
                }
                // Math.Pow gives NaN for a negative X with fractional Y, such as -8 and 0.5.
                this.lblx3.Text = Math.Pow(dtX, dtY).ToString("0.####");
            }
            catch {
                this.overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }

        private void txtValx_TextChanged(object sender, global::Xamarin.Forms.TextChangedEventArgs e) {
            // Non-empty edits leave stale results until the button is pressed again.
            if (string.IsNullOrEmpty(this.txtValx.Text)) {
                this.lblx1.Text = "";
                this.lblx2.Text = "";
                this.lblx3.Text = "";
                return;
            }
        }
    }
}
