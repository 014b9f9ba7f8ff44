/*
 * Code-behind for a content view that only loads its compiled XAML layout and adds no behaviour.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VolumeCalc.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupProgressBarCtl : ContentView
    {
        public PopupProgressBarCtl()
        {
            InitializeComponent();
        }
    }
}
