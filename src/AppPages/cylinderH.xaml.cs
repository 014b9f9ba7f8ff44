/*
 * Computes the liquid volume in a horizontal cylinder of radius r and length l filled to depth h,
 * as the circular-segment area times the length. Entries are trimmed, checked for emptiness in the
 * order r, h, l, then parsed in that order. Each failure shows an overlay message and returns.
 * Only the volume label is written; no area is computed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class cylinderH : ContentPage
    {
        public cylinderH()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sr = txtRadius.Text.Trim(), sh = txtHeight.Text.Trim(), sl = txtLength.Text.Trim();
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
                if (string.IsNullOrEmpty(sl))
                {
                    overlayMessage.ShowMessage("Enter length(l).", false, true);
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
                double l = 0;
                try
                {
                    l = double.Parse(sl);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid length(l).", false, true);
                    return;
                }

                // Cylinder on its side, filled to height h: V = l(r²·acos((r − h)/r) − (r − h)√(2rh − h²)).
                // For r=2, h=1, l=10: V ≈ 24.567.
                var volume = l * (r * r * Math.Acos((r - h) / r) - (r - h) * Math.Sqrt(2 * r * h - h * h));

                // Some depths give simple results. h = r gives acos(0) = π/2 and half the
                // cylinder, lπr²/2. h = 2r gives acos(−1) = π and the full lπr². A depth above 2r
                // or below 0 makes the square root's argument negative, so the volume shown is
                // NaN.
                lblResult.Text = volume.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
