/*
 * Per-axis match tolerances, each 0.1 by default. The copy constructor copies all three values,
 * which PunktiComparer relies on to keep its own instance.
 */
namespace Solrefen.Punkti.Engine.Model
{
	public sealed class Epsilon
	{
		public decimal EpsilonX { get; set; } = DefaultEpsilonX;
		public decimal EpsilonY { get; set; } = DefaultEpsilonY;
		public decimal EpsilonZ { get; set; } = DefaultEpsilonZ;

		public Epsilon()
		{
		}

		public Epsilon(Epsilon copyFrom)
		{
			EpsilonX = copyFrom.EpsilonX;
			EpsilonY = copyFrom.EpsilonY;
			EpsilonZ = copyFrom.EpsilonZ;
		}

		public const decimal DefaultEpsilonX = 0.1M;
		public const decimal DefaultEpsilonY = 0.1M;
		public const decimal DefaultEpsilonZ = 0.1M;
	}
}
