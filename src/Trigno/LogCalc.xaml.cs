/*
 * Computes the logarithm of a user-entered positive number to an integer base above one and shows
 * it in a label. The click handler checks the value field, then the base field, and stops with an
 * overlay message at the first problem it finds. Any other exception goes to the outer catch and
 * shows a general error.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Trigno
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogCalc : ContentPage
    {
        public LogCalc()
        {
            InitializeComponent();
        }

        #region Events

        void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // If either field's Text is null, Trim throws and the outer catch shows the
                // general error.
                string strVal = txtValue.Text.Trim();
                string strBaseVal = txtBase.Text.Trim();

                if (string.IsNullOrEmpty(strVal))
                {
                    overlayMessage.ShowMessage("Enter value.", false, true);
                    return;
                }
                else if (string.IsNullOrEmpty(strBaseVal))
                {
                    overlayMessage.ShowMessage("Enter base value.", false, true);
                    return;
                }

                double x;
                try
                {
                    x = double.Parse(strVal);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid value.", false, true);
                    return;
                }
                // Zero and negative numbers parse successfully but have no logarithm, so they are
                // rejected here.
                if (x <= 0)
                {
                    overlayMessage.ShowMessage("Enter valid value.", false, true);
                    return;
                }

                int b;
                try
                {
                    // int.Parse rejects a fractional base such as "2.5", which gets the base
                    // message.
                    b=int.Parse(strBaseVal);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid base (1 - 10 ).", false, true);
                    return;
                }
                // Base 1 or lower has no logarithm, so it gets the same message.
                if (b <= 1)
                {
                    overlayMessage.ShowMessage("Enter valid base (1 - 10 ).", false, true);
                    return;
                }


                // For example, Math.Log(1000, 10) gives 3.
                double result = Math.Log(x,b);
                // The format keeps at most seven decimals and drops trailing zeros, so log2(10) =
                // 3.321928094887362 shows as 3.3219281.
                lblResult.Text = result.ToString("0.#######");

            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }

        #endregion
    }
}
