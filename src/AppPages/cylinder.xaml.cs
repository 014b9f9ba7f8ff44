/*
 * Computes a closed cylinder's volume and total surface area from radius and height when the
 * calculate button is pressed. Both entries are trimmed and checked for emptiness, radius first,
 * then parsed in the same order. Any failure shows an overlay message and returns before the
 * result labels are set.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class cylinder : ContentPage
    {
        public cylinder()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sr = txtRadius.Text.Trim(), sh = txtHeight.Text.Trim();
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

                // V = πr²h and A = 2πr(r + h). For r=3, h=4: V = 36π ≈ 113.097, A = 42π ≈ 131.947.
                var volume = Math.PI * r * r * h;
                // 2πr(r + h) is the two end discs, 2πr², plus the side, 2πrh; for r = 3 and h = 4
                // that is 18π + 24π.
                var area = 2 * Math.PI * r * (r + h);

                // Both labels are set only here, so a press that fails validation leaves the
                // previous results on screen.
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
