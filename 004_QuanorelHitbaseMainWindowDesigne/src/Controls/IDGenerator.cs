/*
 * Hands out control IDs 1, 2, 3 and so on from one static counter.
 */
using Quanorel.Hitbase.Configuration;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
	public class IDGenerator
	{
        private static int nextControlID = 1;

		public static int GetNextID()
		{
			return nextControlID++;
		}
	}
}
