/*
 * These tests drive the engine page of a fresh main form. OpenWithPlant first sizes and dates the
 * hull, then ticks one fuel, one engine and one drive entry and sets the shafts, speeds and range.
 * Each test then checks the power, weight, bunker and sidebar figures the form worked out, or
 * changes one input and checks how they move. Every test disposes its form in finally, so a failed
 * assertion still closes the window.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class EngineTests
    {
        // A click on a list item ticks it and raises the list's SelectedIndexChanged.
        static void Tick(CheckedListBox list, int index, bool on, EventHandler handler)
        {
            // The tick is set before the handler runs, as a click would do, so the handler sees
            // the list's new state.
            list.SetItemChecked(index, on);
            handler(list, EventArgs.Empty);
        }

        // A 500 ft, 1920 hull with oil fired boilers, steam turbines and geared drive.
        static MainForm OpenWithPlant()
        {
            MainForm main = Ui.Open();
            HullControl hull = main.hullControl;
            // The hull gets its date and dimensions before the plant is chosen. The engine figures
            // below are checked against this hull, and the 1920 date sets the turbine weight used
            // in the first test.
            hull.dateHullBox.Text = "1920";
            hull.lengthWLBox.Text = "500";
            hull.beamBox.Text = "60";
            hull.draughtNormBox.Text = "20";
            EngineControl engine = main.engineControl;
            // The first test's sidebar labels show what these entries are: fuel 1 is oil fired
            // boilers, engine 2 is steam turbines and drive 1 is geared drive.
            Tick(engine.fuelCheckedList, 1, true, engine.FuelCheckedListSelectedIndexChanged);
            Tick(engine.engineCheckedList, 2, true, engine.EngineCheckedListSelectedIndexChanged);
            Tick(engine.driveCheckedList, 1, true, engine.DriveCheckedListSelectedIndexChanged);
            // The first test's bunker formula uses the 28 knot top speed, the 12 knot cruise and
            // the 5000 range set here.
            engine.shaftsBox.Text = "4";
            engine.speedMaxBox.Text = "28";
            engine.speedCruiseBox.Text = "12";
            engine.rangeBox.Text = "5000";
            return main;
        }

        [Fact]
        public void PlantGivesPowerWeightBunkerAndSidebarThenClearAllEmptiesIt()
        {
            MainForm main = OpenWithPlant();
            try
            {
                HullControl hull = main.hullControl;
                EngineControl engine = main.engineControl;
                // The expected maximum power is rebuilt from the hull's own displacement, coSharp
                // and wetted surface at 28 knots. One term grows with the fourth power of speed
                // and the other with its 1.83 power, and their sum is scaled by speed again.
                float hp = (float)((Math.Pow(hull.displacement, 2 / 3d) / 500 * hull.coSharp * Math.Pow(28, 4) + 0.01 * hull.wettedSurface * Math.Pow(28, 1.83)) * 28 / 184.1666667);
                // Comparing the ratio with 1 to three places allows for float rounding in a large
                // horsepower figure, where an absolute comparison would be too strict.
                Assert.Equal(1, engine.hpMax / hp, 3);
                // Turbines of 1920 weigh 13 lb/hp, oil firing adds 10%, and the weight carried is half.
                Assert.Equal(engine.hpMax / (13f * 1.1f) / 2, engine.engineWeight, 0);
                // The expected bunker comes from the 5000 range and the cruise power at 12 knots,
                // plus half a percent of displacement. For example, a 10,000 ton hull adds 50
                // tons.
                float bunker = 5000 / 1.4f / 1.5f / (1.8f / engine.hpCruise * 7000 * 12 * 0.1f) + hull.displacement * 0.005f;
                Assert.Equal(bunker, engine.bunker, 0);
                Assert.Equal("Oil fired boilers, ", main.toolStripLabelFuel.Text);
                Assert.Equal("steam turbines, ", main.toolStripLabelEngine1.Text);
                // With only one engine type ticked, the second engine label is expected to stay
                // empty.
                Assert.Equal("", main.toolStripLabelEngine2.Text);
                Assert.Equal("Geared drive", main.toolStripLabelDrive.Text);

                // After ClearMenuStripMenuItemClick, no entry in the three tick arrays may be
                // true, and the sidebar falls back to its no-fuel and no-drive wording.
                Ui.Call(main, "ClearMenuStripMenuItemClick", null, null);
                Assert.DoesNotContain(true, engine.fuelArray);
                Assert.DoesNotContain(true, engine.engineArray);
                Assert.DoesNotContain(true, engine.driveArray);
                Assert.Equal("No fuel, ", main.toolStripLabelFuel.Text);
                Assert.Equal("No drive to shaft", main.toolStripLabelDrive.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void BatteriesAloneClearEnginesAndForceElectricDrive()
        {
            MainForm main = OpenWithPlant();
            try
            {
                EngineControl engine = main.engineControl;
                // Oil is unticked without a handler call, so the handler run by the next Tick sees
                // both changes at once and batteries are left as the only fuel.
                engine.fuelCheckedList.SetItemChecked(1, false);
                Tick(engine.fuelCheckedList, 4, true, engine.FuelCheckedListSelectedIndexChanged);
                // With batteries as the only fuel, the engine list is disabled and every engine
                // tick is cleared. Only the third drive entry, electric motors, stays ticked.
                Assert.False(engine.engineCheckedList.Enabled);
                Assert.DoesNotContain(true, engine.engineArray);
                Assert.Equal(new[] { false, false, true, false }, engine.driveArray);
                Assert.Equal("Battery powered ", main.toolStripLabelFuel.Text);
                Assert.Equal("Electric motors", main.toolStripLabelDrive.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void LockedPowerRecalcFindsSpeedForThatPower()
        {
            MainForm main = OpenWithPlant();
            try
            {
                EngineControl engine = main.engineControl;
                // Locking keeps the current power in storePower, and the later recalculations are
                // expected to work towards it.
                engine.PowerLockbtnClick(null, null);
                float locked = engine.storePower;
                // Widening the hull after the lock is expected to turn the speed button into a
                // Recalc prompt.
                main.hullControl.beamBox.Text = "66";
                Assert.Equal("Recalc", engine.speedBtn.Text);
                Ui.Call(engine, "SpeedBtn_Click", null, null);
                Assert.True(engine.engineLock);
                // The wider hull at the locked power is expected to reach less than the 28 knots
                // it was set to.
                Assert.True(engine.speedMax < 28);
                Assert.Equal(1, engine.hpMax / locked, 3);

                // A target beyond what 50 knots needs stops the search at 50 knots.
                engine.hpTargetBox.Text = (engine.hpMax * 100).ToString();
                Ui.Call(engine, "SpeedBtn_Click", null, null);
                Assert.Equal(50, engine.speedMax, 3);
                // With no cruise speed the bunker does not follow the range, which is left as set.
                string range = engine.rangeBox.Text;
                engine.speedCruiseBox.Text = "0";
                Ui.Call(engine, "SpeedBtn_Click", null, null);
                Assert.Equal(range, engine.rangeBox.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void EngineFactorScalesMachineryWeightDownToHalf()
        {
            MainForm main = OpenWithPlant();
            try
            {
                EngineControl engine = main.engineControl;
                // The machinery weight factor starts at 100, so full is the unscaled weight.
                Assert.Equal("100", engine.engineWeightFactorBox.Text);
                float full = engine.engineWeight;
                engine.engineWeightFactorBox.Text = "0";
                Assert.Equal(0, engine.engineWeightFactorBar.Value);
                // The expected weight is full × (0.5 + 0.5 × factor / 100): a factor of 0 gives
                // half, 50 gives 0.75 and 100 gives full.
                Assert.Equal(full / 2, engine.engineWeight, 1);
                // Setting Value in code does not raise the trackbar's Scroll event, so
                // EngineWeightFactorBarScroll is named next to copy the bar into the box.
                engine.engineWeightFactorBar.Value = 50;
                Ui.Call(engine, "EngineWeightFactorBarScroll", null, null);
                Assert.Equal("50", engine.engineWeightFactorBox.Text);
                Assert.Equal(full * 0.75f, engine.engineWeight, 1);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
