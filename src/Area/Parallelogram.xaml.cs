/*
 * Computes a parallelogram's area from the side and height entries when the calculate button is
 * clicked, and stops with an overlay message at the first entry that is empty or won't parse.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace VolumeCalc.Area
{	

	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class Parallelogram : ContentPage
	{	
		
		public Parallelogram ()
		{
			InitializeComponent();
		}

		private void btnCalc_Clicked(object sender, EventArgs e)
		{
			try
			{
				// A null Text makes Trim throw, and the outer catch reports that as a generic
				// error.
				string sideA = txtA.Text.Trim();
				string heightH = txtB.Text.Trim();

				if (string.IsNullOrEmpty(sideA))
				{
					overlayMessage.ShowMessage("Enter sied (a).", false, true);
					return;
				}
				if (string.IsNullOrEmpty(heightH))
				{
					overlayMessage.ShowMessage("Enter height (h).", false, true);
					return;
				}
				double a = 0;
				try
				{
					a = double.Parse(sideA);
				}
				catch
				{
					overlayMessage.ShowMessage("Enter valid side(a).", false, true);
					return;
				}
				double h = 0;
				try
				{
					h = double.Parse(heightH);
				}
				catch
				{
					overlayMessage.ShowMessage("Enter valid height(h).", false, true);
					return;
				}

				double area = a * h;

				// The format keeps up to three decimals and drops trailing zeros, so a = 2 and h =
				// 1.2345 show as 2.469.
				lblArea.Text = area.ToString("0.###");
			}
			catch
			{
				
				overlayMessage.ShowMessage("Error! please try again.", false, true);
			}

		}
	}
}
