/*
 * Keeps a geoid grid's bounds and steps with its values, one double array per row keyed by row
 * index, and derives the counts from that dictionary.
 */
using System;
using System.Collections.Generic;
namespace Solrefen.Engine.Geoids
{
	[Serializable]
	public sealed class GeoidsModelFileInfo
	{
		public const string FileKey = "FILE_KEY_PLACEHOLDER";

		public double NForm;

		public double NTo;

		public double NStep;

		public double EForm;

		public double ETo;

		public double EStep;

		public int BlokaIzmersNoHeader
		{
			get;
			private set;
		}

		public int KolonnuSkaits
		{
			get
			{
				if (this.Modelis.Count <= 0)
				{
					return 0;
				}
				// Reads the row stored under key 0, not the first-inserted row.
				return this.Modelis[0].Length;
			}
		}

		public int BlokuSkaits
		{
			get
			{
				return this.Modelis.Count;
			}
		}

		public Dictionary<int, double[]> Modelis
		{
			get;
		}

		public GeoidsModelFileInfo()
		{
			this.Modelis = new Dictionary<int, double[]>();
		}

		public double Item(int row, int col)
		{
			return this.Modelis[row][col];
		}

		public bool IsInArea(double b1, double l1)
		{
			// Both ranges include their ends.
			return this.NForm <= b1 && b1 <= this.NTo && this.EForm <= l1 && l1 <= this.ETo;
		}

		public void CalcBlokaIzmeras()
		{
			// Counts grid points across the E range, both ends included: EForm 20, ETo 21, EStep
			// 0.25 gives 1/0.25 + 1 = 5.
			this.BlokaIzmersNoHeader = (int)((this.ETo - this.EForm) / this.EStep) + 1;
		}
	}
}
