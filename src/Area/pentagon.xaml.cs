/*
 * Computes the area of a regular pentagon from the side length typed on the page and displays it.
 * Empty or unparsable input is reported through the overlay message instead.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pentagon : ContentPage
    {
       public pentagon()
        {
            InitializeComponent();
        }

        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // If the entry's text is null, Trim throws and the outer catch shows the generic
                // error.
                String sA = txtA.Text.Trim();

                if (String.IsNullOrEmpty(sA))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);

                    return;
                }
                double dA = 0.0f;
                try
                {
                    dA = Double.Parse(sA);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }

                // Area is sqrt(5(5+2√5))·a²/4, about 1.7205·a²; for a = 2 this gives about
                // 6.88191.
                double dArea = Math.Sqrt(5 * (5 + 2 * Math.Sqrt(5))) * dA * dA / 4;
               
                // The "0.###" format rounds to at most three decimals and drops trailing zeros, so
                // 6.88191 shows as "6.882".
                lblArea.Text = dArea.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
