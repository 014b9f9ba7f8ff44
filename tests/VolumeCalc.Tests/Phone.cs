/*
 * Test helper that drives the app as the console host does: it sets up the platform, builds the
 * app's navigation page and finds items by the text a Screen prints for them. Each call renders a
 * new Screen from the current page, so it sees pages pushed and popups shown or hidden by earlier
 * taps.
 */
using System;
using System.Linq;
using PhoneHost;
using VolumeCalc;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms keeps the platform and the current application in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VolumeCalc.Tests
{
    /// <summary>
    /// Starts the app as the phone stand-in does and taps or types on what its screen shows.
    /// </summary>
    static class Phone
    {
        /// <summary>
        /// Replaced on every Start; tests read LastUri from it after tapping a toolbar item.
        /// </summary>
        public static PhonePlatform Platform;

        public static NavigationPage Start(params string[] titles)
        {
            Platform = PhonePlatform.SetUp();
            var app = (NavigationPage)new App().MainPage;
            foreach (var title in titles)
                Tap(app, title);
            return app;
        }

        public static string Shown(NavigationPage app) => new Screen(app.CurrentPage).ToString();

        public static void Tap(NavigationPage app, string text)
        {
            var screen = new Screen(app.CurrentPage);
            // Compares the whole text after the first ") ", so "Cube" would not match "Cube Root".
            // Single throws when no line matches or several do, so an ambiguous or hidden item
            // fails the test.
            var line = screen.ToString().Split(Environment.NewLine)
                .Single(l => l.StartsWith("[") && l.Substring(l.IndexOf(") ") + 2) == text);
            screen.Act(int.Parse(line.Substring(1, line.IndexOf(']') - 1)), null);
        }

        public static void Type(NavigationPage app, params string[] inputs)
        {
            var screen = new Screen(app.CurrentPage);
            // Entries keep their on-screen order and hidden ones are skipped, so inputs[i] goes to
            // the i-th visible entry.
            var entries = screen.Items.OfType<Entry>().ToList();
            for (int i = 0; i < inputs.Length; i++)
                screen.Act(screen.Items.IndexOf(entries[i]) + 1, inputs[i]);
        }

        public static string Label(NavigationPage app, string name) => app.CurrentPage.FindByName<Label>(name).Text;
    }
}
