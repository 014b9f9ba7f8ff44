// Stands in for the phone platform: renders a page as lines of text, numbering what a user can
// tap or type into, and carries out a tap or typed text on one of those items.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace PhoneHost
{
    public class Screen
    {
        readonly List<string> lines = new List<string>();

        /// <summary>
        /// The numbered items in order: toolbar items, entries, buttons, switches and tappable views.
        /// </summary>
        public readonly List<Element> Items = new List<Element>();

        public Screen(Page page)
        {
            lines.Add("== " + page.Title + " ==");
            foreach (var item in page.ToolbarItems)
                Add(item, "(toolbar) " + item.Text);
            Show(page);
        }

        public override string ToString() => string.Join(Environment.NewLine, lines) + Environment.NewLine;

        public void Act(int number, string text)
        {
            var item = Items[number - 1];
            if (item is Entry entry)
                entry.Text = text ?? "";
            else if (item is ToolbarItem toolbarItem)
                ((IMenuItemController)toolbarItem).Activate();
            else if (item is Button button)
                button.SendClicked();
            else if (item is Switch toggle)
                toggle.IsToggled = !toggle.IsToggled;
            else
            {
                var view = (View)item;
                // Fires every tap recognizer on the view, whatever its NumberOfTapsRequired,
                // whereas one real tap fires only those needing a single tap.
                foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                    tap.SendTapped(view);
            }
        }

        void Add(Element item, string text)
        {
            Items.Add(item);
            lines.Add("[" + Items.Count + "] " + text);
        }

        void Show(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                Add(view, "(card) " + string.Join(" ", Labels(view)));
            else if (element is Label label)
                lines.Add("    " + label.Text);
            else if (element is Entry entry)
                Add(entry, "(entry) " + entry.Text);
            else if (element is Button button)
                Add(button, "(button) " + button.Text);
            else if (element is Switch toggle)
                Add(toggle, "(switch) " + (toggle.IsToggled ? "on" : "off"));
            else if (element is ListView list)
                foreach (var row in list.ItemsSource)
                {
                    // Creates and binds a cell for every row up front, whereas a phone's list
                    // creates cells only as rows scroll into view.
                    var cell = (ViewCell)list.ItemTemplate.CreateContent();
                    cell.BindingContext = row;
                    lines.Add("    " + string.Join(" | ", Labels(cell.View)));
                }
            else
                foreach (var child in ((IElementController)element).LogicalChildren)
                    Show(child);
        }

        static IEnumerable<string> Labels(Element element)
        {
            if (element is Label label)
                return new[] { label.Text };
            return ((IElementController)element).LogicalChildren.SelectMany(Labels);
        }
    }
}
