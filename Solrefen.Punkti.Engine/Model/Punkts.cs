/*
 * A point: its number as text plus X, Y, Z.
 */
namespace Solrefen.Punkti.Engine.Model
{
	public sealed class Punkts
	{
		public string PunktaNr { get; set; }
		public decimal X { get; set; }
		public decimal Y { get; set; }
		public decimal Z { get; set; }
	}
}
