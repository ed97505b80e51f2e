/*
 * Builds the catalogue of 25 accessibility features for the list page, split into five groups:
 * focus, text-to-announce, explicit TTS, accessibility tree and miscellaneous. Each group is
 * filled with numbered entries that carry a description and, for most of them, an availability
 * note. The groups are then appended to APIList in display order. A ListView is also built here,
 * pointed at that collection, and set to group rows by each group's long and short names.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SampleApp.ViewModels
{
    public class ListPageViewModel
    {
        /// <summary>
        /// Holds the five groups in the order they are added near the end of the constructor; the
        /// public setter lets callers replace the whole collection.
        /// </summary>
        public ObservableCollection<GroupedAPIFunctionality> APIList { get; set; }

        public ListPageViewModel()
        {
            ListView listView = new ListView();
            APIList = new ObservableCollection<GroupedAPIFunctionality>();

            // Each group pairs a heading with a short tag, e.g. "Accessibility Focus" with "AF";
            // both are read by the grouping bindings at the end.
            GroupedAPIFunctionality focus = new GroupedAPIFunctionality { LongName = "Accessibility Focus", ShortName = "AF" };
            GroupedAPIFunctionality text = new GroupedAPIFunctionality { LongName = "Text To Announce", ShortName = "TTA" };
            GroupedAPIFunctionality explicittts = new GroupedAPIFunctionality { LongName = "Explicit TTS", ShortName = "TTS" };
            GroupedAPIFunctionality accessibilitytree = new GroupedAPIFunctionality { LongName = "Accessibility Tree", ShortName = "AT" };
            GroupedAPIFunctionality miscellanous = new GroupedAPIFunctionality { LongName = "Miscellanous", ShortName = "M" };

            // Names run from "1" to "25" across all groups without restarting, so each name
            // identifies one entry in the whole list; the focus group takes 1 to 5.
            focus.Add(new APIFunctionality { Name = "1", Description = "Specify which views should receive the accessibility focus" });
            focus.Add(new APIFunctionality { Name = "2", Description = "Specify the accessibility focus order" });
            // Availability is set only where a feature is limited; entries 1, 2, 6, 14 and 17
            // leave it unset.
            focus.Add(new APIFunctionality { Name = "3", Description = "Assign the accessibility focus to a view", Availability = "Indirect implementation" });
            focus.Add(new APIFunctionality { Name = "4", Description = "Specify actions associated to accessibility focus-related events (e.g., a view acquires or loses the focus)", Availability = "Indirect implementation" });
            focus.Add(new APIFunctionality { Name = "5", Description = "Determine whether a view has the accessibility focus or which view has the accessibility focus", Availability = "Indirect implementation" });

            // The text-to-announce group takes 6 to 10, continuing straight on from the focus
            // group.
            text.Add(new APIFunctionality { Name = "6", Description = "Specify attributes that contribute to form the text-to-announce" });
            text.Add(new APIFunctionality { Name = "7", Description = "Programmatically define the text-to-announce", Availability = "Not available on XAMARIN" });
            text.Add(new APIFunctionality { Name = "8", Description = "Use one view to describe another one", Availability = "Semi-direct implementation on iOS" });
            text.Add(new APIFunctionality { Name = "9", Description = "Specify that a view should be announced when changed, even without user interaction", Availability = "Not available on XAMARIN" });
            text.Add(new APIFunctionality { Name = "10", Description = "Specify in which language the text-to-announce should be read", Availability = "Not available on XAMARIN" });

            // Explicit TTS is the largest group, with seven entries numbered 11 to 17.
            explicittts.Add(new APIFunctionality { Name = "11", Description = "Read a text with the screen-reader TTS", Availability = "Indirect Implementation" });
            explicittts.Add(new APIFunctionality { Name = "12", Description = "Be informed when the screen-reader finishes reading an explicitly provided text", Availability = "Not available on XAMARIN" });
            explicittts.Add(new APIFunctionality { Name = "13", Description = "Customize screen-reader TTS speech features, like pitch, speed, etc...", Availability = "Not available on XAMARIN" });
            explicittts.Add(new APIFunctionality { Name = "14", Description = "Read a text with non-screen-reader TTS (also works when screen-reader is not active)" });
            explicittts.Add(new APIFunctionality { Name = "15", Description = "Detect whether the non-screen-reader TTS is reading", Availability = "Not available on XAMARIN" });
            explicittts.Add(new APIFunctionality { Name = "16", Description = "Pause the non-screen-reader TTS", Availability = "Not available on XAMARIN" });
            explicittts.Add(new APIFunctionality { Name = "17", Description = "Customize non-screen-reader TTS speech features, like pitch, speed, etc..." });

            // The accessibility tree group holds only three entries, 18 to 20; the miscellaneous
            // group then finishes the list at 21 to 25.
            accessibilitytree.Add(new APIFunctionality { Name = "18", Description = "Aggregate multiple views into a single accessible element", Availability = "Semi-direct implementation on iOS" });
            accessibilitytree.Add(new APIFunctionality { Name = "19", Description = "Decompose a view into multiple accessibility elements", Availability = "Not available on XAMARIN" });
            accessibilitytree.Add(new APIFunctionality { Name = "20", Description = "Get the parent accessible element", Availability = "Not available on XAMARIN" });

            miscellanous.Add(new APIFunctionality { Name = "21", Description = "Detect whether screen-reader is active", Availability = "Indirect implementation" });
            miscellanous.Add(new APIFunctionality { Name = "22", Description = "Support navigation by specifying which views are headers or panes", Availability = "Not available on iOS" });
            miscellanous.Add(new APIFunctionality { Name = "23", Description = "Define how to respond to user actions that are only available when the screen reader is active", Availability = "Not available on Android" });
            miscellanous.Add(new APIFunctionality { Name = "24", Description = "Perform actions on user behalf", Availability = "Not available on XAMARIN" });
            miscellanous.Add(new APIFunctionality { Name = "25", Description = "Associate arbitrary accessibility-related information to a view", Availability = "Not available on XAMARIN" });

            // Append order fixes the order the groups appear in: focus, text, explicit TTS, tree,
            // then miscellaneous; reordering these lines reorders the list.
            APIList.Add(focus);
            APIList.Add(text);
            APIList.Add(explicittts);
            APIList.Add(accessibilitytree);
            APIList.Add(miscellanous);

            listView.ItemsSource = APIList;
            // Grouping must be enabled for the ListView to treat each item of APIList as a group,
            // whose own entries then become rows.
            listView.IsGroupingEnabled = true;
            // Group headers show each group's LongName, while ShortName, e.g. "TTS", supplies the
            // compact group index.
            listView.GroupDisplayBinding = new Binding("LongName");
            listView.GroupShortNameBinding = new Binding("ShortName");
        }
    }
}
