using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupMessageCtl : ContentView
    {
        public PopupMessageCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the overlay over the whole page with the message; either button hides it again.
        /// </summary>
        public void ShowMessage(string message, bool showCancel, bool showOk)
        {
            lblMessage.Text = message;
            btnCancel.IsVisible = showCancel;
            btnOk.IsVisible = showOk;
            IsVisible = true;
        }

        void btnClose_Clicked(object sender, EventArgs e)
        {
            IsVisible = false;
        }
    }
}
