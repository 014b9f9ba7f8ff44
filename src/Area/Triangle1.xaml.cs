/*
 * Computes a triangle's area, perimeter and three angles from three side lengths typed into a
 * page. The button handler checks that each side is non-empty and parses as a double, stopping at
 * the first failure with an overlay message. It gets the area from Heron's formula, the perimeter
 * from the sum of the sides, and each angle from the law of cosines converted to degrees.
 */
using System;
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Triangle1 : ContentPage
    {
        public Triangle1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes results to the labels only after every check passes, so a failed input leaves the
        /// earlier results on screen.
        /// </summary>
        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // If a text box's Text is null, Trim throws, and the outer catch shows the generic
                // error.
                string a = txtA.Text.Trim(), b = txtB.Text.Trim(), c = txtC.Text.Trim();

                if (String.IsNullOrEmpty(a))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }
                if (String.IsNullOrEmpty(b))
                {
                    overlayMessage.ShowMessage("Enter sied (b).", false, true);
                    return;
                }
                if (String.IsNullOrEmpty(c))
                {
                    overlayMessage.ShowMessage("Enter sied (c).", false, true);
                    return;
                }
                double x = 0;

                try
                {
                    x = double.Parse(a);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }
                double y = 0;

                try
                {
                    y = double.Parse(b);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(b).", false, true);
                    return;
                }

                double z = 0;

                try
                {
                    z = double.Parse(c);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(c).", false, true);
                    return;
                }
                // s is the semiperimeter; for sides 3, 4, 5, s is 6, the product is 6·3·2·1 = 36,
                // and the area is 6.
                double s = (x + y + z) / 2;
                double area = Math.Sqrt(s * (s - x) * (s - y) * (s - z));
                // Sides that cannot form a triangle leave a negative product, and its root is NaN.
                if (double.IsNaN(area))
                {
                    overlayMessage.ShowMessage("Enter valid sides.", false, true);
                    return;
                }
                lblArea.Text = area.ToString("0.###");
                lblPrem.Text = (x + y + z).ToString("0.###");
                // Each angle lies between the two sides whose squares are added; for 3, 4, 5 the
                // angles are 90, 36.87 and 53.13 degrees.
                lblAngleA.Text = (Math.Acos(((x * x) + (y * y) - (z * z)) / (2 * x * y)) * 180 / Math.PI).ToString("0.##");
                lblAngleB.Text = (Math.Acos(((z * z) + (y * y) - (x * x)) / (2 * z * y)) * 180 / Math.PI).ToString("0.##");
                lblAngleC.Text = (Math.Acos(((z * z) + (x * x) - (y * y)) / (2 * z * x)) * 180 / Math.PI).ToString("0.##");

            }
            catch (Exception)
            {
                // Catches any exception the parse blocks do not handle.
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
          

        }
    }
}
