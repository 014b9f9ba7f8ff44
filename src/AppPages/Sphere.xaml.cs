/*
 * Computes a sphere's volume and surface area from a radius when the calculate button is pressed.
 * An empty or unparseable radius shows an overlay message and returns without touching the result
 * labels.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Sphere : ContentPage
    {
        public Sphere()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sr = txtRadius.Text.Trim();
                if (string.IsNullOrEmpty(sr))
                {
                    overlayMessage.ShowMessage("Enter radius(r).", false, true);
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

                // V = 4πr³/3 and A = 4πr². For r=3, V = 36π ≈ 113.097 and A = 36π ≈ 113.097.
                var volume = 4.0 * Math.PI * r * r * r / 3.0;
                // The area squares r, so a negative radius still gives a positive area while the
                // cubed volume turns negative; r = −3 yields −113.097 and 113.097.
                var area = 4.0 * Math.PI * r * r;

                // The format "0.###" keeps at most three decimals, so 113.0973… shows as 113.097.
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
