/*
 * Carries a file's name and its current processing status text.
 */
namespace SampleApp {
	internal class StatusEventArgs {
		public string Name { get; set; }

		public string Status { get; set; }
	}
}
