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
		/// <summary>
		/// The current culture's list separator joins the fields, so the column delimiter follows
		/// the machine's regional settings.
		/// </summary>
		private readonly string _decimalSeparator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

		/// <summary>
		/// The file is overwritten; the header row is written before any data row.
		/// </summary>
		public void Save(string fileName, IEnumerable<PunktuParis> pari)
		{
			using(var of = new StreamWriter(fileName, false, Encoding.UTF8))
			{
				var sb = new List<string>();

				PrepareHeader(sb);

				PrintOut(of, sb);

				foreach(var paris in pari)
				{
					sb.Clear();
					PrepareLine(sb, paris);

					PrintOut(of, sb);
				}
			}
		}

		private void PrintOut(StreamWriter of, List<string> sb)
		{
			of.WriteLine(string.Join(_decimalSeparator, sb));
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


		private static void PrepareLine(List<string> sb, PunktuParis paris)
		{
			// The status is written as its integer value.
			sb.Add(((int)paris.PunktuStatuss).ToString());
			PreparePunkts(sb, paris.OrigPunkts);
			PreparePunkts(sb, paris.MerijumaPunkts);

			sb.Add(Conv(paris.DeltaX));
			sb.Add(Conv(paris.DeltaY));
			sb.Add(Conv(paris.DeltaZ));
		}

		/// <summary>
		/// Numbers use the current culture, so the decimal mark matches the locale rather than
		/// being fixed.
		/// </summary>
		private static string Conv(decimal? val) => (val == null) ? "" : val.ToString();

		private static void PreparePunkts(List<string> sb, Punkts punkts)
		{
			if(punkts == null)
			{
				// Four blanks keep the columns aligned when one side of the pair is absent.
				sb.Add(""); sb.Add(""); sb.Add(""); sb.Add("");
				return;
			}

			sb.Add(punkts.PunktaNr);
			sb.Add(punkts.X.ToString());
			sb.Add(punkts.Y.ToString());
			sb.Add(punkts.Z.ToString());
		}
	}
}
