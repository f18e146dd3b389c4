/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace DataLINE
{
	public class TestMonitorHelper
	{
		public TestMonitorHelper()
		{
		}
	}
}
