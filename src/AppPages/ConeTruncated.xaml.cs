/*
 * Computes the volume and total surface area of a truncated cone from a larger radius R, a smaller
 * radius r and a height h when the calculate button is pressed. The handler trims the three
 * entries and rejects empty ones in the order R, r, h. It then parses them in the same order and
 * stops at the first problem with a message on the page's overlay. Only after all three parse does
 * it write both results, rounded to at most three decimals, into the two result labels.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConeTruncated : ContentPage
    {
        public ConeTruncated()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // Trim makes a whitespace-only entry count as empty. If an entry's Text is null,
                // Trim throws and the outer catch shows the generic error.
                string sR = txtRadiusBig.Text.Trim(), sr = txtRadiusSmall.Text.Trim(), sh = txtHeight.Text.Trim();
                if (string.IsNullOrEmpty(sR))
                {
                    overlayMessage.ShowMessage("Enter radius(R).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sr))
                {
                    overlayMessage.ShowMessage("Enter radius(r).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sh))
                {
                    overlayMessage.ShowMessage("Enter height(h).", false, true);
                    return;
                }
                double R = 0;
                try
                {
                    // double.Parse reads the text with the device's current culture, so which
                    // decimal separator it accepts depends on the locale.
                    R = double.Parse(sR);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius(R).", false, true);
                    return;
                }
                double r = 0;
                try
                {
                    r = double.Parse(sr);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius(r).", false, true);
                    return;
                }
                double h = 0;
                try
                {
                    h = double.Parse(sh);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                    return;
                }

                // V = πh(R² + Rr + r²)/3 and A = π(R + r)s + πR² + πr², with slant s = √((R − r)² + h²).
                // For R=4, r=1, h=4: s = 5, V = 28π ≈ 87.965, A = 42π ≈ 131.947.
                var s = Math.Sqrt(Math.Pow(R - r, 2) + h * h);
                // R and r appear only in (R − r)², R², r² and symmetric sums, so swapping the two
                // radii gives the same volume and area.
                var volume = Math.PI * h * (R * R + R * r + r * r) / 3.00;
                var area = Math.PI * (R + r) * s + Math.PI * R * R + Math.PI * r * r;

                lblResult.Text = volume.ToString("0.###");
                lblArea.Text = area.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
