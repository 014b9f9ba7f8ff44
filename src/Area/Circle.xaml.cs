/*
 * Reads a radius from a text field and shows the circle's area, diameter and perimeter, or an
 * overlay message when the input is missing or cannot be parsed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area {
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Circle : ContentPage {

        public Circle() {
            this.InitializeComponent();
        }

        private void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sr = txtA.Text.Trim();
                // Trimming first means whitespace-only input is treated as empty.
                if (string.IsNullOrEmpty(sr))
                {
                    overlayMessage.ShowMessage("Enter radius (r).", false, true);
                    return;
                }
                double r;
                try
                {
                    // The inner catch separates unparsable text from other failures so the user
                    // gets the radius-specific message.
                    r = Double.Parse(sr);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius(r).", false, true);
                    return;
                }
                double area = Math.PI * r * r;
                // "0.###" keeps at most three decimals and drops trailing zeros, so r = 1 gives
                // "3.142" and r = 0 gives "0".
                lblArea.Text = area.ToString("0.###");
                lbldia.Text = (2 * r).ToString("0.###");
                // The perimeter is 2πr, so r = 2 gives "12.566".
                lblPeri.Text = (2 * Math.PI * r).ToString("0.###");
            }
            catch
            {
                // This outer catch also covers a null Text, whose Trim call throws.
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
