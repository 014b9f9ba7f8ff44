/*
 * Computes a regular hexagon's area from the side typed in txtA and writes it to lblArea,
 * reporting empty, unparsable or failing input through overlayMessage.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Hexagon : ContentPage
    {
        public Hexagon()
        {
            InitializeComponent();
        }

        void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null Text would throw here and land in the outer catch.
                string strA = txtA.Text.Trim();
               
                if (string.IsNullOrEmpty(strA))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }
          
                double dA = 0;
             
                try
                {
                    
                    dA = double.Parse(strA);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }

                // Area is 3√3·a²/2; for a = 2 this gives 3·1.732·4/2 ≈ 10.3923, which "0.###"
                // rounds to 10.392.
                double dAres = (3 * Math.Sqrt(3) * dA * dA) / 2 ;
                lblArea.Text = dAres.ToString("0.###");

            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
                return;
            }
        }
    }
}
