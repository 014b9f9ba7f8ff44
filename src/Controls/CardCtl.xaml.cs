using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardCtl : ContentView
    {
        string image;

        /// <summary>
        /// Raised with the card as sender when the card is tapped.
        /// </summary>
        public event EventHandler ClickEvent;

        public CardCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The picture's name, shown above the title.
        /// </summary>
        public string Image
        {
            get { return image; }
            set { image = value; imgCard.Source = value; }
        }

        public string TitleText
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ClickEvent?.Invoke(this, e);
        }
    }
}
