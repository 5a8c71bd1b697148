/*
 * Works out a ship design's displacements, cost, internal and deck space, stability, roll,
 * seakeeping, recoil, reserve buoyancy and hull strength, and writes each figure into a read-only
 * box and often into a MainForm status-strip label. On Load it links to the hull, freeboard, guns,
 * five battery, weapons, armour and engine controls through the parent MainForm, and every
 * calculation reads their public fields. Each Calc method stores its result in a public field,
 * because later steps read those fields back. SeaboatCalc uses stability, RecoilCalc uses
 * metacentric, and StrengthLongCalc uses superFactorLong, so those producers must run first. A
 * trim change from the bar or the box reruns stability and seakeeping, and a change in composite
 * strength refreshes MainForm's status.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    /// <summary>
    /// Performance: displacements, cost, space, stability, seakeeping, flotation and strength,
    /// worked out from what the other pages hold, and the sidebar's performance figures. Every
    /// ratio is 1.00 when just adequate and higher when better, except roomHull, which is the
    /// share of the hull that the vital spaces need (MainForm sizes the belt hints from it).
    /// </summary>
    public class PerformanceControl : UserControl
    {
        /// <summary>
        /// Null until PerformanceControlLoad runs, like every linked control below, so no Calc
        /// method can run before Load.
        /// </summary>
        private MainForm main;
        private HullControl hull;
        private FreeboardControl free;
        private GunsControl guns;
        /// <summary>
        /// The five battery controls, in a fixed order. Only RoomDeckCalc skips a battery whose
        /// calibre is 0; StabilityCalc and RecoilCalc add every battery's figures as they stand.
        /// </summary>
        private GunControl[] batteries;
        private WeaponsControl weapons;
        private ArmourControl arm;
        private EngineControl engine;

        /// <summary>
        /// Result fields, in tons. DisplacementsCalc fills all four on each call.
        /// </summary>
        public float dispLight;
        public float dispStandard;
        public float dispNormal;
        public float dispMaxLoad;
        public float cost;
        /// <summary>
        /// Kept as needed over available, while the box and sidebar show its reciprocal: a need of
        /// 0.8 of the usable volume stores 0.80 and shows 1.25.
        /// </summary>
        public float roomHull;
        public float roomDeck;
        /// <summary>
        /// In feet; the box converts it to metres only when the hull page's scale index is 1.
        /// </summary>
        public float metacentric;
        public float rollPeriod;
        public float stability;
        public float steadiness;
        public float seaboat;
        public float recoil;
        public float flotation;
        public float structWeight;
        public float strengthCross;
        public float strengthLong;
        /// <summary>
        /// 1 until guns are entered, the value an unarmed hull gets from SuperFactorLongCalc.
        /// </summary>
        public float superFactorLong = 1f;
        /// <summary>
        /// Starts at 0, so the first non-zero composite differs from it and triggers a status
        /// refresh.
        /// </summary>
        public float strengthComp;
        /// <summary>
        /// The bar limits trim to 0..100, but the box can set any integer, and StabilityCalc uses
        /// that integer as it is.
        /// </summary>
        public int trim = 50;

        /// <summary>
        /// Owns the tooltip; Dispose releases it.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip1;
        private Label trimTitlelbl;
        public TrackBar trimBar;
        public TextBox trimBox;
        private Label trimScalelbl;
        private Label trimlbl;
        private Label displacementTitlelbl;
        private Label spaceTitlelbl;
        private Label stabilityTitlelbl;
        private Label strengthTitlelbl;
        private Label dispLightlbl;
        private TextBox dispLightBox;
        private Label dispStandardlbl;
        private TextBox dispStandardBox;
        private Label dispNormallbl;
        public TextBox dispNormalBox;
        private Label dispMaxlbl;
        private TextBox dispMaxBox;
        private Label roomHulllbl;
        private TextBox roomHullBox;
        private Label roomDecklbl;
        private TextBox roomDeckBox;
        private Label costlbl;
        private TextBox costBox;
        private Label metacentriclbl;
        private TextBox metacentricBox;
        private Label rollPeriodlbl;
        private TextBox rollPeriodBox;
        private Label stabilitylbl;
        private TextBox stabilityBox;
        private Label steadinesslbl;
        private TextBox steadinessBox;
        private Label seaboatlbl;
        private TextBox seaboatBox;
        private Label recoillbl;
        private TextBox recoilBox;
        private Label flotationlbl;
        private TextBox flotationBox;
        private Label structWeightlbl;
        private TextBox structWeightBox;
        private Label strengthCrosslbl;
        private TextBox strengthCrossBox;
        private Label strengthLonglbl;
        private TextBox strengthLongBox;
        private Label superFactorLonglbl;
        private TextBox superFactorLongBox;
        private Label strengthCompositelbl;
        public TextBox strengthCompositeBox;

        /// <summary>
        /// Builds the controls only. ParentForm is not yet set while the constructor runs, so the
        /// links are made in Load.
        /// </summary>
        public PerformanceControl()
        {
            InitializeComponent();
        }

        void PerformanceControlLoad(object sender, EventArgs e)
        {
            // The designer has no MainForm parent, so nothing is linked there.
            if (!DesignMode)
            {
                main = (MainForm)ParentForm;
                hull = main.hullControl;
                free = main.freeboardControl;
                guns = main.gunsControl;
                batteries = new GunControl[] { main.gunControl1, main.gunControl2, main.gunControl3, main.gunControl4, main.gunControl5 };
                weapons = main.weaponsControl;
                arm = main.armourControl;
                engine = main.engineControl;
            }
        }

        void TrimBoxTextChanged(object sender, EventArgs e)
        {
            // Typing 120 gives a factor of 0.5 + 1.2 = 1.7 on the metacentric height, beyond the
            // bar's maximum of 1.5.
            trim = main.IntegerCheck(trimBox.Text);
            // The bar only takes 0..100; other values are still used but leave the bar where it is.
            if (trim >= 0 && trim <= 100)
            {
                // Setting Value in code does not raise Scroll, so this does not call TrimBarScroll
                // back.
                trimBar.Value = trim;
            }
            TrimCalc();
        }

        public void TrimBarScroll(object sender, EventArgs e)
        {
            trim = trimBar.Value;
            // The box raises TextChanged only when its text differs, and Clear All calls this with
            // the box already at "50", so the figures are recomputed here as well.
            trimBox.Text = trim.ToString();
            // When the text did change, its TextChanged handler has already run TrimCalc once, so
            // the figures are computed twice.
            TrimCalc();
        }

        private void TrimCalc()
        {
            // Stability must come first because SeaboatCalc reads the stability field it sets.
            StabilityCalc();
            SeaboatCalc();
            main.ChangeStatus();
        }

        /// <summary>
        /// Example: normal 10,000 tons, load 1,200 and bunker 800 give light 8,800, standard 9,200
        /// and maximum 10,000 + 640 = 10,640 tons.
        /// </summary>
        public void DisplacementsCalc()
        {
            dispNormal = hull.displacement;
            dispLight = dispNormal - engine.loadWeight;
            dispStandard = dispNormal - engine.bunker;
            // The maximum bunker is 1.8 times the normal one, so deep load carries 0.8 bunkers more.
            dispMaxLoad = dispNormal + engine.bunker * 0.8f;
            // The extra load sinks the hull by its tons over the tons per foot of immersion
            // (waterplane / TON), as HullControl.DraughtCalc does; the bunker changes without
            // the hull, so the deep draught is refreshed here. The deep block is the deep volume
            // over the deeper box.
            hull.draughtDeep = hull.draught + (dispMaxLoad - dispNormal) / (hull.waterplaneArea / main.TON);
            float blockDeep = dispMaxLoad * main.TON / (hull.length * hull.beamBulges * hull.draughtDeep);
            // draughtDeep stays in feet; only the shown text is converted.
            hull.draughtDeepBox.Text = main.MetricCalc(hull.draughtDeep, hull.scale.SelectedIndex == 1 ? Con.feet2metres : Con.none).ToString("n2");
            dispLightBox.Text = dispLight.ToString("n0");
            dispStandardBox.Text = dispStandard.ToString("n0");
            // The same text goes to this page's box and to the hull page's deep displacement box.
            dispMaxBox.Text = hull.displacementDeepBox.Text = dispMaxLoad.ToString("n0");
            hull.blockDeepBox.Text = blockDeep.ToString("n3");
            main.toolStripLabelMax.Text = dispMaxLoad.ToString("n0") + " tons";
            main.toolStripLabelStandard.Text = dispStandard.ToString("n0") + " tons";
            main.toolStripLabelLight.Text = dispLight.ToString("n0") + " tons";
        }

        /// <summary>
        /// The hull structure is what is left of displacement after every other weight group.
        /// </summary>
        private float HullStructure()
        {
            // Not clamped: if the other weights exceed the displacement, the result is negative
            // and is used that way by cost and stability.
            return hull.displacement - engine.loadWeight - engine.engineWeight - guns.gunsWeight - arm.weight - weapons.weight - weapons.miscWeight;
        }

        public void CostCalc()
        {
            // Each weight group is priced per ton relative to plain structure: machinery 3,
            // guns and torpedoes 4, armour 2, fittings 1, at $200 a ton of structure in 1900.
            // Prices rise through the period, and less developed technology before 1891
            // (dateAdjFloat below 1) cost less per ton.
            cost = (HullStructure() + engine.engineWeight * 3f + guns.gunsWeight * 4f + arm.weight * 2f + weapons.weight * 4f + weapons.miscWeight)
                * 0.0002f * (hull.dateHull - 1800) / 100f * hull.dateAdjFloat;
            costBox.Text = cost.ToString("n2");
        }

        public void RoomHullCalc()
        {
            // Hull volume: the underwater body (L B T Cb) plus the sides up to the average
            // freeboard, which are fuller (Cw).
            float volume = hull.length * hull.beam * (hull.draught * hull.block + free.freeboard * hull.coWaterPlane);
            // Cubic feet needed: machinery by its size plus uptakes and auxiliaries by power,
            // coal or oil at 45 a ton, shell and cordite rooms with their handling rooms at 200 a
            // ton, and what the weapons need below deck.
            float need = engine.engine * 60f + engine.hpMax * 2f + engine.bunker * 45f + guns.magazine * 200f + weapons.hullVolume;
            // About 60% of the hull between the ends can be given to these spaces; the rest is
            // structure, crew and stores. 1.00 means they just fit in 65% of the length.
            roomHull = need / (volume * 0.65f * 0.6f);
            // The reciprocal turns the need ratio into the page's higher-is-better form.
            roomHullBox.Text = main.toolStripLabelHullSpace.Text = (1f / roomHull).ToString("n2");
        }

        public void RoomDeckCalc()
        {
            // The weather deck is about the size of the waterplane; the forecastle is narrow
            // and wet at sea, so half of it counts as working deck.
            float deck = hull.waterplaneArea * (1f - 0.5f * free.fcLength);
            // Each mount needs three times its own circle for training and working room, the
            // deck weapons their own area, and each man of the full crew 20 sq ft.
            float need = weapons.deckArea + hull.crewMax * 20f;
            foreach (GunControl gun in batteries)
            {
                if (gun.calibre > 0f)
                {
                    // Example: two mounts 30 ft across give π/4 × 900 × 2 ≈ 1,414 sq ft, and three
                    // times that is about 4,241 sq ft.
                    need += (float)(Math.PI / 4 * (gun.diameterG1 * gun.diameterG1 * gun.mountsG1 + gun.diameterG2 * gun.diameterG2 * gun.mountsG2)) * 3f;
                }
            }
            // Float division, so a zero need gives Infinity rather than an exception.
            roomDeck = deck / need;
            roomDeckBox.Text = main.toolStripLabelWorkSpace.Text = roomDeck.ToString("n2");
        }

        /// <summary>
        /// Height of a battery's guns above the waterline: the freeboard at the mounts raised by
        /// the superfiring ratio, plus half the gun house.
        /// </summary>
        private float GunHeight(GunControl gun)
        {
            // Example: freeboard 20 ft at the mounts, super 1.2 and a house 8 ft high put the guns
            // 24 + 4 = 28 ft above water.
            return gun.freeGun * gun.super + gun.gunHouseHeight / 2f;
        }

        public void StabilityCalc()
        {
            float depth = hull.draught + free.freeboard;
            // Centre of gravity: each group at the height of its centre above the keel. The
            // structure sits a little above mid-depth, machinery and load low in the hull, belts
            // at the waterline, deck armour between waterline and deck, the conning tower, deck
            // weapons, fittings above deck and the guns high up.
            float weight = HullStructure() + engine.engineWeight + engine.loadWeight + arm.weightBelts + arm.weightBulkhead + arm.weightDeck + arm.weightConning + weapons.weight + weapons.miscWeight;
            // Heights are taken from the keel, so moment / weight is the height of the centre of
            // gravity above the keel. Battery weights are added in the loop below.
            float moment = HullStructure() * 0.55f * depth
                + engine.engineWeight * 0.45f * hull.draught
                + engine.loadWeight * 0.5f * hull.draught
                + arm.weightBelts * hull.draught
                + arm.weightBulkhead * 0.7f * hull.draught
                + arm.weightDeck * (hull.draught + 0.5f * free.freeboard)
                + arm.weightConning * (depth + 10f)
                + weapons.weight * depth
                + weapons.miscWeightAbove * (depth + 10f)
                + (weapons.miscWeight - weapons.miscWeightAbove) * 0.5f * depth;
            foreach (GunControl gun in batteries)
            {
                weight += gun.totalWeight;
                moment += gun.totalWeight * (hull.draught + GunHeight(gun));
            }
            // Metacentre: centre of buoyancy T (5/6 - Cb/3) plus BM = I / volume, with the
            // waterplane's inertia Cw^2 L B^3 / 12, so a wider hull is much stiffer.
            float centreBuoyancy = hull.draught * (5f / 6f - hull.block / 3f);
            float radius = hull.coWaterPlane * hull.coWaterPlane * hull.length * (float)Math.Pow(hull.beam, 3) / 12f / (hull.displacement * main.TON);
            // Trim 50 keeps the metacentric height the weights give; lower trim eases it down to
            // half (weights raised, an easy roll), higher trim stiffens it up to one and a half.
            metacentric = (centreBuoyancy + radius - moment / weight) * (0.5f + trim / 100f);
            // A warship wants about 6% of its beam to stand up to wind, turning and damage.
            stability = metacentric / (0.06f * hull.beam);
            // Roll period 2 pi k / sqrt(g GM) with a radius of gyration k of 0.4 B; a roll of 12
            // seconds or longer makes a steady gun platform, and a stiffer ship rolls quicker.
            rollPeriod = 0.443f * hull.beam / (float)Math.Sqrt(metacentric);
            steadiness = rollPeriod / 12f;
            if (hull.scale.SelectedIndex == 1)
            {
                metacentricBox.Text = main.MetricCalc(metacentric, Con.feet2metres).ToString("n2") + " m";
            }
            else
            {
                metacentricBox.Text = metacentric.ToString("n2") + " ft";
            }
            rollPeriodBox.Text = rollPeriod.ToString("n1");
            stabilityBox.Text = main.toolStripLabelStability.Text = stability.ToString("n2");
            steadinessBox.Text = main.toolStripLabelSteadiness.Text = steadiness.ToString("n2");
            // Recoil reads the metacentric height, and some call orders (after Open) refresh
            // stability without it.
            RecoilCalc();
        }

        public void SeaboatCalc()
        {
            // Example: L = 400 ft gives 20, so the stem target is 22 ft and the deck target 14 ft;
            // meeting both makes dryness 1.0.
            float rootLength = (float)Math.Sqrt(hull.length);
            // The stem should stand about 1.1 sqrt(L) and the deck 0.7 sqrt(L) ft above the water
            // for a dry ship (the Freeboard page's suggestions); the capped average freeboard
            // stands for the deck.
            float dryness = 0.5f * free.freeFCFor / (1.1f * rootLength) + 0.5f * free.freeboardCap / (0.7f * rootLength);
            // Driven faster than about 1.1 sqrt(L) knots a hull buries its bow.
            float wetness = Math.Min(1f, 1.1f * rootLength / engine.speedMax);
            // Power in hand above the cruising need lets the ship hold its speed into a head sea.
            float reserve = 0.9f + 0.1f * (1f - engine.hpCruise / engine.hpMax);
            // A tender ship rolls deeply and ships water; only a shortfall of stability counts.
            seaboat = dryness * (float)Math.Sqrt(wetness) * reserve * (float)Math.Sqrt(Math.Min(stability, 1f));
            seaboatBox.Text = main.toolStripLabelSeakeeping.Text = seaboat.ToString("n2");
        }

        public void RecoilCalc()
        {
            // A broadside's shells leave at about 2,500 ft/s and the guns run out in half a
            // second: 155 tons of force per ton of shell, acting at the guns' height. The hull
            // resists with displacement x metacentric height x tan(heel), and 10 degrees of
            // heel (tan 0.176) is just acceptable.
            float heelMoment = 0f;
            foreach (GunControl gun in batteries)
            {
                // Dividing the broadside weight by main.POUND2TON gives tons of shell.
                heelMoment += gun.broadsideWeight / main.POUND2TON * 155f * GunHeight(gun);
            }
            // Float division: if the moment is 0, recoil becomes Infinity.
            recoil = hull.displacement * metacentric * 0.176f / heelMoment;
            recoilBox.Text = recoil.ToString("n2");
        }

        public void FlotationCalc()
        {
            // Reserve buoyancy: the volume between waterline and average deck, taken as
            // wall-sided over the waterplane, in tons of sea water; more flooding sinks her.
            flotation = hull.waterplaneArea * free.freeboard / main.TON;
            flotationBox.Text = flotation.ToString("n0");
        }

        /// <summary>
        /// Structure weight the hull's size needs, shared by the strength figures.
        /// </summary>
        private float StructureNeed()
        {
            float depth = hull.draught + free.freeboard;
            // Hull steel grows with the box the hull fills, L x B x D, at about a ton for every
            // 400 cu ft in a modern hull. Iron and early steel hulls (dateAdjFloat down to 0.4
            // in 1850) needed more, and so does a hull carrying much machinery, guns and armour
            // for its displacement (a low dispFactor).
            return hull.length * hull.beam * depth / 400f * (2f - hull.dateAdjFloat) / (float)Math.Pow(engine.dispFactor, 0.2);
        }

        public void StructWeightCalc()
        {
            // 1.00 means the structure weight from the engine page just meets the need of
            // StructureNeed.
            structWeight = engine.hullWeight / StructureNeed();
            structWeightBox.Text = structWeight.ToString("n2");
        }

        public void StrengthCrossCalc()
        {
            // A wide, shallow section racks and its deck beams sag more, so the cross-wise need
            // grows with beam over depth (1.6 is a usual ratio).
            float depth = hull.draught + free.freeboard;
            // A beam of 1.6 times the depth leaves the need unchanged; 60 ft over 30 ft (2.0)
            // raises it by 1.25.
            strengthCross = engine.hullWeight / (StructureNeed() * hull.beam / depth / 1.6f);
            strengthCrossBox.Text = strengthCross.ToString("n2");
            // Freeboard and gun changes reach this page through this call, so the figures that
            // read the hull's depth and the guns' mounts are refreshed here too.
            RoomHullCalc();
            RoomDeckCalc();
            FlotationCalc();
            // Uses whatever strengthLong was last stored, which is 0 until StrengthLongCalc has
            // run.
            StrengthCompCalc();
        }

        public void SuperFactorLongCalc()
        {
            // Guns and their armour high up load the hull girder beyond their share of
            // displacement, the more so the higher they stand (superFactor).
            superFactorLong = 1f / (1f + guns.superFactor * (guns.gunsWeight + guns.armWeight) / hull.displacement);
            superFactorLongBox.Text = superFactorLong.ToString("n2");
        }

        public void StrengthLongCalc()
        {
            // The hull girder bends more the longer it is for its depth (11 is a usual ratio),
            // and the gun loading takes a share of its strength.
            float depth = hull.draught + free.freeboard;
            // A length of 11 times the depth is neutral; 400 ft over 30 ft (13.3) raises the need
            // by about 1.21. superFactorLong must be current, so SuperFactorLongCalc comes first.
            strengthLong = engine.hullWeight * superFactorLong / (StructureNeed() * hull.length / depth / 11f);
            strengthLongBox.Text = strengthLong.ToString("n2");
            StrengthCompCalc();
        }

        private void StrengthCompCalc()
        {
            float previous = strengthComp;
            // The weaker direction governs, as in a chain (harmonic mean).
            strengthComp = 2f / (1f / strengthCross + 1f / strengthLong);
            strengthCompositeBox.Text = main.toolStripLabelCompStength.Text = strengthComp.ToString("n2");
            // float.Equals treats NaN as equal to NaN, unlike ==, so a NaN that repeats does not
            // refresh the status again.
            if (!strengthComp.Equals(previous))
            {
                main.StatusCheck(true, "OK");
                main.ChangeStatus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposes the container and with it the tooltip.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every result box is read-only and out of the tab order. trimBox gets
        /// its "50" before its TextChanged handler is attached, so that text does not run TrimCalc
        /// before Load has linked main.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.trimTitlelbl = new System.Windows.Forms.Label();
            this.trimBar = new System.Windows.Forms.TrackBar();
            this.trimBox = new System.Windows.Forms.TextBox();
            this.trimScalelbl = new System.Windows.Forms.Label();
            this.trimlbl = new System.Windows.Forms.Label();
            this.displacementTitlelbl = new System.Windows.Forms.Label();
            this.spaceTitlelbl = new System.Windows.Forms.Label();
            this.stabilityTitlelbl = new System.Windows.Forms.Label();
            this.strengthTitlelbl = new System.Windows.Forms.Label();
            this.dispLightlbl = new System.Windows.Forms.Label();
            this.dispLightBox = new System.Windows.Forms.TextBox();
            this.dispStandardlbl = new System.Windows.Forms.Label();
            this.dispStandardBox = new System.Windows.Forms.TextBox();
            this.dispNormallbl = new System.Windows.Forms.Label();
            this.dispNormalBox = new System.Windows.Forms.TextBox();
            this.dispMaxlbl = new System.Windows.Forms.Label();
            this.dispMaxBox = new System.Windows.Forms.TextBox();
            this.roomHulllbl = new System.Windows.Forms.Label();
            this.roomHullBox = new System.Windows.Forms.TextBox();
            this.roomDecklbl = new System.Windows.Forms.Label();
            this.roomDeckBox = new System.Windows.Forms.TextBox();
            this.costlbl = new System.Windows.Forms.Label();
            this.costBox = new System.Windows.Forms.TextBox();
            this.metacentriclbl = new System.Windows.Forms.Label();
            this.metacentricBox = new System.Windows.Forms.TextBox();
            this.rollPeriodlbl = new System.Windows.Forms.Label();
            this.rollPeriodBox = new System.Windows.Forms.TextBox();
            this.stabilitylbl = new System.Windows.Forms.Label();
            this.stabilityBox = new System.Windows.Forms.TextBox();
            this.steadinesslbl = new System.Windows.Forms.Label();
            this.steadinessBox = new System.Windows.Forms.TextBox();
            this.seaboatlbl = new System.Windows.Forms.Label();
            this.seaboatBox = new System.Windows.Forms.TextBox();
            this.recoillbl = new System.Windows.Forms.Label();
            this.recoilBox = new System.Windows.Forms.TextBox();
            this.flotationlbl = new System.Windows.Forms.Label();
            this.flotationBox = new System.Windows.Forms.TextBox();
            this.structWeightlbl = new System.Windows.Forms.Label();
            this.structWeightBox = new System.Windows.Forms.TextBox();
            this.strengthCrosslbl = new System.Windows.Forms.Label();
            this.strengthCrossBox = new System.Windows.Forms.TextBox();
            this.strengthLonglbl = new System.Windows.Forms.Label();
            this.strengthLongBox = new System.Windows.Forms.TextBox();
            this.superFactorLonglbl = new System.Windows.Forms.Label();
            this.superFactorLongBox = new System.Windows.Forms.TextBox();
            this.strengthCompositelbl = new System.Windows.Forms.Label();
            this.strengthCompositeBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.trimBar)).BeginInit();
            this.SuspendLayout();
            //
            // trimTitlelbl
            //
            this.trimTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.trimTitlelbl.Location = new System.Drawing.Point(0, 8);
            this.trimTitlelbl.Name = "trimTitlelbl";
            this.trimTitlelbl.Size = new System.Drawing.Size(300, 20);
            this.trimTitlelbl.TabIndex = 0;
            this.trimTitlelbl.Text = "Trim (stability against steadiness):";
            //
            // trimBar
            //
            this.trimBar.LargeChange = 10;
            this.trimBar.Location = new System.Drawing.Point(8, 24);
            this.trimBar.Maximum = 100;
            this.trimBar.Name = "trimBar";
            this.trimBar.Size = new System.Drawing.Size(372, 42);
            this.trimBar.TabIndex = 10;
            this.trimBar.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trimBar, "Slide to trade steadiness (left) for stability (right), use arrow keys for fine changes");
            this.trimBar.Value = 50;
            this.trimBar.Scroll += new System.EventHandler(this.TrimBarScroll);
            //
            // trimBox
            //
            this.trimBox.Location = new System.Drawing.Point(390, 28);
            this.trimBox.Name = "trimBox";
            this.trimBox.Size = new System.Drawing.Size(80, 20);
            this.trimBox.TabIndex = 20;
            this.trimBox.Text = "50";
            this.trimBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.trimBox, "Trim from 0 (steadiest) to 100 (most stable), 50 as the weights give it");
            this.trimBox.TextChanged += new System.EventHandler(this.TrimBoxTextChanged);
            //
            // trimScalelbl
            //
            this.trimScalelbl.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.trimScalelbl.Location = new System.Drawing.Point(8, 60);
            this.trimScalelbl.Name = "trimScalelbl";
            this.trimScalelbl.Size = new System.Drawing.Size(372, 18);
            this.trimScalelbl.TabIndex = 30;
            this.trimScalelbl.Text = "0 Steady gun platform                          50                          Stable ship 100";
            this.trimScalelbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // trimlbl
            //
            this.trimlbl.Location = new System.Drawing.Point(8, 80);
            this.trimlbl.Name = "trimlbl";
            this.trimlbl.Size = new System.Drawing.Size(470, 20);
            this.trimlbl.TabIndex = 40;
            this.trimlbl.Text = "A stiffer ship is more stable but a less steady gun platform: she rolls quicker.";
            //
            // displacementTitlelbl
            //
            this.displacementTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.displacementTitlelbl.Location = new System.Drawing.Point(0, 104);
            this.displacementTitlelbl.Name = "displacementTitlelbl";
            this.displacementTitlelbl.Size = new System.Drawing.Size(200, 20);
            this.displacementTitlelbl.TabIndex = 201;
            this.displacementTitlelbl.Text = "Displacement (tons):";
            //
            // spaceTitlelbl
            //
            this.spaceTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.spaceTitlelbl.Location = new System.Drawing.Point(0, 228);
            this.spaceTitlelbl.Name = "spaceTitlelbl";
            this.spaceTitlelbl.Size = new System.Drawing.Size(200, 20);
            this.spaceTitlelbl.TabIndex = 202;
            this.spaceTitlelbl.Text = "Space and cost:";
            //
            // stabilityTitlelbl
            //
            this.stabilityTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.stabilityTitlelbl.Location = new System.Drawing.Point(240, 104);
            this.stabilityTitlelbl.Name = "stabilityTitlelbl";
            this.stabilityTitlelbl.Size = new System.Drawing.Size(200, 20);
            this.stabilityTitlelbl.TabIndex = 203;
            this.stabilityTitlelbl.Text = "Stability and seakeeping:";
            //
            // strengthTitlelbl
            //
            this.strengthTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.strengthTitlelbl.Location = new System.Drawing.Point(0, 328);
            this.strengthTitlelbl.Name = "strengthTitlelbl";
            this.strengthTitlelbl.Size = new System.Drawing.Size(200, 20);
            this.strengthTitlelbl.TabIndex = 204;
            this.strengthTitlelbl.Text = "Hull strength:";
            //
            // dispLightlbl
            //
            this.dispLightlbl.Location = new System.Drawing.Point(8, 122);
            this.dispLightlbl.Name = "dispLightlbl";
            this.dispLightlbl.Size = new System.Drawing.Size(144, 24);
            this.dispLightlbl.TabIndex = 205;
            this.dispLightlbl.Text = "Light:";
            this.dispLightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // dispLightBox
            //
            this.dispLightBox.BackColor = System.Drawing.SystemColors.Control;
            this.dispLightBox.Location = new System.Drawing.Point(152, 124);
            this.dispLightBox.Name = "dispLightBox";
            this.dispLightBox.ReadOnly = true;
            this.dispLightBox.Size = new System.Drawing.Size(80, 20);
            this.dispLightBox.TabIndex = 206;
            this.dispLightBox.TabStop = false;
            this.dispLightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dispLightBox, "Light displacement: normal less fuel, ammunition and stores");
            //
            // dispStandardlbl
            //
            this.dispStandardlbl.Location = new System.Drawing.Point(8, 146);
            this.dispStandardlbl.Name = "dispStandardlbl";
            this.dispStandardlbl.Size = new System.Drawing.Size(144, 24);
            this.dispStandardlbl.TabIndex = 207;
            this.dispStandardlbl.Text = "Standard:";
            this.dispStandardlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // dispStandardBox
            //
            this.dispStandardBox.BackColor = System.Drawing.SystemColors.Control;
            this.dispStandardBox.Location = new System.Drawing.Point(152, 148);
            this.dispStandardBox.Name = "dispStandardBox";
            this.dispStandardBox.ReadOnly = true;
            this.dispStandardBox.Size = new System.Drawing.Size(80, 20);
            this.dispStandardBox.TabIndex = 208;
            this.dispStandardBox.TabStop = false;
            this.dispStandardBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dispStandardBox, "Standard displacement: normal less the normal fuel load");
            //
            // dispNormallbl
            //
            this.dispNormallbl.Location = new System.Drawing.Point(8, 170);
            this.dispNormallbl.Name = "dispNormallbl";
            this.dispNormallbl.Size = new System.Drawing.Size(144, 24);
            this.dispNormallbl.TabIndex = 209;
            this.dispNormallbl.Text = "Normal:";
            this.dispNormallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // dispNormalBox
            //
            this.dispNormalBox.BackColor = System.Drawing.SystemColors.Control;
            this.dispNormalBox.Location = new System.Drawing.Point(152, 172);
            this.dispNormalBox.Name = "dispNormalBox";
            this.dispNormalBox.ReadOnly = true;
            this.dispNormalBox.Size = new System.Drawing.Size(80, 20);
            this.dispNormalBox.TabIndex = 210;
            this.dispNormalBox.TabStop = false;
            this.dispNormalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dispNormalBox, "Normal displacement from the Hull page");
            //
            // dispMaxlbl
            //
            this.dispMaxlbl.Location = new System.Drawing.Point(8, 194);
            this.dispMaxlbl.Name = "dispMaxlbl";
            this.dispMaxlbl.Size = new System.Drawing.Size(144, 24);
            this.dispMaxlbl.TabIndex = 211;
            this.dispMaxlbl.Text = "Maximum:";
            this.dispMaxlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // dispMaxBox
            //
            this.dispMaxBox.BackColor = System.Drawing.SystemColors.Control;
            this.dispMaxBox.Location = new System.Drawing.Point(152, 196);
            this.dispMaxBox.Name = "dispMaxBox";
            this.dispMaxBox.ReadOnly = true;
            this.dispMaxBox.Size = new System.Drawing.Size(80, 20);
            this.dispMaxBox.TabIndex = 212;
            this.dispMaxBox.TabStop = false;
            this.dispMaxBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dispMaxBox, "Maximum displacement: normal plus the extra fuel of the maximum bunker");
            //
            // roomHulllbl
            //
            this.roomHulllbl.Location = new System.Drawing.Point(8, 246);
            this.roomHulllbl.Name = "roomHulllbl";
            this.roomHulllbl.Size = new System.Drawing.Size(144, 24);
            this.roomHulllbl.TabIndex = 213;
            this.roomHulllbl.Text = "Hull space:";
            this.roomHulllbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // roomHullBox
            //
            this.roomHullBox.BackColor = System.Drawing.SystemColors.Control;
            this.roomHullBox.Location = new System.Drawing.Point(152, 248);
            this.roomHullBox.Name = "roomHullBox";
            this.roomHullBox.ReadOnly = true;
            this.roomHullBox.Size = new System.Drawing.Size(80, 20);
            this.roomHullBox.TabIndex = 214;
            this.roomHullBox.TabStop = false;
            this.roomHullBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.roomHullBox, "Hull volume available against the volume machinery, bunkers, magazines and weapons need");
            //
            // roomDecklbl
            //
            this.roomDecklbl.Location = new System.Drawing.Point(8, 270);
            this.roomDecklbl.Name = "roomDecklbl";
            this.roomDecklbl.Size = new System.Drawing.Size(144, 24);
            this.roomDecklbl.TabIndex = 215;
            this.roomDecklbl.Text = "Work space:";
            this.roomDecklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // roomDeckBox
            //
            this.roomDeckBox.BackColor = System.Drawing.SystemColors.Control;
            this.roomDeckBox.Location = new System.Drawing.Point(152, 272);
            this.roomDeckBox.Name = "roomDeckBox";
            this.roomDeckBox.ReadOnly = true;
            this.roomDeckBox.Size = new System.Drawing.Size(80, 20);
            this.roomDeckBox.TabIndex = 216;
            this.roomDeckBox.TabStop = false;
            this.roomDeckBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.roomDeckBox, "Deck area available against the area gun mounts, deck weapons and crew need");
            //
            // costlbl
            //
            this.costlbl.Location = new System.Drawing.Point(8, 294);
            this.costlbl.Name = "costlbl";
            this.costlbl.Size = new System.Drawing.Size(144, 24);
            this.costlbl.TabIndex = 217;
            this.costlbl.Text = "Cost (million $):";
            this.costlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // costBox
            //
            this.costBox.BackColor = System.Drawing.SystemColors.Control;
            this.costBox.Location = new System.Drawing.Point(152, 296);
            this.costBox.Name = "costBox";
            this.costBox.ReadOnly = true;
            this.costBox.Size = new System.Drawing.Size(80, 20);
            this.costBox.TabIndex = 218;
            this.costBox.TabStop = false;
            this.costBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.costBox, "Building cost from the weight groups at the prices of the hull date");
            //
            // metacentriclbl
            //
            this.metacentriclbl.Location = new System.Drawing.Point(240, 122);
            this.metacentriclbl.Name = "metacentriclbl";
            this.metacentriclbl.Size = new System.Drawing.Size(148, 24);
            this.metacentriclbl.TabIndex = 219;
            this.metacentriclbl.Text = "Metacentric height:";
            this.metacentriclbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // metacentricBox
            //
            this.metacentricBox.BackColor = System.Drawing.SystemColors.Control;
            this.metacentricBox.Location = new System.Drawing.Point(390, 124);
            this.metacentricBox.Name = "metacentricBox";
            this.metacentricBox.ReadOnly = true;
            this.metacentricBox.Size = new System.Drawing.Size(80, 20);
            this.metacentricBox.TabIndex = 220;
            this.metacentricBox.TabStop = false;
            this.metacentricBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.metacentricBox, "Height of the metacentre above the centre of gravity, as trimmed");
            //
            // rollPeriodlbl
            //
            this.rollPeriodlbl.Location = new System.Drawing.Point(240, 146);
            this.rollPeriodlbl.Name = "rollPeriodlbl";
            this.rollPeriodlbl.Size = new System.Drawing.Size(148, 24);
            this.rollPeriodlbl.TabIndex = 221;
            this.rollPeriodlbl.Text = "Roll period (sec):";
            this.rollPeriodlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // rollPeriodBox
            //
            this.rollPeriodBox.BackColor = System.Drawing.SystemColors.Control;
            this.rollPeriodBox.Location = new System.Drawing.Point(390, 148);
            this.rollPeriodBox.Name = "rollPeriodBox";
            this.rollPeriodBox.ReadOnly = true;
            this.rollPeriodBox.Size = new System.Drawing.Size(80, 20);
            this.rollPeriodBox.TabIndex = 222;
            this.rollPeriodBox.TabStop = false;
            this.rollPeriodBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.rollPeriodBox, "Time of one full roll; a longer roll is a steadier gun platform");
            //
            // stabilitylbl
            //
            this.stabilitylbl.Location = new System.Drawing.Point(240, 170);
            this.stabilitylbl.Name = "stabilitylbl";
            this.stabilitylbl.Size = new System.Drawing.Size(148, 24);
            this.stabilitylbl.TabIndex = 223;
            this.stabilitylbl.Text = "Stability:";
            this.stabilitylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // stabilityBox
            //
            this.stabilityBox.BackColor = System.Drawing.SystemColors.Control;
            this.stabilityBox.Location = new System.Drawing.Point(390, 172);
            this.stabilityBox.Name = "stabilityBox";
            this.stabilityBox.ReadOnly = true;
            this.stabilityBox.Size = new System.Drawing.Size(80, 20);
            this.stabilityBox.TabIndex = 224;
            this.stabilityBox.TabStop = false;
            this.stabilityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.stabilityBox, "Metacentric height against what the beam needs to resist heeling");
            //
            // steadinesslbl
            //
            this.steadinesslbl.Location = new System.Drawing.Point(240, 194);
            this.steadinesslbl.Name = "steadinesslbl";
            this.steadinesslbl.Size = new System.Drawing.Size(148, 24);
            this.steadinesslbl.TabIndex = 225;
            this.steadinesslbl.Text = "Steadiness:";
            this.steadinesslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // steadinessBox
            //
            this.steadinessBox.BackColor = System.Drawing.SystemColors.Control;
            this.steadinessBox.Location = new System.Drawing.Point(390, 196);
            this.steadinessBox.Name = "steadinessBox";
            this.steadinessBox.ReadOnly = true;
            this.steadinessBox.Size = new System.Drawing.Size(80, 20);
            this.steadinessBox.TabIndex = 226;
            this.steadinessBox.TabStop = false;
            this.steadinessBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.steadinessBox, "Roll period against the period of a steady gun platform");
            //
            // seaboatlbl
            //
            this.seaboatlbl.Location = new System.Drawing.Point(240, 218);
            this.seaboatlbl.Name = "seaboatlbl";
            this.seaboatlbl.Size = new System.Drawing.Size(148, 24);
            this.seaboatlbl.TabIndex = 227;
            this.seaboatlbl.Text = "Seakeeping:";
            this.seaboatlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // seaboatBox
            //
            this.seaboatBox.BackColor = System.Drawing.SystemColors.Control;
            this.seaboatBox.Location = new System.Drawing.Point(390, 220);
            this.seaboatBox.Name = "seaboatBox";
            this.seaboatBox.ReadOnly = true;
            this.seaboatBox.Size = new System.Drawing.Size(80, 20);
            this.seaboatBox.TabIndex = 228;
            this.seaboatBox.TabStop = false;
            this.seaboatBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.seaboatBox, "Freeboard against what the length needs, reduced by speed and tenderness");
            //
            // recoillbl
            //
            this.recoillbl.Location = new System.Drawing.Point(240, 242);
            this.recoillbl.Name = "recoillbl";
            this.recoillbl.Size = new System.Drawing.Size(148, 24);
            this.recoillbl.TabIndex = 229;
            this.recoillbl.Text = "Recoil capacity:";
            this.recoillbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // recoilBox
            //
            this.recoilBox.BackColor = System.Drawing.SystemColors.Control;
            this.recoilBox.Location = new System.Drawing.Point(390, 244);
            this.recoilBox.Name = "recoilBox";
            this.recoilBox.ReadOnly = true;
            this.recoilBox.Size = new System.Drawing.Size(80, 20);
            this.recoilBox.TabIndex = 230;
            this.recoilBox.TabStop = false;
            this.recoilBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.recoilBox, "Resistance to heel against the recoil of a full broadside");
            //
            // flotationlbl
            //
            this.flotationlbl.Location = new System.Drawing.Point(240, 266);
            this.flotationlbl.Name = "flotationlbl";
            this.flotationlbl.Size = new System.Drawing.Size(148, 24);
            this.flotationlbl.TabIndex = 231;
            this.flotationlbl.Text = "Flooding to sink (tons):";
            this.flotationlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // flotationBox
            //
            this.flotationBox.BackColor = System.Drawing.SystemColors.Control;
            this.flotationBox.Location = new System.Drawing.Point(390, 268);
            this.flotationBox.Name = "flotationBox";
            this.flotationBox.ReadOnly = true;
            this.flotationBox.Size = new System.Drawing.Size(80, 20);
            this.flotationBox.TabIndex = 232;
            this.flotationBox.TabStop = false;
            this.flotationBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.flotationBox, "Water the hull can take before the deck goes under");
            //
            // structWeightlbl
            //
            this.structWeightlbl.Location = new System.Drawing.Point(8, 346);
            this.structWeightlbl.Name = "structWeightlbl";
            this.structWeightlbl.Size = new System.Drawing.Size(144, 24);
            this.structWeightlbl.TabIndex = 235;
            this.structWeightlbl.Text = "Structure weight:";
            this.structWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // structWeightBox
            //
            this.structWeightBox.BackColor = System.Drawing.SystemColors.Control;
            this.structWeightBox.Location = new System.Drawing.Point(152, 348);
            this.structWeightBox.Name = "structWeightBox";
            this.structWeightBox.ReadOnly = true;
            this.structWeightBox.Size = new System.Drawing.Size(80, 20);
            this.structWeightBox.TabIndex = 236;
            this.structWeightBox.TabStop = false;
            this.structWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.structWeightBox, "Hull structure weight available against what the hull size needs");
            //
            // strengthCrosslbl
            //
            this.strengthCrosslbl.Location = new System.Drawing.Point(8, 370);
            this.strengthCrosslbl.Name = "strengthCrosslbl";
            this.strengthCrosslbl.Size = new System.Drawing.Size(144, 24);
            this.strengthCrosslbl.TabIndex = 237;
            this.strengthCrosslbl.Text = "Cross-wise strength:";
            this.strengthCrosslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // strengthCrossBox
            //
            this.strengthCrossBox.BackColor = System.Drawing.SystemColors.Control;
            this.strengthCrossBox.Location = new System.Drawing.Point(152, 372);
            this.strengthCrossBox.Name = "strengthCrossBox";
            this.strengthCrossBox.ReadOnly = true;
            this.strengthCrossBox.Size = new System.Drawing.Size(80, 20);
            this.strengthCrossBox.TabIndex = 238;
            this.strengthCrossBox.TabStop = false;
            this.strengthCrossBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.strengthCrossBox, "Structure against the racking of the hull section");
            //
            // strengthLonglbl
            //
            this.strengthLonglbl.Location = new System.Drawing.Point(8, 394);
            this.strengthLonglbl.Name = "strengthLonglbl";
            this.strengthLonglbl.Size = new System.Drawing.Size(144, 24);
            this.strengthLonglbl.TabIndex = 239;
            this.strengthLonglbl.Text = "Lengthwise strength:";
            this.strengthLonglbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // strengthLongBox
            //
            this.strengthLongBox.BackColor = System.Drawing.SystemColors.Control;
            this.strengthLongBox.Location = new System.Drawing.Point(152, 396);
            this.strengthLongBox.Name = "strengthLongBox";
            this.strengthLongBox.ReadOnly = true;
            this.strengthLongBox.Size = new System.Drawing.Size(80, 20);
            this.strengthLongBox.TabIndex = 240;
            this.strengthLongBox.TabStop = false;
            this.strengthLongBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.strengthLongBox, "Structure against the bending of the hull girder, with the gun loading");
            //
            // superFactorLonglbl
            //
            this.superFactorLonglbl.Location = new System.Drawing.Point(240, 346);
            this.superFactorLonglbl.Name = "superFactorLonglbl";
            this.superFactorLonglbl.Size = new System.Drawing.Size(148, 24);
            this.superFactorLonglbl.TabIndex = 241;
            this.superFactorLonglbl.Text = "Gun loading factor:";
            this.superFactorLonglbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // superFactorLongBox
            //
            this.superFactorLongBox.BackColor = System.Drawing.SystemColors.Control;
            this.superFactorLongBox.Location = new System.Drawing.Point(390, 348);
            this.superFactorLongBox.Name = "superFactorLongBox";
            this.superFactorLongBox.ReadOnly = true;
            this.superFactorLongBox.Size = new System.Drawing.Size(80, 20);
            this.superFactorLongBox.TabIndex = 242;
            this.superFactorLongBox.TabStop = false;
            this.superFactorLongBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.superFactorLongBox, "Share of the lengthwise strength left after the weight of guns high up");
            //
            // strengthCompositelbl
            //
            this.strengthCompositelbl.Location = new System.Drawing.Point(240, 370);
            this.strengthCompositelbl.Name = "strengthCompositelbl";
            this.strengthCompositelbl.Size = new System.Drawing.Size(148, 24);
            this.strengthCompositelbl.TabIndex = 243;
            this.strengthCompositelbl.Text = "Composite strength:";
            this.strengthCompositelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // strengthCompositeBox
            //
            this.strengthCompositeBox.BackColor = System.Drawing.SystemColors.Control;
            this.strengthCompositeBox.Location = new System.Drawing.Point(390, 372);
            this.strengthCompositeBox.Name = "strengthCompositeBox";
            this.strengthCompositeBox.ReadOnly = true;
            this.strengthCompositeBox.Size = new System.Drawing.Size(80, 20);
            this.strengthCompositeBox.TabIndex = 244;
            this.strengthCompositeBox.TabStop = false;
            this.strengthCompositeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.strengthCompositeBox, "Cross-wise and lengthwise strength combined; below 0.50 the design is incomplete");
            //
            // PerformanceControl
            //
            this.Controls.Add(this.trimTitlelbl);
            this.Controls.Add(this.trimBar);
            this.Controls.Add(this.trimBox);
            this.Controls.Add(this.trimScalelbl);
            this.Controls.Add(this.trimlbl);
            this.Controls.Add(this.displacementTitlelbl);
            this.Controls.Add(this.spaceTitlelbl);
            this.Controls.Add(this.stabilityTitlelbl);
            this.Controls.Add(this.strengthTitlelbl);
            this.Controls.Add(this.dispLightlbl);
            this.Controls.Add(this.dispLightBox);
            this.Controls.Add(this.dispStandardlbl);
            this.Controls.Add(this.dispStandardBox);
            this.Controls.Add(this.dispNormallbl);
            this.Controls.Add(this.dispNormalBox);
            this.Controls.Add(this.dispMaxlbl);
            this.Controls.Add(this.dispMaxBox);
            this.Controls.Add(this.roomHulllbl);
            this.Controls.Add(this.roomHullBox);
            this.Controls.Add(this.roomDecklbl);
            this.Controls.Add(this.roomDeckBox);
            this.Controls.Add(this.costlbl);
            this.Controls.Add(this.costBox);
            this.Controls.Add(this.metacentriclbl);
            this.Controls.Add(this.metacentricBox);
            this.Controls.Add(this.rollPeriodlbl);
            this.Controls.Add(this.rollPeriodBox);
            this.Controls.Add(this.stabilitylbl);
            this.Controls.Add(this.stabilityBox);
            this.Controls.Add(this.steadinesslbl);
            this.Controls.Add(this.steadinessBox);
            this.Controls.Add(this.seaboatlbl);
            this.Controls.Add(this.seaboatBox);
            this.Controls.Add(this.recoillbl);
            this.Controls.Add(this.recoilBox);
            this.Controls.Add(this.flotationlbl);
            this.Controls.Add(this.flotationBox);
            this.Controls.Add(this.structWeightlbl);
            this.Controls.Add(this.structWeightBox);
            this.Controls.Add(this.strengthCrosslbl);
            this.Controls.Add(this.strengthCrossBox);
            this.Controls.Add(this.strengthLonglbl);
            this.Controls.Add(this.strengthLongBox);
            this.Controls.Add(this.superFactorLonglbl);
            this.Controls.Add(this.superFactorLongBox);
            this.Controls.Add(this.strengthCompositelbl);
            this.Controls.Add(this.strengthCompositeBox);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "PerformanceControl";
            this.Size = new System.Drawing.Size(486, 440);
            this.Load += new System.EventHandler(this.PerformanceControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.trimBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
