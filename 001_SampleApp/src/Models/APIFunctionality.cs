/*
 * Holds an API feature's name, description and availability, and groups such features into an
 * observable list with long and short names.
 */
using System.Collections.ObjectModel;

namespace SampleApp
{
    public class APIFunctionality
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Availability { get; set; }
    }

    public class GroupedAPIFunctionality : ObservableCollection<APIFunctionality>
    {
        public string LongName { get; set; }
        public string ShortName { get; set; }
    }
}
