/*
 * Turns text into points. The text is split on CRLF and blank lines are skipped. Each remaining
 * line must match Rex: a point number, then X, Y and Z, all separated by whitespace. If any line
 * does not match, a PunktiException is thrown. The points come back sorted by X, then Y, then Z.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Solrefen.Punkti.Engine.Model;
using Solrefen.Punkti.Engine.Properties;

namespace Solrefen.Punkti.Engine.Bus
{
	public class PunktiParser
	{
		private Regex _rex;
		private Regex Rex
		{
			get
			{
				if (_rex != null)
					return _rex;

				// The pattern uses "\." as a placeholder for the decimal mark, and this line swaps
				// in the current culture's separator. In a comma culture "5,25" then matches, and
				// decimal.Parse reads it with that same culture.
				string decChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Replace(".", "\\.").Replace(",", "\\,");
				string ptrn = @"^\s*(?<pn>[^\s]+)\s+(?<x>-?(?:\d+\.?\d*|\.\d+))\s+(?<y>-?(?:\d+\.?\d*|\.\d+))\s+(?<z>-?(?:\d+\.?\d*|\.\d+))\s*$";
				ptrn = ptrn.Replace(@"\.", decChar);

				// The regex is built once and cached, so later culture changes do not rebuild it.
				return _rex = new Regex(ptrn, RegexOptions.Singleline);
			}
		}

		public Punkts[] ParsePunkti(string fileContent)
		{
			var punkti = new List<Punkts>();

			var rindas = fileContent.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
			foreach(var rinda in rindas)
			{
				if (string.IsNullOrWhiteSpace(rinda))
					continue;

				var mt = Rex.Match(rinda);
				if(!mt.Success)
					throw new PunktiException(string.Format(Resources.Nekorekta_punktu_rinda, rinda));
				var punkts = new Punkts {
					PunktaNr = mt.Groups["pn"].Value, 
					X = decimal.Parse(mt.Groups["x"].Value),
					Y = decimal.Parse(mt.Groups["y"].Value),
					Z = decimal.Parse(mt.Groups["z"].Value)
				};

				punkti.Add(punkts);
			}

			return punkti.OrderBy(r => r.X).ThenBy(r => r.Y).ThenBy(r => r.Z).ToArray();
		}
	}
}
