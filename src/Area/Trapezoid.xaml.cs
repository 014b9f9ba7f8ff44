/*
 * Computes a trapezoid's area from three text entries when the calculate button is clicked. The
 * handler trims each entry and stops at the first one that is empty or fails to parse, showing an
 * overlay message for that field. Otherwise it writes h·(a+b)/2 to the area label. Any other
 * exception is shown as a generic error.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Trapezoid : ContentPage
    {
        #region Constructor
        public Trapezoid()
        {
            // Creates the named controls the click handler reads and writes.
            InitializeComponent();
        }
        #endregion
        #region Methods
        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null Text makes Trim throw, which the outer catch reports as the generic
                // error.
                var sidea = txtA.Text.Trim();
                var sideb = txtB.Text.Trim();
                var height = txtC.Text.Trim();
                // Checks run after trimming, so whitespace-only input counts as empty. Only the
                // first missing field is reported.
                if (string.IsNullOrEmpty(sidea))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sideb))
                {
                    overlayMessage.ShowMessage("Enter sied (b).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(height))
                {
                    overlayMessage.ShowMessage("Enter height (h).", false, true);
                    return;
                }
                
                double sdea;
                try
                {
                    // Parsing follows the current culture's number format.
                    sdea = double.Parse(sidea);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }
                double sdeb;
                try
                {
                    sdeb = double.Parse(sideb);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(b).", false, true);
                    return;
                }
                double hgt;
                try
                {
                    hgt = double.Parse(height);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                    return;
                }
                // Example: a=3, b=5, h=4 gives 4*(5+3)/2 = 16.
                var area = hgt*(sdeb+sdea)/2;
                // Shows at most three decimals, so 2.34567 displays as "2.346" and 16 as "16".
                lblArea.Text = area.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
        #endregion
    }
}
