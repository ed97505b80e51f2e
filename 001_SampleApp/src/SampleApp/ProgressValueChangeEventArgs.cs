/*
 * Carries one progress step: the current Value within the MinValue–MaxValue range.
 */
namespace SampleApp {
	internal class ProgressValueChangeEventArgs {
		public int MinValue { get; set; }

		public int MaxValue { get; set; }

		public int Value { get; set; }
	}
}
