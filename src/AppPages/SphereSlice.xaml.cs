/*
 * Computes the volume and area for the θ/360 share of a sphere, from a radius and an angle θ in
 * degrees, when the calculate button is pressed. Both entries are trimmed and checked for
 * emptiness, radius first, then parsed in the same order. The first failure shows an overlay
 * message and returns before either result label changes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SphereSlice : ContentPage
    {
        public SphereSlice()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sr = txtRadius.Text.Trim(), st = txtAngle.Text.Trim();
                if (string.IsNullOrEmpty(sr))
                {
                    overlayMessage.ShowMessage("Enter radius(R).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(st))
                {
                    overlayMessage.ShowMessage("Enter angle(θ).", false, true);
                    return;
                }
                double r = 0;
                try
                {
                    r = double.Parse(sr);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius(R).", false, true);
                    return;
                }
                double t = 0;
                try
                {
                    // The angle is used in degrees as typed; it is only divided by 360, so no
                    // conversion to radians is needed.
                    t = double.Parse(st);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid angle(θ).", false, true);
                    return;
                }

                // V = θ/360 · 4πR³/3 and A = θ/360 · 4πR² + πR² (θ in degrees).
                // For R=3 and θ=90, V = 9π ≈ 28.274 and A = 18π ≈ 56.549.
                var volume = t / 360.0 * 4.0 * Math.PI * r * r * r / 3.0;
                // The πR² term does not scale with θ, so θ = 0 gives a volume of 0 and an area of
                // πR², which is 28.274 for R = 3. Nothing limits θ to the range 0 to 360.
                var area = t / 360.0 * 4.0 * Math.PI * r * r + Math.PI * r * r;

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
