/*
 * Plain property bag with no logic, holding one entry's frequency, level, play count, RF state and
 * ArbFile values.
 */
using System.Windows.Forms;

namespace CacTest
{
	class ListModeValue
	{

		public double Frequency { get; set; }
		public double Level { get; set; }
		/// <summary>
		/// Unsigned 16-bit, so counts range from 0 to 65535.
		/// </summary>
		public ushort PlayCount { get; set; }
		public int RfState { get; set; }

		public string ArbFile { get; set; }
		public double CrestFactor { get; set; }
		public double RelRms { get; set; }
	}



}
