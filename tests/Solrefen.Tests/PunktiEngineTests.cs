/*
 * Checks the points engine: parsing text into points, pairing designed and measured points within
 * tolerances, and writing the CSV and MUC outputs. Each test instance gets its own temporary file,
 * removed in Dispose, and starts under the invariant culture unless the test switches it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Solrefen.Punkti.Engine;
using Solrefen.Punkti.Engine.Bus;
using Solrefen.Punkti.Engine.Model;
using Xunit;

namespace Solrefen.Tests
{
	public class PunktiEngineTests : IDisposable
	{
		private readonly string _file = Path.GetTempFileName();

		public PunktiEngineTests()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		}

		public void Dispose()
		{
			File.Delete(_file);
		}

		private static Punkts P(string nr, decimal x, decimal y, decimal z)
		{
			return new Punkts {PunktaNr = nr, X = x, Y = y, Z = z};
		}

		private static PunktuParis[] Compare(Punkts[] orig, Punkts[] merijumi, Epsilon epsilon = null)
		{
			return new PunktiComparer(epsilon ?? new Epsilon()).Compare(orig, merijumi);
		}

		/// <summary>
		/// Builds the default drawing parameters, lets the test change them, saves, and reads the
		/// script back with line ends turned into \n so the expected fragments match on any
		/// platform.
		/// </summary>
		private string SaveMuc(PunktuParis[] pari, Action<Solrefen.Config.Punkti> change = null)
		{
			var parametri = new Solrefen.Config.Punkti();
			parametri.CreateMissingStructures();
			change?.Invoke(parametri);
			new PunktuPariMucSaver().Save(_file, pari, parametri);
			return File.ReadAllText(_file).Replace("\r\n", "\n");
		}

		[Fact]
		public void Parse_ReadsCrlfLinesSortedByXYZ_SkippingBlankLines()
		{
			// Sorted by X, then Y: points 2 and 1 share X = 1, and 2.5 < 5 puts 2 first, while 3
			// with X = 2 comes last. The blank lines and the spaces around point 2 are ignored.
			var punkti = new PunktiParser().ParsePunkti("3 2 1 1\r\n\r\n   \r\n1 1 5 0\r\n  2 1 2.5 -0.5  \r\n");

			Assert.Equal(new[] {"2", "1", "3"}, punkti.Select(p => p.PunktaNr));
			Assert.Equal(new[] {1m, 2.5m, -0.5m}, new[] {punkti[0].X, punkti[0].Y, punkti[0].Z});
		}

		[Fact]
		public void Parse_LineWithoutThreeNumbers_RaisesPunktiExceptionNamingIt()
		{
			// The second line has only three values, so it is rejected, and the message quotes it.
			var e = Assert.Throws<PunktiException>(() => new PunktiParser().ParsePunkti("1 1 1 1\r\nP2 1 2\r\n"));

			Assert.Equal("Nekorekta punktu rinda: 'P2 1 2'", e.Message);
		}

		[Fact]
		public void Parse_DecimalSeparatorFollowsCurrentCulture()
		{
			CultureInfo.CurrentCulture = new CultureInfo("lv-LV");

			Assert.Equal(1.5m, new PunktiParser().ParsePunkti("1 1,5 2 3\r\n").Single().X);
			// Under lv-LV a dot is not the decimal separator, so the same line fails.
			Assert.Throws<PunktiException>(() => new PunktiParser().ParsePunkti("1 1.5 2 3\r\n"));
		}

		[Fact]
		public void Compare_GivesPairsThenDesignedWithoutMeasurementThenMeasuredWithoutDesign()
		{
			var orig = new[] {P("1", 10m, 10m, 1m), P("2", 20m, 20m, 2m)};
			var merijumi = new[] {P("M9", 50m, 50m, 5m), P("M1", 10.05m, 9.95m, 1.01m)};

			// M1 lies within the default tolerances of point 1 and M9 of none. The output runs
			// pair, then designed-only, then measured-only, whatever the input order, and deltas
			// are measured minus designed: 10.05 - 10 = 0.05 and 9.95 - 10 = -0.05.
			var pari = Compare(orig, merijumi);

			Assert.Equal(new[] {ComparsionResult.IrOk, ComparsionResult.MissingMerijums, ComparsionResult.MissingSource}, pari.Select(p => p.PunktuStatuss).ToArray());
			Assert.Same(orig[0], pari[0].OrigPunkts);
			Assert.Same(merijumi[1], pari[0].MerijumaPunkts);
			Assert.Equal(new decimal?[] {0.05m, -0.05m, 0.01m}, new[] {pari[0].DeltaX, pari[0].DeltaY, pari[0].DeltaZ});
			Assert.Same(orig[1], pari[1].OrigPunkts);
			Assert.Null(pari[1].MerijumaPunkts);
			Assert.Null(pari[1].DeltaX);
			Assert.Same(merijumi[0], pari[2].MerijumaPunkts);
		}

		[Fact]
		public void Compare_DifferenceEqualToToleranceDoesNotPair()
		{
			// A difference equal to the tolerance counts as outside it, so both points stay
			// unpaired.
			var pari = Compare(new[] {P("1", 0m, 0m, 0m)}, new[] {P("M", 0m, 0m, 0.5m)}, new Epsilon {EpsilonZ = 0.5m});

			Assert.Equal(new[] {ComparsionResult.MissingMerijums, ComparsionResult.MissingSource}, pari.Select(p => p.PunktuStatuss).ToArray());
		}

		[Fact]
		public void Compare_MeasuredPointPairsWithOneDesignedPointOnly()
		{
			// M is within tolerance of both designed points, yet it is used for one pair only, and
			// point 2 is left without a measurement.
			var pari = Compare(new[] {P("1", 0m, 0m, 0m), P("2", 0.01m, 0m, 0m)}, new[] {P("M", 0m, 0m, 0m)});

			Assert.Equal(new[] {ComparsionResult.IrOk, ComparsionResult.MissingMerijums}, pari.Select(p => p.PunktuStatuss).ToArray());
			Assert.Equal("2", pari[1].OrigPunkts.PunktaNr);
		}

		[Fact]
		public void Csv_HasHeaderAndARowPerResult_WithBlanksForAnAbsentSide()
		{
			var pari = Compare(new[] {P("1", 1m, 2m, 3m), P("2", 9m, 9m, 9m)}, new[] {P("M1", 1.02m, 2m, 3m), P("M2", 5m, 5m, 5m)});

			new PunktuPariSaver().Save(_file, pari);

			// The Kods column shows 0 for the pair, 2 for the designed-only row and 1 for the
			// measured-only row; 0.02 is 1.02 - 1.
			Assert.Equal(new[] {
				"Kods,Nr_O,X_O,Y_O,Z_O,Nr_M,X_M,Y_M,Z_M,d_X,d_Y,d_Z",
				"0,1,1,2,3,M1,1.02,2,3,0.02,0,0",
				"2,2,9,9,9,,,,,,,",
				"1,,,,,M2,5,5,5,,,"
			}, File.ReadAllLines(_file));
		}

		[Fact]
		public void Muc_PairGetsBothCellsAndTwoArrowsWithLabelsBeyondTheirTips()
		{
			var script = SaveMuc(Compare(new[] {P("P1", 100m, 200m, 0m)}, new[] {P("M1", 100.05m, 199.97m, 0m)}));

			Assert.StartsWith("noecho\n", script);
			// Points are written as xy=Y,X, so X = 100 and Y = 200 give xy=200,100; the name label
			// sits 0.5 from the point on both axes.
			Assert.Contains("AC=C_PROJ_P\nplace cell\nxy=200,100\n", script);
			Assert.Contains("AC=C_UZM_P\nplace cell\nxy=199.97,100.05\n", script);
			Assert.Contains("place text\nP1\nxy=200.5,100.5\n", script);
			Assert.Contains("place text\nM1\n", script);
			// X offset: arrow at 0 degrees, label past the measured X by TextOffsetX.
			Assert.Contains("AA=0\nLV=1\nAS=1\nAC=C_V_BULTA\nplace cell\nxy=200,100\n", script);
			// 100.55 is the measured X 100.05 plus the 0.5 offset; both arrows start at the
			// designed point.
			Assert.Contains("place text\n0.05\nxy=200,100.55\n", script);
			// Y offset: measured Y is smaller, arrow at 90 degrees, label below the measured Y.
			Assert.Contains("AA=90\nLV=1\nAS=1\nAC=C_V_BULTA\nplace cell\nxy=200,100\n", script);
			// 199.47 is the measured Y 199.97 minus 0.5.
			Assert.Contains("place text\n-0.03\nxy=199.47,100\n", script);
			Assert.EndsWith("echo\nreset\n\n", script);
		}

		[Fact]
		public void Muc_FractionalRotationsKeepADotInACommaCulture()
		{
			CultureInfo.CurrentCulture = new CultureInfo("lv-LV");

			var script = SaveMuc(Compare(new[] {P("P1", 100m, 200m, 0m)}, new[] {P("M1", 100.05m, 200m, 0m)}), parametri =>
			{
				parametri.CellParamProjekts.Rotation = 12.5m;
				parametri.BultaTextParam.Rotation = 7.5m;
			});

			// Rotations are written with a dot even though the culture uses a comma.
			Assert.Contains("AA=12.5\nAS=1\nAC=C_PROJ_P\n", script);
			Assert.Contains("AA=7.5\nTX=", script);
		}

		[Fact]
		public void Muc_UnpairedPointGetsCellAndTextButNoArrow()
		{
			var script = SaveMuc(Compare(new[] {P("P2", 1m, 2m, 3m)}, new Punkts[0]));

			Assert.Contains("AC=C_PROJ_P\nplace cell\nxy=2,1\n", script);
			Assert.Contains("place text\nP2\n", script);
			Assert.DoesNotContain("C_V_BULTA", script);
			Assert.DoesNotContain("C_UZM_P", script);
		}

		[Fact]
		public void Muc_WithoutParameters_RaisesTheSaversException()
		{
			var e = Assert.Throws<NullReferenceException>(() => new PunktuPariMucSaver().Save(_file, new PunktuParis[0], null));

			// The saver reports missing parameters by throwing NullReferenceException with its own
			// message.
			Assert.Equal("Jābūt norādītiem parametriem!", e.Message);
		}
	}
}
