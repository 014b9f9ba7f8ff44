/*
 * Computes the volume and total surface area of a spherical cap from a radius R and height h
 * entered on the page. The click handler checks and parses both fields, showing an overlay message
 * and stopping at the first problem, then writes both results rounded to three decimals.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SphereCap : ContentPage
    {
        public SphereCap()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // If either entry's Text is null, Trim throws and the outer catch shows the
                // generic error.
                var sRadius = txtRadius.Text.Trim();
                var sHeight = txtHeight.Text.Trim();

                if (string.IsNullOrEmpty(sRadius))
                {
                    overlayMessage.ShowMessage("Enter radius(R).", false, true);
                    return;
                }

                if (string.IsNullOrEmpty(sHeight))
                {
                    overlayMessage.ShowMessage("Enter height(h).", false, true);
                    return;
                }

                double dbHeight, dbRadiusBig;
                dbRadiusBig = 0;

                try { dbRadiusBig = Double.Parse(sRadius); }
                catch { overlayMessage.ShowMessage("Enter valid radius(R).", false, true);  return; }

                try { dbHeight = Double.Parse(sHeight); }
                catch { overlayMessage.ShowMessage("Enter valid height(h).", false, true); return; }

                // c is the radius of the cap's flat base, from R² minus (R−h)²; for R=5 and h=2 it
                // is sqrt(25−9)=4.
                double c = Math.Sqrt(Math.Pow(dbRadiusBig, 2) - Math.Pow(Math.Abs(dbRadiusBig - dbHeight), 2));

                double dbVolume = (Math.PI * dbHeight * dbHeight * (3 * dbRadiusBig - dbHeight)) / 3.0;
                // Curved area 2πRh plus the base disk πc²; for R=5 and h=2 this is 20π+16π ≈
                // 113.097, while the volume is 52π/3 ≈ 54.454.
                double dbArea = 2 * Math.PI * dbRadiusBig * dbHeight + Math.PI * c * c;

                // The format 0.### drops trailing zeros, so a whole-number result shows with no
                // decimal point.
                lblResult.Text = dbVolume.ToString("0.###");
                lblArea.Text = dbArea.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true); return;
            }
        }
    }
}
