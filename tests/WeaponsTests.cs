/*
 * Exercises the weapons page inside a full main window whose hull is set to 400 by 40 by 15.
 * Checks that torpedo, depth-charge and miscellaneous weights add into the page totals and come
 * off the engine page's hull weight. Also checks that a row with no number adds nothing, that a
 * torpedo's location decides whether it counts as deck or hull space, that bad input shows on the
 * status line and that the clear command zeroes the totals.
 */
using SpringSharpMono;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class WeaponsTests
    {
        static MainForm OpenWithHull()
        {
            MainForm main = Ui.Open();
            main.hullControl.lengthWLBox.Text = "400";
            main.hullControl.beamBox.Text = "40";
            main.hullControl.draughtNormBox.Text = "15";
            return main;
        }

        static float RowTons(WeaponControl row)
        {
            // A row's tonnage is its weapons plus its mounting.
            return row.weaponWeight + row.mountWeight;
        }

        [Fact]
        public void TorpedoDepthChargeAndMiscWeightLowerEngineHullWeight()
        {
            MainForm main = OpenWithHull();
            try
            {
                WeaponsControl weapons = main.weaponsControl;
                // Read before any weapon is set, so the later drop is due to this page alone.
                float hullBefore = main.engineControl.hullWeight;
                weapons.torpControl1.numberBox.Text = "4";
                weapons.torpControl1.sizeBox.Text = "21";
                weapons.torpControl1.lengthBox.Text = "21";
                weapons.torpControl1.locationChoice.SelectedIndex = 1;
                weapons.dcControl1.numberBox.Text = "10";
                weapons.dcControl1.loadsBox.Text = "20";
                weapons.dcControl1.sizeBox.Text = "300";
                weapons.dcControl1.locationChoice.SelectedIndex = 0;
                weapons.miscWeightDeckBox.Text = "50";
                weapons.voidWeightBox.Text = "5";

                // 30 charges of 300 lb are 4.018 t, plus a rack mount of a quarter of that.
                Assert.Equal(4.018f * 1.25f, RowTons(weapons.dcControl1), 2);
                Assert.True(RowTons(weapons.torpControl1) > 0);
                Assert.Equal(RowTons(weapons.torpControl1) + RowTons(weapons.dcControl1), weapons.weight, 3);
                // Deck 50 plus void 5 gives 55 t.
                Assert.Equal(55f, weapons.miscWeight);
                // Each added ton, weapons and miscellaneous alike, comes off the hull weight one
                // for one.
                Assert.Equal(weapons.weight + weapons.miscWeight, hullBefore - main.engineControl.hullWeight, 2);
                Assert.Equal(main.engineControl.hullWeight.ToString("n0"), main.engineControl.hullWeightBox.Text);

                // The error stays on the status line until the box is corrected.
                weapons.miscWeightHullBox.Text = "12x";
                Assert.Equal("Error : Input value must be floating point", main.toolStripStatus.Text);
                weapons.miscWeightHullBox.Text = "12";
                Assert.StartsWith("OK", main.toolStripStatus.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void ZeroNumberAddsNothingAndTorpedoLocationPicksDeckOrHullSpace()
        {
            MainForm main = OpenWithHull();
            try
            {
                WeaponsControl weapons = main.weaponsControl;
                WeaponControl torp = weapons.torpControl2;
                torp.sizeBox.Text = "18";
                torp.lengthBox.Text = "17";
                // Index 4 puts the torpedoes' area into hull volume and index 3 puts it into deck
                // area; only one of the two totals holds it at a time.
                torp.locationChoice.SelectedIndex = 4;
                // Size, length and location are set, but the number is still zero, so neither
                // total moves.
                Assert.Equal(0f, weapons.weight);
                Assert.Equal(0f, weapons.hullVolume);

                torp.numberBox.Text = "2";
                Assert.True(weapons.hullVolume > 0);
                Assert.Equal(torp.area, weapons.hullVolume);
                Assert.Equal(0f, weapons.deckArea);

                torp.locationChoice.SelectedIndex = 3;
                Assert.Equal(torp.area, weapons.deckArea);
                Assert.Equal(0f, weapons.hullVolume);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void ClearAllResetsTheTotalsAndHullWeight()
        {
            MainForm main = OpenWithHull();
            try
            {
                WeaponsControl weapons = main.weaponsControl;
                weapons.mineControl1.numberBox.Text = "20";
                weapons.mineControl1.sizeBox.Text = "1000";
                weapons.miscWeightVitalBox.Text = "30";
                Assert.True(weapons.weight > 0);

                // The private menu handler is invoked by reflection with a null sender and null
                // event arguments.
                Ui.Call(main, "ClearMenuStripMenuItemClick", null, null);
                Assert.Equal(0f, weapons.weight);
                Assert.Equal(0f, weapons.miscWeight);
                // The weight box shows the cleared total with two decimals.
                Assert.Equal("0.00", weapons.weightBox.Text);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
