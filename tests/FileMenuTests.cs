/*
 * These tests cover the main form's File menu: clearing the design, opening a data file and
 * opening a second ship window. For the open test, DataFile builds the data file: a header line,
 * 280 value lines placed by index and a closing notes line. The test writes it to a temporary
 * file, and the assertions expect the hull, freeboard, gun and engine pages and the sidebar to
 * show the design it holds. Every form a test opens is disposed in finally, and the temporary file
 * is deleted there as well.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class FileMenuTests
    {
        [Fact]
        public void ClearAllRestoresDefaultsFromAnyEntryMode()
        {
            MainForm main = Ui.Open();
            try
            {
                HullControl hull = main.hullControl;
                // Changes are made on several pages, and both entry-mode buttons are pressed, so
                // the clear has something to undo everywhere.
                hull.shipNameBox.Text = "Test ship";
                hull.lengthWLBox.Text = "500";
                hull.beamBox.Text = "60";
                hull.draughtNormBox.Text = "20";
                // Each button moves entry to the other box, disabling the waterline length box and
                // then the block box. The clear is expected to enable both again.
                hull.lengthBtn.PerformClick();
                hull.blockBtn.PerformClick();
                main.freeboardControl.fcLengthBox.Text = "30";
                main.gunControl1.barrelsBox.Text = "4";
                main.engineControl.engineWeightFactorBox.Text = "40";

                Ui.Call(main, "ClearMenuStripMenuItemClick", null, null);
                Assert.Equal("Enter ship name", hull.shipNameBox.Text);
                Assert.True(hull.lengthWLBox.Enabled);
                Assert.True(hull.blockNormBox.Enabled);
                // After the clear, length is back to 0 and block is back to 0.55. The forecastle
                // returns as the fraction 0.2, even though its box was given 30.
                Assert.Equal(0f, hull.length);
                Assert.Equal(0.55f, hull.block, 3);
                Assert.Equal(0.2f, main.freeboardControl.fcLength, 3);
                Assert.Equal(0, main.gunControl1.barrels);
                Assert.Equal("100", main.engineControl.engineWeightFactorBox.Text);
                Assert.Equal("50", main.performanceControl.trimBox.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void OpenFillsThePagesFromADataFile()
        {
            MainForm main = Ui.Open();
            // GetTempFileName creates an empty file whose name is unique, so nothing written here
            // clashes with another test's file.
            string file = Path.GetTempFileName();
            try
            {
                // DataFile takes main so that it can copy the form's current combo selections into
                // the file.
                File.WriteAllLines(file, DataFile(main));
                Ui.Call(main, "OpenFileCalc", file);

                HullControl hull = main.hullControl;
                Assert.Equal("Test ship", hull.shipNameBox.Text);
                Assert.Equal(500f, hull.length);
                // From the file's hull lines this gives 500 × 60 × 20 × 0.55 / 35 ≈ 9428.6 tons.
                Assert.Equal(500f * 60f * 20f * 0.55f / 35f, hull.displacement, 1);
                Assert.Equal(25f, main.freeboardControl.freeFCFor);
                Assert.Equal(0.3f, main.freeboardControl.fdLength, 3);
                GunControl gun = main.gunControl1;
                Assert.Equal(4, gun.barrels);
                Assert.Equal(12f, gun.calibre);
                // The battery comes back from the file as four barrels of 12 calibre in two
                // mounts, with the shell weight of 900 taken from the file.
                Assert.Equal(900f, gun.shellWeight, 1);
                Assert.Equal(2, gun.mountsG1);
                Assert.Equal(28f, main.engineControl.speedMax);
                Assert.Equal("Oil fired boilers, ", main.toolStripLabelFuel.Text);
                Assert.Equal("steam turbines, ", main.toolStripLabelEngine1.Text);
                Assert.Equal("Geared drive", main.toolStripLabelDrive.Text);
                // The ticked plant read from the file is expected to give a nonzero machinery
                // weight.
                Assert.True(main.engineControl.engineWeight > 0);
            }
            finally
            {
                main.Dispose();
                File.Delete(file);
            }
        }

        [Fact]
        public void NewShipWindowShowsCloseInsteadOfExit()
        {
            MainForm main = Ui.Open();
            MainForm second = null;
            try
            {
                Ui.Call(main, "OpenWindowMenuStripMenuItemClick", null, null);
                // DoEvents handles the messages the menu action queued, so the new window is
                // created and listed in Application.OpenForms before it is searched for.
                Application.DoEvents();
                // The new window is the MainForm that isn't main. First throws if no such form is
                // open, which fails the test.
                second = Application.OpenForms.OfType<MainForm>().First(f => f != main);
                // The menu items are private, so they are fetched by name. The second window
                // should offer Close and the first should offer Exit, never both.
                Assert.True(Ui.Get<ToolStripMenuItem>(second, "closeMenuStripMenuItem").Available);
                Assert.False(Ui.Get<ToolStripMenuItem>(second, "exitMenuStripMenuItem").Available);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "closeMenuStripMenuItem").Available);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "exitMenuStripMenuItem").Available);
            }
            finally
            {
                // second is still null if the lookup threw, so there is nothing of it to dispose.
                if (second != null)
                {
                    second.Dispose();
                }
                main.Dispose();
            }
        }

        // The 280 value lines OpenFileCalc reads, in the order SaveMenuStripMenuItemClick writes
        // them: a 500 ft hull, a raised forecastle, one battery of four 12" guns in two twin
        // mounts and an oil fired turbine plant. Lines for pages the design leaves alone hold
        // what Save writes for them after Clear All.
        static IEnumerable<string> DataFile(MainForm main)
        {
            // Each line starts as "0". Only the indices in set are overwritten, so a change to one
            // entry touches no other line.
            string[] line = Enumerable.Repeat("0", 280).ToArray();
            // The keys are positions among the 280 value lines. The header is added after this
            // list is built, so index 0 ends up as the file's second line.
            Dictionary<int, string> set = new Dictionary<int, string>
            {
                { 0, "Test ship" }, { 1, "Test country" }, { 2, "Cruiser" },
                { 11, "1920" }, { 128, "1920" }, { 129, "1920" }, { 130, "1920" }, { 131, "1920" }, { 132, "1920" }, { 133, "1920" },
                { 13, "500" }, { 14, "60" }, { 127, "60" }, { 15, "20" }, { 17, "0.55" },
                { 26, "20" }, { 23, "30" }, { 20, "15" },
                { 29, "25" }, { 28, "22" }, { 27, "18" }, { 25, "16" }, { 24, "16" }, { 22, "15" }, { 21, "15" }, { 18, "16" },
                { 31, "4" }, { 32, "12" }, { 36, "900" }, { 62, "2" }, { 63, "3" }, { 64, "1" }, { 236, "3" },
                { 109, "28" }, { 110, "12" }, { 111, "5000" }, { 112, "4" }, { 126, "50" },
                { 184, main.weaponsControl.torpControl1.locationChoice.SelectedIndex.ToString() },
                { 185, main.weaponsControl.torpControl2.locationChoice.SelectedIndex.ToString() },
                { 189, main.weaponsControl.mineControl1.locationChoice.SelectedIndex.ToString() },
                { 196, main.weaponsControl.dcControl1.locationChoice.SelectedIndex.ToString() },
                { 197, main.weaponsControl.dcControl2.locationChoice.SelectedIndex.ToString() },
                { 205, main.armourControl.bulkheadType.SelectedIndex.ToString() },
                { 209, main.armourControl.deckCoverage.SelectedIndex.ToString() },
            };
            foreach (int i in new[] { 33, 39, 45, 51, 57 }) set[i] = "1";
            foreach (int i in new[] { 66, 69, 72, 75 }) set[i] = "5";
            foreach (int i in new[] { 67, 70, 73, 76, 149, 150, 151, 152, 153 }) set[i] = "18";
            foreach (int i in new[] { 61, 145, 146, 147, 148 }) set[i] = "150";
            foreach (int i in new[] { 140, 141, 142, 143, 144 }) set[i] = "45";
            // Of the twelve lines from 114 to 125, only 115, 121 and 123 are "True".
            for (int i = 114; i <= 125; i++) set[i] = i == 115 || i == 121 || i == 123 ? "True" : "False";
            foreach (int i in new[] { 159, 160, 161, 162, 163, 174, 175, 176, 177, 178 }) set[i] = "False";
            foreach (KeyValuePair<int, string> pair in set) line[pair.Key] = pair.Value;
            // The result is 282 lines: the header, the 280 values and "Notes".
            return new[] { "SpringSharp Version 3.0" }.Concat(line).Concat(new[] { "Notes" });
        }
    }
}
