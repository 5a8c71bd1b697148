/*
 * Turns the armour inputs typed on one page into tonnages and pushes the total into the rest of
 * the design. Each text box fires a handler on every text change. The handler parses the value
 * through main.FpCheck into an imperial field, recomputes that group's weight, and ends in
 * WeightCalc, which sums every group plus gun armour and reruns the engine and performance
 * calculations. All calculations depend on the hull, freeboard, guns, engine and performance
 * pages, which Load takes from the parent MainForm. A unit combo shows every box in inches and
 * feet or in millimetres and metres, including the batteries' gun armour boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    /// <summary>
    /// Armour: belts, bulkheads, decks and conning towers, weighed as plate area times thickness.
    /// </summary>
    public class ArmourControl : UserControl
    {
        /// <summary>
        /// The parent MainForm, assigned in ArmourControlLoad. It supplies the parsing, conversion
        /// and percentage helpers and the INCH weight factor used in every weight formula below.
        /// </summary>
        MainForm main;

        private HullControl hull;
        private FreeboardControl free;
        private GunsControl guns;
        /// <summary>
        /// The five gun batteries, in MainForm's numbering. Their armour boxes follow this page's
        /// unit choice.
        /// </summary>
        private GunControl[] batteries;
        private EngineControl engine;
        private PerformanceControl perf;
        /// <summary>
        /// True until the first scale change, which ArmourControlLoad causes. While it is set, the
        /// bulkhead and deck coverage handlers do nothing and the scale handler skips relabelling.
        /// </summary>
        private bool firstRun = true;
        // Stored inputs, always imperial: thickness in inches, lengths and heights in feet.
        public float beltMain, beltMainLength, beltMainHeight, beltMainIncline;
        public float beltEnds, beltEndsLength, beltEndsHeight;
        public float beltUpper, beltUpperLength, beltUpperHeight;
        public float bulge, bulgeLength, bulgeHeight;
        public float bulkhead, bulkheadLength, bulkheadHeight, bulkheadBeam;
        public float deck, deckFC, deckQD;
        public float conningFor, conningAft;
        /// <summary>
        /// Weights of the belt groups in long tons. They are kept separately so BeltsCalc can add
        /// all four again whenever any one changes.
        /// </summary>
        private float weightBeltMain, weightBeltEnds, weightBeltUpper, weightBulge;
        /// <summary>
        /// Total armour weight in long tons, gun armour included; only WeightCalc sets it.
        /// </summary>
        public float weight;
        public float weightBelts;
        public float weightBulkhead;
        public float weightDeck;
        public float weightConning;
        /// <summary>
        /// Each group's share of hull.displacement as given by main.PercentCalc. Each share is
        /// refreshed together with its weight.
        /// </summary>
        public float pctWeightBelts;
        public float pctWeightBulkhead;
        public float pctWeightDeck;
        public float pctWeightConning;
        /// <summary>
        /// Main belt length as main.PercentCalc of hull length. BeltCoverCalc sets it before
        /// calling main.ChangeStatus.
        /// </summary>
        public float beltCover;
        private IContainer components;

        private ToolTip toolTip1;
        /// <summary>
        /// Index 0 is inches and feet, index 1 millimetres and metres. Every handler passes this
        /// index to main.FpCheck, so typed text is read in the unit shown.
        /// </summary>
        public ComboBox scale;
        public ComboBox bulkheadType;
        public ComboBox deckCoverage;
        public TextBox beltMainBox;
        public TextBox beltMainLengthBox;
        public TextBox beltMainHeightBox;
        public TextBox beltMainInclineBox;
        public TextBox beltEndsBox;
        public TextBox beltEndsLengthBox;
        public TextBox beltEndsHeightBox;
        public TextBox beltUpperBox;
        public TextBox beltUpperLengthBox;
        public TextBox beltUpperHeightBox;
        public TextBox bulgeBox;
        public TextBox bulgeLengthBox;
        public TextBox bulgeHeightBox;
        public TextBox bulkheadBox;
        public TextBox bulkheadLengthBox;
        public TextBox bulkheadHeightBox;
        public TextBox bulkheadBeamBox;
        public TextBox deckBox;
        public TextBox deckFCBox;
        public TextBox deckQDBox;
        public TextBox conningForBox;
        public TextBox conningAftBox;
        public TextBox beltMainWeightBox;
        public TextBox beltEndsWeightBox;
        public TextBox beltUpperWeightBox;
        public TextBox bulgeWeightBox;
        public TextBox bulkheadWeightBox;
        public TextBox deckWeightBox;
        public TextBox conningWeightBox;
        public TextBox gunsWeightBox;
        public TextBox weightBox;
        public Label coveragelbl;
        private Label armourTitlelbl;
        private Label thicknesslbl;
        private Label lengthlbl;
        private Label heightlbl;
        private Label inclinelbl;
        private Label weightlbl;
        private Label beltMainlbl;
        private Label beltEndslbl;
        private Label beltUpperlbl;
        private Label bulgelbl;
        private Label bulkheadBeamlbl;
        private Label bulkheadlbl;
        private Label bulkheadTypelbl;
        private Label deckMainlbl;
        private Label deckFClbl;
        private Label deckQDlbl;
        private Label decklbl;
        private Label deckCoveragelbl;
        private Label conningForlbl;
        private Label conningAftlbl;
        private Label conninglbl;
        private Label gunsWeightlbl;
        private Label totalWeightlbl;

        public ArmourControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the page is first displayed, so the sibling pages must already exist on
        /// MainForm.
        /// </summary>
        void ArmourControlLoad(object sender, EventArgs e)
        {
            // In the designer the parent is not a MainForm, so the page references are left unset.
            if (!DesignMode)
            {
                main = (MainForm)ParentForm;
                hull = main.hullControl;
                free = main.freeboardControl;
                guns = main.gunsControl;
                batteries = new GunControl[] { main.gunControl1, main.gunControl2, main.gunControl3, main.gunControl4, main.gunControl5 };
                engine = main.engineControl;
                perf = main.performanceControl;
            }
            // The combos' defaults come before the Engine page has loaded, so their handlers skip
            // them while firstRun is set; the scale is set last and clears it.
            bulkheadType.SelectedIndex = 0;
            deckCoverage.SelectedIndex = 0;
            scale.SelectedIndex = 0;
        }

        void ScaleChoiceSelectedIndexChanged(object sender, EventArgs e)
        {
            // The first index change is the one set in ArmourControlLoad; nothing has been
            // entered yet, so there is nothing to re-express.
            if (firstRun)
            {
                firstRun = false;
                return;
            }
            // Index 1 is the metric entry, so the labels read mm and m; otherwise they read in and
            // ft.
            string thick = scale.SelectedIndex == 1 ? "mm" : "in";
            string dim = scale.SelectedIndex == 1 ? "m" : "ft";
            thicknesslbl.Text = "Thickness (" + thick + ")";
            lengthlbl.Text = "Length (" + dim + ")";
            heightlbl.Text = "Height (" + dim + ")";
            bulkheadBeamlbl.Text = "Beam (" + dim + ")";
            decklbl.Text = "Decks (" + thick + "):";
            conninglbl.Text = "Conning (" + thick + "):";
            // Back to imperial: the stored fields already hold inches and feet, so they are shown
            // unchanged.
            if (scale.SelectedIndex == 0)
            {
                beltMainBox.Text = beltMain.ToString();
                beltMainLengthBox.Text = beltMainLength.ToString();
                beltMainHeightBox.Text = beltMainHeight.ToString();
                beltEndsBox.Text = beltEnds.ToString();
                beltEndsLengthBox.Text = beltEndsLength.ToString();
                beltEndsHeightBox.Text = beltEndsHeight.ToString();
                beltUpperBox.Text = beltUpper.ToString();
                beltUpperLengthBox.Text = beltUpperLength.ToString();
                beltUpperHeightBox.Text = beltUpperHeight.ToString();
                bulgeBox.Text = bulge.ToString();
                bulgeLengthBox.Text = bulgeLength.ToString();
                bulgeHeightBox.Text = bulgeHeight.ToString();
                bulkheadBox.Text = bulkhead.ToString();
                bulkheadLengthBox.Text = bulkheadLength.ToString();
                bulkheadHeightBox.Text = bulkheadHeight.ToString();
                bulkheadBeamBox.Text = bulkheadBeam.ToString();
                deckBox.Text = deck.ToString();
                deckFCBox.Text = deckFC.ToString();
                deckQDBox.Text = deckQD.ToString();
                conningForBox.Text = conningFor.ToString();
                conningAftBox.Text = conningAft.ToString();
            }
            else if (!main.inOpenMenu)
            {
                // Each assignment fires that box's TextChanged handler, which reads the new text
                // back through FpCheck with index 1. The incline box is left alone because degrees
                // need no conversion.
                beltMainBox.Text = main.MetricCalc(beltMain, Con.inch2mm).ToString();
                beltMainLengthBox.Text = main.MetricCalc(beltMainLength, Con.feet2metres).ToString();
                beltMainHeightBox.Text = main.MetricCalc(beltMainHeight, Con.feet2metres).ToString();
                beltEndsBox.Text = main.MetricCalc(beltEnds, Con.inch2mm).ToString();
                beltEndsLengthBox.Text = main.MetricCalc(beltEndsLength, Con.feet2metres).ToString();
                beltEndsHeightBox.Text = main.MetricCalc(beltEndsHeight, Con.feet2metres).ToString();
                beltUpperBox.Text = main.MetricCalc(beltUpper, Con.inch2mm).ToString();
                beltUpperLengthBox.Text = main.MetricCalc(beltUpperLength, Con.feet2metres).ToString();
                beltUpperHeightBox.Text = main.MetricCalc(beltUpperHeight, Con.feet2metres).ToString();
                bulgeBox.Text = main.MetricCalc(bulge, Con.inch2mm).ToString();
                bulgeLengthBox.Text = main.MetricCalc(bulgeLength, Con.feet2metres).ToString();
                bulgeHeightBox.Text = main.MetricCalc(bulgeHeight, Con.feet2metres).ToString();
                bulkheadBox.Text = main.MetricCalc(bulkhead, Con.inch2mm).ToString();
                bulkheadLengthBox.Text = main.MetricCalc(bulkheadLength, Con.feet2metres).ToString();
                bulkheadHeightBox.Text = main.MetricCalc(bulkheadHeight, Con.feet2metres).ToString();
                bulkheadBeamBox.Text = main.MetricCalc(bulkheadBeam, Con.feet2metres).ToString();
                deckBox.Text = main.MetricCalc(deck, Con.inch2mm).ToString();
                deckFCBox.Text = main.MetricCalc(deckFC, Con.inch2mm).ToString();
                deckQDBox.Text = main.MetricCalc(deckQD, Con.inch2mm).ToString();
                conningForBox.Text = main.MetricCalc(conningFor, Con.inch2mm).ToString();
                conningAftBox.Text = main.MetricCalc(conningAft, Con.inch2mm).ToString();
            }
            else
            {
                // While a file is opened the boxes already hold the saved metric text, so it is
                // parsed again instead of converted.
                BeltMainEnter(beltMainBox, e);
                BeltMainEnter(beltMainLengthBox, e);
                BeltMainEnter(beltMainHeightBox, e);
                BeltEndsEnter(beltEndsBox, e);
                BeltEndsEnter(beltEndsLengthBox, e);
                BeltEndsEnter(beltEndsHeightBox, e);
                BeltUpperEnter(beltUpperBox, e);
                BeltUpperEnter(beltUpperLengthBox, e);
                BeltUpperEnter(beltUpperHeightBox, e);
                BulgeEnter(bulgeBox, e);
                BulgeEnter(bulgeLengthBox, e);
                BulgeEnter(bulgeHeightBox, e);
                BulkheadEnter(bulkheadBox, e);
                BulkheadEnter(bulkheadLengthBox, e);
                BulkheadEnter(bulkheadHeightBox, e);
                BulkheadEnter(bulkheadBeamBox, e);
                DeckEnter(deckBox, e);
                DeckEnter(deckFCBox, e);
                DeckEnter(deckQDBox, e);
                ConningEnter(conningForBox, e);
                ConningEnter(conningAftBox, e);
            }
            // The batteries' gun armour boxes are read in this page's unit.
            foreach (GunControl gun in batteries)
            {
                // Relabels each battery's armour boxes, which are then converted the same way as
                // this page's thickness boxes.
                gun.b8_armourlbl.Text = "Armour (" + thick + "):";
                if (main.inOpenMenu && scale.SelectedIndex == 1)
                {
                    // A metric file is being opened: these boxes already hold saved millimetres,
                    // so they are parsed again rather than rewritten.
                    gun.ArmFaceEnter(null, e);
                    gun.ArmBackEnter(null, e);
                    gun.ArmBottomEnter(null, e);
                }
                else
                {
                    // Con.none leaves the stored inch value unchanged on the imperial scale.
                    gun.armFaceBox.Text = main.MetricCalc(gun.armFace, scale.SelectedIndex == 1 ? Con.inch2mm : Con.none).ToString();
                    gun.armBackBox.Text = main.MetricCalc(gun.armBack, scale.SelectedIndex == 1 ? Con.inch2mm : Con.none).ToString();
                    gun.armBottomBox.Text = main.MetricCalc(gun.armBottom, scale.SelectedIndex == 1 ? Con.inch2mm : Con.none).ToString();
                }
            }
        }

        void BeltMainEnter(object sender, EventArgs e)
        {
            // The sender picks the field. ScaleChoiceSelectedIndexChanged relies on this when it
            // calls the handler directly with each box.
            if (sender == beltMainBox)
            {
                beltMain = main.FpCheck(beltMainBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else if (sender == beltMainLengthBox)
            {
                beltMainLength = main.FpCheck(beltMainLengthBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            else if (sender == beltMainHeightBox)
            {
                beltMainHeight = main.FpCheck(beltMainHeightBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            else
            {
                // The incline is never unit-converted, so Con.none and scale index 0 are passed
                // whatever the page scale, and negative angles are accepted.
                beltMainIncline = main.FpCheckNegAllowed(beltMainInclineBox.Text, Con.none, 0);
                // The plate width divides by the cosine, which is only finite strictly between
                // -90 and 90 degrees.
                if (beltMainIncline > -90 && beltMainIncline < 90)
                {
                    // The first argument is true when the incline is in range. Out of range, the
                    // incline is stored as 0 so the cosine below is 1; for example, 95 degrees
                    // becomes 0.
                    main.StatusCheck(true, "Belt incline cannot be 90 degrees or more");
                }
                else
                {
                    main.StatusCheck(false, "Belt incline cannot be 90 degrees or more");
                    beltMainIncline = 0;
                }
            }
            // Recomputed after any of the four main belt inputs changes.
            WeightBeltMainCalc();
            // The belt length sets the sidebar coverage and, with that choice, the main deck
            // armour's extent.
            if (sender == beltMainLengthBox)
            {
                // Coverage is updated first so the status shows the new length. The deck weight is
                // then rerun because the "Over main belt only" choice depends on the belt length.
                BeltCoverCalc();
                WeightDeckCalc();
            }
        }

        void BeltEndsEnter(object sender, EventArgs e)
        {
            if (sender == beltEndsBox)
            {
                beltEnds = main.FpCheck(beltEndsBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else if (sender == beltEndsLengthBox)
            {
                beltEndsLength = main.FpCheck(beltEndsLengthBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            else
            {
                beltEndsHeight = main.FpCheck(beltEndsHeightBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            WeightBeltEndsCalc();
        }

        void BeltUpperEnter(object sender, EventArgs e)
        {
            if (sender == beltUpperBox)
            {
                beltUpper = main.FpCheck(beltUpperBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else if (sender == beltUpperLengthBox)
            {
                beltUpperLength = main.FpCheck(beltUpperLengthBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            else
            {
                beltUpperHeight = main.FpCheck(beltUpperHeightBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            WeightBeltUpperCalc();
        }

        void BulgeEnter(object sender, EventArgs e)
        {
            if (sender == bulgeBox)
            {
                bulge = main.FpCheck(bulgeBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else if (sender == bulgeLengthBox)
            {
                bulgeLength = main.FpCheck(bulgeLengthBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            else
            {
                bulgeHeight = main.FpCheck(bulgeHeightBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            WeightBulgeCalc();
        }

        void BulkheadEnter(object sender, EventArgs e)
        {
            if (sender == bulkheadBox)
            {
                bulkhead = main.FpCheck(bulkheadBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else if (sender == bulkheadLengthBox)
            {
                bulkheadLength = main.FpCheck(bulkheadLengthBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            else if (sender == bulkheadHeightBox)
            {
                bulkheadHeight = main.FpCheck(bulkheadHeightBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            else
            {
                bulkheadBeam = main.FpCheck(bulkheadBeamBox.Text, Con.feet2metres, scale.SelectedIndex);
            }
            WeightBulkheadCalc();
        }

        void BulkheadTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // At the hull side there is no void outboard of the bulkhead, and HullControl.BeamEnter
            // keeps the bulkhead beam equal to the hull beam; inboard, the beam is typed.
            if (firstRun)
            {
                return;
            }
            // Index 0 is "At hull side".
            hull.noIntVoid = bulkheadType.SelectedIndex == 0;
            // Writing the hull beam into the box fires BulkheadEnter, which stores the beam and
            // recalculates the bulkhead weight. While a file is opened, the saved text is kept.
            // Choosing the inboard position leaves the box's current value as it is.
            if (hull.noIntVoid && !main.inOpenMenu)
            {
                if (scale.SelectedIndex == 1)
                {
                    // The metric beam is shown to two decimals.
                    bulkheadBeamBox.Text = main.MetricCalc(hull.beam, Con.feet2metres).ToString("n2");
                }
                else
                {
                    bulkheadBeamBox.Text = hull.beam.ToString();
                }
            }
        }

        void DeckEnter(object sender, EventArgs e)
        {
            if (sender == deckBox)
            {
                deck = main.FpCheck(deckBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else if (sender == deckFCBox)
            {
                deckFC = main.FpCheck(deckFCBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else
            {
                deckQD = main.FpCheck(deckQDBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            WeightDeckCalc();
        }

        void DeckCoverageSelectedIndexChanged(object sender, EventArgs e)
        {
            if (firstRun)
            {
                return;
            }
            // Only the deck weight depends on the coverage choice.
            WeightDeckCalc();
        }

        void ConningEnter(object sender, EventArgs e)
        {
            if (sender == conningForBox)
            {
                conningFor = main.FpCheck(conningForBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            else
            {
                conningAft = main.FpCheck(conningAftBox.Text, Con.inch2mm, scale.SelectedIndex);
            }
            WeightConningCalc();
        }

        // Plate weight is area in square feet times thickness in inches times main.INCH long tons,
        // as GunControl.ArmWeightCalc weighs gun armour. Every belt is plated on both sides.

        public void WeightBeltMainCalc()
        {
            // An inclined belt needs a wider plate to cover the same height.
            weightBeltMain = (float)(2 * beltMainLength * beltMainHeight / Math.Cos(beltMainIncline * Math.PI / 180)) * beltMain * main.INCH;
            // Example: a belt 400 ft long, 10 ft high and 12 in thick, standing upright, gives 2 ×
            // 400 × 10 = 8,000 sq ft, times 12 = 96,000, times main.INCH. At 60 degrees the cosine
            // is 0.5 and the area doubles to 16,000 sq ft.
            beltMainWeightBox.Text = weightBeltMain.ToString("n0");
            BeltsCalc();
        }

        public void WeightBeltEndsCalc()
        {
            // Same area rule as the main belt, without an incline.
            weightBeltEnds = 2 * beltEndsLength * beltEndsHeight * beltEnds * main.INCH;
            beltEndsWeightBox.Text = weightBeltEnds.ToString("n0");
            BeltsCalc();
        }

        public void WeightBeltUpperCalc()
        {
            weightBeltUpper = 2 * beltUpperLength * beltUpperHeight * beltUpper * main.INCH;
            beltUpperWeightBox.Text = weightBeltUpper.ToString("n0");
            BeltsCalc();
        }

        void WeightBulgeCalc()
        {
            weightBulge = 2 * bulgeLength * bulgeHeight * bulge * main.INCH;
            bulgeWeightBox.Text = weightBulge.ToString("n0");
            BeltsCalc();
        }

        void BeltsCalc()
        {
            // All four belt groups share one tonnage and one percentage, so a change to any of
            // them refreshes the sum.
            weightBelts = weightBeltMain + weightBeltEnds + weightBeltUpper + weightBulge;
            pctWeightBelts = main.PercentCalc(weightBelts, hull.displacement);
            WeightCalc();
        }

        public void WeightBulkheadCalc()
        {
            // A pair of longitudinal bulkheads, closed at their ends by two transverse bulkheads
            // across the bulkhead beam.
            weightBulkhead = 2 * (bulkheadLength + bulkheadBeam) * bulkheadHeight * bulkhead * main.INCH;
            // Example: bulkheads 300 ft long, 80 ft apart, 20 ft high and 6 in thick give 2 × (300
            // + 80) × 20 = 15,200 sq ft, times 6 = 91,200, times main.INCH.
            bulkheadWeightBox.Text = weightBulkhead.ToString("n0");
            pctWeightBulkhead = main.PercentCalc(weightBulkhead, hull.displacement);
            WeightCalc();
        }

        public void WeightDeckCalc()
        {
            // Deck areas are the waterplane area shared out by the freeboard page's deck length
            // fractions. The main deck is what the forecastle and quarterdeck leave, or only the
            // part over the main belt.
            float mainDeck = 1 - free.fcLength - free.qdLength;
            // Index 1 is "Over main belt only". The main deck fraction is capped by the belt's
            // share of hull length, so a short belt shrinks it but a long belt never enlarges it.
            if (deckCoverage.SelectedIndex == 1)
            {
                mainDeck = Math.Min(main.PercentCalc(beltMainLength, hull.length), mainDeck);
            }
            // Example: fcLength 0.2 and qdLength 0.15 leave 0.65 for the main deck. With 30,000 sq
            // ft of waterplane and 4, 2 and 2 in of armour, the result is 30,000 × (2.6 + 0.4 +
            // 0.3) = 99,000, times main.INCH.
            weightDeck = hull.waterplaneArea * (mainDeck * deck + free.fcLength * deckFC + free.qdLength * deckQD) * main.INCH;
            deckWeightBox.Text = weightDeck.ToString("n0");
            pctWeightDeck = main.PercentCalc(weightDeck, hull.displacement);
            WeightCalc();
        }

        public void WeightConningCalc()
        {
            // Each tower is a cylinder whose size grows with the cube root of displacement: about
            // 15 ft across and 12 ft high at 30,000 tons. Walls and roof take the same thickness.
            float size = (float)Math.Pow(hull.displacement, 1 / 3f);
            float diameter = size * 0.5f;
            float height = size * 0.4f;
            // At 30,000 tons the cube root is about 31.07. That makes the wall about 607 sq ft and
            // the roof about 190, some 796 sq ft per tower.
            float area = (float)(Math.PI * diameter * height + Math.PI * diameter * diameter / 4);
            // Both towers use that same area, so their thicknesses are simply added. For example,
            // 12 in forward and 8 in aft give 796 × 20 ≈ 15,900, times main.INCH. A zero
            // displacement gives zero size and so zero weight.
            weightConning = area * (conningFor + conningAft) * main.INCH;
            conningWeightBox.Text = weightConning.ToString("n0");
            pctWeightConning = main.PercentCalc(weightConning, hull.displacement);
            WeightCalc();
        }

        public void BeltCoverCalc()
        {
            // Uses only the belt and hull lengths, so it is rerun only when the main belt length
            // changes.
            beltCover = main.PercentCalc(beltMainLength, hull.length);
            main.ChangeStatus();
        }

        public void WeightCalc()
        {
            // Gun armour is added here because EngineControl.HullWeightCalc subtracts only this
            // total, never guns.armWeight.
            weight = weightBelts + weightBulkhead + weightDeck + weightConning + guns.armWeight;
            // guns.armWeight is read as it stands at this call.
            weightBox.Text = weight.ToString("n0");
            // Every text change in any armour box reaches this point, so the engine figures and
            // then all the performance figures are recalculated each time. The engine calls run
            // before the performance ones.
            engine.EngineCalc();
            engine.HullWeightCalc();
            perf.StabilityCalc();
            perf.RoomHullCalc();
            perf.SeaboatCalc();
            perf.RecoilCalc();
            perf.SuperFactorLongCalc();
            perf.CostCalc();
            perf.StrengthCrossCalc();
            perf.StrengthLongCalc();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tooltip; base.Dispose disposes the
            // child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every input box is wired through TextChanged, so each edit
        /// recalculates. The item order in the scale, bulkhead position and deck coverage combos
        /// defines the indices that the handlers test.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.armourTitlelbl = new System.Windows.Forms.Label();
            this.scale = new System.Windows.Forms.ComboBox();
            this.thicknesslbl = new System.Windows.Forms.Label();
            this.lengthlbl = new System.Windows.Forms.Label();
            this.heightlbl = new System.Windows.Forms.Label();
            this.inclinelbl = new System.Windows.Forms.Label();
            this.weightlbl = new System.Windows.Forms.Label();
            this.beltMainlbl = new System.Windows.Forms.Label();
            this.beltMainBox = new System.Windows.Forms.TextBox();
            this.beltMainLengthBox = new System.Windows.Forms.TextBox();
            this.beltMainHeightBox = new System.Windows.Forms.TextBox();
            this.beltMainInclineBox = new System.Windows.Forms.TextBox();
            this.beltMainWeightBox = new System.Windows.Forms.TextBox();
            this.beltEndslbl = new System.Windows.Forms.Label();
            this.beltEndsBox = new System.Windows.Forms.TextBox();
            this.beltEndsLengthBox = new System.Windows.Forms.TextBox();
            this.beltEndsHeightBox = new System.Windows.Forms.TextBox();
            this.beltEndsWeightBox = new System.Windows.Forms.TextBox();
            this.beltUpperlbl = new System.Windows.Forms.Label();
            this.beltUpperBox = new System.Windows.Forms.TextBox();
            this.beltUpperLengthBox = new System.Windows.Forms.TextBox();
            this.beltUpperHeightBox = new System.Windows.Forms.TextBox();
            this.beltUpperWeightBox = new System.Windows.Forms.TextBox();
            this.bulgelbl = new System.Windows.Forms.Label();
            this.bulgeBox = new System.Windows.Forms.TextBox();
            this.bulgeLengthBox = new System.Windows.Forms.TextBox();
            this.bulgeHeightBox = new System.Windows.Forms.TextBox();
            this.bulgeWeightBox = new System.Windows.Forms.TextBox();
            this.bulkheadBeamlbl = new System.Windows.Forms.Label();
            this.bulkheadlbl = new System.Windows.Forms.Label();
            this.bulkheadBox = new System.Windows.Forms.TextBox();
            this.bulkheadLengthBox = new System.Windows.Forms.TextBox();
            this.bulkheadHeightBox = new System.Windows.Forms.TextBox();
            this.bulkheadBeamBox = new System.Windows.Forms.TextBox();
            this.bulkheadWeightBox = new System.Windows.Forms.TextBox();
            this.bulkheadTypelbl = new System.Windows.Forms.Label();
            this.bulkheadType = new System.Windows.Forms.ComboBox();
            this.coveragelbl = new System.Windows.Forms.Label();
            this.deckMainlbl = new System.Windows.Forms.Label();
            this.deckFClbl = new System.Windows.Forms.Label();
            this.deckQDlbl = new System.Windows.Forms.Label();
            this.decklbl = new System.Windows.Forms.Label();
            this.deckBox = new System.Windows.Forms.TextBox();
            this.deckFCBox = new System.Windows.Forms.TextBox();
            this.deckQDBox = new System.Windows.Forms.TextBox();
            this.deckWeightBox = new System.Windows.Forms.TextBox();
            this.deckCoveragelbl = new System.Windows.Forms.Label();
            this.deckCoverage = new System.Windows.Forms.ComboBox();
            this.conningForlbl = new System.Windows.Forms.Label();
            this.conningAftlbl = new System.Windows.Forms.Label();
            this.conninglbl = new System.Windows.Forms.Label();
            this.conningForBox = new System.Windows.Forms.TextBox();
            this.conningAftBox = new System.Windows.Forms.TextBox();
            this.conningWeightBox = new System.Windows.Forms.TextBox();
            this.gunsWeightlbl = new System.Windows.Forms.Label();
            this.gunsWeightBox = new System.Windows.Forms.TextBox();
            this.totalWeightlbl = new System.Windows.Forms.Label();
            this.weightBox = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // armourTitlelbl
            // 
            this.armourTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.armourTitlelbl.Location = new System.Drawing.Point(0, 4);
            this.armourTitlelbl.Name = "armourTitlelbl";
            this.armourTitlelbl.Size = new System.Drawing.Size(80, 24);
            this.armourTitlelbl.TabIndex = 100;
            this.armourTitlelbl.Text = "Armour:";
            // 
            // scale
            // 
            this.scale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scale.Items.AddRange(new object[] {
            "in / ft",
            "mm / m"});
            this.scale.Location = new System.Drawing.Point(88, 4);
            this.scale.Name = "scale";
            this.scale.Size = new System.Drawing.Size(80, 21);
            this.scale.TabIndex = 10;
            this.toolTip1.SetToolTip(this.scale, "Select armour thickness and dimension scale");
            this.scale.SelectedIndexChanged += new System.EventHandler(this.ScaleChoiceSelectedIndexChanged);
            // 
            // thicknesslbl
            // 
            this.thicknesslbl.Location = new System.Drawing.Point(88, 28);
            this.thicknesslbl.Name = "thicknesslbl";
            this.thicknesslbl.Size = new System.Drawing.Size(64, 26);
            this.thicknesslbl.TabIndex = 101;
            this.thicknesslbl.Text = "Thickness (in)";
            this.thicknesslbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lengthlbl
            // 
            this.lengthlbl.Location = new System.Drawing.Point(156, 28);
            this.lengthlbl.Name = "lengthlbl";
            this.lengthlbl.Size = new System.Drawing.Size(64, 26);
            this.lengthlbl.TabIndex = 102;
            this.lengthlbl.Text = "Length (ft)";
            this.lengthlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // heightlbl
            // 
            this.heightlbl.Location = new System.Drawing.Point(224, 28);
            this.heightlbl.Name = "heightlbl";
            this.heightlbl.Size = new System.Drawing.Size(64, 26);
            this.heightlbl.TabIndex = 103;
            this.heightlbl.Text = "Height (ft)";
            this.heightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // inclinelbl
            // 
            this.inclinelbl.Location = new System.Drawing.Point(292, 28);
            this.inclinelbl.Name = "inclinelbl";
            this.inclinelbl.Size = new System.Drawing.Size(64, 26);
            this.inclinelbl.TabIndex = 104;
            this.inclinelbl.Text = "Incline (deg)";
            this.inclinelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // weightlbl
            // 
            this.weightlbl.Location = new System.Drawing.Point(372, 28);
            this.weightlbl.Name = "weightlbl";
            this.weightlbl.Size = new System.Drawing.Size(80, 26);
            this.weightlbl.TabIndex = 105;
            this.weightlbl.Text = "Weight (t)";
            this.weightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // beltMainlbl
            // 
            this.beltMainlbl.Location = new System.Drawing.Point(0, 56);
            this.beltMainlbl.Name = "beltMainlbl";
            this.beltMainlbl.Size = new System.Drawing.Size(84, 24);
            this.beltMainlbl.TabIndex = 106;
            this.beltMainlbl.Text = "Main belt:";
            this.beltMainlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beltMainBox
            // 
            this.beltMainBox.Location = new System.Drawing.Point(88, 56);
            this.beltMainBox.Name = "beltMainBox";
            this.beltMainBox.Size = new System.Drawing.Size(64, 20);
            this.beltMainBox.TabIndex = 11;
            this.beltMainBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltMainBox, "Main belt thickness");
            this.beltMainBox.TextChanged += new System.EventHandler(this.BeltMainEnter);
            // 
            // beltMainLengthBox
            // 
            this.beltMainLengthBox.Location = new System.Drawing.Point(156, 56);
            this.beltMainLengthBox.Name = "beltMainLengthBox";
            this.beltMainLengthBox.Size = new System.Drawing.Size(64, 20);
            this.beltMainLengthBox.TabIndex = 12;
            this.beltMainLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltMainLengthBox, "Main belt length along the waterline");
            this.beltMainLengthBox.TextChanged += new System.EventHandler(this.BeltMainEnter);
            // 
            // beltMainHeightBox
            // 
            this.beltMainHeightBox.Location = new System.Drawing.Point(224, 56);
            this.beltMainHeightBox.Name = "beltMainHeightBox";
            this.beltMainHeightBox.Size = new System.Drawing.Size(64, 20);
            this.beltMainHeightBox.TabIndex = 13;
            this.beltMainHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltMainHeightBox, "Main belt height");
            this.beltMainHeightBox.TextChanged += new System.EventHandler(this.BeltMainEnter);
            // 
            // beltMainInclineBox
            // 
            this.beltMainInclineBox.Location = new System.Drawing.Point(292, 56);
            this.beltMainInclineBox.Name = "beltMainInclineBox";
            this.beltMainInclineBox.Size = new System.Drawing.Size(64, 20);
            this.beltMainInclineBox.TabIndex = 14;
            this.beltMainInclineBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltMainInclineBox, "Main belt incline from vertical in degrees");
            this.beltMainInclineBox.TextChanged += new System.EventHandler(this.BeltMainEnter);
            // 
            // beltMainWeightBox
            // 
            this.beltMainWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.beltMainWeightBox.Location = new System.Drawing.Point(372, 56);
            this.beltMainWeightBox.Name = "beltMainWeightBox";
            this.beltMainWeightBox.ReadOnly = true;
            this.beltMainWeightBox.Size = new System.Drawing.Size(80, 20);
            this.beltMainWeightBox.TabIndex = 15;
            this.beltMainWeightBox.TabStop = false;
            this.beltMainWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltMainWeightBox, "Main belt armour weight (t)");
            // 
            // beltEndslbl
            // 
            this.beltEndslbl.Location = new System.Drawing.Point(0, 80);
            this.beltEndslbl.Name = "beltEndslbl";
            this.beltEndslbl.Size = new System.Drawing.Size(84, 24);
            this.beltEndslbl.TabIndex = 107;
            this.beltEndslbl.Text = "Belt ends:";
            this.beltEndslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beltEndsBox
            // 
            this.beltEndsBox.Location = new System.Drawing.Point(88, 80);
            this.beltEndsBox.Name = "beltEndsBox";
            this.beltEndsBox.Size = new System.Drawing.Size(64, 20);
            this.beltEndsBox.TabIndex = 16;
            this.beltEndsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltEndsBox, "Belt thickness at the ends, beyond the main belt");
            this.beltEndsBox.TextChanged += new System.EventHandler(this.BeltEndsEnter);
            // 
            // beltEndsLengthBox
            // 
            this.beltEndsLengthBox.Location = new System.Drawing.Point(156, 80);
            this.beltEndsLengthBox.Name = "beltEndsLengthBox";
            this.beltEndsLengthBox.Size = new System.Drawing.Size(64, 20);
            this.beltEndsLengthBox.TabIndex = 17;
            this.beltEndsLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltEndsLengthBox, "Combined length of the end belts");
            this.beltEndsLengthBox.TextChanged += new System.EventHandler(this.BeltEndsEnter);
            // 
            // beltEndsHeightBox
            // 
            this.beltEndsHeightBox.Location = new System.Drawing.Point(224, 80);
            this.beltEndsHeightBox.Name = "beltEndsHeightBox";
            this.beltEndsHeightBox.Size = new System.Drawing.Size(64, 20);
            this.beltEndsHeightBox.TabIndex = 18;
            this.beltEndsHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltEndsHeightBox, "End belt height");
            this.beltEndsHeightBox.TextChanged += new System.EventHandler(this.BeltEndsEnter);
            // 
            // beltEndsWeightBox
            // 
            this.beltEndsWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.beltEndsWeightBox.Location = new System.Drawing.Point(372, 80);
            this.beltEndsWeightBox.Name = "beltEndsWeightBox";
            this.beltEndsWeightBox.ReadOnly = true;
            this.beltEndsWeightBox.Size = new System.Drawing.Size(80, 20);
            this.beltEndsWeightBox.TabIndex = 19;
            this.beltEndsWeightBox.TabStop = false;
            this.beltEndsWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltEndsWeightBox, "End belt armour weight (t)");
            // 
            // beltUpperlbl
            // 
            this.beltUpperlbl.Location = new System.Drawing.Point(0, 104);
            this.beltUpperlbl.Name = "beltUpperlbl";
            this.beltUpperlbl.Size = new System.Drawing.Size(84, 24);
            this.beltUpperlbl.TabIndex = 108;
            this.beltUpperlbl.Text = "Upper belt:";
            this.beltUpperlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beltUpperBox
            // 
            this.beltUpperBox.Location = new System.Drawing.Point(88, 104);
            this.beltUpperBox.Name = "beltUpperBox";
            this.beltUpperBox.Size = new System.Drawing.Size(64, 20);
            this.beltUpperBox.TabIndex = 20;
            this.beltUpperBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltUpperBox, "Upper belt thickness, above the main belt");
            this.beltUpperBox.TextChanged += new System.EventHandler(this.BeltUpperEnter);
            // 
            // beltUpperLengthBox
            // 
            this.beltUpperLengthBox.Location = new System.Drawing.Point(156, 104);
            this.beltUpperLengthBox.Name = "beltUpperLengthBox";
            this.beltUpperLengthBox.Size = new System.Drawing.Size(64, 20);
            this.beltUpperLengthBox.TabIndex = 21;
            this.beltUpperLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltUpperLengthBox, "Upper belt length");
            this.beltUpperLengthBox.TextChanged += new System.EventHandler(this.BeltUpperEnter);
            // 
            // beltUpperHeightBox
            // 
            this.beltUpperHeightBox.Location = new System.Drawing.Point(224, 104);
            this.beltUpperHeightBox.Name = "beltUpperHeightBox";
            this.beltUpperHeightBox.Size = new System.Drawing.Size(64, 20);
            this.beltUpperHeightBox.TabIndex = 22;
            this.beltUpperHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltUpperHeightBox, "Upper belt height");
            this.beltUpperHeightBox.TextChanged += new System.EventHandler(this.BeltUpperEnter);
            // 
            // beltUpperWeightBox
            // 
            this.beltUpperWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.beltUpperWeightBox.Location = new System.Drawing.Point(372, 104);
            this.beltUpperWeightBox.Name = "beltUpperWeightBox";
            this.beltUpperWeightBox.ReadOnly = true;
            this.beltUpperWeightBox.Size = new System.Drawing.Size(80, 20);
            this.beltUpperWeightBox.TabIndex = 23;
            this.beltUpperWeightBox.TabStop = false;
            this.beltUpperWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.beltUpperWeightBox, "Upper belt armour weight (t)");
            // 
            // bulgelbl
            // 
            this.bulgelbl.Location = new System.Drawing.Point(0, 128);
            this.bulgelbl.Name = "bulgelbl";
            this.bulgelbl.Size = new System.Drawing.Size(84, 24);
            this.bulgelbl.TabIndex = 109;
            this.bulgelbl.Text = "Bulges:";
            this.bulgelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bulgeBox
            // 
            this.bulgeBox.Location = new System.Drawing.Point(88, 128);
            this.bulgeBox.Name = "bulgeBox";
            this.bulgeBox.Size = new System.Drawing.Size(64, 20);
            this.bulgeBox.TabIndex = 24;
            this.bulgeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulgeBox, "Armour thickness in the bulges");
            this.bulgeBox.TextChanged += new System.EventHandler(this.BulgeEnter);
            // 
            // bulgeLengthBox
            // 
            this.bulgeLengthBox.Location = new System.Drawing.Point(156, 128);
            this.bulgeLengthBox.Name = "bulgeLengthBox";
            this.bulgeLengthBox.Size = new System.Drawing.Size(64, 20);
            this.bulgeLengthBox.TabIndex = 25;
            this.bulgeLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulgeLengthBox, "Bulge armour length");
            this.bulgeLengthBox.TextChanged += new System.EventHandler(this.BulgeEnter);
            // 
            // bulgeHeightBox
            // 
            this.bulgeHeightBox.Location = new System.Drawing.Point(224, 128);
            this.bulgeHeightBox.Name = "bulgeHeightBox";
            this.bulgeHeightBox.Size = new System.Drawing.Size(64, 20);
            this.bulgeHeightBox.TabIndex = 26;
            this.bulgeHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulgeHeightBox, "Bulge armour height");
            this.bulgeHeightBox.TextChanged += new System.EventHandler(this.BulgeEnter);
            // 
            // bulgeWeightBox
            // 
            this.bulgeWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.bulgeWeightBox.Location = new System.Drawing.Point(372, 128);
            this.bulgeWeightBox.Name = "bulgeWeightBox";
            this.bulgeWeightBox.ReadOnly = true;
            this.bulgeWeightBox.Size = new System.Drawing.Size(80, 20);
            this.bulgeWeightBox.TabIndex = 27;
            this.bulgeWeightBox.TabStop = false;
            this.bulgeWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulgeWeightBox, "Bulge armour weight (t)");
            // 
            // bulkheadBeamlbl
            // 
            this.bulkheadBeamlbl.Location = new System.Drawing.Point(292, 154);
            this.bulkheadBeamlbl.Name = "bulkheadBeamlbl";
            this.bulkheadBeamlbl.Size = new System.Drawing.Size(64, 21);
            this.bulkheadBeamlbl.TabIndex = 110;
            this.bulkheadBeamlbl.Text = "Beam (ft)";
            this.bulkheadBeamlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // bulkheadlbl
            // 
            this.bulkheadlbl.Location = new System.Drawing.Point(0, 178);
            this.bulkheadlbl.Name = "bulkheadlbl";
            this.bulkheadlbl.Size = new System.Drawing.Size(84, 24);
            this.bulkheadlbl.TabIndex = 111;
            this.bulkheadlbl.Text = "Bulkheads:";
            this.bulkheadlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bulkheadBox
            // 
            this.bulkheadBox.Location = new System.Drawing.Point(88, 178);
            this.bulkheadBox.Name = "bulkheadBox";
            this.bulkheadBox.Size = new System.Drawing.Size(64, 20);
            this.bulkheadBox.TabIndex = 28;
            this.bulkheadBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulkheadBox, "Armoured bulkhead thickness");
            this.bulkheadBox.TextChanged += new System.EventHandler(this.BulkheadEnter);
            // 
            // bulkheadLengthBox
            // 
            this.bulkheadLengthBox.Location = new System.Drawing.Point(156, 178);
            this.bulkheadLengthBox.Name = "bulkheadLengthBox";
            this.bulkheadLengthBox.Size = new System.Drawing.Size(64, 20);
            this.bulkheadLengthBox.TabIndex = 29;
            this.bulkheadLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulkheadLengthBox, "Length of the longitudinal bulkheads");
            this.bulkheadLengthBox.TextChanged += new System.EventHandler(this.BulkheadEnter);
            // 
            // bulkheadHeightBox
            // 
            this.bulkheadHeightBox.Location = new System.Drawing.Point(224, 178);
            this.bulkheadHeightBox.Name = "bulkheadHeightBox";
            this.bulkheadHeightBox.Size = new System.Drawing.Size(64, 20);
            this.bulkheadHeightBox.TabIndex = 30;
            this.bulkheadHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulkheadHeightBox, "Bulkhead height");
            this.bulkheadHeightBox.TextChanged += new System.EventHandler(this.BulkheadEnter);
            // 
            // bulkheadBeamBox
            // 
            this.bulkheadBeamBox.Location = new System.Drawing.Point(292, 178);
            this.bulkheadBeamBox.Name = "bulkheadBeamBox";
            this.bulkheadBeamBox.Size = new System.Drawing.Size(64, 20);
            this.bulkheadBeamBox.TabIndex = 31;
            this.bulkheadBeamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulkheadBeamBox, "Distance between the longitudinal bulkheads");
            this.bulkheadBeamBox.TextChanged += new System.EventHandler(this.BulkheadEnter);
            // 
            // bulkheadWeightBox
            // 
            this.bulkheadWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.bulkheadWeightBox.Location = new System.Drawing.Point(372, 178);
            this.bulkheadWeightBox.Name = "bulkheadWeightBox";
            this.bulkheadWeightBox.ReadOnly = true;
            this.bulkheadWeightBox.Size = new System.Drawing.Size(80, 20);
            this.bulkheadWeightBox.TabIndex = 32;
            this.bulkheadWeightBox.TabStop = false;
            this.bulkheadWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.bulkheadWeightBox, "Bulkhead armour weight (t)");
            // 
            // bulkheadTypelbl
            // 
            this.bulkheadTypelbl.Location = new System.Drawing.Point(0, 154);
            this.bulkheadTypelbl.Name = "bulkheadTypelbl";
            this.bulkheadTypelbl.Size = new System.Drawing.Size(84, 21);
            this.bulkheadTypelbl.TabIndex = 112;
            this.bulkheadTypelbl.Text = "Position:";
            this.bulkheadTypelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bulkheadType
            // 
            this.bulkheadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bulkheadType.Items.AddRange(new object[] {
            "At hull side",
            "Inboard, void outboard"});
            this.bulkheadType.Location = new System.Drawing.Point(88, 154);
            this.bulkheadType.Name = "bulkheadType";
            this.bulkheadType.Size = new System.Drawing.Size(200, 21);
            this.bulkheadType.TabIndex = 33;
            this.toolTip1.SetToolTip(this.bulkheadType, "Where the bulkheads stand: at the hull side or inboard with a void outboard");
            this.bulkheadType.SelectedIndexChanged += new System.EventHandler(this.BulkheadTypeSelectedIndexChanged);
            // 
            // coveragelbl
            // 
            this.coveragelbl.Location = new System.Drawing.Point(0, 202);
            this.coveragelbl.Name = "coveragelbl";
            this.coveragelbl.Size = new System.Drawing.Size(460, 20);
            this.coveragelbl.TabIndex = 113;
            this.coveragelbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // deckMainlbl
            // 
            this.deckMainlbl.Location = new System.Drawing.Point(88, 224);
            this.deckMainlbl.Name = "deckMainlbl";
            this.deckMainlbl.Size = new System.Drawing.Size(68, 18);
            this.deckMainlbl.TabIndex = 114;
            this.deckMainlbl.Text = "Main";
            this.deckMainlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // deckFClbl
            // 
            this.deckFClbl.Location = new System.Drawing.Point(156, 224);
            this.deckFClbl.Name = "deckFClbl";
            this.deckFClbl.Size = new System.Drawing.Size(68, 18);
            this.deckFClbl.TabIndex = 115;
            this.deckFClbl.Text = "Forecastle";
            this.deckFClbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // deckQDlbl
            // 
            this.deckQDlbl.Location = new System.Drawing.Point(224, 224);
            this.deckQDlbl.Name = "deckQDlbl";
            this.deckQDlbl.Size = new System.Drawing.Size(68, 18);
            this.deckQDlbl.TabIndex = 116;
            this.deckQDlbl.Text = "Quarterdeck";
            this.deckQDlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // decklbl
            // 
            this.decklbl.Location = new System.Drawing.Point(0, 242);
            this.decklbl.Name = "decklbl";
            this.decklbl.Size = new System.Drawing.Size(84, 24);
            this.decklbl.TabIndex = 117;
            this.decklbl.Text = "Decks (in):";
            this.decklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deckBox
            // 
            this.deckBox.Location = new System.Drawing.Point(88, 242);
            this.deckBox.Name = "deckBox";
            this.deckBox.Size = new System.Drawing.Size(64, 20);
            this.deckBox.TabIndex = 34;
            this.deckBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.deckBox, "Main deck armour thickness");
            this.deckBox.TextChanged += new System.EventHandler(this.DeckEnter);
            // 
            // deckFCBox
            // 
            this.deckFCBox.Location = new System.Drawing.Point(156, 242);
            this.deckFCBox.Name = "deckFCBox";
            this.deckFCBox.Size = new System.Drawing.Size(64, 20);
            this.deckFCBox.TabIndex = 35;
            this.deckFCBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.deckFCBox, "Forecastle deck armour thickness");
            this.deckFCBox.TextChanged += new System.EventHandler(this.DeckEnter);
            // 
            // deckQDBox
            // 
            this.deckQDBox.Location = new System.Drawing.Point(224, 242);
            this.deckQDBox.Name = "deckQDBox";
            this.deckQDBox.Size = new System.Drawing.Size(64, 20);
            this.deckQDBox.TabIndex = 36;
            this.deckQDBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.deckQDBox, "Quarterdeck armour thickness");
            this.deckQDBox.TextChanged += new System.EventHandler(this.DeckEnter);
            // 
            // deckWeightBox
            // 
            this.deckWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.deckWeightBox.Location = new System.Drawing.Point(372, 242);
            this.deckWeightBox.Name = "deckWeightBox";
            this.deckWeightBox.ReadOnly = true;
            this.deckWeightBox.Size = new System.Drawing.Size(80, 20);
            this.deckWeightBox.TabIndex = 37;
            this.deckWeightBox.TabStop = false;
            this.deckWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.deckWeightBox, "Deck armour weight (t)");
            // 
            // deckCoveragelbl
            // 
            this.deckCoveragelbl.Location = new System.Drawing.Point(0, 266);
            this.deckCoveragelbl.Name = "deckCoveragelbl";
            this.deckCoveragelbl.Size = new System.Drawing.Size(84, 21);
            this.deckCoveragelbl.TabIndex = 118;
            this.deckCoveragelbl.Text = "Main deck:";
            this.deckCoveragelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deckCoverage
            // 
            this.deckCoverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deckCoverage.Items.AddRange(new object[] {
            "Forecastle to quarterdeck",
            "Over main belt only"});
            this.deckCoverage.Location = new System.Drawing.Point(88, 266);
            this.deckCoverage.Name = "deckCoverage";
            this.deckCoverage.Size = new System.Drawing.Size(200, 21);
            this.deckCoverage.TabIndex = 38;
            this.toolTip1.SetToolTip(this.deckCoverage, "How much of the main deck the deck armour covers");
            this.deckCoverage.SelectedIndexChanged += new System.EventHandler(this.DeckCoverageSelectedIndexChanged);
            // 
            // conningForlbl
            // 
            this.conningForlbl.Location = new System.Drawing.Point(88, 290);
            this.conningForlbl.Name = "conningForlbl";
            this.conningForlbl.Size = new System.Drawing.Size(64, 18);
            this.conningForlbl.TabIndex = 119;
            this.conningForlbl.Text = "Forward";
            this.conningForlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // conningAftlbl
            // 
            this.conningAftlbl.Location = new System.Drawing.Point(156, 290);
            this.conningAftlbl.Name = "conningAftlbl";
            this.conningAftlbl.Size = new System.Drawing.Size(64, 18);
            this.conningAftlbl.TabIndex = 120;
            this.conningAftlbl.Text = "Aft";
            this.conningAftlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // conninglbl
            // 
            this.conninglbl.Location = new System.Drawing.Point(0, 308);
            this.conninglbl.Name = "conninglbl";
            this.conninglbl.Size = new System.Drawing.Size(84, 24);
            this.conninglbl.TabIndex = 121;
            this.conninglbl.Text = "Conning (in):";
            this.conninglbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conningForBox
            // 
            this.conningForBox.Location = new System.Drawing.Point(88, 308);
            this.conningForBox.Name = "conningForBox";
            this.conningForBox.Size = new System.Drawing.Size(64, 20);
            this.conningForBox.TabIndex = 39;
            this.conningForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.conningForBox, "Forward conning tower armour thickness");
            this.conningForBox.TextChanged += new System.EventHandler(this.ConningEnter);
            // 
            // conningAftBox
            // 
            this.conningAftBox.Location = new System.Drawing.Point(156, 308);
            this.conningAftBox.Name = "conningAftBox";
            this.conningAftBox.Size = new System.Drawing.Size(64, 20);
            this.conningAftBox.TabIndex = 40;
            this.conningAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.conningAftBox, "Aft conning tower armour thickness");
            this.conningAftBox.TextChanged += new System.EventHandler(this.ConningEnter);
            // 
            // conningWeightBox
            // 
            this.conningWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.conningWeightBox.Location = new System.Drawing.Point(372, 308);
            this.conningWeightBox.Name = "conningWeightBox";
            this.conningWeightBox.ReadOnly = true;
            this.conningWeightBox.Size = new System.Drawing.Size(80, 20);
            this.conningWeightBox.TabIndex = 41;
            this.conningWeightBox.TabStop = false;
            this.conningWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.conningWeightBox, "Conning tower armour weight (t)");
            // 
            // gunsWeightlbl
            // 
            this.gunsWeightlbl.Location = new System.Drawing.Point(196, 332);
            this.gunsWeightlbl.Name = "gunsWeightlbl";
            this.gunsWeightlbl.Size = new System.Drawing.Size(172, 24);
            this.gunsWeightlbl.TabIndex = 122;
            this.gunsWeightlbl.Text = "Gun armour (Guns page):";
            this.gunsWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gunsWeightBox
            // 
            this.gunsWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.gunsWeightBox.Location = new System.Drawing.Point(372, 332);
            this.gunsWeightBox.Name = "gunsWeightBox";
            this.gunsWeightBox.ReadOnly = true;
            this.gunsWeightBox.Size = new System.Drawing.Size(80, 20);
            this.gunsWeightBox.TabIndex = 42;
            this.gunsWeightBox.TabStop = false;
            this.gunsWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.gunsWeightBox, "Gun armour weight from the Guns page (t)");
            // 
            // totalWeightlbl
            // 
            this.totalWeightlbl.Location = new System.Drawing.Point(196, 356);
            this.totalWeightlbl.Name = "totalWeightlbl";
            this.totalWeightlbl.Size = new System.Drawing.Size(172, 24);
            this.totalWeightlbl.TabIndex = 123;
            this.totalWeightlbl.Text = "Total armour:";
            this.totalWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // weightBox
            // 
            this.weightBox.BackColor = System.Drawing.SystemColors.Control;
            this.weightBox.Location = new System.Drawing.Point(372, 356);
            this.weightBox.Name = "weightBox";
            this.weightBox.ReadOnly = true;
            this.weightBox.Size = new System.Drawing.Size(80, 20);
            this.weightBox.TabIndex = 43;
            this.weightBox.TabStop = false;
            this.weightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.weightBox, "Total armour weight including gun armour (t)");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ArmourControl
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.armourTitlelbl);
            this.Controls.Add(this.scale);
            this.Controls.Add(this.thicknesslbl);
            this.Controls.Add(this.lengthlbl);
            this.Controls.Add(this.heightlbl);
            this.Controls.Add(this.inclinelbl);
            this.Controls.Add(this.weightlbl);
            this.Controls.Add(this.beltMainlbl);
            this.Controls.Add(this.beltMainBox);
            this.Controls.Add(this.beltMainLengthBox);
            this.Controls.Add(this.beltMainHeightBox);
            this.Controls.Add(this.beltMainInclineBox);
            this.Controls.Add(this.beltMainWeightBox);
            this.Controls.Add(this.beltEndslbl);
            this.Controls.Add(this.beltEndsBox);
            this.Controls.Add(this.beltEndsLengthBox);
            this.Controls.Add(this.beltEndsHeightBox);
            this.Controls.Add(this.beltEndsWeightBox);
            this.Controls.Add(this.beltUpperlbl);
            this.Controls.Add(this.beltUpperBox);
            this.Controls.Add(this.beltUpperLengthBox);
            this.Controls.Add(this.beltUpperHeightBox);
            this.Controls.Add(this.beltUpperWeightBox);
            this.Controls.Add(this.bulgelbl);
            this.Controls.Add(this.bulgeBox);
            this.Controls.Add(this.bulgeLengthBox);
            this.Controls.Add(this.bulgeHeightBox);
            this.Controls.Add(this.bulgeWeightBox);
            this.Controls.Add(this.bulkheadBeamlbl);
            this.Controls.Add(this.bulkheadlbl);
            this.Controls.Add(this.bulkheadBox);
            this.Controls.Add(this.bulkheadLengthBox);
            this.Controls.Add(this.bulkheadHeightBox);
            this.Controls.Add(this.bulkheadBeamBox);
            this.Controls.Add(this.bulkheadWeightBox);
            this.Controls.Add(this.bulkheadTypelbl);
            this.Controls.Add(this.bulkheadType);
            this.Controls.Add(this.coveragelbl);
            this.Controls.Add(this.deckMainlbl);
            this.Controls.Add(this.deckFClbl);
            this.Controls.Add(this.deckQDlbl);
            this.Controls.Add(this.decklbl);
            this.Controls.Add(this.deckBox);
            this.Controls.Add(this.deckFCBox);
            this.Controls.Add(this.deckQDBox);
            this.Controls.Add(this.deckWeightBox);
            this.Controls.Add(this.deckCoveragelbl);
            this.Controls.Add(this.deckCoverage);
            this.Controls.Add(this.conningForlbl);
            this.Controls.Add(this.conningAftlbl);
            this.Controls.Add(this.conninglbl);
            this.Controls.Add(this.conningForBox);
            this.Controls.Add(this.conningAftBox);
            this.Controls.Add(this.conningWeightBox);
            this.Controls.Add(this.gunsWeightlbl);
            this.Controls.Add(this.gunsWeightBox);
            this.Controls.Add(this.totalWeightlbl);
            this.Controls.Add(this.weightBox);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "ArmourControl";
            this.Size = new System.Drawing.Size(500, 460);
            this.Load += new System.EventHandler(this.ArmourControlLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

