/*
 * Drives the main window through its report page. One test checks that creating a report copies
 * the design's name, displacement, gun description and composite strength into the report box, and
 * that a later edit marks the report stale. The other fills a fresh window and checks that the
 * rebuilt report drops an older hand-edited text, leaves out absent sections and ends with the
 * extra text, and that applying bold over mixed fonts keeps each font.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SpringSharpMono.Tests
{
    public class ReportTests
    {
        [Fact]
        public void CreateFillsReportFromDesignAndNameEditMarksItStale()
        {
            MainForm main = PerformanceTests.OpenDesign();
            try
            {
                main.hullControl.shipNameBox.Text = "Testship";
                // PerformClick raises the item's Click event, as a user's click would, before the
                // report box is read.
                Ui.Get<ToolStripMenuItem>(main, "createMenuStripMenuItem").PerformClick();
                ReportControl report = Ui.Get<ReportControl>(main, "reportControl");
                string text = report.reportBox.Text;
                Assert.StartsWith("Testship", text);
                // Displacement appears as the performance page holds it, formatted with thousands
                // separators and no decimals.
                Assert.Contains(main.performanceControl.dispNormal.ToString("n0") + " t normal", text);
                Assert.Contains("8 - 12.00\" / 305 mm", main.gunControl1.descriptionBox.Text);
                Assert.Contains(main.gunControl1.descriptionBox.Text, text);
                Assert.Contains("Composite strength " + main.performanceControl.strengthComp.ToString("n2"), text);
                Assert.Equal("Report - Report current but not saved:", report.reportlbl.Text);

                // Any change to the design after creation, here the name, turns the report text
                // red and makes the label ask for a new report.
                main.hullControl.shipNameBox.Text = "Renamed";
                Assert.Equal(Color.Red, report.reportBox.ForeColor);
                Assert.Equal("Report - Report needs to be recreated:", report.reportlbl.Text);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void ReportListsOnlyWhatTheDesignHasReplacesEditsAndEndsWithAdditionalText()
        {
            MainForm main = Ui.Open();
            try
            {
                ReportControl report = Ui.Get<ReportControl>(main, "reportControl");
                main.weaponsControl.torpControl1.numberBox.Text = "2";
                main.armourControl.beltMainBox.Text = "10";
                main.armourControl.beltMainLengthBox.Text = "300";
                main.armourControl.beltMainHeightBox.Text = "15";
                report.additionalTextBox.Text = "Built for trials";
                // A hand-edited text already in the box must be discarded when ReportMaker
                // rebuilds the report.
                report.reportBox.Text = "Old edited report";
                report.ReportMaker();
                string text = report.reportBox.Text;
                Assert.DoesNotContain("Old edited report", text);
                // Worked conversions: 10 in is 254 mm, 300 ft is 91.44 m and 15 ft is 4.57 m.
                Assert.Contains("Main belt: 10.00\" / 254 mm, 300.00 ft / 91.44 m long, 15.00 ft / 4.57 m high", text);
                Assert.DoesNotContain("End belts", text);
                Assert.NotEqual("", main.weaponsControl.torpControl1.description);
                Assert.Contains("\n" + main.weaponsControl.torpControl1.description + "\n", text);
                Assert.DoesNotContain("Main Battery:", text);
                Assert.EndsWith("\n\nBuilt for trials", text);

                // Bold over text in two fonts, such as pasted text, leaves each font as it was.
                report.reportBox.Select(0, 10);
                Font pasted = new Font(FontFamily.GenericMonospace, 12);
                report.reportBox.SelectionFont = pasted;
                // This selection spans five characters in the pasted font and five in the report's
                // own font.
                report.reportBox.Select(5, 10);
                Ui.Get<ToolStripMenuItem>(main, "boldMenuStripMenuItem").PerformClick();
                report.reportBox.Select(0, 5);
                Assert.Equal(pasted, report.reportBox.SelectionFont);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
