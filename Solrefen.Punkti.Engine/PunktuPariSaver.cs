/*
 * Writes pairs as delimited text. The first row holds resource column titles. Each pair then gets
 * a row with its status code, the original's number and X, Y, Z, the same four for the measured
 * point, and three deltas. Fields are joined with the current culture's list separator and written
 * without quoting. Numbers are formatted in the current culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Solrefen.Punkti.Engine.Model;
using Solrefen.Punkti.Engine.Properties;

namespace Solrefen.Punkti.Engine
{
	public class PunktuPariSaver
	{
		private readonly string _listSeparator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

		public void Save(string fileName, IEnumerable<PunktuParis> pari)
		{
			using(var of = new StreamWriter(fileName, false, Encoding.UTF8))
			{
				var rinda = new List<string>();

				PrepareHeader(rinda);

				PrintOut(of, rinda);

				foreach(var paris in pari)
				{
					// The same list is reused for every row, so it must be cleared before each
					// pair.
					rinda.Clear();
					PrepareLine(rinda, paris);

					PrintOut(of, rinda);
				}
			}
		}

		private void PrintOut(StreamWriter of, List<string> rinda)
		{
			of.WriteLine(string.Join(_listSeparator, rinda));
		}

		private static void PrepareHeader(List<string> rinda)
		{
			rinda.Add(Resources.Csv_Kods);

			rinda.Add(Resources.Csv_Orig_Nr);
			rinda.Add(Resources.Csv_Orig_X);
			rinda.Add(Resources.Csv_Orig_Y);
			rinda.Add(Resources.Csv_Orig_Z);

			rinda.Add(Resources.Csv_Mer_Nr);
			rinda.Add(Resources.Csv_Mer_X);
			rinda.Add(Resources.Csv_Mer_Y);
			rinda.Add(Resources.Csv_Mer_Z);

			rinda.Add(Resources.Csv_Delta_X);
			rinda.Add(Resources.Csv_Delta_Y);
			rinda.Add(Resources.Csv_Delta_Z);
		}


		private static void PrepareLine(List<string> rinda, PunktuParis paris)
		{
			rinda.Add(((int)paris.PunktuStatuss).ToString());
			PreparePunkts(rinda, paris.OrigPunkts);
			PreparePunkts(rinda, paris.MerijumaPunkts);

			rinda.Add(Conv(paris.DeltaX));
			rinda.Add(Conv(paris.DeltaY));
			rinda.Add(Conv(paris.DeltaZ));
		}

		/// <summary>
		/// A null delta, meaning one side is missing, becomes an empty field.
		/// </summary>
		private static string Conv(decimal? val) => (val == null) ? "" : val.ToString();

		private static void PreparePunkts(List<string> rinda, Punkts punkts)
		{
			if(punkts == null)
			{
				// Four empty fields keep a missing point's columns aligned, so every row has
				// twelve fields.
				rinda.Add(""); rinda.Add(""); rinda.Add(""); rinda.Add("");
				return;
			}

			rinda.Add(punkts.PunktaNr);
			rinda.Add(punkts.X.ToString());
			rinda.Add(punkts.Y.ToString());
			rinda.Add(punkts.Z.ToString());
		}
	}
}
