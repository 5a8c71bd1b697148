/*
 * These tests check the gun pages. Two use a fresh form, where a battery is entered on its own.
 * The other two use PerformanceTests.OpenDesign, whose full design gives freeboard and load
 * figures to compare against. They cover a battery's gun and shell weights and description, the
 * totals and shell locks of the overview page, where the mounts stand, and the load left once the
 * last battery is cleared.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class GunTests
    {
        [Fact]
        public void BatteryGivesGunAndShellWeightAndDescription()
        {
            MainForm main = Ui.Open();
            try
            {
                GunControl gun = main.gunControl1;
                gun.barrelsBox.Text = "4";
                gun.mountsBox.Text = "2";
                gun.calibreBox.Text = "12";
                // The description lines checked below show what these indices mean: mount size 3
                // is twin mounts and layout 1 puts them on the centreline ends.
                gun.gunsInMountG1.SelectedIndex = 3;
                gun.layoutG1.SelectedIndex = 1;

                // The shell weight grows with the cube of the calibre, 12³ = 1728 here, and the
                // box shows it in "n2" format.
                float shell = (float)(Math.Pow(12, 3) / 1.9830943211886);
                Assert.Equal(shell.ToString("n2"), gun.shellWeightBox.Text);
                // Each barrel's weight is the shell weight times a factor that depends on calibre,
                // and it is multiplied by the four barrels.
                float gunWeight = shell * (float)(45 / 812.389434917877 * (1 + Math.Pow(1 / 12d, 2.3297949327695))) * 4;
                Assert.Equal(gunWeight, gun.gunWeight, 1);
                Assert.Contains("4 - 12.00\" / 305 mm 45.0 cal guns", gun.descriptionBox.Text);
                Assert.Contains("2 x Twin mounts on centreline ends, evenly spread", gun.descriptionBox.Text);

                // With no hull yet, clearing the battery still takes its gun armour out of the armour total.
                gun.armFaceBox.Text = "10";
                Assert.True(main.armourControl.weight > 0);
                // Both the barrels and the mounts are zeroed, so nothing of the battery remains to
                // carry armour.
                gun.barrelsBox.Text = "0";
                gun.mountsBox.Text = "0";
                Assert.Equal(0, main.armourControl.weight);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void OverviewTotalsBatteriesAndLocksEveryShell()
        {
            MainForm main = Ui.Open();
            try
            {
                GunControl gun1 = main.gunControl1, gun2 = main.gunControl2;
                gun1.barrelsBox.Text = "4";
                gun1.calibreBox.Text = "12";
                gun2.barrelsBox.Text = "8";
                gun2.calibreBox.Text = "6";
                GunsControl guns = main.gunsControl;
                // The overview adds up the gun and mount weights of the two filled batteries. The
                // broadside is barrels × shell weight for each battery: 4 twelves and 8 sixes.
                Assert.Equal(gun1.gunWeight + gun1.mountWeight + gun2.gunWeight + gun2.mountWeight, guns.gunsWeight, 1);
                Assert.Equal(4 * gun1.shellWeight + 8 * gun2.shellWeight, guns.broadside, 1);
                // The broadside label is private, so it is fetched by name. It shows the total in
                // "n0" format.
                Assert.Equal(guns.broadside.ToString("n0"), Ui.Get<Label>(guns, "gunsBroadsideBox").Text);

                // Lock all is expected to set all five batteries' shellLockState to 2, and unlock
                // all to set it back to 0.
                Ui.Call(guns, "LockAllbtnClick", null, null);
                GunControl[] all = { gun1, gun2, main.gunControl3, main.gunControl4, main.gunControl5 };
                Assert.All(all, g => Assert.Equal(2, g.shellLockState));
                Ui.Call(guns, "UnlockAllbtnClick", null, null);
                Assert.All(all, g => Assert.Equal(0, g.shellLockState));
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void OddMountCountPutsTheLargerHalfAtTheLayoutsEnd()
        {
            // The design's freeboard falls from bow to stern, so mounts forward stand higher.
            MainForm main = PerformanceTests.OpenDesign();
            try
            {
                GunControl gun = main.gunControl1;
                // Ten barrels in five mounts can't split evenly between the two ends. Whichever
                // end takes three mounts moves the battery's average freeboard, and layout 1 is
                // expected to give the higher figure.
                gun.barrelsBox.Text = "10";
                gun.mountsBox.Text = "5";
                gun.layoutG1.SelectedIndex = 1;
                float endsForward = gun.freeGun;
                gun.layoutG1.SelectedIndex = 2;
                Assert.True(endsForward > gun.freeGun);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void ClearingTheLastBatteryTakesItsMagazineOutOfTheLoad()
        {
            MainForm main = PerformanceTests.OpenDesign();
            try
            {
                // Zeroing the only battery's barrels is expected to clear both the gun weight and
                // the magazine.
                main.gunControl1.barrelsBox.Text = "0";
                Assert.Equal(0, main.gunsControl.gunsWeight + main.gunsControl.magazine);
                EngineControl engine = main.engineControl;
                // With no magazine left, the load is just 2% of displacement plus the bunker.
                Assert.Equal(main.hullControl.displacement * 0.02f + engine.bunker, engine.loadWeight, 1);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
