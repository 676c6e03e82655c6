/*
 * Checks GeoidsModelFileInfo on a small grid: the area test, lookup by row and column, the east
 * block size, and the header's trip through GeoidsModelBinaryInfo.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Solrefen.Engine.Geoids;
using Xunit;

namespace Solrefen.Tests
{
	public class GeoidsModelTests
	{
		private static GeoidsModelFileInfo Model()
		{
			// North 55.5 to 58.5 by 1.5 gives 3 rows, and east 20 to 24 by 0.5 gives (24 - 20) /
			// 0.5 + 1 = 9 columns; only row 1, column 3 is non-zero.
			var model = new GeoidsModelFileInfo {NForm = 55.5, NTo = 58.5, NStep = 1.5, EForm = 20, ETo = 24, EStep = 0.5};
			for (int row = 0; row < 3; row++)
				model.Modelis[row] = new double[9];
			model.Modelis[1][3] = 21.5;
			return model;
		}

		[Fact]
		public void IsInArea_IncludesTheEdgesAndNothingPastThem()
		{
			var model = Model();

			Assert.True(model.IsInArea(55.5, 20));
			Assert.True(model.IsInArea(58.5, 24));
			Assert.False(model.IsInArea(55.49, 22));
			Assert.False(model.IsInArea(58.51, 22));
			Assert.False(model.IsInArea(57, 19.99));
			Assert.False(model.IsInArea(57, 24.01));
		}

		[Fact]
		public void Item_ReadsRowThenColumn_AndAMissingRowThrows()
		{
			var model = Model();

			Assert.Equal(21.5, model.Item(1, 3));
			// Row 3 was never added, so the lookup fails with KeyNotFoundException rather than
			// returning zero.
			Assert.Throws<KeyNotFoundException>(() => model.Item(3, 1));
		}

		[Fact]
		public void CalcBlokaIzmeras_CountsEastGridPointsWithBothEnds()
		{
			var model = Model();

			model.CalcBlokaIzmeras();

			Assert.Equal(9, model.BlokaIzmersNoHeader);
		}

		[Fact]
		public void EmptyModel_HasNoRowsAndNoColumns()
		{
			var model = new GeoidsModelFileInfo();

			Assert.Equal(0, model.KolonnuSkaits);
			Assert.Equal(0, model.BlokuSkaits);
		}

		[Fact]
		public void Header_ToAndFromBinaryInfo_CountsComeFromTheModel()
		{
			var binary = new GeoidsModelBinaryInfo();
			binary.ReadFromInfoFile(Model());
			var target = new GeoidsModelFileInfo();

			binary.WriteInfoTo(target);

			Assert.Equal(GeoidsModelBinaryInfo.StructSize, Marshal.SizeOf(typeof(GeoidsModelBinaryInfo)));
			// The counts come from the stored rows, 3 rows of 9 values. The target gets the bounds
			// but no rows, so its BlokuSkaits stays 0.
			Assert.Equal(new[] {3, 9}, new[] {binary.RowCount, binary.ColCount});
			Assert.Equal(new[] {55.5, 58.5, 1.5, 20, 24, 0.5}, new[] {target.NForm, target.NTo, target.NStep, target.EForm, target.ETo, target.EStep});
			Assert.Equal(0, target.BlokuSkaits);
		}
	}
}
