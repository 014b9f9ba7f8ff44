/*
 * Computes the volume and total surface area of a hollow cylinder from outer radius R, inner
 * radius r and height h when the calculate button is pressed. Entries are trimmed and checked for
 * emptiness in the order R, r, h, then parsed in that order. The first failure shows an overlay
 * message and returns with the labels unchanged.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class cylinderHollow : ContentPage
    {
        public cylinderHollow()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // Each entry's Text must be non-null, since Trim on null throws and the outer
                // catch then shows the generic error.
                string sR = txtRadiusOuter.Text.Trim(), sr = txtRadiusInner.Text.Trim(), sh = txtHeight.Text.Trim();
                if (string.IsNullOrEmpty(sR))
                {
                    overlayMessage.ShowMessage("Enter outer radius(R).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sr))
                {
                    overlayMessage.ShowMessage("Enter inner radius(r).", false, true);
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
                    R = double.Parse(sR);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid outer radius(R).", false, true);
                    return;
                }
                double r = 0;
                try
                {
                    r = double.Parse(sr);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid inner radius(r).", false, true);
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

                // V = πh(R² − r²) and A = 2π(R + r)(h + R − r).
                // For R=5, r=3, h=10: V = 160π ≈ 502.655, A = 192π ≈ 603.186.
                var volume = Math.PI * h * (R * R - r * r);
                // The area adds the outer side 2πRh, the inner side 2πrh and two end rings 2π(R² −
                // r²), which factor to 2π(R + r)(h + R − r). Nothing orders the radii: R = 3, r =
                // 5, h = 10 gives a volume of −160π ≈ −502.655.
                var area = 2 * Math.PI * (R + r) * (h + R - r);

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
