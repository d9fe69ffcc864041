/*
 * Holds one mutable static flag shared process-wide by any code that reads or writes it.
 */
namespace Comm
{
	public class StaticFlags
	{
		/// <summary>
		/// Starts false and keeps its value until some caller assigns it.
		/// </summary>
		public static bool performingAutomaticTaskQueue;
	}
}
