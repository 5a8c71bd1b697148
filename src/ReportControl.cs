using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    /// <summary>
    /// Report pane: the text report built from every page, which the user may then edit and
    /// format, and the user's own additional text that is saved with the design.
    /// </summary>
    public class ReportControl : UserControl
    {
        private MainForm main;
        private HullControl hull;
        private FreeboardControl free;
        private GunsControl guns;
        private GunControl[] batteries;
        private WeaponsControl weapons;
        private ArmourControl arm;
        private EngineControl engine;
        private PerformanceControl perf;

        private IContainer components;
        private ToolTip toolTip1;
        public RichTextBox reportBox;
        public TextBox additionalTextBox;
        public Label reportlbl;

        public ReportControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The page references are only filled here, at Load and outside the designer, so
        /// ReportMaker and UnitString need Load to have run first. ParentForm must be a MainForm,
        /// or the cast throws.
        /// </summary>
        private void ReportControlLoad(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                main = (MainForm)ParentForm;
                hull = main.hullControl;
                free = main.freeboardControl;
                guns = main.gunsControl;
                // This array's order sets the order of the battery lines in both the Armament and
                // Armour sections.
                batteries = new GunControl[] { main.gunControl1, main.gunControl2, main.gunControl3, main.gunControl4, main.gunControl5 };
                weapons = main.weaponsControl;
                arm = main.armourControl;
                engine = main.engineControl;
                perf = main.performanceControl;
            }
        }

        /// <summary>
        /// Imperial figure, then " / " and the metric one. Inches show whole millimetres; pounds
        /// and horsepower show whole numbers on both sides.
        /// </summary>
        private string UnitString(float imperial, Con conversion)
        {
            // Inches keep these defaults: two decimals imperial, whole millimetres. A Con value
            // not listed below gets no unit text. The "n" formats use the current culture's
            // separators.
            string imperialFormat = "n2", metricFormat = "n0", imperialUnit = "", metricUnit = "";
            switch (conversion)
            {
                case Con.inch2mm:
                    imperialUnit = "\"";
                    metricUnit = " mm";
                    break;
                case Con.feet2metres:
                    imperialUnit = " ft";
                    metricUnit = " m";
                    metricFormat = "n2";
                    break;
                case Con.pounds2kg:
                    imperialFormat = "n0";
                    imperialUnit = " lbs";
                    metricUnit = " kg";
                    break;
                case Con.hp2kw:
                    imperialFormat = "n0";
                    imperialUnit = " shp";
                    metricUnit = " kW";
                    break;
            }
            return imperial.ToString(imperialFormat) + imperialUnit + " / " + main.MetricCalc(imperial, conversion).ToString(metricFormat) + metricUnit;
        }

        private string WeightString(string name, float weight, float pct)
        {
            // pct is a fraction, and "p1" multiplies it by 100. For example, 0.125 prints as
            // 12.5%, with spacing set by the culture.
            return "\n\t" + name + ": " + weight.ToString("n0") + " tons, " + pct.ToString("p1");
        }

        /// <summary>
        /// Armour lines are written only for plates that have some thickness, so an unarmoured
        /// design gets the heading alone.
        /// </summary>
        private string ArmourString(string name, float thickness, float length, float height)
        {
            // Zero or negative thickness drops the whole line, not just the figure.
            if (thickness <= 0f)
            {
                return "";
            }
            return "\n\t" + name + ": " + UnitString(thickness, Con.inch2mm) + ", " + UnitString(length, Con.feet2metres) + " long, " + UnitString(height, Con.feet2metres) + " high";
        }

        private string DeckString(string name, float fraction, float freeFor, float freeAft)
        {
            // fraction is a share of the waterline length. For example, 0.25 on a 600 ft hull
            // prints 25.0% and 150.00 ft.
            return "\n\t" + name + ": " + fraction.ToString("p1") + " of length (" + UnitString(fraction * hull.length, Con.feet2metres) + "), freeboard " + UnitString(freeFor, Con.feet2metres) + " forward, " + UnitString(freeAft, Con.feet2metres) + " aft";
        }

        /// <summary>
        /// Rebuilds the whole report from the pages' current figures, so any edits the user made
        /// to an earlier report are replaced.
        /// </summary>
        public void ReportMaker()
        {
            string text = hull.shipNameBox.Text + ", " + hull.shipCountryBox.Text + " " + hull.shipTypeBox.Text;
            text += "\n\tLaid down " + hull.dateHull.ToString() + ", engines " + hull.dateEngine.ToString();

            text += "\n\nDisplacement:";
            text += "\n\t" + perf.dispLight.ToString("n0") + " t light; " + perf.dispStandard.ToString("n0") + " t standard; " + perf.dispNormal.ToString("n0") + " t normal; " + perf.dispMaxLoad.ToString("n0") + " t maximum";

            text += "\n\nDimensions:";
            text += "\n\tLength: " + UnitString(hull.length, Con.feet2metres) + " waterline, " + UnitString(hull.lengthOA, Con.feet2metres) + " overall";
            text += "\n\tBeam: " + UnitString(hull.beam, Con.feet2metres) + ", " + UnitString(hull.beamBulges, Con.feet2metres) + " over bulges";
            text += "\n\tDraught: " + UnitString(hull.draught, Con.feet2metres) + " normal, " + UnitString(hull.draughtDeep, Con.feet2metres) + " deep";

            text += "\n\nArmament:";
            foreach (GunControl gun in batteries)
            {
                // Batteries without barrels are left out entirely.
                if (gun.barrels > 0)
                {
                    text += "\n" + gun.descriptionBox.Text;
                }
            }
            // The broadside line is written even when no battery has barrels.
            text += "\n\tWeight of broadside " + UnitString(guns.broadside, Con.pounds2kg);
            // Only weapon sets with a nonzero number are listed, in this fixed order.
            foreach (WeaponControl weapon in new WeaponControl[] { weapons.torpControl1, weapons.torpControl2, weapons.mineControl1, weapons.dcControl1, weapons.dcControl2 })
            {
                if (weapon.number > 0)
                {
                    text += "\n" + weapon.description;
                }
            }

            text += "\n\nArmour:";
            text += ArmourString("Main belt", arm.beltMain, arm.beltMainLength, arm.beltMainHeight);
            // The incline is appended to the main belt line, so it is only added when that line
            // was written. Otherwise it would trail the heading.
            if (arm.beltMain > 0f && arm.beltMainIncline != 0f)
            {
                text += ", inclined " + arm.beltMainIncline.ToString("n1") + " degrees";
            }
            text += ArmourString("End belts", arm.beltEnds, arm.beltEndsLength, arm.beltEndsHeight);
            text += ArmourString("Upper belt", arm.beltUpper, arm.beltUpperLength, arm.beltUpperHeight);
            text += ArmourString("Bulge", arm.bulge, arm.bulgeLength, arm.bulgeHeight);
            text += ArmourString("Torpedo bulkhead", arm.bulkhead, arm.bulkheadLength, arm.bulkheadHeight);
            text += "\n\tDecks: " + UnitString(arm.deck, Con.inch2mm) + " main, " + UnitString(arm.deckFC, Con.inch2mm) + " forecastle, " + UnitString(arm.deckQD, Con.inch2mm) + " quarterdeck";
            text += "\n\tConning towers: " + UnitString(arm.conningFor, Con.inch2mm) + " forward, " + UnitString(arm.conningAft, Con.inch2mm) + " aft";
            foreach (GunControl gun in batteries)
            {
                // A turret armour line needs guns and some armour on at least one of the three
                // surfaces.
                if (gun.barrels > 0 && gun.armFace + gun.armBack + gun.armBottom > 0f)
                {
                    text += "\n\t" + gun.gunName + ": " + UnitString(gun.armFace, Con.inch2mm) + " face, " + UnitString(gun.armBack, Con.inch2mm) + " other above deck, " + UnitString(gun.armBottom, Con.inch2mm) + " barbette / hoist";
                }
            }

            text += "\n\nMachinery:";
            text += "\n\t" + engine.fuelString + engine.engineString1 + engine.engineString2 + engine.driveString + ", " + engine.screws.ToString() + " shafts";
            text += "\n\t" + UnitString(engine.hpMax, Con.hp2kw) + " = " + engine.speedMax.ToString("n2") + " kts";
            text += "\n\tRange " + engine.range.ToString("n0") + " nm at " + engine.speedCruise.ToString("n2") + " kts";
            // pctCoal is a percentage from 0 to 100, so it is scaled to a fraction for "p0". For
            // example, 40 prints as 40%.
            text += "\n\tBunker " + engine.bunkerNormalBox.Text + " tons normal, " + engine.bunkerMaxBox.Text + " tons maximum, " + (engine.pctCoal / 100f).ToString("p0") + " coal";

            text += "\n\nComplement:\n\t" + hull.crewMin.ToString() + " - " + hull.crewMax.ToString();

            text += "\n\nCost:\n\t$" + perf.cost.ToString("n2") + " million";

            text += "\n\nDistribution of weights at normal displacement:";
            text += WeightString("Guns", guns.gunsWeight, guns.pctWeight);
            text += WeightString("Gun armour", guns.armWeight, guns.pctArmWeight);
            text += WeightString("Torpedoes, mines and depth charges", weapons.weight, weapons.pctWeaponWeight);
            // The Armour total is the sum of the four parts listed beneath it, in both weight and
            // percentage.
            text += WeightString("Armour", arm.weightBelts + arm.weightBulkhead + arm.weightDeck + arm.weightConning, arm.pctWeightBelts + arm.pctWeightBulkhead + arm.pctWeightDeck + arm.pctWeightConning);
            text += WeightString("  - Belts", arm.weightBelts, arm.pctWeightBelts);
            text += WeightString("  - Bulkhead", arm.weightBulkhead, arm.pctWeightBulkhead);
            text += WeightString("  - Deck", arm.weightDeck, arm.pctWeightDeck);
            text += WeightString("  - Conning towers", arm.weightConning, arm.pctWeightConning);
            text += WeightString("Machinery", engine.engineWeight, engine.pctEngineWeight);
            // EngineControl adds the unborne gun weight back into hullWeight after taking its
            // percentage, so the hull figure is taken back to what the Engines page shows.
            text += WeightString("Hull, fittings and equipment", engine.hullWeight - guns.gunsWeight + guns.borneWeight, engine.pctHullWeight);
            text += WeightString("Fuel, ammunition and stores", engine.loadWeight, engine.pctLoadWeight);
            text += WeightString("Miscellaneous weights", weapons.miscWeight, weapons.pctMiscWeight);

            text += "\n\nHull form:";
            text += "\n\t" + free.descriptionBox.Text;
            text += "\n\t" + free.bow.Text + ", " + free.stern.Text;
            text += DeckString("Forecastle", free.fcLength, free.freeFCFor, free.freeFCAft);
            text += DeckString("Forward deck", free.fdLength, free.freeFDFor, free.freeFDAft);
            text += DeckString("Aft deck", free.adLength, free.freeADFor, free.freeADAft);
            text += DeckString("Quarterdeck", free.qdLength, free.freeQDFor, free.freeQDAft);
            text += "\n\tAverage freeboard " + UnitString(free.freeboard, Con.feet2metres);

            text += "\n\nPerformance:";
            text += "\n\tStability " + perf.stability.ToString("n2") + ", steadiness " + perf.steadiness.ToString("n2") + ", seakeeping " + perf.seaboat.ToString("n2") + ", recoil " + perf.recoil.ToString("n2");
            text += "\n\tMetacentric height " + UnitString(perf.metacentric, Con.feet2metres) + ", roll period " + perf.rollPeriod.ToString("n1") + " seconds";
            text += "\n\tFlotation " + perf.flotation.ToString("n0") + " tons, trim " + perf.trim.ToString();
            // Hull space is shown as the reciprocal of roomHull. This is float division, so a zero
            // roomHull prints infinity rather than throwing.
            text += "\n\tHull space " + (1f / perf.roomHull).ToString("n2") + ", work space " + perf.roomDeck.ToString("n2") + ", armour coverage " + arm.beltCover.ToString("p2");
            text += "\n\tStructure weight " + perf.structWeight.ToString("n2") + ", cross-sectional strength " + perf.strengthCross.ToString("n2") + ", longitudinal strength " + perf.strengthLong.ToString("n2") + ", superstructure factor " + perf.superFactorLong.ToString("n2");
            text += "\n\tComposite strength " + perf.strengthComp.ToString("n2");

            // The additional text goes after a blank line and only when non-empty. It lives in its
            // own box, so rebuilding the report never loses it.
            if (additionalTextBox.Text != "")
            {
                text += "\n\n" + additionalTextBox.Text;
            }

            // Assigning Text replaces the whole box, including any formatting the user applied.
            reportBox.Text = text;
            // Tells the user the report matches the current figures but has not yet been saved.
            reportlbl.Text = "Report - Report current but not saved:";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.reportBox = new System.Windows.Forms.RichTextBox();
            this.additionalTextBox = new System.Windows.Forms.TextBox();
            this.reportlbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // reportBox
            //
            this.reportBox.AcceptsTab = true;
            this.reportBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.reportBox.Location = new System.Drawing.Point(0, 24);
            this.reportBox.Name = "reportBox";
            this.reportBox.Size = new System.Drawing.Size(400, 356);
            this.reportBox.TabIndex = 1;
            this.reportBox.Text = "";
            this.reportBox.WordWrap = false;
            //
            // additionalTextBox
            //
            this.additionalTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.additionalTextBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.additionalTextBox.Location = new System.Drawing.Point(0, 380);
            this.additionalTextBox.Multiline = true;
            this.additionalTextBox.Name = "additionalTextBox";
            this.additionalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.additionalTextBox.Size = new System.Drawing.Size(400, 80);
            this.additionalTextBox.TabIndex = 2;
            this.toolTip1.SetToolTip(this.additionalTextBox, "Additional text - added to the end of the report and saved with the design");
            //
            // reportlbl
            //
            this.reportlbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportlbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.reportlbl.Location = new System.Drawing.Point(0, 0);
            this.reportlbl.Name = "reportlbl";
            this.reportlbl.Size = new System.Drawing.Size(400, 24);
            this.reportlbl.TabIndex = 0;
            this.reportlbl.Text = "Report - Report not created:";
            this.reportlbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ReportControl
            //
            // The filling box is added first so the top and bottom docks are laid out before it.
            this.Controls.Add(this.reportBox);
            this.Controls.Add(this.additionalTextBox);
            this.Controls.Add(this.reportlbl);
            this.Name = "ReportControl";
            this.Size = new System.Drawing.Size(400, 460);
            this.Load += new System.EventHandler(this.ReportControlLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
