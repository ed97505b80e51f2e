/*
 * Declares an interface that returns a width and a height as doubles.
 */
namespace SampleApp
{
	public interface SampleInterface
	{
		double getwidth();
		double getheight();
	}
}
