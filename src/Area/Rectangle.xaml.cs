/*
 * Reads two side lengths from text fields, checks each is present and numeric, then shows the
 * rectangle's area, diagonal and perimeter. Any input problem shows an overlay message and stops
 * before any result label changes.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{    
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Rectangle : ContentPage
    {
		public Rectangle()
		{
			InitializeComponent ();
		} 
        void btnCalc_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Trim is called on Text directly, so a null Text throws and reaches the outer
                // catch's generic message.
                string sa = txtA.Text.Trim();
                string sb = txtB.Text.Trim();
                if (string.IsNullOrEmpty(sa))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }
                if (string.IsNullOrEmpty(sb))
                {
                    overlayMessage.ShowMessage("Enter sied (b).", false, true);
                    return;
                }
                double a;
                try
                {
                    // A parse failure shows a message naming the side, not the generic one.
                    a = double.Parse(sa);
                }
                catch (Exception ex)
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }
                double b;
                try
                {
                    b = double.Parse(sb);
                }
                catch (Exception ex)
                {
                    overlayMessage.ShowMessage("Enter valid side(b).", false, true);
                    return;
                }
                double area = a * b;
                // "0.###" keeps at most three decimals and drops trailing zeros: 12.50 shows as
                // "12.5".
                lblArea.Text = area.ToString("0.###");
                // Pythagoras: a=3, b=4 gives sqrt(9+16)=5.
                lbldia.Text = Math.Sqrt((a * a) + (b * b)).ToString("0.###");
                double peri = 2 * (a + b);
                lblPeri.Text = peri.ToString("0.###");

            }
            catch (Exception ex)
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
	}
}
