/*
 * These tests build one complete design with OpenDesign, which GunTests also uses, and check what
 * the sidebar, the status line and the report split button show for it. They then change one input
 * at a time and check how the figures move. The helpers set a battery and a freeboard profile, and
 * Figure reads a sidebar figure back as a number. The design sets the hull first, then the
 * freeboard, the battery and the plant, so the later entries are worked out against a hull that
 * already exists.
 */
using System.Windows.Forms;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class PerformanceTests
    {
        /// <summary>
        /// A 1915 cruiser-sized hull with four twin 12 in mounts and coal-fired geared turbines.
        /// </summary>
        internal static MainForm OpenDesign()
        {
            MainForm main = Ui.Open();
            HullControl hull = main.hullControl;
            hull.dateHullBox.Text = "1915";
            hull.lengthWLBox.Text = "500";
            hull.beamBox.Text = "80";
            hull.draughtNormBox.Text = "26";
            // A raise of 0 gives the baseline freeboard profile.
            SetFreeboard(main.freeboardControl, 0f);
            EnterTwinBattery(main.gunControl1, "12", "8", "4");
            EngineControl engine = main.engineControl;
            // The check lists report changes through their SelectedIndexChanged handlers, which
            // ticking in code does not raise.
            engine.fuelCheckedList.SetItemChecked(0, true);
            // The handlers are given null sender and arguments, since no control raised them.
            engine.FuelCheckedListSelectedIndexChanged(null, null);
            engine.engineCheckedList.SetItemChecked(2, true);
            engine.EngineCheckedListSelectedIndexChanged(null, null);
            engine.driveCheckedList.SetItemChecked(1, true);
            engine.DriveCheckedListSelectedIndexChanged(null, null);
            engine.shaftsBox.Text = "4";
            engine.speedMaxBox.Text = "21";
            engine.speedCruiseBox.Text = "10";
            engine.rangeBox.Text = "5000";
            return main;
        }

        private static void EnterTwinBattery(GunControl gun, string calibre, string barrels, string mounts)
        {
            gun.calibreBox.Text = calibre;
            gun.barrelsBox.Text = barrels;
            // The mount size is chosen before the mount count, in the same order as the gun tests
            // use.
            gun.gunsInMountG1.SelectedIndex = 3;
            gun.mountsBox.Text = mounts;
            gun.layoutG1.SelectedIndex = 1;
        }

        private static void SetFreeboard(FreeboardControl free, float raise)
        {
            // Each deck's aft height equals the next deck's forward height, so at raise 0 the deck
            // falls 26, 22, 20, 18 from bow to stern without a step. A raise lifts every point by
            // the same amount.
            free.fcForBox.Text = (26 + raise).ToString();
            free.fcAftBox.Text = free.fdForBox.Text = (22 + raise).ToString();
            free.fdAftBox.Text = free.adForBox.Text = (20 + raise).ToString();
            free.adAftBox.Text = free.qdForBox.Text = free.qdAftBox.Text = (18 + raise).ToString();
        }

        private static float Figure(ToolStripLabel label)
        {
            // float.Parse by default accepts the current culture's thousands separators, so
            // figures shown in "n2" format can be read back.
            return float.Parse(label.Text);
        }

        [Fact]
        public void PlausibleDesignFillsSidebarAndStatus()
        {
            MainForm main = OpenDesign();
            try
            {
                PerformanceControl perf = main.performanceControl;
                float normal = main.hullControl.displacement;
                EngineControl engine = main.engineControl;
                // Light is normal minus the load weight, standard is normal minus the bunker, and
                // maximum is normal plus 80% of the bunker. For example, a 1000 ton bunker puts
                // maximum 800 tons above normal.
                Assert.Equal((normal - engine.loadWeight).ToString("n0") + " tons", main.toolStripLabelLight.Text);
                Assert.Equal((normal - engine.bunker).ToString("n0") + " tons", main.toolStripLabelStandard.Text);
                Assert.Equal((normal + engine.bunker * 0.8f).ToString("n0") + " tons", main.toolStripLabelMax.Text);
                // The deep displacement box holds the same number as the maximum label, without
                // the " tons" suffix.
                Assert.Equal(main.toolStripLabelMax.Text, main.hullControl.displacementDeepBox.Text + " tons");
                Assert.True(main.hullControl.draughtDeep > main.hullControl.draught);
                Assert.Equal(perf.stability.ToString("n2"), main.toolStripLabelStability.Text);
                Assert.Equal(perf.steadiness.ToString("n2"), main.toolStripLabelSteadiness.Text);
                Assert.Equal(perf.seaboat.ToString("n2"), main.toolStripLabelSeakeeping.Text);
                // Hull space is shown as the reciprocal of roomHull. For example, a roomHull of
                // 0.8 shows as 1.25.
                Assert.Equal((1f / perf.roomHull).ToString("n2"), main.toolStripLabelHullSpace.Text);
                Assert.Equal(perf.roomDeck.ToString("n2"), main.toolStripLabelWorkSpace.Text);
                Assert.Equal(perf.strengthComp.ToString("n2"), main.toolStripLabelCompStength.Text);
                ToolStripLabel[] figures = { main.toolStripLabelStability, main.toolStripLabelSteadiness, main.toolStripLabelSeakeeping, main.toolStripLabelHullSpace, main.toolStripLabelWorkSpace, main.toolStripLabelCompStength };
                foreach (ToolStripLabel label in figures)
                {
                    // For this design, each of the six figures is expected to lie between 0.1 and
                    // 10.
                    Assert.InRange(Figure(label), 0.1f, 10f);
                }
                Assert.Equal("OK - Composite strength = " + main.toolStripLabelCompStength.Text, main.toolStripStatus.Text);
                Assert.Equal("Make report", Ui.Get<ToolStripSplitButton>(main, "toolStripButton").Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void BeamFreeboardAndTrimMoveTheirFigures()
        {
            MainForm main = OpenDesign();
            try
            {
                float stability = Figure(main.toolStripLabelStability);
                // A wider beam on the same hull is expected to raise stability.
                main.hullControl.beamBox.Text = "90";
                Assert.True(Figure(main.toolStripLabelStability) > stability);

                float seakeeping = Figure(main.toolStripLabelSeakeeping);
                // A raise of 4 lifts the profile to 30, 26, 24, 22 and is expected to improve
                // seakeeping.
                SetFreeboard(main.freeboardControl, 4f);
                Assert.True(Figure(main.toolStripLabelSeakeeping) > seakeeping);

                // A second battery's mounts take deck room that the gun page's refresh must reach.
                EnterTwinBattery(main.gunControl2, "4", "4", "2");
                string workSpace = main.toolStripLabelWorkSpace.Text;
                // If the refresh after the battery change had missed the new mounts, calling
                // RoomDeckCalc again would change the work space figure.
                main.performanceControl.RoomDeckCalc();
                Assert.Equal(main.toolStripLabelWorkSpace.Text, workSpace);

                // A stiffer trim buys stability with steadiness, and leaves the report out of date.
                Ui.Call(main, "CreateMenuStripMenuItemClick", null, null);
                stability = Figure(main.toolStripLabelStability);
                float steadiness = Figure(main.toolStripLabelSteadiness);
                // As with the engine factor bar, setting Value in code does not raise Scroll, so
                // TrimBarScroll is called to carry 80 into the box and the figures.
                main.performanceControl.trimBar.Value = 80;
                main.performanceControl.TrimBarScroll(null, null);
                Assert.Equal("80", main.performanceControl.trimBox.Text);
                Assert.True(Figure(main.toolStripLabelStability) > stability);
                Assert.True(Figure(main.toolStripLabelSteadiness) < steadiness);
                Assert.Equal("Report - Report needs to be recreated:", Ui.Get<ReportControl>(main, "reportControl").reportlbl.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void ZeroDisplacementDesignStaysIncomplete()
        {
            MainForm main = OpenDesign();
            try
            {
                // A zero draught gives zero displacement, and the split button is expected to show
                // Incomplete instead of offering a report.
                main.hullControl.draughtNormBox.Text = "0";
                Assert.Equal(0f, main.hullControl.displacement);
                Assert.Equal("Incomplete", Ui.Get<ToolStripSplitButton>(main, "toolStripButton").Text);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
