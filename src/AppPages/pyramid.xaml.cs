/*
 * Computes a square pyramid's volume and total surface area from base side a and height h when the
 * calculate button is pressed. Empty or unparseable entries, checked a then h, show an overlay
 * message and return before any label changes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pyramid : ContentPage
    {
        public pyramid()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sa = txtA.Text.Trim(), sh = txtHeight.Text.Trim();
                if (string.IsNullOrEmpty(sa))
                {
                    overlayMessage.ShowMessage("Enter side(a).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sh))
                {
                    overlayMessage.ShowMessage("Enter height(h).", false, true);
                    return;
                }
                double a = 0;
                try
                {
                    a = double.Parse(sa);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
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

                // V = a²h/3 and A = a² + 2a·√(a²/4 + h²). For a=6, h=4: V = 48 and A = 96.
                var volume = (a * a * h) / 3.00;
                // √(a²/4 + h²) is the slant height of each triangular face, taken from half the
                // base side and the height. The four faces together give 4·(a·slant/2) = 2a·slant.
                // For a = 6 and h = 4 the slant is 5, and the faces add 60 to the base's 36.
                var area = a * a + 2 * a * Math.Sqrt(a * a / 4.00 + h * h);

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
