/*
 * Holds two colors for a disk bar: the bar and its used part.
 */
using System.Drawing;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 硬盘柱体的颜色：柱体颜色与已使用部分的颜色。
	/// </summary>
	public class DiskColor
	{
		public Color BarColor;
		public Color PercentColor;
	}
}
