/*
 * Computes the volume and surface area of a spherical segment bounded by two parallel circles of
 * radii r1 and r2 lying a height h apart. Entries are trimmed and checked for emptiness in the
 * order r1, r2, h, then parsed in that order. The first failure shows an overlay message and
 * returns with the labels untouched. The sphere's own radius is derived from the three inputs and
 * used only for the curved part of the area.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SphereSegment : ContentPage
    {
        public SphereSegment()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sr1 = txtRadius1.Text.Trim(), sr2 = txtRadius2.Text.Trim(), sh = txtHeight.Text.Trim();
                if (string.IsNullOrEmpty(sr1))
                {
                    overlayMessage.ShowMessage("Enter radius(r1).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sr2))
                {
                    overlayMessage.ShowMessage("Enter radius(r2).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sh))
                {
                    overlayMessage.ShowMessage("Enter height(h).", false, true);
                    return;
                }
                double r1 = 0;
                try
                {
                    r1 = double.Parse(sr1);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius(r1).", false, true);
                    return;
                }
                double r2 = 0;
                try
                {
                    r2 = double.Parse(sr2);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius(r2).", false, true);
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

                // V = πh(3r1² + 3r2² + h²)/6 and A = 2πRh + πr1² + πr2², with R = √(r2² + ((r2² − r1² − h²)/(2h))²).
                // For r1=3, r2=4 and h=1, R = 5, so V = 76π/6 ≈ 39.794 and A = 35π ≈ 109.956.
                var R = Math.Sqrt(r2 * r2 + Math.Pow((r2 * r2 - r1 * r1 - h * h) / (2.0 * h), 2));
                var volume = Math.PI * h * (3.0 * r1 * r1 + 3.0 * r2 * r2 + h * h) / 6.0;
                // The term 2πRh is the curved zone. R comes from d = (r2² − r1² − h²)/(2h), the
                // signed distance from the sphere's centre to the r2 circle's plane, which is
                // solved from r2² + d² = r1² + (d + h)². With h = 0 that division yields an
                // infinity or NaN, so the area becomes NaN while the volume is 0.
                var area = 2.0 * Math.PI * R * h + Math.PI * r1 * r1 + Math.PI * r2 * r2;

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
