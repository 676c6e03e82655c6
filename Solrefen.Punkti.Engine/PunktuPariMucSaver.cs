/*
 * Writes pairs as a command script. It starts with a "noecho" header. Each pair then gets a cell
 * and a number label for each present point. When both points exist, it also gets a horizontal and
 * a vertical arrow cell, each labelled with its offset. The script ends with "echo" and "reset".
 * Save stores the parameters in _mucParams, which PrintParis and PrintBulta read, so those must
 * run only inside Save. The script is built in memory and written to the file in one step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Solrefen.Config;
using Solrefen.Punkti.Engine.Model;

namespace Solrefen.Punkti.Engine
{
	public class PunktuPariMucSaver
	{
		private Solrefen.Config.Punkti _mucParams;

		public void Save(string fileName, IEnumerable<PunktuParis> pari, Solrefen.Config.Punkti parametri)
		{
			// A null parameter set throws before any text is built or any file is opened.
			_mucParams = parametri ?? throw new NullReferenceException("Jābūt norādītiem parametriem!");
			StringBuilder sb = new StringBuilder();

			PrintHeader(sb);
			foreach (var pp in pari)
				PrintParis(sb, pp);
			PrintFooter(sb);

			using (var sw = new StreamWriter(fileName, false, Encoding.UTF8))
				sw.WriteLine(sb);
		}

		private static void PrintHeader(StringBuilder sb)
		{
			sb.AppendLine("noecho");
		}

		private static void PrintFooter(StringBuilder sb)
		{
			sb.AppendLine("echo\r\nreset");
		}

		private void PrintParis(StringBuilder sb, PunktuParis pparis)
		{
			PrintCelle(sb, pparis.OrigPunkts, _mucParams.CellParamProjekts);
			PrintCelle(sb, pparis.MerijumaPunkts, _mucParams.ProjCellParamUzmerits);

			PrintBulta(sb, pparis.OrigPunkts, pparis.MerijumaPunkts, Direction.Horizontal);
			PrintBulta(sb, pparis.OrigPunkts, pparis.MerijumaPunkts, Direction.Vertical);
		}

		private static void PrintCelle(StringBuilder sb, Punkts celle, PunktiCellParams cp)
		{
			if (celle == null)
				return;

			// Coordinates are printed Y first. A point with X=100, Y=200 gives "xy=200,100".
			var xy = CoordinatesPrint(celle.Y, celle.X);
			sb.Append($@"AA={DecToString(cp.Rotation)}
AS={DecToString(cp.Scale)}
AC={cp.Code}
place cell
xy={xy}
");

			// The number label sits at the point shifted by the cell's text offsets.
			decimal x = celle.X + cp.TextOffsetX;
			decimal y = celle.Y + cp.TextOffsetY;

			sb.Append($@"AA={DecToString(cp.Rotation)}
TX={DecToString(cp.FontSize)}
AS={DecToString(cp.Scale)}
CO=0
place text
{celle.PunktaNr}
xy={CoordinatesPrint(y, x)}
");
		}

		private void PrintBulta(StringBuilder sb, Punkts no, Punkts uz, Direction direction)
		{
			if (no == null || uz == null)
				return;

			var xy = CoordinatesPrint(no.Y, no.X);

			// The label anchor moves to the measured coordinate along the arrow's axis. A
			// horizontal arrow from (10,5) to (12,6) is labelled near (12,5), before the angle
			// correction below.
			decimal x = direction == Direction.Horizontal ? uz.X : no.X;
			decimal y = direction == Direction.Vertical ? uz.Y : no.Y;

			var cp = _mucParams.BultaParam;
			// The angle also decides which way the label is nudged in the switch below.
			int angle = CalcAngle(direction, no, uz);
			decimal k = CalcOffset(direction, no, uz);

			//	Korekcijas teksta novietojumam
			switch (angle)
			{
				case 90:
					y -= _mucParams.BultaTextParam.TextOffsetY;
					break;
				case 180:
					x -= _mucParams.BultaTextParam.TextOffsetX;
					break;
				case 270:
					y += _mucParams.BultaTextParam.TextOffsetY;
					break;
				case 0:
					x += _mucParams.BultaTextParam.TextOffsetX;
					break;
			}

			// The arrow cell is placed at the original point, turned to the computed angle.
			sb.Append($@"AA={angle}
LV={cp.Level}
AS={DecToString(cp.Scale)}
AC={cp.Code}
place cell
xy={xy}
");

			// The label text is the signed offset k, written in invariant culture.
			var bt = _mucParams.BultaTextParam;
			sb.Append($@"AA={DecToString(bt.Rotation)}
TX={DecToString(bt.FontSize)}
textstyle active {bt.LabelAsString()}
LV={bt.Level}
CO={bt.Colour}
place text
{DecToString(k)}
xy={CoordinatesPrint(y, x)}
");
		}

		/// <summary>
		/// Horizontal arrows get 180 when the original X exceeds the measured X, otherwise 0.
		/// Vertical arrows get 270 when the original Y is at most the measured Y, otherwise 90. For
		/// example, Y 5 to 7 gives 270.
		/// </summary>
		private static int CalcAngle(Direction direction, Punkts no, Punkts uz) => direction == Direction.Horizontal ? (no.X > uz.X) ? 180 : 0 : (no.Y <= uz.Y) ? 270 : 90;

		private	static decimal CalcOffset(Direction direction, Punkts no, Punkts uz)
			=> direction == Direction.Horizontal ? uz.X - no.X : uz.Y - no.Y;

		/// <summary>
		/// Callers pass Y as the first argument, so output is "Y,X".
		/// </summary>
		private static string CoordinatesPrint(decimal x, decimal y) => $"{DecToString(x)},{DecToString(y)}";
		private static string DecToString(decimal val) => val.ToString(System.Globalization.CultureInfo.InvariantCulture);

		private enum Direction
		{
			Horizontal,
			Vertical
		}
	}
}
