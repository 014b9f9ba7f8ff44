/*
 * Builds a trigonometry table for every whole degree and binds it to the page's list view when the
 * page is constructed. Each row stores the degree, radian, sine, cosine and tangent as formatted
 * strings.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace VolumeCalc.Trigno
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrigonometricTable : ContentPage
    {
        List<TrignoObj> lst = new List<TrignoObj>();
        public TrigonometricTable()
        {
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            lst = new List<TrignoObj>();
            // The inclusive bound gives 361 rows, from 0 through 360.
            for (int i = 0; i <= 360; i++)
            {
                var radian = i * Math.PI / 180;
                var t = new TrignoObj();
                t.degree = i.ToString();
                // The format "0.####" keeps up to four decimals and drops trailing zeros, so 45°
                // gives 0.7854.
                t.radian =   radian.ToString("0.####");
                t.Sin = Math.Sin(radian).ToString("0.####");
                t.cos = Math.Cos(radian).ToString("0.####");
                // Near 90 and 270 degrees the floating-point tangent is a huge finite number, so a
                // format with only dashes shows dashes instead of digits.
                if (i == 90 || i == 270)
                {
                    t.Tan = Math.Tan(radian).ToString("----");
                }
                else
                {
                    t.Tan = Math.Tan(radian).ToString("0.####");
                }
                lst.Add(t);
            }
            listview.ItemsSource = lst;
        }
    }
}
