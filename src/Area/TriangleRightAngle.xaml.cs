/*
 * Computes a right triangle's properties from its two legs, base and height. The click handler
 * trims both entries and stops with an overlay message at the first one that is empty or
 * unparsable. It then derives every label from b, h and the hypotenuse, shown to at most three
 * decimals.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Area
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TriangleRightAngle : ContentPage
	{
		public TriangleRightAngle()
		{
			InitializeComponent();
		}

		private void btnCalc_Clicked(object sender, EventArgs e)
		{
			try
			{
				// A null Text throws here and reaches the outer catch's generic error.
				string strbase = this.txtBase.Text.Trim();
				string strheight = this.txtHeight.Text.Trim();

				if (string.IsNullOrEmpty(strbase))
				{
					overlayMessage.ShowMessage("Enter base(b).",false,true);
					return;
				}
				if (string.IsNullOrEmpty(strheight))
				{
					overlayMessage.ShowMessage("Enter height(h).", false, true);
					return;
				}

				double b;
				try
				{
					b = double.Parse(strbase);
				}
				catch
				{
					overlayMessage.ShowMessage("Enter valid base(b).", false, true);
					return;
				}

				double h;
				try
				{
					h = double.Parse(strheight);
				}
				catch
				{
					overlayMessage.ShowMessage("Enter valid height(h).", false, true);
					return;
				}
				
				// For b=3 and h=4 this gives a hypotenuse of 5, an area of 6 and a perimeter of
				// 12.
				double hypotenuse = Math.Sqrt(h * h + b * b);
				double area = (h * b) / 2;
				
				lblArea.Text = area.ToString("0.###");

				lblPrem.Text = (h + b + hypotenuse).ToString("0.###");

				lblAltA.Text = b.ToString("0.###");
				lblAltB.Text = h.ToString("0.###");
				lblAltC.Text = ((h * b) / hypotenuse).ToString("0.###");

				lblmedianC.Text = (hypotenuse / 2).ToString("0.###");
				lblmedianA.Text = (Math.Sqrt(4 * b * b + h * h) / 2).ToString("0.###");
				lblmedianB.Text = (Math.Sqrt(4 * h * h + b * b) / 2).ToString("0.###");

				// Converted from radians, so for b=3 and h=4 angle A is about 53.13, leaving 36.87
				// for B.
				double tanA = (Math.Atan(h / b)) * 180 / Math.PI;

				lblAngleA.Text = tanA.ToString("0.###");
				lblAngleB.Text = (180 - tanA - 90).ToString("0.###");
				lblAngleC.Text = "90";

				lblCircleOut.Text = (hypotenuse / 2).ToString("0.###");
				// Inradius as area over semiperimeter, giving 6/6 = 1 for the 3-4 triangle.
				lblCircleIn.Text = ((h * b) / (h + b + hypotenuse)).ToString("0.###");
			}
			catch
			{
				overlayMessage.ShowMessage("Error! please try again.", false, true);
			}
		}
	}
}
