/*
 * Computes a triangle's area when the calculate button is clicked: half of base times height,
 * shown to at most three decimals, with an overlay message for missing, unparsable or otherwise
 * failing input.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VolumeCalc.Controls;
namespace VolumeCalc.Area
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Triangle : ContentPage
	{
		public Triangle()
		{
			InitializeComponent();
		}

		private void btnCalc_Clicked(object sender, EventArgs e)
		{
			try
			{
				// A null Text makes Trim throw, which lands in the outer catch and shows the
				// generic error.
				string strBase = txtBase.Text.Trim();
				string strHeight = txtHeight.Text.Trim();

				if (string.IsNullOrEmpty(strBase))
				{
					overlayMessage.ShowMessage($"Enter base(b).", false, true);
					return;
				}

				if (string.IsNullOrEmpty(strHeight))
				{
					overlayMessage.ShowMessage($"Enter height(h).", false, true);
					return;
				}

				double dblBase = 0.0;
				try
				{
					dblBase = double.Parse(strBase);
				}
				catch
				{
					overlayMessage.ShowMessage($"Enter valid base(b).", false, true); return;
				}

				double dblHeight = 0.0;
				try
				{
					dblHeight = double.Parse(strHeight);
				}
				catch
				{
					overlayMessage.ShowMessage($"Enter valid height(h).", false, true); return;
				}

				// Base 5 and height 3 give 7.5, and "0.###" drops trailing zeros, so an area of 4
				// shows as 4.
				double dblArea = (dblHeight * dblBase) / 2;
				lblArea.Text = $"{dblArea.ToString("0.###")}";
			}
			catch { overlayMessage.ShowMessage($"Error! please try again.", false, true); }
		}
	}
}
