/*
 * xUnit tests of the armour page, driven through the live MainForm. Each test opens a form, types
 * into its boxes so the change handlers recompute, and asserts the stored fields and derived
 * weights. The form is disposed in a finally block. The last test writes a save file of 281 lines
 * and loads it through OpenFileCalc to check that a metric armour page is restored.
 */
using System;
using System.IO;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class ArmourTests
    {
        /// <summary>
        /// Sets a waterline length of 500, a beam of 80 and a draught of 26; the bulkhead test
        /// relies on the beam being 80.
        /// </summary>
        static MainForm OpenWithHull()
        {
            MainForm main = Ui.Open();
            main.hullControl.lengthWLBox.Text = "500";
            main.hullControl.beamBox.Text = "80";
            main.hullControl.draughtNormBox.Text = "26";
            return main;
        }

        [Fact]
        public void BeltAndDeckAreWeighedIntoTotalAndTakenFromHullWeight()
        {
            MainForm main = OpenWithHull();
            try
            {
                ArmourControl arm = main.armourControl;
                GunControl gun = main.gunControl1;
                gun.barrelsBox.Text = "4";
                gun.calibreBox.Text = "12";
                gun.mountType.SelectedIndex = 3;
                gun.armFaceBox.Text = "10";
                // Captured after the gun armour is entered but before any belt or deck armour, so
                // the later assertion isolates their effect.
                float hullWeight = main.engineControl.hullWeight;

                arm.beltMainBox.Text = "12";
                arm.beltMainLengthBox.Text = "300";
                arm.beltMainHeightBox.Text = "10";
                arm.deckBox.Text = "3";

                Assert.True(main.gunsControl.armWeight > 0);
                // Example: 2 × 300 × 10 × 12 = 72000, scaled by main.INCH.
                Assert.Equal(2 * 300 * 10 * 12 * main.INCH, arm.weightBelts, 2);
                // The factor is 1 − 0.2 − 0.15 = 0.65 of the waterplane area at a 3 inch
                // thickness.
                Assert.Equal(main.hullControl.waterplaneArea * (1 - 0.2f - 0.15f) * 3 * main.INCH, arm.weightDeck, 2);
                Assert.Equal(arm.weightBelts + arm.weightBulkhead + arm.weightDeck + arm.weightConning + main.gunsControl.armWeight, arm.weight, 2);
                // Hull weight must fall by exactly the belt and deck weight, checked to whole
                // units.
                Assert.Equal(hullWeight - arm.weightBelts - arm.weightDeck, main.engineControl.hullWeight, 0);
                // The expected text comes from the same "p2" formatting so that it matches under
                // any culture.
                Assert.Equal(0.6f.ToString("p2"), main.toolStripLabelArmourCoverage.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void MetricScaleShowsMillimetresAndKeepsStoredInches()
        {
            MainForm main = OpenWithHull();
            try
            {
                ArmourControl arm = main.armourControl;
                arm.beltMainBox.Text = "12";
                main.gunControl1.armFaceBox.Text = "10";

                // Switching to the metric scale rewrites the shown text, but the stored inch
                // values must not change.
                arm.scale.SelectedIndex = 1;

                Assert.Equal(main.MetricCalc(12, Con.inch2mm).ToString(), arm.beltMainBox.Text);
                Assert.Equal(12f, arm.beltMain, 3);
                Assert.Equal(main.MetricCalc(10, Con.inch2mm).ToString(), main.gunControl1.armFaceBox.Text);
                Assert.Equal(10f, main.gunControl1.armFace, 3);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void InclinedBeltNeedsWiderPlateAndRightAngleIsRefused()
        {
            MainForm main = OpenWithHull();
            try
            {
                ArmourControl arm = main.armourControl;
                arm.beltMainBox.Text = "12";
                arm.beltMainLengthBox.Text = "300";
                arm.beltMainHeightBox.Text = "10";
                float upright = arm.weightBelts;

                // A 60 degree incline doubles the weight because cos 60° is 0.5, needing twice the
                // plate.
                arm.beltMainInclineBox.Text = "-60";
                Assert.Equal(upright * 2, arm.weightBelts, 1);

                // 90 degrees is refused: the incline resets to 0, the weight returns to the
                // upright figure and the status bar starts with "Belt incline".
                arm.beltMainInclineBox.Text = "90";
                Assert.Equal(0f, arm.beltMainIncline);
                Assert.Equal(upright, arm.weightBelts, 2);
                Assert.StartsWith("Belt incline", main.toolStripStatus.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void BulkheadBeamFollowsHullBeamOnlyAtHullSide()
        {
            MainForm main = OpenWithHull();
            try
            {
                ArmourControl arm = main.armourControl;
                arm.bulkheadBox.Text = "2";
                arm.bulkheadLengthBox.Text = "200";
                arm.bulkheadHeightBox.Text = "20";
                // With type 0 the bulkhead beam equals the hull beam. The weight is 2 × (200 + 80)
                // × 20 × 2 = 22400, scaled by INCH.
                Assert.Equal(80f, arm.bulkheadBeam);
                Assert.Equal(2 * (200 + 80) * 20 * 2 * main.INCH, arm.weightBulkhead, 2);

                arm.bulkheadType.SelectedIndex = 1;
                // Type 1 keeps its own beam of 60 and clears noIntVoid, so the hull beam change to
                // 90 leaves it alone.
                arm.bulkheadBeamBox.Text = "60";
                main.hullControl.beamBox.Text = "90";
                Assert.False(main.hullControl.noIntVoid);
                Assert.Equal(60f, arm.bulkheadBeam);

                // Going back to type 0 sets noIntVoid and picks up the current hull beam of 90.
                arm.bulkheadType.SelectedIndex = 0;
                Assert.True(main.hullControl.noIntVoid);
                Assert.Equal(90f, arm.bulkheadBeam);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void DeckCoverageAndConningTowerFollowTheShip()
        {
            MainForm main = OpenWithHull();
            try
            {
                ArmourControl arm = main.armourControl;
                arm.beltMainLengthBox.Text = "300";
                arm.deckBox.Text = "3";
                arm.deckFCBox.Text = "1";
                arm.deckCoverage.SelectedIndex = 1;
                // Coverage index 1 counts 0.6 of the waterplane at 3 inches plus 0.2 at 1 inch, an
                // effective 2.0 inches.
                Assert.Equal(main.hullControl.waterplaneArea * (0.6f * 3 + 0.2f * 1) * main.INCH, arm.weightDeck, 2);

                arm.conningForBox.Text = "10";
                float conning = arm.weightConning;
                main.hullControl.lengthWLBox.Text = "600";
                // Only the direction is asserted: a longer hull must raise the conning tower
                // weight.
                Assert.True(arm.weightConning > conning);
                // No gun armour is entered here, so the total has no gunsControl term.
                Assert.Equal(arm.weightBelts + arm.weightBulkhead + arm.weightDeck + arm.weightConning, arm.weight, 2);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void OpenRestoresMetricArmourPage()
        {
            // The first line is the header, and every value defaults to "0".
            string[] lines = new string[281];
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = "0";
            }
            // Decimals are written with the current culture's separator so the loader parses them
            // as numbers.
            string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            lines[0] = "SpringSharp Version 3" + sep + "0";
            // The k + 1 offset skips the header line, so value index k lands on file line k + 1.
            Action<int, string> set = (k, v) => lines[k + 1] = v.Replace(".", sep);
            set(11, "1920"); set(128, "1920");
            set(13, "500"); set(14, "80"); set(127, "80"); set(15, "26"); set(17, "0.55");
            set(26, "20"); set(23, "30"); set(20, "15"); set(126, "50");
            set(10, "1");
            set(80, "304.8"); set(81, "91.44"); set(82, "3.048");
            set(89, "50.8"); set(90, "60.96"); set(91, "6.096"); set(205, "1"); set(206, "18.288");
            set(107, "76.2"); set(209, "1"); set(108, "254");
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            MainForm main = Ui.Open();
            try
            {
                // The loader is invoked by name through Ui.Call.
                Ui.Call(main, "OpenFileCalc", file);
                ArmourControl arm = main.armourControl;

                Assert.Equal(1, arm.scale.SelectedIndex);
                // The box keeps the metric text from the file, while the field holds the inch
                // value 12.
                Assert.Equal("304.8".Replace(".", sep), arm.beltMainBox.Text);
                Assert.Equal(12f, arm.beltMain, 3);
                Assert.Equal(300f, arm.beltMainLength, 2);
                Assert.Equal(1, arm.bulkheadType.SelectedIndex);
                Assert.False(main.hullControl.noIntVoid);
                Assert.Equal(60f, arm.bulkheadBeam, 2);
                Assert.Equal(1, arm.deckCoverage.SelectedIndex);
                // Tolerances are whole units because the values round-trip through metric
                // conversion.
                Assert.Equal(2 * 300 * 10 * 12 * main.INCH, arm.weightBelts, 0);
                Assert.Equal(2 * (200 + 60) * 20 * 2 * main.INCH, arm.weightBulkhead, 0);
                Assert.Equal(main.hullControl.waterplaneArea * 0.6f * 3 * main.INCH, arm.weightDeck, 0);
                Assert.True(arm.weightConning > 0);
                // The weight box shows the total rounded to a whole number.
                Assert.Equal(arm.weight.ToString("n0"), arm.weightBox.Text);
            }
            finally
            {
                main.Dispose();
                File.Delete(file);
            }
        }
    }
}
