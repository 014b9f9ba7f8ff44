/*
 * Computes an ellipsoid's volume and an approximate surface area from three semi-axes when the
 * calculate button is pressed. The three entries are trimmed, checked for emptiness in the order
 * a, b, c, and then parsed in that order. The first empty or unparseable entry produces an overlay
 * message and an early return that leaves the result labels unchanged. Both results are written
 * only after every value parses.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Ellipsoid : ContentPage
    {
        public Ellipsoid()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // All three are checked for emptiness before any parsing, so an empty c is
                // reported even when a holds unparseable text.
                string sa = txtA.Text.Trim(), sb = txtB.Text.Trim(), sc = txtC.Text.Trim();
                if (string.IsNullOrEmpty(sa))
                {
                    overlayMessage.ShowMessage("Enter semi-axis(a).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sb))
                {
                    overlayMessage.ShowMessage("Enter semi-axis(b).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sc))
                {
                    overlayMessage.ShowMessage("Enter semi-axis(c).", false, true);
                    return;
                }
                double a = 0;
                try
                {
                    a = double.Parse(sa);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid semi-axis(a).", false, true);
                    return;
                }
                double b = 0;
                try
                {
                    b = double.Parse(sb);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid semi-axis(b).", false, true);
                    return;
                }
                double c = 0;
                try
                {
                    c = double.Parse(sc);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid semi-axis(c).", false, true);
                    return;
                }

                // V = 4πabc/3 and A ≈ 4π((aᵖbᵖ + aᵖcᵖ + bᵖcᵖ)/3)^(1/p), p = 1.6075 (Knud Thomsen's approximation).
                // For a=1, b=2 and c=3, V = 8π ≈ 25.133 and A ≈ 48.972.
                var p = 1.6075;
                var volume = 4.0 * Math.PI * a * b * c / 3.0;
                // When a = b = c, the bracket reduces to a^(2p), so its 1/p power is a² and the
                // area is exactly 4πa²; a = b = c = 1 gives 12.566. A negative semi-axis makes
                // Math.Pow return NaN for the non-integer exponent, so the area becomes NaN while
                // the volume is still computed.
                var area = 4.0 * Math.PI * Math.Pow((Math.Pow(a, p) * Math.Pow(b, p) + Math.Pow(a, p) * Math.Pow(c, p) + Math.Pow(b, p) * Math.Pow(c, p)) / 3.0, 1.0 / p);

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
