namespace RalvoRix.CC01
{
	/// <summary>
	/// A LineChart of memory: each point is the used memory over totalMemory.
	/// </summary>
	public class MemoryLineChart : LineChart
	{
		/// <summary>
		/// The total memory in MB, set before each Add.
		/// </summary>
		public int totalMemory;

		/// <summary>
		/// Adds the used memory in MB, plotted as its share of totalMemory.
		/// </summary>
		public override void Add(float value)
		{
			base.Add(value / totalMemory);
		}
	}
}
