/*
 * Computes a square's area, diagonal and perimeter from the side entered in txtA when the button
 * is clicked, or shows an overlay message for empty or unparsable input.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Square : ContentPage
    {
        public Square()
        {
            InitializeComponent();
        }
        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null Text makes Trim throw, which falls to the outer catch and its generic
                // error message.
                var input = txtA.Text.Trim();
                if (string.IsNullOrEmpty(input))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }
                double a;
                try
                {
                    // Parsing follows the current culture; any parse failure is reported by the
                    // inner catch.
                    a = double.Parse(input); 
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }
                var area =  a*a;
                lblArea.Text = area.ToString("0.###");
                // Diagonal is a√2, so a = 3 shows area 9, diagonal 4.243 and perimeter 12.
                lbldia.Text = (Math.Sqrt(2) * a).ToString("0.###");
                lblPeri.Text = (a * 4).ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
