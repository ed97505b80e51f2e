/*
 * Declares the reminder hook that Sankashti resolves through DependencyService.
 */
namespace SampleApp
{
	public interface IReminderService
	{
		void Remind();
	}
}
