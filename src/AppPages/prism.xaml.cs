/*
 * Computes the volume and surface area of a prism whose triangular base has sides a, b, c, with
 * height h. All four entries are trimmed and tested for emptiness in the order a, b, c, h, then
 * parsed in that order; the first failure shows an overlay message and returns. The base area
 * comes from Heron's formula. The sides are checked as a triangle only after all four values
 * parse, so an unparseable h is reported before a bad triangle.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class prism : ContentPage
    {
        public prism()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sa = txtA.Text.Trim(), sb = txtB.Text.Trim(), sc = txtC.Text.Trim(), sh = txtHeight.Text.Trim();
                if (string.IsNullOrEmpty(sa))
                {
                    overlayMessage.ShowMessage("Enter side(a).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sb))
                {
                    overlayMessage.ShowMessage("Enter side(b).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sc))
                {
                    overlayMessage.ShowMessage("Enter side(c).", false, true);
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
                double b = 0;
                try
                {
                    b = double.Parse(sb);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(b).", false, true);
                    return;
                }
                double c = 0;
                try
                {
                    c = double.Parse(sc);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(c).", false, true);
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

                // Heron base B = √(s(s−a)(s−b)(s−c)), s = (a+b+c)/2; V = Bh, A = 2B + (a+b+c)h. For 3, 4, 5, 10: V = 60, A = 132.
                var s = (a + b + c) / 2.00;
                var baseArea = Math.Sqrt(s * (s - a) * (s - b) * (s - c));
                // A negative product under the root yields NaN, which is how sides that cannot
                // form a triangle are caught: 1, 2, 5 gives s = 4 and 4·3·2·(−1) = −24. A flat
                // triangle such as 1, 2, 3 gives a base area of 0 and passes, so the volume is 0.
                if (double.IsNaN(baseArea))
                {
                    overlayMessage.ShowMessage("Enter valid sides.", false, true);
                    return;
                }
                var volume = baseArea * h;
                // (a + b + c)h is the three rectangular sides, and the 2B term counts both
                // triangular ends.
                var area = 2 * baseArea + (a + b + c) * h;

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
