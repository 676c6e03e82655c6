/*
 * Holds a grid's north and east bounds, steps and row and column counts in a sequential layout
 * packed to 4 bytes, copied in from a GeoidsModelFileInfo and partly back out to one.
 */
using System.Runtime.InteropServices;
namespace Solrefen.Engine.Geoids
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct GeoidsModelBinaryInfo
	{
		/// <summary>
		/// Six doubles (48 bytes) plus two ints (8 bytes) give 56.
		/// </summary>
		public const int StructSize = 56;

		public double NForm;

		public double NTo;

		public double NStep;

		public double EForm;

		public double ETo;

		public double EStep;

		public int RowCount;

		public int ColCount;

		public void ReadFromInfoFile(GeoidsModelFileInfo fin)
		{
			this.NForm = fin.NForm;
			this.NTo = fin.NTo;
			this.NStep = fin.NStep;
			this.EForm = fin.EForm;
			this.ETo = fin.ETo;
			this.EStep = fin.EStep;
			this.RowCount = fin.BlokuSkaits;
			this.ColCount = fin.KolonnuSkaits;
		}

		/// <summary>
		/// Copies only bounds and steps, because the target's row and column counts come from its
		/// dictionary.
		/// </summary>
		public void WriteInfoTo(GeoidsModelFileInfo headeris)
		{
			headeris.NForm = this.NForm;
			headeris.NTo = this.NTo;
			headeris.NStep = this.NStep;
			headeris.EForm = this.EForm;
			headeris.ETo = this.ETo;
			headeris.EStep = this.EStep;
		}
	}
}
