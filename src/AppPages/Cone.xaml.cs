/*
 * Computes a cone's volume and total surface area from the radius and height entries when the
 * calculate button is clicked, and writes both to labels. Each input is checked for emptiness and
 * then parsed. The first failure shows a message on the overlay and returns. Any other exception
 * shows a generic error.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cone : ContentPage
    {
        public Cone()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // If either entry's Text is null, Trim throws and the outer catch shows the
                // generic error.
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

                // Volume is πr²h/3; for example, r=3 and h=4 gives 12π ≈ 37.699.
                var products = (Math.PI * (r * r) * h) / 3.00;
                // Base plus lateral area uses slant height √(h²+r²); with r=3 and h=4 the slant is
                // 5, so the area is π·3·8 ≈ 75.398.
                var area = Math.PI * r * (r + Math.Sqrt(h * h + r * r));

                // The "0.###" format rounds to at most three decimals and drops trailing zeros.
                lblResult.Text = products.ToString("0.###");
                lblArea.Text = area.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
