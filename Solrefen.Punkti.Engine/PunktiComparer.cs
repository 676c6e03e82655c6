/*
 * Matches original points to measured points within per-axis tolerances. For each original in
 * turn, the first remaining measured point that is close enough on all three axes is paired as
 * IrOk. That measured point is then removed, so it can never pair twice. The pass is greedy: it
 * does not look for the nearest candidate. Unmatched originals are then appended as
 * MissingMerijums, and leftover measured points as MissingSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solrefen.Punkti.Engine.Model;

namespace Solrefen.Punkti.Engine
{
	public sealed class PunktiComparer
	{
		private readonly Epsilon _epsilon;

		public PunktiComparer(Epsilon deltas)
		{
			// Copies the tolerances, so later edits to the caller's object do not change this
			// comparer.
			_epsilon = new Epsilon(deltas);
		}

		public PunktuParis[] Compare(IEnumerable<Punkts> origPunkti, IEnumerable<Punkts> merijumaPunkti)
		{
			List<PunktuParis> result = new List<PunktuParis>();

			var origList = new List<Punkts>(origPunkti);
			var merijumuList = new List<Punkts>(merijumaPunkti);

			foreach (var o in origPunkti)
			{
				var m = merijumuList.FirstOrDefault(m2 => DerX(o.X, m2.X) && DerY(o.Y, m2.Y) && DerZ(o.Z, m2.Z));
				if (m != null)
				{
					merijumuList.Remove(m);
					result.Add(new PunktuParis {PunktuStatuss = ComparsionResult.IrOk, OrigPunkts = o, MerijumaPunkts = m});
					origList.Remove(o);
				}
			}

			result.AddRange(origList.Select(o => new PunktuParis {PunktuStatuss = ComparsionResult.MissingMerijums, OrigPunkts = o}));
			result.AddRange(merijumuList.Select(o => new PunktuParis {PunktuStatuss = ComparsionResult.MissingSource, MerijumaPunkts = o}));

			return result.ToArray();
		}

		/// <summary>
		/// The comparison is strict. With 0.1, values 10.05 and 10.00 match (difference 0.05), but
		/// 10.1 and 10.0 do not (difference exactly 0.1).
		/// </summary>
		private bool DerX(decimal x1, decimal x2) => Math.Abs(x1 - x2) < _epsilon.EpsilonX;
		private bool DerY(decimal y1, decimal y2) => Math.Abs(y1 - y2) < _epsilon.EpsilonY;
		private bool DerZ(decimal z1, decimal z2) => Math.Abs(z1 - z2) < _epsilon.EpsilonZ;
	}
}
