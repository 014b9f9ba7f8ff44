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
                string r = txtA.Text.Trim();
                if (string.IsNullOrEmpty(r))
                {
                    overlayMessage.ShowMessage("Enter radius (r).", false, true);
                    return;
                }
                double c;
                try
                {
                    // Parsing follows the device culture's decimal separator; any failure shows
                    // the retry message.
                    c = Double.Parse(r);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius(r).", false, true);
                    return;
                }
                double area = 3.141592653589793 * c * c;
                // "0.###" rounds to three decimals and drops trailing zeros: r = 2 gives area
                // "12.566", diameter "4".
                lblArea.Text = area.ToString("0.###");
                lbldia.Text = (2 * c).ToString("0.###");
                // The constant is 2π, so r = 2 gives "12.566".
                lblPeri.Text = (6.283185307179586 * c).ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
