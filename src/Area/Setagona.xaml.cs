/*
 * Computes the area of a regular heptagon from its side length a when the calculate button is
 * pressed. An empty or unparseable side shows an overlay message and returns.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Setagona : ContentPage
    {
       public Setagona()
        {
            InitializeComponent();
        }

        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                String sA = txtA.Text.Trim();

                if (String.IsNullOrEmpty(sA))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);

                    return;
                }
                // The float literal 0.0f widens to double, and the parse then overwrites the
                // value.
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

                // Regular heptagon area is (7/4)·a²·cot(π/7), about 3.6339·a²; side 2 gives 14.536.
                double dArea = 7 * dA * dA / (4 * Math.Tan(Math.PI / 7));

                // Only the area label is written. A negative side still gives a positive area
                // because a is squared.
                lblArea.Text = dArea.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }
    }
}
