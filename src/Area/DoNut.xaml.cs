/*
 * Computes the area of a ring (annulus) as π(R²−r²) from two text entries and shows it. Each
 * missing or unparsable input stops the calculation with its own overlay message.
 */
namespace VolumeCalc.Area {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class DoNut : global::Xamarin.Forms.ContentPage {
        
        public DoNut() {
            this.InitializeComponent();
        }
        
        private void btnCalc_Clicked(object sender, System.EventArgs e) {
            try {
                // A null Text throws here, and the outer catch turns that into the generic error
                // message.
                String s = this.txtA.Text.Trim();
                String s1 = this.txtB.Text.Trim();
                if (String.IsNullOrEmpty(s)) {
                    this.overlayMessage.ShowMessage("Enter radius (R).", false, true);
                    return;
                }
                if (String.IsNullOrEmpty(s1)) {
                    this.overlayMessage.ShowMessage("Enter radius (r).", false, true);
                    return;
                }
                double outerR;
                try {
                    // Double.Parse follows the current culture's number format, and any parse
                    // failure gets the field-specific message.
                    outerR = Double.Parse(s);
                }
                catch {
                    this.overlayMessage.ShowMessage("Enter valid radius (R).", false, true);
                    return;
                }
                double innerR;
                try {
                    innerR = Double.Parse(s1);
                }
                catch {
                    this.overlayMessage.ShowMessage("Enter valid radius (r).", false, true);
                    return;
                }
                // For example, R = 3 and r = 1 give π·(9 − 1) ≈ 25.1327.
                double area = Math.PI * ((outerR * outerR) - (innerR * innerR));
                // The "0.###" format keeps at most three decimals and drops trailing zeros, so
                // 25.1327 shows as 25.133.
                this.lblArea.Text = area.ToString("0.###");
            }
            catch {
                this.overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
