/*
 * Warn and Error take a message and do nothing with it.
 */
namespace GeneaGedcom.Utilities
{
    public class Reporting
    {
		public static void Warn(string Message)
		{
		}
		
		public static void Error(string Message)
		{
		}

    }
}
