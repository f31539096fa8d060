namespace RalvoRix.CC01
{
	/// <summary>
	/// A LineChart of memory: each point is the used memory over memeoryVal, the total.
	/// </summary>
	public class MemoryLineChart : LineChart
	{
		/// <summary>
		/// The total memory in MB, set before each Add.
		/// </summary>
		public int memeoryVal;

		/// <summary>
		/// Adds the used memory in MB, plotted as its share of memeoryVal.
		/// </summary>
		public override void Add(float value)
		{
			base.Add(value / memeoryVal);
		}
	}
}
