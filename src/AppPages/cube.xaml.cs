/*
 * Computes a rectangular box's volume and surface area from length, width and height when the
 * calculate button is pressed. The three entries are trimmed and tested for emptiness in the order
 * l, w, h before any is parsed, then parsed in the same order. The first empty or unparseable
 * entry shows its own overlay message and ends the handler. Results are written only once all
 * three parse.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class cube : ContentPage
    {
        public cube()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // A field left blank or holding only spaces becomes empty after Trim, so it gets
                // the "Enter" message rather than the "valid" one.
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

                // V = lwh and A = 2(lw + lh + wh). For l=2, w=3, h=4: V = 24 and A = 52.
                var volume = l * w * h;
                // The 2 is an int, but each product is a double, so the area is computed in
                // floating point. The factor 2 counts each pair of opposite faces.
                var area = 2 * (l * w + l * h + w * h);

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
