/*
 * These tests fill the hull page of a fresh form. They check the displacement worked out from the
 * dimensions, the switch between entry modes and the storing of metric entries in feet. The last
 * test follows the file loading path: the inOpenMenu flag is held while the freeboard boxes are
 * filled and the scale is switched, so that each box is read again in metres once the flag is
 * cleared.
 */
using System;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class HullTests
    {
        [Fact]
        public void DimensionsGiveDisplacementAndButtonsSwitchEntryMode()
        {
            MainForm main = Ui.Open();
            try
            {
                HullControl hull = main.hullControl;
                hull.lengthWLBox.Text = "500";
                hull.beamBox.Text = "60";
                hull.draughtNormBox.Text = "20";
                hull.blockNormBox.Text = "0.55";
                // 500 × 60 × 20 × 0.55 / 35 ≈ 9428.6 tons, shown in the sidebar in "n0" format.
                Assert.Equal(500f * 60f * 20f * 0.55f / 35f, hull.displacement, 1);
                Assert.Equal(hull.displacement.ToString("n0"), main.toolStripLabelNormal.Text);

                // The length button moves entry from the waterline box to the overall length box,
                // and the stored length is expected to follow that box.
                hull.lengthBtn.PerformClick();
                Assert.True(hull.lengthOABox.Enabled);
                Assert.False(hull.lengthWLBox.Enabled);
                hull.lengthOABox.Text = "400";
                Assert.Equal(400f, hull.length, 2);

                // The block button moves entry from block to displacement, so block is then worked
                // out: 10000 / (400 × 60 × 20 / 35) = 10000 / 13714.3 ≈ 0.729.
                hull.blockBtn.PerformClick();
                Assert.True(hull.displacementNormBox.Enabled);
                Assert.False(hull.blockNormBox.Enabled);
                hull.displacementNormBox.Text = "10000";
                Assert.Equal(10000f / (400f * 60f * 20f / 35f), hull.block, 3);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void MetricEntryIsStoredInFeet()
        {
            MainForm main = Ui.Open();
            try
            {
                HullControl hull = main.hullControl;
                // Scale index 1 is metric, and entries are stored divided by 0.3048. For example,
                // 100 m is about 328.08 ft and 15 m about 49.21 ft.
                hull.scale.SelectedIndex = 1;
                hull.lengthWLBox.Text = "100";
                hull.beamBox.Text = "15";
                Assert.Equal(100f / 0.3048f, hull.length, 2);
                Assert.Equal(15f / 0.3048f, hull.beam, 2);
                // The bulge beam follows in the hull's metres while the armour page stays in feet.
                Assert.Equal(hull.beam, hull.beamBulges, 2);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void MetricSwitchDuringLoadReReadsEachFreeboardBox()
        {
            MainForm main = Ui.Open();
            try
            {
                FreeboardControl free = main.freeboardControl;
                // As in OpenFileCalc: the boxes hold the loaded metric text before the scale is applied.
                main.inOpenMenu = true;
                free.fcForBox.Text = "6";
                free.fdAftBox.Text = "4";
                free.qdAftBox.Text = "3";
                free.lengthSternBox.Text = "2";
                main.hullControl.scale.SelectedIndex = 1;
                main.inOpenMenu = false;
                // Once the flag is cleared, each box is expected to be read again as metres, so 6
                // becomes about 19.69 ft and 2 about 6.56 ft.
                Assert.Equal(6f / 0.3048f, free.freeFCFor, 2);
                Assert.Equal(4f / 0.3048f, free.freeFDAft, 2);
                Assert.Equal(3f / 0.3048f, free.freeQDAft, 2);
                Assert.Equal(2f / 0.3048f, free.lengthStern, 2);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
