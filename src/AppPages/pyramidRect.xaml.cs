/*
 * Computes the volume and total surface area of a pyramid on an l by w rectangular base with
 * height h when the calculate button is pressed. Entries are trimmed and checked for emptiness in
 * the order l, w, h, then parsed in that order. The first failure shows an overlay message and
 * returns before either label changes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pyramidRect : ContentPage
    {
        public pyramidRect()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string sl = txtLength.Text.Trim(), sw = txtWidth.Text.Trim(), sh = txtHeight.Text.Trim();
                if (string.IsNullOrEmpty(sl))
                {
                    overlayMessage.ShowMessage("Enter length(l).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sw))
                {
                    overlayMessage.ShowMessage("Enter width(w).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sh))
                {
                    overlayMessage.ShowMessage("Enter height(h).", false, true);
                    return;
                }
                double l = 0;
                try
                {
                    l = double.Parse(sl);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid length(l).", false, true);
                    return;
                }
                double w = 0;
                try
                {
                    w = double.Parse(sw);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid width(w).", false, true);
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

                // V = lwh/3 and A = lw + l·√(w²/4 + h²) + w·√(l²/4 + h²). For l=8, w=6, h=4: V = 64 and A ≈ 121.941.
                var volume = (l * w * h) / 3.00;
                // Faces on the l edges have slant height √(w²/4 + h²), and those on the w edges
                // √(l²/4 + h²); each pair of opposite triangles adds base times slant. For l = 8,
                // w = 6, h = 4 the slants are 5 and √32 ≈ 5.657, adding 40 and 33.941 to the
                // base's 48.
                var area = l * w + l * Math.Sqrt(w * w / 4.00 + h * h) + w * Math.Sqrt(l * l / 4.00 + h * h);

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
