// Stands in for the phone platform: starts the app, shows the current page as text and takes
// typed taps and input from standard input.
using System;
using VolumeCalc;
using Xamarin.Forms;

namespace PhoneHost
{
    static class Program
    {
        static void Main()
        {
            PhonePlatform.SetUp();
            var navigation = (NavigationPage)new App().MainPage;
            var screen = new Screen(navigation.CurrentPage);
            Console.WriteLine(screen);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                line = line.Trim();
                var space = line.IndexOf(' ');
                int number;
                if (line == "back")
                    navigation.PopAsync();
                else if (int.TryParse(space < 0 ? line : line.Substring(0, space), out number) && number >= 1 && number <= screen.Items.Count)
                    screen.Act(number, space < 0 ? null : line.Substring(space + 1));
                else
                    Console.WriteLine("Commands: N taps item N, N text types into entry N, back, quit.");
                screen = new Screen(navigation.CurrentPage);
                Console.WriteLine(screen);
            }
        }
    }
}
