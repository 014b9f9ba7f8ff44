/*
 * Code-behind for a Xamarin.Forms content page whose XAML layout is compiled at build time.
 */
using global::System;
using global::System.Collections.Generic;
using global::Xamarin.Forms;
using global::Xamarin.Forms.Xaml;

namespace VolumeCalc.AppPages {
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SphereSector : global::Xamarin.Forms.ContentPage {
        
        public SphereSector() {
            // Builds the XAML-defined controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
