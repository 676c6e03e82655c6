/*
 * Pairs an original point with a measured one under a comparison status. Each delta is measured
 * minus original, or null when either point is absent.
 */
namespace Solrefen.Punkti.Engine.Model
{
	public sealed class PunktuParis
	{
		public decimal? DeltaX
		{
			get
			{
				if (OrigPunkts == null || MerijumaPunkts == null)
					return null;
				return MerijumaPunkts.X - OrigPunkts.X;
			}
		}
		public decimal? DeltaY
		{
			get
			{
				if (OrigPunkts == null || MerijumaPunkts == null)
					return null;
				return MerijumaPunkts.Y - OrigPunkts.Y;
			}
		}
		public decimal? DeltaZ
		{
			get
			{
				if (OrigPunkts == null || MerijumaPunkts == null)
					return null;
				return MerijumaPunkts.Z - OrigPunkts.Z;
			}
		}

		public ComparsionResult PunktuStatuss { get; set; }
		public Punkts OrigPunkts { get; set; }
		public Punkts MerijumaPunkts { get; set; }
	}

	/// <summary>
	/// Unmatched originals get MissingMerijums and leftover measured points get MissingSource. The
	/// integer values go into the CSV code column.
	/// </summary>
	public enum ComparsionResult
	{
		IrOk = 0,
		MissingSource = 1,
		MissingMerijums = 2,
	}
}
