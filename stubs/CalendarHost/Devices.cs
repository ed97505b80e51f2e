// Device services of the host, standing in for the phone's: its screen size and its reminder (alarm) service.
using SampleApp;

namespace CalendarHost
{
	class Screen : SampleInterface
	{
		public double getwidth() => 360;
		public double getheight() => 640;
	}

	// Prints the reminder the app asks for, read from variable_class as the platform's service reads it.
	class Reminder : IReminderService
	{
		public void Remind() => Program.Out.WriteLine($"reminder: {variable_class.message} {variable_class.day_v}/{variable_class.month_v}/{variable_class.year_v}");
	}
}
