/*
 * Checks the configuration sections: Punkti's default filling, copying, equality and XML round
 * trip; the tachymeter section's scale-type name, precision resets, FillFrom copying and output
 * flags; the transform section's FillFrom; and the combined dirty flag of Konfiguracija. Equality
 * is tested by changing one member after a copy, so a member left out of Equals or out of a copy
 * makes a test fail. The invariant culture is set for each test, as xUnit builds a new instance
 * per test, so decimal text uses a dot.
 */
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Solrefen.Config;
using Xunit;

namespace Solrefen.Tests {
    public class KonfiguracijaTests {
        public KonfiguracijaTests() {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Moves a value in every parameter set off its default, so a member dropped by the copy
        /// constructor or by serialization shows up as a difference.
        /// </summary>
        private static Solrefen.Config.Punkti ChangedPunkti() {
            var punkti = new Solrefen.Config.Punkti();
            punkti.CreateMissingStructures();
            punkti.BultaParam.Scale = 2M;
            punkti.CellParamProjekts.Rotation = 45M;
            punkti.CellParamProjekts.TextOffsetX = 1.5M;
            punkti.ProjCellParamUzmerits.FontSize = 0.25M;
            punkti.BultaTextParam.Colour = 3;
            punkti.BultaTextParam.Label = "Uzraksti";
            return punkti;
        }

        private static KonfiguracijaTahimetrs Tahimetrs() {
            var tahimetrs = new KonfiguracijaTahimetrs();
            tahimetrs.CreateMissingStructures();
            return tahimetrs;
        }

        [Fact]
        public void Punkti_CreateMissingStructures_FillsTheMissingParameterSetsWithDrawableDefaults() {
            var punkti = new Solrefen.Config.Punkti();
            var bulta = new PunktiBultaParam { Code = "MANA_BULTA" };
            punkti.BultaParam = bulta;

            punkti.CreateMissingStructures();

            // A parameter set that is already present is kept as the same object; only missing
            // ones are created.
            Assert.Same(bulta, punkti.BultaParam);
            Assert.Equal("C_PROJ_P", punkti.CellParamProjekts.Code);
            Assert.Equal("C_UZM_P", punkti.ProjCellParamUzmerits.Code);
            Assert.True(bulta.Scale > 0 && punkti.CellParamProjekts.Scale > 0 && punkti.ProjCellParamUzmerits.FontSize > 0);
            Assert.True(punkti.BultaTextParam.FontSize > 0);
            Assert.NotEmpty(punkti.BultaTextParam.LabelAsString());

            var tuksi = new Solrefen.Config.Punkti();
            tuksi.CreateMissingStructures();
            // A fresh object gets the default arrow set, with its own code and level 1.
            Assert.Equal("C_V_BULTA", tuksi.BultaParam.Code);
            Assert.Equal(1, tuksi.BultaParam.Level);
        }

        [Fact]
        public void Punkti_CopyEqualsItsSource_AndAChangeInAnAddedMemberMakesThemDiffer() {
            var source = ChangedPunkti();

            var copy = new Solrefen.Config.Punkti(source);

            Assert.Equal(source, copy);
            // The copy is deep: nested parameter sets are new objects, so changing the copy below
            // leaves the source as it was.
            Assert.NotSame(source.CellParamProjekts, copy.CellParamProjekts);
            copy.ProjCellParamUzmerits.TextOffsetY = 2M;
            Assert.NotEqual(source, copy);
            // TextOffsetY is put back first, so the next inequality can only come from Colour.
            copy.ProjCellParamUzmerits.TextOffsetY = source.ProjCellParamUzmerits.TextOffsetY;
            copy.BultaTextParam.Colour = 4;
            Assert.NotEqual(source, copy);
        }

        [Fact]
        public void Punkti_RoundTripsThroughXmlSerializer() {
            var source = ChangedPunkti();
            var serializer = new XmlSerializer(typeof(Solrefen.Config.Punkti));
            var writer = new StringWriter();

            serializer.Serialize(writer, source);
            var back = (Solrefen.Config.Punkti)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(source, back);
            // The label is also read directly from the deserialized object, apart from Equals.
            Assert.Equal("Uzraksti", back.BultaTextParam.Label);
        }

        [Fact]
        public void MerogaVeidaNosaukums_NamesTypes2_4_And3WithItsCoefficient() {
            var tahimetrs = Tahimetrs();
            // The freshly filled section's scale type; the test then switches koefTips to 4 and
            // then to 3.
            string tips2 = tahimetrs.MerogaVeidaNosaukums;
            tahimetrs.MerogaVeids.koefTips = "4";
            string tips4 = tahimetrs.MerogaVeidaNosaukums;
            tahimetrs.MerogaVeids.koefTips = "3";
            tahimetrs.MerogaVeids.merogaKoef = 0.9996;
            string tips3 = tahimetrs.MerogaVeidaNosaukums;

            Assert.False(string.IsNullOrWhiteSpace(tips2) || string.IsNullOrWhiteSpace(tips4));
            Assert.NotEqual(tips2, tips4);
            // Type 3 appends its coefficient, here formatted with the invariant culture's dot.
            Assert.EndsWith("0.9996", tips3);
            tahimetrs.MerogaVeids.koefTips = "1";
            // Type 1 has no name, so the property gives null.
            Assert.Null(tahimetrs.MerogaVeidaNosaukums);
        }

        [Fact]
        public void PrecisionResets_RestoreOnlyTheirOwnDefaults() {
            // Defaults come from a plainly constructed section, so the comparison is against the
            // fields' initial values.
            var defaults = new KonfiguracijaTahimetrs();
            var tahimetrs = new KonfiguracijaTahimetrs {
                lenkuVertikalaKonstante = 9, attalumuKonstante = 9, attalumuPPM = 9, paaugstinajumuVKK = 9,
                horizontalaPrecizitate = 9, vertikalaPrecizitate = 9
            };

            tahimetrs.ResetMerijumuPrecizitate();

            Assert.Equal(new[] { defaults.lenkuVertikalaKonstante, defaults.attalumuKonstante, defaults.attalumuPPM, defaults.paaugstinajumuVKK },
                new[] { tahimetrs.lenkuVertikalaKonstante, tahimetrs.attalumuKonstante, tahimetrs.attalumuPPM, tahimetrs.paaugstinajumuVKK });
            // The support-point precision, set to 9 above, is untouched by the measuring reset.
            Assert.Equal(9, tahimetrs.horizontalaPrecizitate);

            tahimetrs.ResetAtbalstpunktuPrecizitate();

            Assert.Equal(new[] { defaults.horizontalaPrecizitate, defaults.vertikalaPrecizitate },
                new[] { tahimetrs.horizontalaPrecizitate, tahimetrs.vertikalaPrecizitate });
        }

        [Fact]
        public void Tahimetrs_FillFrom_CopiesTheSection_AndAMissingHeightSystemBecomesB() {
            var source = Tahimetrs();
            source.m0 = 1;
            source.augstumuSistema = null;
            source.MerogaVeids.koefTips = "3";
            source.citiParametri.lines = true;
            var target = Tahimetrs();
            target.augstumuSistema = "N";

            target.FillFrom(source);

            // A null height system in the source arrives as B, so the two differ until the source
            // is set to B too.
            Assert.Equal("B", target.augstumuSistema);
            Assert.NotEqual(source, target);
            source.augstumuSistema = "B";
            Assert.Equal(source, target);
            // FillFrom copies the scale settings into a separate object rather than sharing the
            // source's.
            Assert.NotSame(source.MerogaVeids, target.MerogaVeids);
        }

        [Fact]
        public void Tahimetrs_CopyWithKov1On_EqualsItsSource_AndOneChangedKovrhFlagMakesThemDiffer() {
            var source = Tahimetrs();
            source.kov1 = true;
            source.kovrhFaili.kovvr_oup = true;
            var copy = Tahimetrs();

            copy.FillFrom(source);

            Assert.Equal(source, copy);
            // Equality covers the kovrh flags, so one changed flag tells the copies apart.
            copy.kovrhFaili.kovhr_oun = true;
            Assert.NotEqual(source, copy);
        }

        [Fact]
        public void Tahimetrs_OutputFlagsReadTheirOwnKovrhOptions_OnlyWithKov1() {
            var tahimetrs = Tahimetrs();
            tahimetrs.kovrhFaili.kovvr_oup = true;
            tahimetrs.kovrhFaili.kovhr_oup = true;
            tahimetrs.kovrhFaili.kovhr_inp = true;

            // With kov1 off, Voup reads false even though kovvr_oup is set.
            Assert.False(tahimetrs.Voup);
            tahimetrs.kov1 = true;
            // With kov1 on, Voup follows kovvr_oup and Houp follows kovhr_oup, while the set
            // kovhr_inp turns on neither Voun nor Houn.
            Assert.Equal(new[] { true, false, false, true }, new[] { tahimetrs.Voup, tahimetrs.Voun, tahimetrs.Houn, tahimetrs.Houp });
        }

        [Fact]
        public void Transform_FillFrom_CopiesTheGeoid_AndEqualsSeesADifferentGeoid() {
            var source = new KonfiguracijaTransform { xy2bl_geoids = "LV14", xy2bl_lastXyz = "a.xyz" };
            var copy = new KonfiguracijaTransform();

            copy.FillFrom(source);

            Assert.Equal("LV14", copy.xy2bl_geoids);
            Assert.Equal(source, copy);
            copy.xy2bl_geoids = "TOPO";
            Assert.NotEqual(source, copy);
        }

        [Fact]
        public void Konfiguracija_IsDirtyWhenEitherSectionIs() {
            var konfiguracija = new Konfiguracija { Tahimetrs = new KonfiguracijaTahimetrs(), Nivelieris = new KonfiguracijaNivelieris() };

            konfiguracija.Tahimetrs.IsDirty = true;
            Assert.True(konfiguracija.IsDirty);
            konfiguracija.ClearIsDirty();
            Assert.False(konfiguracija.IsDirty);
            konfiguracija.Nivelieris.IsDirty = true;
            // IsDirty is true if either section is dirty; ClearIsDirty cleared the Tahimetrs flag
            // set above.
            Assert.True(konfiguracija.IsDirty);
        }
    }
}
