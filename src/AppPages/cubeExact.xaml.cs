/*
 * Computes a cube's volume and surface area from one side length when the calculate button is
 * pressed. An empty or unparseable side shows an overlay message and returns early.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class cubeExact : ContentPage
    {
        public cubeExact()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sa = txtA.Text.Trim();
                if (string.IsNullOrEmpty(sa))
                {
                    overlayMessage.ShowMessage("Enter side(a).", false, true);
                    return;
                }
                double a = 0;
                try
                {
                    // Parsing uses the current culture, so "2.5" and "2,5" are read according to
                    // the device locale.
                    a = double.Parse(sa);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }

                // V = a³ and A = 6a². For a=3: V = 27, A = 54.
                var volume = Math.Pow(a, 3);
                // Math.Pow with the integer exponent 3 keeps the sign of a, so a = −3 gives a
                // volume of −27 while the squared area stays 54.
                var area = 6 * a * a;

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
