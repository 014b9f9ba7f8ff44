/*
 * A Xamarin.Forms page that takes the square root or the cube root of one typed number, with the
 * mode fixed by the constructor argument. The constructor sets the title and header image for that
 * mode, and the button handler parses the text, computes the root, and shows either the result or
 * an overlay message.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Trigno
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SquareRoot : ContentPage
	{
        /// <summary>
        /// 1 selects square root and 2 selects cube root; any other value keeps the default title
        /// and shows 0.
        /// </summary>
        private int calType = 0;
        public SquareRoot(int type)
        {
            InitializeComponent();
            calType = type;
            if (calType == 1)
            {
                Title = "Square Root";
                imgHeader.Source = ImageSource.FromFile("squarerooticon");
            }
            if (calType == 2)
            {
                Title = "Cube Root";
                imgHeader.Source = ImageSource.FromFile("cuberoot");
            }
        }
        
        void btnCalc_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                string inputValue = txtValue.Text.Trim();
                if (string.IsNullOrEmpty(inputValue))
                {
                    overlayMessage.ShowMessage("Enter value.", false, true); return;
                }
                double inputValuedouble;
                try { inputValuedouble = double.Parse(inputValue); } catch { overlayMessage.ShowMessage("Enter valid value.", false, true); return; }
                double result = 0;
                switch (calType)
                {
                    case 1:
                        {
                            // A negative input gives NaN here.
                            result = System.Math.Sqrt(inputValuedouble);
                            break;
                        }
                    case 2:
                        {
                            // Math.Pow returns NaN for a negative base with a fractional exponent,
                            // so the root is taken of the magnitude and the sign is restored: -8
                            // gives -1 * 2 = -2.
                            result = System.Math.Sign(inputValuedouble) * System.Math.Pow(System.Math.Abs(inputValuedouble), 1.0/3.0);
                            break;
                        }
                }
                // Rounds to at most four decimals and drops trailing zeros: 1.41421356 shows
                // "1.4142", and 2.0 shows "2".
                lblResult.Text = result.ToString("0.####");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true); return;
            }
        }
    }
}
