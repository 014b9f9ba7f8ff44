/*
 * Reads two semi-axis lengths from text boxes when the calculate button is pressed, checks that
 * each is present and numeric, and writes the ellipse's area and an approximate perimeter to two
 * labels, or shows an overlay message if anything fails.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ellipse : ContentPage
    {
        public ellipse ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Blank or unparsable input returns early with a message naming the field, so the labels
        /// keep their previous values.
        /// </summary>
        void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                string radiua = txtA.Text.Trim();
                string radiub = txtB.Text.Trim();

                if (string.IsNullOrEmpty(radiua))
                {
                    overlayMessage.ShowMessage("Enter radius (a).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(radiub))
                {
                    overlayMessage.ShowMessage("Enter radius (b).", false, true);
                    return;
                }

                double radiusa = 0.0;
                double radiusb = 0.0;
                double Area = 0.0;
                double Circ = 0.0;

                
                // double.Parse uses the current culture, so which decimal separator is accepted
                // depends on device settings.
                try { radiusa  = double.Parse(radiua); } catch { overlayMessage.ShowMessage("Enter valid radius (a).", false, true); return; }
                try { radiusb = double.Parse(radiub); } catch { overlayMessage.ShowMessage("Enter valid radius (b).", false, true); return; }

                Area = Math.PI * radiusa * radiusb;
                lblArea.Text = Area.ToString("0.###");

                Circ = Math.PI * (radiusa + radiusb);
                // h is -3 times r, where r = ((a-b)/(a+b))², so h+4 below equals 4-3r.
                var h = ((-3 * (Math.Pow((radiusa - radiusb), 2))) / (Math.Pow((radiusa + radiusb), 2)));
                // Perimeter ≈ π(a+b)(1 + 3r/(10+√(4-3r))); for a=b=1, r is 0 and the result is 2π,
                // shown as 6.283.
                Circ = Circ * ((3 * (Math.Pow((radiusa - radiusb), 2))) / ((Math.Pow((radiusa + radiusb), 2) * ((Math.Sqrt(h + 4) + 10))))+1);
                lblPeri.Text = Circ.ToString("0.###");

            }
            catch
            {
                // Also reached when a text box's Text is null, since Trim is called on it.
                overlayMessage.ShowMessage("Error! please try again.", false, true);

            }

        }




    }
}
