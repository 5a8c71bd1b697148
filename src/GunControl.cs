/*
 * Edits one gun battery of a ship design and derives its shell weight, gun and mount weight,
 * battery armour, magazine load, a free-deck height factor and a text description. It reads barrel
 * count, calibre, barrel length, date, shell weight, shells per gun, gun type, mount type and two
 * placement groups (G1 and G2). Almost every input handler parses its box through MainForm helpers
 * into a public field and then reaches MountsCalc, which recomputes everything in a fixed order
 * and finally calls the GunsControl update chosen by this control's Name. Sibling controls are
 * looked up from the parent MainForm only in the Load handler, so the calculation handlers rely on
 * Load having run. Two picture boxes are repainted by recolouring marker colours, to show which
 * location box has focus and which layouts are selected.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SpringSharpMono
{
    /// <summary>
    /// Nearly all results are public fields so that other controls can read them. Several fields
    /// (weight, perMount, layoutText, superAft, gunPosition, freeGun, diameterGun, weightAdjG) also
    /// serve as scratch outputs of helper methods, so the order of calls inside MountsCalc matters.
    /// </summary>
    public class GunControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls. Sibling references and default selections wait for
        /// the Load event.
        /// </summary>
        public GunControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load resolves the sibling controls and sets the default selections. Each SelectedIndex
        /// assignment raises its change handler, so the first recalculations run here, after the
        /// sibling fields are set.
        /// </summary>
        private void GunControlLoad(object sender, EventArgs e)
        {
            // In the designer there is no MainForm parent, so everything after this line would
            // fail there.
            if (this.DesignMode)
                return;

            // The direct cast throws if the hosting form is not a MainForm.
            main = (MainForm)this.ParentForm;
            hull = main.hullControl;
            free = main.freeboardControl;
            guns = main.gunsControl;
            armour = main.armourControl;
            perf = main.performanceControl;
            // Index 0 is "in". The change this raises is swallowed by the firstRun check in
            // ScaleChoiceSelectedIndexChanged, so the calibre box is not rewritten while loading.
            scale.SelectedIndex = 0;
            // Index 1 is "Breech loading gun", and index 5 of mountType is "in deck mount", whose
            // handler sets mountAdj to 0.5 and recalculates.
            gunType.SelectedIndex = 1;
            mountType.SelectedIndex = 5;
            // A chained assignment sets the right-hand target first, so group 2 and then group 1
            // select "Single mount", and each raises MountNumberSelectedIndexChanged.
            gunsInMountG1.SelectedIndex = gunsInMountG2.SelectedIndex = 0;
            // Index 18 is the "None" entry, which LayoutCalc handles in its default branch and
            // which lights no region in HorizontalPicPaint.
            layoutG1.SelectedIndex = layoutG2.SelectedIndex = 18;
            verticalPic.Invalidate();
            horizontalPic.Invalidate();
            // gunName is taken from the parent container's text. It is appended to every warning
            // and replaces the short description when there are no guns.
            gunName = this.Parent.Text;
        }

        /// <summary>
        /// Calibre is kept in inches internally. A scale change only rewrites calibreBox, whose
        /// TextChanged handler parses the text again under the new scale, so the stored value stays
        /// the same.
        /// </summary>
        private void ScaleChoiceSelectedIndexChanged(object sender, EventArgs e)
        {
            // The first change is the one raised by Load setting index 0. Skipping it keeps the
            // box text as loaded.
            if (firstRun)
            {
                firstRun = false;
                return;
            }

            // Any index other than 1 ("mm") shows the stored inch value directly.
            if (scale.SelectedIndex != 1)
            {
                calibreBox.Text = calibre.ToString();
            }
            else if (main.inOpenMenu)
            {
                // While a file is being opened the box already holds the loaded text, so it is
                // parsed rather than overwritten. The text is passed as sender, which CalibreEnter
                // ignores.
                CalibreEnter(calibreBox.Text, e);
            }
            else
            {
                calibreBox.Text = main.MetricCalc(calibre, Con.inch2mm).ToString();
            }
        }

        /// <summary>
        /// Cycles the shell-weight lock through three states: 0 (pounds box editable, button over
        /// the kg box), 1 (kg box editable, button moved over the pounds box) and 2 (both boxes
        /// disabled). In state 2 the button, at Left 280 and Width 160, spans both 80-pixel boxes,
        /// and ShellWeightEnterCalc stops re-estimating the weight. The button's position and width
        /// are restored when the cycle returns to 0.
        /// </summary>
        private void ShellLockbtnClick(object sender, EventArgs e)
        {
            if (shellLockState == 0)
            {
                shellLockState = 1;
                shellWeightBox.Enabled = false;
                shellMetricBox.Enabled = true;
                shellLockbtn.Left = 280;
                shellLockbtn.Text = shellWeightBox.Text;
                // Focus matters because ShellWeightEnterCalc never overwrites the box that
                // currently has focus.
                shellMetricBox.Focus();
            }
            else if (shellLockState == 1)
            {
                shellLockState = 2;
                shellMetricBox.Enabled = false;
                shellLockbtn.Width = 160;
                shellLockbtn.Text = shellWeightBox.Text + " / " + shellMetricBox.Text;
            }
            else if (shellLockState == 2)
            {
                shellLockState = 0;
                shellWeightBox.Enabled = true;
                shellLockbtn.Width = 80;
                shellLockbtn.Left = 360;
                shellLockbtn.Text = shellMetricBox.Text;
                shellWeightBox.Focus();
            }
        }

        /// <summary>
        /// Only acts from the locked state. When the hull scale index is 1, two clicks go 2→0→1 so
        /// the kg box becomes editable; otherwise one click returns to state 0 with the pounds box
        /// editable.
        /// </summary>
        public void UnlockShell()
        {
            if (shellLockState != 2)
                return;
            if (hull.scale.SelectedIndex == 1)
                ShellLockbtnClick(null, null);
            ShellLockbtnClick(null, null);
        }

        /// <summary>
        /// The checks run one after another on the updated state, so from 0 two clicks reach state
        /// 2, from 1 one click does, and state 2 is left as it is.
        /// </summary>
        public void LockShell()
        {
            if (shellLockState == 0)
                ShellLockbtnClick(null, null);
            if (shellLockState == 1)
                ShellLockbtnClick(null, null);
        }

        /// <summary>
        /// While no mount count has been entered, the barrel count is copied into mountsBox. Its
        /// TextChanged handler then sets mounts, giving one mount per barrel by default.
        /// </summary>
        private void BarrelsEnter(object sender, EventArgs e)
        {
            barrels = main.IntegerCheck(barrelsBox.Text);
            if (mounts == 0)
                mountsBox.Text = barrels.ToString("n0");
            MountsCalc();
        }

        /// <summary>
        /// FpCheck receives the inch-to-mm constant and the scale index, so a value typed in mm is
        /// presumably stored in inches. calMet keeps the millimetre figure, and the chain ends in
        /// MountsCalc through ShellWeightEnterCalc.
        /// </summary>
        private void CalibreEnter(object sender, EventArgs e)
        {
            calibre = main.FpCheck(calibreBox.Text, Con.inch2mm, scale.SelectedIndex);
            calMet = calibre * main.INCH2MM;
            ShellWeightEnterCalc();
        }

        private void CalLengthEnter(object sender, EventArgs e)
        {
            calLength = main.FpCheck(calLengthBox.Text, Con.none, 0);
            ShellWeightEnterCalc();
        }

        /// <summary>
        /// The square root of main.DateAdjCalc becomes the date factor that multiplies every
        /// shell-weight estimate. ArmWeightCalc takes its square root again for barbette armour.
        /// </summary>
        private void DateGunEnter(object sender, EventArgs e)
        {
            dateGun = main.DateCalc(dateBox.Text);
            dateGunAdj = (float)Math.Sqrt(main.DateAdjCalc(dateGun));
            // Outside file loading the calibre is parsed again as part of the date change, which
            // also runs the shell and mount recalculation from CalibreEnter before the call below.
            if (!main.inOpenMenu)
                CalibreEnter(calibreBox, null);
            ShellWeightEnterCalc();
        }

        private void TypeChoiceSelectedIndexChanged(object sender, EventArgs e)
        {
            MountsCalc();
        }

        private void MagazineEnter(object sender, EventArgs e)
        {
            magazine = main.IntegerCheck(magazineBox.Text);
            MountsCalc();
        }

        private void ShellWeightEnter(object sender, EventArgs e)
        {
            shellWeight = main.FpCheck(shellWeightBox.Text, Con.none, 0);
            ShellWeightEnterCalc();
        }

        /// <summary>
        /// The kg box is parsed with the pounds-to-kg constant and scale index 1, mirroring how a
        /// metric calibre is read. Both shell boxes therefore feed the single shellWeight field.
        /// </summary>
        private void ShellMetricEnter(object sender, EventArgs e)
        {
            shellWeight = main.FpCheck(shellMetricBox.Text, Con.pounds2kg, 1);
            ShellWeightEnterCalc();
        }

        /// <summary>
        /// Shared by both barrels-per-mount combos and by mountsBox's TextChanged. The per-group
        /// weight factors are recomputed for every sender.
        /// </summary>
        private void MountNumberSelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == gunsInMountG1)
            {
                mountNoTextG1 = gunsInMountG1.SelectedItem.ToString();
            }
            else if (sender == gunsInMountG2)
            {
                mountNoTextG2 = gunsInMountG2.SelectedItem.ToString();
            }
            else if (sender == mountsBox)
            {
                mounts = main.IntegerCheck(mountsBox.Text);
                // The mount-type handler ignores its sender and reads mountType itself. It
                // refreshes mountAdj and recalculates before the recalculation at the end of this
                // method.
                MountChoiceSelectedIndexChanged(mountType.SelectedIndex, e);
            }
            weightAdjG1 = WeightAdjCalc(gunsInMountG1.SelectedIndex);
            weightAdjG2 = WeightAdjCalc(gunsInMountG2.SelectedIndex);
            MountsCalc();
        }

        /// <summary>
        /// Indices 3, 6, 9 and 12 ("Twin", "Triple", "Quad" and "Quintuple mount") give the factor
        /// 0.75, and every other index gives 1. The result is also left in weightAdjG.
        /// </summary>
        private float WeightAdjCalc(int mountNo)
        {
            bool reduced = mountNo == 3 || mountNo == 6 || mountNo == 9 || mountNo == 12;
            weightAdjG = reduced ? 0.75f : 1f;
            return weightAdjG;
        }

        private void SuperMountG1Box_TextChanged(object sender, EventArgs e)
        {
            mountSuperG1 = main.IntegerCheck(superMountG1Box.Text);
            MountsCalc();
        }

        private void SubMountG1Box_TextChanged(object sender, EventArgs e)
        {
            mountSubG1 = main.IntegerCheck(subMountG1Box.Text);
            MountsCalc();
        }

        private void SuperMountG2Box_TextChanged(object sender, EventArgs e)
        {
            mountSuperG2 = main.IntegerCheck(superMountG2Box.Text);
            MountsCalc();
        }

        /// <summary>
        /// Group 1 has no deck-mount handler: its deck count is the remainder worked out in
        /// MountsCalc.
        /// </summary>
        private void DeckMountG2Box_TextChanged(object sender, EventArgs e)
        {
            mountDeckG2 = main.IntegerCheck(deckMountG2Box.Text);
            MountsCalc();
        }

        private void SubMountG2Box_TextChanged(object sender, EventArgs e)
        {
            mountSubG2 = main.IntegerCheck(subMountG2Box.Text);
            MountsCalc();
        }

        /// <summary>
        /// Toggling a checkbox changes which highlight code SuperMountsEnter picks (1 or 6, 5 or
        /// 7), so the picture is refreshed. MountsCalc follows because the G2 raised and lowered
        /// counts are doubled when the boxes are checked.
        /// </summary>
        private void SuperSubChkCheckedChanged(object sender, EventArgs e)
        {
            if (sender == superSuperChk)
                SuperMountsEnter(superSuperChk, null);
            else if (sender == subSubChk)
                SuperMountsEnter(subSubChk, null);
            MountsCalc();
        }

        /// <summary>
        /// The thickness is parsed with the armour control's scale selection, not this control's
        /// scale. That control must already be set by Load.
        /// </summary>
        public void ArmFaceEnter(object sender, EventArgs e)
        {
            armFace = main.FpCheck(armFaceBox.Text, Con.inch2mm, armour.scale.SelectedIndex);
            MountsCalc();
        }

        public void ArmBackEnter(object sender, EventArgs e)
        {
            armBack = main.FpCheck(armBackBox.Text, Con.inch2mm, armour.scale.SelectedIndex);
            MountsCalc();
        }

        public void ArmBottomEnter(object sender, EventArgs e)
        {
            armBottom = main.FpCheck(armBottomBox.Text, Con.inch2mm, armour.scale.SelectedIndex);
            MountsCalc();
        }

        /// <summary>
        /// The horizontal picture's colours depend on both layout selections, so it is repainted
        /// after the recalculation.
        /// </summary>
        private void LayoutChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            MountsCalc();
            horizontalPic.Invalidate();
        }

        /// <summary>
        /// The central recalculation, called by nearly every handler. Its order: barrels per mount,
        /// guns per location, the derived group-1 deck counts, group totals, layout text and
        /// position, the averaged weight factor, free-deck height, height ratio, gun and mount
        /// weight (which also rebuilds the description), armour, magazine, and finally warnings and
        /// the GunsControl update.
        /// </summary>
        public void MountsCalc()
        {
            perMountG1 = PerMountCalc(gunsInMountG1.SelectedIndex);
            perMountG2 = PerMountCalc(gunsInMountG2.SelectedIndex);

            gunSuperG1 = mountSuperG1 * perMountG1;
            superG1Box.Text = gunSuperG1.ToString("n0");
            gunSubG1 = mountSubG1 * perMountG1;
            subG1Box.Text = gunSubG1.ToString("n0");
            gunSuperG2 = mountSuperG2 * perMountG2;
            superG2Box.Text = gunSuperG2.ToString("n0");
            gunDeckG2 = mountDeckG2 * perMountG2;
            deckG2Box.Text = gunDeckG2.ToString("n0");
            gunSubG2 = mountSubG2 * perMountG2;
            subG2Box.Text = gunSubG2.ToString("n0");

            // Group 1's deck mounts are whatever is left of the total after the five entered
            // locations. For example, 4 mounts with 1 raised in G1 and nothing else gives 3. The
            // result goes negative when too many are entered, which GunWarningsAll flags.
            mountDeckG1 = mounts - mountSuperG1 - mountSubG1 - mountSuperG2 - mountSubG2 - mountDeckG2;
            deckMountG1Box.Text = mountDeckG1.ToString();
            // Deck guns are likewise a remainder of barrels, not deck mounts × barrels per mount.
            // For example, 8 barrels with one raised twin mount (2 guns) leaves 6.
            gunDeckG1 = barrels - gunSuperG1 - gunSubG1 - gunSuperG2 - gunDeckG2 - gunSubG2;
            deckG1Box.Text = gunDeckG1.ToString();

            mountsG1 = mountSuperG1 + mountDeckG1 + mountSubG1;
            mountsG2 = mountSuperG2 + mountDeckG2 + mountSubG2;

            layoutTextG1 = LayoutCalc(layoutG1.SelectedIndex, mountsG1, 1);
            // LayoutCalc reports through the shared superAft and gunPosition fields, so group 1's
            // values are copied before the group 2 call overwrites them.
            superAftG1 = superAft;
            positionG1 = gunPosition;
            layoutTextG2 = LayoutCalc(layoutG2.SelectedIndex, mountsG2, 2);
            superAftG2 = superAft;
            positionG2 = gunPosition;

            int mountTotal = mountsG1 + mountsG2;
            // A mount-weighted average of the group factors. For example, 2 triple mounts (0.75)
            // and 2 single mounts (1) give 0.875. With no mounts the factor is 1, which avoids
            // dividing by zero.
            weightAdj = mountTotal > 0
                ? (weightAdjG1 * mountsG1 + weightAdjG2 * mountsG2) / mountTotal
                : 1f;

            // FreeGunCalc also writes the freeGun field. When both groups are empty, the value
            // left is the 0 set by the second call.
            freeGunG1 = FreeGunCalc(layoutG1.SelectedIndex, mountsG1);
            freeGunG2 = FreeGunCalc(layoutG2.SelectedIndex, mountsG2);
            if (mountsG1 > 0 || mountsG2 > 0)
                freeGun = (freeGunG1 * mountsG1 + freeGunG2 * mountsG2) / mountTotal;

            // Mounts marked "2 mounts up" or "Lower deck" count twice in the height ratio below.
            gunSuperG2Adj = superSuperChk.Checked ? 2 : 1;
            gunSubG2Adj = subSubChk.Checked ? 2 : 1;

            if (barrels > 0)
            {
                // The net fraction of barrels raised above deck minus those below it. It is then
                // scaled by max(7.5, 0.6 × calibre) and expressed against freeGun. For example, 2
                // raised guns of 8 at calibre 12 give 0.25, then (0.25 × 7.5 + 20) / 20 ≈ 1.094
                // when freeGun is 20.
                super = (float)(gunSuperG1 + gunSuperG2 * gunSuperG2Adj - gunSubG1 - gunSubG2 * gunSubG2Adj) / barrels;
                super = (super * (float)Math.Max(7.5, calibre * 0.6) + freeGun) / freeGun;
            }
            else
            {
                super = 1f;
            }

            // GunWeightCalc sets gunWeight and mountWeight and rebuilds the description text.
            // ArmWeightCalc then uses the super and freeGun values computed above.
            GunWeightCalc(calibre, calLength, barrels, dateGunAdj, gunType.SelectedIndex, mountType.SelectedIndex, mountAdj, weightAdj);
            ArmWeightCalc();
            totalWeight = gunWeight + mountWeight + armWeight;
            MagazineCalc();
            // Runs last so that the GunsControl update it triggers reads the finished values.
            GunWarningsAll();
        }

        /// <summary>
        /// Maps the barrels-per-mount combo index to a barrel count following the item list. For
        /// example, 8 ("2 row sextuple") gives 6, 11 gives 8 and 14 gives 10. No selection (-1)
        /// falls to the default of 0. The result is also left in perMount.
        /// </summary>
        private int PerMountCalc(int mountNoIndex)
        {
            switch (mountNoIndex)
            {
                case 0:
                    perMount = 1;
                    break;
                case 1:
                case 3:
                case 4:
                    perMount = 2;
                    break;
                case 6:
                case 7:
                    perMount = 3;
                    break;
                case 2:
                case 5:
                case 9:
                case 10:
                    perMount = 4;
                    break;
                case 12:
                case 13:
                    perMount = 5;
                    break;
                case 8:
                    perMount = 6;
                    break;
                case 11:
                    perMount = 8;
                    break;
                case 14:
                    perMount = 10;
                    break;
                default:
                    perMount = 0;
                    break;
            }
            return perMount;
        }

        /// <summary>
        /// Splits a group's mounts between the fore deck (mountsFor) and the aft deck, then
        /// averages the FreeboardControl values for those sections. Layout indices follow the combo
        /// list: 0/9 distributed, 1/10 ends with more forward, 2/11 ends with more aft, 3–5/12–14
        /// on the fore deck, 6–8/15–17 on the aft deck, and 18 none.
        /// </summary>
        private float FreeGunCalc(int layout, int mounts)
        {
            // The same 0.5 threshold on fcLength + fdLength decides, in LayoutCalc, which deck a
            // single distributed mount is described on.
            bool longForward = free.fcLength + free.fdLength >= 0.5;
            bool shortForward = free.fcLength + free.fdLength < 0.5;
            bool single = mounts == 1;
            bool distributed = layout == 0 || layout == 9;
            bool endsForward = layout == 1 || layout == 10;
            bool endsAft = layout == 2 || layout == 11;

            // Every mount counts as forward for a lone mount on a long fore deck or at the forward
            // end, and for every fore-deck layout.
            if (distributed && longForward && single || endsForward && single
                || layout > 2 && layout < 6 || layout > 11 && layout < 15)
            {
                mountsFor = mounts;
            }
            else if (distributed && longForward || endsForward)
            {
                // Ends-forward (and distributed on a long foredeck) puts the larger half forward,
                // e.g. 5 mounts: 2.5 rounds away from zero to 3, so 3 go forward and 2 go aft.
                mountsFor = (float)Math.Round(mounts * 0.5, 0, MidpointRounding.AwayFromZero);
            }
            else if (distributed && shortForward && single || endsAft && single
                || layout > 5 && layout < 9 || layout > 14)
            {
                mountsFor = 0f;
            }
            else
            {
                // The remainder branch gives the forward count as the complement of the rounded
                // half, so the larger half goes aft; 5 mounts give 2 forward here.
                mountsFor = mounts - (float)Math.Round(mounts * 0.5, 0, MidpointRounding.AwayFromZero);
            }

            // The freeGun field itself is reset and reused as the return value, so it holds this
            // call's result until MountsCalc replaces it with the average.
            freeGun = 0f;
            if (mounts <= 0)
                return freeGun;

            float mountsAft = mounts - mountsFor;
            switch (layout)
            {
                case 0:
                case 9:
                    freeGun = (mountsFor * free.freeFD + mountsAft * free.freeAD) / mounts;
                    break;
                case 1:
                case 2:
                case 10:
                case 11:
                    // Each end's value is the midpoint of the deck and end figures plus half their
                    // difference divided by the count there. With 1 mount forward this gives
                    // exactly freeFDFor; with 2 it gives 0.75 × freeFDFor + 0.25 × freeFD. Each
                    // end's sum is then divided by all mounts.
                    if (mountsFor > 0f)
                        freeGun = mountsFor * ((free.freeFDFor - free.freeFD) / mountsFor * 0.5f + (free.freeFDFor + free.freeFD) * 0.5f);
                    if (mountsAft > 0f)
                        freeGun += mountsAft * ((free.freeADAft - free.freeAD) / mountsAft * 0.5f + (free.freeADAft + free.freeAD) * 0.5f);
                    freeGun /= mounts;
                    break;
                case 3:
                case 12:
                    // Single-section layouts apply the same per-mount formula without multiplying
                    // by the count, so the result is already a per-mount value. When the count in
                    // that section is zero, freeGun stays 0.
                    if (mountsFor > 0f)
                        freeGun = (free.freeFDFor - free.freeFD) / mountsFor * 0.5f + (free.freeFDFor + free.freeFD) * 0.5f;
                    break;
                case 4:
                case 13:
                    // A centred placement on a deck uses that deck's plain value.
                    freeGun = free.freeFD;
                    break;
                case 5:
                case 14:
                    if (mountsFor > 0f)
                        freeGun = (free.freeFDAft - free.freeFD) / mountsFor * 0.5f + (free.freeFDAft + free.freeFD) * 0.5f;
                    break;
                case 6:
                case 15:
                    if (mountsAft > 0f)
                        freeGun = (free.freeADFor - free.freeAD) / mountsAft * 0.5f + (free.freeADFor + free.freeAD) * 0.5f;
                    break;
                case 7:
                case 16:
                    freeGun = free.freeAD;
                    break;
                case 8:
                case 17:
                    if (mountsAft > 0f)
                        freeGun = (free.freeADAft - free.freeAD) / mountsAft * 0.5f + (free.freeADAft + free.freeAD) * 0.5f;
                    break;
            }
            return freeGun;
        }

        /// <summary>
        /// In state 0, unless the pounds box has focus or a file is loading, the weight is
        /// estimated from calibre, length and date, and the pounds box is rewritten. The kg box and
        /// button are always refreshed. State 1 mirrors this with the kg box. State 2 matches no
        /// case, so the current weight is kept. Writing these boxes raises their TextChanged
        /// handlers, which parse the text back into shellWeight and call here again.
        /// </summary>
        private float ShellWeightEnterCalc()
        {
            switch (shellLockState)
            {
                case 0:
                    if (!shellWeightBox.Focused && !main.inOpenMenu)
                    {
                        shellWeight = ShellWeightCalc(calibre, calLength, dateGunAdj);
                        shellWeightBox.Text = shellWeight.ToString("n2");
                    }
                    shellMetricBox.Text = shellLockbtn.Text = main.MetricCalc(shellWeight, Con.pounds2kg).ToString("n2");
                    break;
                case 1:
                    if (!shellMetricBox.Focused && !main.inOpenMenu)
                    {
                        shellWeight = ShellWeightCalc(calibre, calLength, dateGunAdj);
                        shellMetricBox.Text = main.MetricCalc(shellWeight, Con.pounds2kg).ToString("n2");
                    }
                    shellWeightBox.Text = shellLockbtn.Text = shellWeight.ToString("n2");
                    break;
            }
            MountsCalc();
            return shellWeight;
        }

        /// <summary>
        /// Weight grows with the cube of calibre and is scaled around a 45-calibre barrel. For
        /// example, 54 calibres gives (45 + √9) / 45 ≈ 1.067 and 36 calibres gives (45 − √9) / 45 ≈
        /// 0.933. It is then multiplied by the date factor. The result is also left in the weight
        /// field.
        /// </summary>
        private float ShellWeightCalc(float calibre, float calLength, float dateFactor)
        {
            weight = (float)(Math.Pow(calibre, 3d) / 1.9830943211886);
            if (calLength < 45f)
                weight *= (float)(45d - Math.Sqrt(45f - calLength)) / 45f;
            else if (calLength > 45f)
                weight *= (float)(45d + Math.Sqrt(calLength - 45f)) / 45f;
            weight *= dateFactor;
            return weight;
        }

        private float MagazineCalc()
        {
            // Shells per gun × barrels × shell weight, converted with main.POUND2TON and scaled by
            // a fixed factor. The broadside is the weight of one shell from every barrel. The
            // method returns the shell count, not either weight.
            magazineWeight = magazine * barrels * shellWeight / main.POUND2TON * 1.2444444f;
            broadsideWeight = barrels * shellWeight;
            return magazine;
        }

        /// <summary>
        /// The parameters named calibre, calLength, barrels, gunType and mountType hide the fields
        /// of the same name, so inside this method gunType and mountType are combo indices, not the
        /// ComboBoxes. Gun weight is the shell-weight estimate scaled by barrel length, a
        /// small-calibre term and the barrel count. It is 0 without calibre or barrels.
        /// </summary>
        private float GunWeightCalc(float calibre, float calLength, int barrels, float dateAdj, int gunType, int mountType, float mountAdj, float weightAdj)
        {
            if (calibre > 0f && barrels > 0)
            {
                gunWeight = ShellWeightCalc(calibre, calLength, dateAdj);
                gunWeight *= (float)(calLength / 812.389434917877 * (1d + Math.Pow(1f / calibre, 2.3297949327695))) * barrels;
            }
            else
            {
                gunWeight = 0f;
            }

            if (calibre > 1f)
            {
                // Base mount factor by mount type: broadside 0.83, open barbette 3.33, deck and
                // hoist 3.15, deck and casemate 1.08, and 3.5 for the Coles/Ericsson turret and
                // the turret on barbette.
                switch (mountType)
                {
                    case 0:
                        mountWeight = 0.83f;
                        break;
                    case 2:
                        mountWeight = 3.33f;
                        break;
                    case 4:
                        mountWeight = 3.15f;
                        break;
                    case 5:
                    case 6:
                        mountWeight = 1.08f;
                        break;
                    default:
                        mountWeight = 3.5f;
                        break;
                }

                // mountAdj is 0.5 for broadside, deck and casemate mounts, so those count as
                // light. Breech-loading guns (1) and machine guns (6) keep the base factor.
                bool lightMount = mountAdj < 0.6;
                switch (gunType)
                {
                    case 0:
                        mountWeight *= lightMount ? 0.9f : 0.98f;
                        break;
                    case 2:
                        if (lightMount)
                            mountWeight *= 1.35f;
                        break;
                    case 3:
                        if (lightMount)
                            mountWeight *= 1.44f;
                        break;
                    case 4:
                        mountWeight *= lightMount ? 1.57f : 1.1f;
                        break;
                    case 5:
                        mountWeight *= lightMount ? 2.16f : 1.5f;
                        break;
                }

                // A 1/calibre^k term makes small guns relatively heavier. The factor then scales
                // gunWeight, and above calibre 10 a linear reduction applies. For example, calibre
                // 16 gives 1 − 0.346 ≈ 0.654.
                mountWeight += 1f / (float)Math.Pow(calibre, 0.313068808543972);
                mountWeight *= gunWeight;
                if (calibre > 10f)
                    mountWeight *= 1f - 2.1623769f * calibre / 100f;
            }
            else
            {
                mountWeight = gunWeight;
            }

            // The group-averaged factor from MountsCalc lightens batteries that use the
            // 0.75-factor mounts.
            mountWeight *= weightAdj;
            // Rebuilds the description here, so the text reflects fields set earlier in
            // MountsCalc. It does not include the armour and magazine values computed after this
            // call.
            GunString();
            return gunWeight;
        }

        /// <summary>
        /// Returns the placement text for one group. Through the shared fields it also reports
        /// whether the group sits aft (superAft) and a position as a fraction of the fore or aft
        /// deck length (gunPosition). Ends, distributed and unset layouts use a fixed position of 1
        /// for group 1 and 0 for group 2.
        /// </summary>
        private string LayoutCalc(int gunLayout, int gunMounts, int group)
        {
            superAft = false;
            bool single = gunMounts == 1;
            bool fewSide = gunMounts < 3;

            switch (gunLayout)
            {
                case 0:
                    // A single distributed mount is described on whichever deck the 0.5 threshold
                    // favours, matching FreeGunCalc's split.
                    if (!single)
                        layoutText = "on centreline, evenly spread";
                    else if (free.fcLength + free.fdLength >= 0.5)
                        layoutText = "on centreline amidships (forward deck)";
                    else
                        layoutText = "on centreline amidships (aft deck)";
                    break;
                case 1:
                    if (single)
                        layoutText = "on centreline forward";
                    else
                        layoutText = gunMounts % 2 == 0 ? "on centreline ends, evenly spread" : "on centreline ends, majority forward";
                    break;
                case 2:
                    if (single)
                        layoutText = "on centreline aft";
                    else
                        layoutText = gunMounts % 2 == 0 ? "on centreline ends, evenly spread" : "on centreline ends, majority aft";
                    superAft = true;
                    break;
                case 3:
                    layoutText = "on centreline, forward deck forward";
                    gunPosition = 0.25f * free.fdLength;
                    break;
                case 4:
                    layoutText = single ? "on centreline, forward deck centre" : "on centreline, forward evenly spread";
                    gunPosition = 0.5f * free.fdLength;
                    break;
                case 5:
                    layoutText = "on centreline, forward deck aft";
                    gunPosition = 0.75f * free.fdLength;
                    break;
                case 6:
                    layoutText = "on centreline, aft deck forward";
                    superAft = true;
                    gunPosition = 0.25f * free.adLength;
                    break;
                case 7:
                    layoutText = single ? "on centreline, aft deck centre" : "on centreline, aft evenly spread";
                    superAft = true;
                    gunPosition = 0.5f * free.adLength;
                    break;
                case 8:
                    layoutText = "on centreline, aft deck aft";
                    superAft = true;
                    gunPosition = 0.75f * free.adLength;
                    break;
                case 9:
                    // Side layouts treat fewer than 3 mounts as a pair. At the ends only multiples
                    // of 4 read as evenly spread, so 8 mounts are even and 6 are "majority
                    // forward".
                    layoutText = fewSide ? "on sides amidships" : "on sides, evenly spread";
                    break;
                case 10:
                    if (fewSide)
                        layoutText = "on sides forward";
                    else
                        layoutText = gunMounts % 4 == 0 ? "on side ends, evenly spread" : "on side ends, majority forward";
                    break;
                case 11:
                    if (fewSide)
                        layoutText = "on sides aft";
                    else
                        layoutText = gunMounts % 4 == 0 ? "on side ends, evenly spread" : "on side ends, majority aft";
                    superAft = true;
                    break;
                case 12:
                    layoutText = "on sides, forward deck forward";
                    gunPosition = 0.25f * free.fdLength;
                    break;
                case 13:
                    layoutText = fewSide ? "on sides, forward deck centre" : "on sides, forward evenly spread";
                    gunPosition = 0.5f * free.fdLength;
                    break;
                case 14:
                    layoutText = "on sides, forward deck aft";
                    gunPosition = 0.75f * free.fdLength;
                    break;
                case 15:
                    layoutText = "on sides, aft deck forward";
                    superAft = true;
                    gunPosition = 0.25f * free.adLength;
                    break;
                case 16:
                    layoutText = fewSide ? "on sides, aft deck centre" : "on sides, aft evenly spread";
                    superAft = true;
                    gunPosition = 0.5f * free.adLength;
                    break;
                case 17:
                    layoutText = "on sides, aft deck aft";
                    superAft = true;
                    gunPosition = 0.75f * free.adLength;
                    break;
                default:
                    layoutText = "layout not set";
                    break;
            }

            // Covers layouts 0–2, 9–11 and 18, overriding anything set in the switch.
            if (gunLayout <= 2 || gunLayout >= 9 && gunLayout <= 11 || gunLayout > 17)
                gunPosition = group == 1 ? 1f : 0f;

            return layoutText;
        }

        /// <summary>
        /// mountAdj is 0.5 for broadside, deck and casemate mounts, 1 for the Coles/Ericsson
        /// turret, turret on barbette and deck-and-hoist mounts, and 0.7 for the open barbette.
        /// With no selection it keeps its previous value. GunWeightCalc uses it for the light-mount
        /// test (below 0.6) and ArmWeightCalc uses it for the barrels-per-mount cap.
        /// </summary>
        private void MountChoiceSelectedIndexChanged(object sender, EventArgs e)
        {
            switch (mountType.SelectedIndex)
            {
                case 0:
                case 5:
                case 6:
                    mountAdj = 0.5f;
                    break;
                case 1:
                case 3:
                case 4:
                    mountAdj = 1f;
                    break;
                case 2:
                    mountAdj = 0.7f;
                    break;
            }
            MountsCalc();
        }

        /// <summary>
        /// Battery armour in three parts: face (front of the gun house), back (sides and roof) and
        /// bottom (barbette or hoist below deck). Each part is area × thickness × main.INCH, using
        /// per-group mount diameters. The bottom part depends on the height ratio and freeGun.
        /// </summary>
        private float ArmWeightCalc()
        {
            int mount = mountType.SelectedIndex;

            diameterG1 = DiameterCalc(gunsInMountG1.SelectedIndex, calibre, weightAdjG1);
            diameterG2 = DiameterCalc(gunsInMountG2.SelectedIndex, calibre, weightAdjG2);
            // The gun-house height has a floor of 7.5. For example, calibre 12 gives 7.5, calibre
            // 16 gives 10, and a Coles/Ericsson turret of calibre 12 gives 15.
            gunHouseHeight = mount == 1
                ? Math.Max(7.5f, 0.625f * calibre * 2f)
                : Math.Max(7.5f, 0.625f * calibre);

            // Overwrites the value MountsCalc stored, so readers of these public fields see 0 for
            // an empty group.
            if (mountsG1 == 0)
                perMountG1 = 0;
            if (mountsG2 == 0)
                perMountG2 = 0;

            if (calibre > 0f)
            {
                // Face factor by mount: broadside and casemate 1, Coles/Ericsson turret a fixed
                // larger factor, open barbette 0 (no face). The other mounts use 1.5 without back
                // armour and 0.5 with it.
                if (mount == 0 || mount == 6)
                    armWeightFace = 1f;
                else if (mount == 1)
                    armWeightFace = 1.5707964f;
                else if (mount == 2)
                    armWeightFace = 0f;
                else if (armBack == 0f)
                    armWeightFace = 1.5f;
                else
                    armWeightFace = 0.5f;

                armWeightFace *= (diameterG1 * mountsG1 + diameterG2 * mountsG2) * gunHouseHeight * armFace * main.INCH;
                // && binds tighter than ||, so this is anti-air guns, or machine guns without back
                // armour.
                if (gunType.SelectedIndex == 3 || gunType.SelectedIndex == 6 && armBack == 0f)
                    armWeightFace *= 0.333f;

                // The roof is taken as one circle per mount, with diameter from DiameterCalc.
                double roofArea = Math.PI * Math.Pow(diameterG1 / 2f, 2d) * mountsG1
                    + Math.PI * Math.Pow(diameterG2 / 2f, 2d) * mountsG2;
                // A Coles/Ericsson turret's back armour is the full roof only. Other mounts add
                // walls (factor 2.5 for types 3–5, otherwise none) to three quarters of the roof.
                if (mount == 1)
                {
                    armWeightBack = (float)roofArea;
                }
                else
                {
                    armWeightBack = mount > 2 && mount < 6 ? 2.5f : 0f;
                    armWeightBack *= (diameterG1 * mountsG1 + diameterG2 * mountsG2) * gunHouseHeight;
                    armWeightBack += (float)(roofArea * 0.75);
                }
                armWeightBack *= armBack * main.INCH;

                if (freeGun > 0f)
                {
                    if (mountsG1 + mountsG2 > 0)
                    {
                        // An integer average of barrels per mount, so 2 triple mounts and 1 twin
                        // mount give 8 / 3 = 2. It is capped at 4 when mountAdj is above 0.5,
                        // otherwise at 5.
                        perMounts = (perMountG1 * mountsG1 + perMountG2 * mountsG2) / (mountsG1 + mountsG2);
                        if (mountAdj > 0.5)
                            perMounts = Math.Min(4, perMounts);
                        else
                            perMounts = Math.Min(5, perMounts);
                    }

                    // Bottom factor by mount: open barbette 0.6416, turret on barbette 0.5, deck
                    // and hoist or casemate 0.1, and 0 for the rest, which leaves them without
                    // barbette weight.
                    if (mount == 2)
                        armWeightBottom = 0.6416f;
                    else if (mount == 3)
                        armWeightBottom = 0.5f;
                    else if (mount == 4 || mount == 6)
                        armWeightBottom = 0.1f;
                    else
                        armWeightBottom = 0f;

                    // The leading term falls with barrels per mount: 1 at 2, 2/3 at 4, 0.5 at 5.
                    // The mount factor appears twice in the product, so it enters squared; for
                    // example, 0.5 contributes 0.25.
                    armWeightBottom = (1f - (perMounts - 2f) / 6f)
                        * (armBottom * barrels * (float)Math.Pow(calibre, 1.2) * armWeightBottom * freeGun / 16f
                           * super * armWeightBottom * 2f * (float)Math.Sqrt(dateGunAdj));
                }
                else
                {
                    armWeightBottom = 0f;
                }
            }
            else
            {
                // Without a positive calibre there is no armour weight at all.
                armWeightFace = armWeightBack = armWeightBottom = 0f;
            }

            armWeight = armWeightFace + armWeightBack + armWeightBottom;
            armWeightBox.Text = armWeight.ToString("n0");
            return armWeight;
        }

        /// <summary>
        /// Mount diameter from barrels per mount: indices fall in groups of three (mountNoIndex / 3),
        /// each with its own factor and exponent. An index outside 0-14 gives factor 0, so only the
        /// small-calibre term below is left.
        /// </summary>
        private float DiameterCalc(int mountNoIndex, float calibre, float weightAdj)
        {
            float factor = 0f;
            float exponent = 0f;
            if (mountNoIndex >= 0 && mountNoIndex <= 14)
            {
                switch (mountNoIndex / 3)
                {
                    case 0:
                        factor = 1.44f;
                        exponent = 0.609725f;
                        break;
                    case 1:
                        factor = 1.52f;
                        exponent = 0.4205f;
                        break;
                    case 2:
                        factor = 1.64f;
                        exponent = 0.29f;
                        break;
                    case 3:
                        factor = 1.8f;
                        exponent = 0.2f;
                        break;
                    case 4:
                        factor = 2f;
                        exponent = 0.14f;
                        break;
                }
            }

            // For example, index 3 (twin) at calibre 12 gives 1.52 × 12 × (1 + 12^-0.4205) ≈
            // 24.65, which becomes ≈ 22.19 after the 0.9 reduction below.
            diameterGun = calibre > 0f
                ? (float)(factor * calibre * (1d + Math.Pow(1f / calibre, exponent)))
                : 0f;
            if (calibre < 12f)
                diameterGun += 12f / calibre;
            // The 0.75-factor mounts (twin, triple, quad, quintuple) are also 10% narrower.
            if (calibre > 1f && weightAdj < 1f)
                diameterGun *= 0.9f;
            return diameterGun;
        }

        /// <summary>
        /// Passes the inverse of the fault flag to main.StatusCheck and appends gunName, so each
        /// message names this battery.
        /// </summary>
        private void SetWarning(bool fault, string message)
        {
            main.StatusCheck(!fault, message + gunName);
        }

        /// <summary>
        /// Always marks the design as unsaved. The rule checks are skipped while a file is loading.
        /// Indices follow the combo lists: mounts are 0 broadside, 1 Coles/Ericsson turret, 2 open
        /// barbette, 3 turret on barbette, 4 deck and hoist, 5 deck, 6 casemate; gun types are 0
        /// muzzle loading up to 6 machine gun.
        /// </summary>
        private void GunWarningsAll()
        {
            main.toolStripStatusUnsaved.Text = "(unsaved)";
            if (!main.inOpenMenu)
            {
                int mount = mountType.SelectedIndex;
                int type = gunType.SelectedIndex;
                // Anything other than turret on barbette, deck and hoist, or deck mount.
                bool notTurretLike = mount < 3 || mount > 5;

                // A broadside mount on a centreline layout (index below 9), checked for each group
                // that has mounts.
                SetWarning(mountsG1 > 0 && mount == 0 && layoutG1.SelectedIndex < 9 || mountsG2 > 0 && mount == 0 && layoutG2.SelectedIndex < 9,
                    "Warning: Centrally mounted broadsides not allowed - ");
                SetWarning(mount == 3 && type == 0, "Warning: Muzzle loading modern turret not allowed - ");
                SetWarning(mount < 2 && type == 2, "Warning: Wrong mount for quickfiring gun - ");
                SetWarning(notTurretLike && type == 3, "Warning: Wrong mount for anti-aircraft gun - ");
                SetWarning(notTurretLike && type == 4, "Warning: Wrong mount for dual purpose gun - ");
                SetWarning((mount < 3 || mount > 4) && type == 5, "Warning: Wrong mount for rapid fire gun - ");
                SetWarning(mount < 5 && type == 6, "Warning: Wrong mount for machine gun - ");

                SetWarning(dateGun < 1860 && mount == 1, "Warning: Date too early for a full turret - ");
                SetWarning(dateGun < 1860 && mount == 2, "Warning: Date too early for an open barbette - ");
                SetWarning(dateGun < 1860 && mount == 4, "Warning: Date too early for pivot gun with hoist - ");
                SetWarning(dateGun < 1880 && mount == 3, "Warning: Date too early for a modern turret - ");
                SetWarning(dateGun < 1880 && type == 2, "Warning: Date too early for quickfiring gun - ");
                SetWarning(dateGun < 1880 && type == 6, "Warning: Date too early for machine gun - ");
                SetWarning(dateGun < 1910 && type == 3, "Warning: Date too early for anti-air gun - ");
                SetWarning(dateGun < 1920 && type == 4, "Warning: Date too early for dual purpose gun - ");
                SetWarning(dateGun < 1940 && type == 5, "Warning: Date too early for rapid fire gun - ");

                SetWarning(type < 2 && calibre > 22f, "Warning: Calibre too large - ");
                SetWarning(type < 5 && type > 1 && calibre > 6.5, "Warning: Calibre too large for QF, AA or DP gun - ");
                SetWarning(type == 5 && calibre > 8.5, "Warning: Calibre too large for rapid fire gun - ");
                SetWarning(type == 6 && calibre > 1.1, "Warning: Calibre too large for machine gun - ");

                SetWarning((mount == 4 || mount == 5) && calibre < 4f && (armFace > 3f || armBack > 3f || armBottom > 3f),
                    "Warning: Armour too thick for mount - ");
                SetWarning((type == 3 || type == 6) && (armFace > 2f || armBack > 1f || armBottom > 1f),
                    "Warning: Armour too thick for type - ");
                SetWarning((mount < 2 || mount == 5) && armBottom > 0f, "Warning: mount cannot have below deck armour - ");
                SetWarning(mount == 2 && (armFace > 0f || armBack > 0f), "Warning: mount cannot have above deck armour - ");
                SetWarning(mount > 0 && mount < 4 && mountSubG1 + mountSubG2 > 0, "Warning: mount cannot be below freeboard deck - ");
                SetWarning(mount == 0 && mountSubG1 + mountSubG2 > 0 && armBack > 0f, "Warning: Low broadside gun only have face armour - ");
                SetWarning((mount == 1 || mount == 3) && armFace == 0f, "Warning: Turret mount must have face armour - ");
                SetWarning((mount == 2 || mount == 3) && armBottom == 0f, "Warning: mount must have barbette armour - ");
                // Broadside and casemate mounts must hold exactly one barrel each.
                SetWarning((mount == 0 || mount == 6) && barrels != mounts, "Warning: No. of mounts must equal No. of gun - ");
                // A negative remainder means the entered locations hold more mounts than the
                // total.
                SetWarning(mountDeckG1 < 0, "Warning: Too many mounts in specific locations - ");

                // The entered weight is compared with a fresh estimate. For example, with an
                // estimate of 100 lbs, more than 150 or less than 50 is flagged.
                shellWeightChk = ShellWeightCalc(calibre, calLength, dateGunAdj);
                SetWarning(shellWeight > shellWeightChk * 1.5, "Warning: Shell weight too heavy");
                SetWarning(shellWeight < shellWeightChk * 0.5, "Warning: Shell weight too light");
            }

            // Only controls named gunControl1 to gunControl5 forward their results; any other name
            // updates nothing.
            switch (this.Name)
            {
                case "gunControl1":
                    guns.Gun1Update();
                    break;
                case "gunControl2":
                    guns.Gun2Update();
                    break;
                case "gunControl3":
                    guns.Gun3Update();
                    break;
                case "gunControl4":
                    guns.Gun4Update();
                    break;
                case "gunControl5":
                    guns.Gun5Update();
                    break;
            }
        }

        /// <summary>
        /// Distributed and centred layouts (0, 4, 7, 9, 13, 16) and "None" (18) are never described
        /// as superfiring.
        /// </summary>
        private static bool AllowsSuperfiring(int layout)
        {
            return layout != 0 && layout != 4 && layout != 7 && layout != 9
                && layout != 13 && layout != 16 && layout != 18;
        }

        /// <summary>
        /// Rebuilds the description box from the current fields. descriptionShort is taken after
        /// the first line (barrels, calibre, length), or is "No " + gunName when there are no
        /// barrels or calibre. mainGun is set only for gunControl1 and cleared only after a group-2
        /// block is written; it adds "aft" to a single raised mount at an aft layout.
        /// </summary>
        private void GunString()
        {
            RichTextBox box = descriptionBox;

            if (this.Name == "gunControl1")
                mainGun = true;

            box.Text = "      " + barrels.ToString() + " - " + calibre.ToString("n2") + "\" / ";
            // The millimetre figure gets one decimal below 100 mm and none above.
            box.AppendText(main.MetricCalc(calibre, Con.inch2mm).ToString(calibre * main.INCH2MM < 100f ? "n1" : "n0"));
            box.AppendText(" mm " + calLength.ToString("n1") + " cal gun");
            if (barrels > 1)
                box.AppendText("s");

            descriptionShort = barrels > 0 && calibre > 0f ? box.Text : "No " + gunName;

            box.AppendText(" - " + shellWeight.ToString("n2") + "lbs / " + main.MetricCalc(shellWeight, Con.pounds2kg).ToString("n2"));
            box.AppendText("kg shells, " + magazine.ToString("n0") + " per gun");
            // With no selection the null-conditional yields null, and concatenation turns it into
            // an empty string.
            box.AppendText("\n\t  " + gunType.SelectedItem?.ToString());
            if (barrels > 1)
                box.AppendText("s");
            box.AppendText(" " + mountType.SelectedItem?.ToString());
            if (mountsG1 + mountsG2 > 1)
                box.AppendText("s");
            box.AppendText(", " + dateGun.ToString() + " Model");

            bool turretLike = mountType.SelectedIndex > 2 && mountType.SelectedIndex < 6;

            if (mountsG1 > 0)
            {
                box.AppendText("\n\t  " + mountsG1.ToString() + " x " + mountNoTextG1);
                if (mountsG1 > 1)
                    box.AppendText("s");
                box.AppendText(" " + layoutTextG1);

                if (mountSuperG1 > 0)
                {
                    box.AppendText("\n\t\t" + mountSuperG1.ToString() + " raised mount");
                    if (mountSuperG1 > 1)
                        box.AppendText("s");
                    else if (superAftG1 && mainGun)
                        box.AppendText(" aft");

                    // Raised mounts are called superfiring only on turret-like mounts at a
                    // permitting layout, and only when there are more mounts outside G2's raised
                    // ones than raised here. For example, with 2 mounts in G1, 1 raised qualifies
                    // but 2 raised do not.
                    if (turretLike && mountSuperG1 < mountsG1 + mountsG2 - mountSuperG2 && AllowsSuperfiring(layoutG1.SelectedIndex))
                        box.AppendText(" - superfiring");
                }

                if (mountSubG1 > 0)
                {
                    box.AppendText("\n\t\t" + mountSubG1.ToString() + " hull mount");
                    if (mountSubG1 > 1)
                        box.AppendText("s");

                    if (mountType.SelectedIndex == 0)
                        box.AppendText(" on upper deck");
                    else
                        box.AppendText(mountSubG1 > 1 ? " in casemates" : " in casemate");

                    // Sea-keeping text depends on the battery-wide freeGun, with limits of 12 and
                    // 16.
                    if (freeGun < 12f)
                        box.AppendText("- Limited use in any sea");
                    else if (freeGun < 16f)
                        box.AppendText("- Limited use in all but light seas");
                    else
                        box.AppendText("- Limited use in heavy seas");
                }
            }

            if (mountsG2 > 0)
            {
                box.AppendText("\n\t  " + mountsG2.ToString() + " x " + mountNoTextG2);
                if (mountsG2 > 1)
                    box.AppendText("s");
                box.AppendText(" " + layoutTextG2);

                if (mountSuperG2 > 0)
                {
                    box.AppendText("\n\t\t" + mountSuperG2.ToString());
                    if (superSuperChk.Checked)
                        box.AppendText(" double");
                    box.AppendText(" raised mount");
                    if (mountSuperG2 > 1)
                        box.AppendText("s");
                    else if (superAftG2 && mainGun)
                        box.AppendText(" aft");

                    if (turretLike && mountSuperG2 < mountsG1 + mountsG2 - mountSuperG1 && AllowsSuperfiring(layoutG2.SelectedIndex))
                        box.AppendText(" - superfiring");
                }

                if (mountSubG2 > 0)
                {
                    bool lower = subSubChk.Checked;
                    box.AppendText("\n\t\t" + mountSubG2.ToString() + " hull mount");
                    if (mountSubG2 > 1)
                        box.AppendText("s");

                    if (mountType.SelectedIndex == 0)
                        box.AppendText(lower ? " on gun deck" : " on upper deck");
                    else if (mountSubG2 > 1)
                        box.AppendText(lower ? " in lower casemates" : " in casemates");
                    else
                        box.AppendText(lower ? " in lower casemate" : " in casemate");

                    // Lower-deck hull mounts use the stricter limits 19 and 23. For example, a
                    // freeGun of 17 reads "any sea" on the lower deck but "heavy seas" otherwise.
                    if (freeGun < 12f || freeGun < 19f && lower)
                        box.AppendText("- Limited use in any sea");
                    else if (freeGun < 16f || freeGun < 23f && lower)
                        box.AppendText("- Limited use in all but light seas");
                    else
                        box.AppendText("- Limited use in heavy seas");
                }

                mainGun = false;
            }
        }

        /// <summary>
        /// Maps the focused control to the activeBox code used by VerticalPicPaint: 1 G2 double
        /// raised, 2 G1 raised, 3 G2 deck, 4 G1 below, 5 G2 lower deck, 6 G2 raised, 7 G2 below, 0
        /// none. The checked-checkbox cases are tested before the plain G2 cases so that they win.
        /// </summary>
        private void SuperMountsEnter(object sender, EventArgs e)
        {
            bool superG2 = sender == superG2Box || sender == superMountG2Box || sender == superSuperChk;
            bool subG2 = sender == subG2Box || sender == subMountG2Box || sender == subSubChk;

            if (superG2 && superSuperChk.Checked)
                activeBox = 1;
            else if (sender == superG1Box || sender == superMountG1Box)
                activeBox = 2;
            else if (sender == deckG2Box || sender == deckMountG2Box)
                activeBox = 3;
            else if (sender == subG1Box || sender == subMountG1Box)
                activeBox = 4;
            else if (subG2 && subSubChk.Checked)
                activeBox = 5;
            else if (superG2 && !superSuperChk.Checked)
                activeBox = 6;
            else if (subG2 && !subSubChk.Checked)
                activeBox = 7;
            else
                activeBox = 0;

            verticalPic.Invalidate();
        }

        /// <summary>
        /// Leaving any location box clears the highlight.
        /// </summary>
        private void SuperMountsLeave(object sender, EventArgs e)
        {
            activeBox = 0;
            verticalPic.Invalidate();
        }

        /// <summary>
        /// Array creation leaves the elements null, so each ColorMap must be constructed before its
        /// colours are set.
        /// </summary>
        private static ColorMap[] NewColorMaps(int count)
        {
            ColorMap[] maps = new ColorMap[count];
            for (int i = 0; i < count; i++)
                maps[i] = new ColorMap();
            return maps;
        }

        /// <summary>
        /// Draws a copy of the image with five marker colours remapped to SteelBlue, or to a
        /// highlight for the focused box: Silver for group-1 areas and DarkSlateGray for group 2.
        /// The yellow and cyan regions each serve both a G1 code (2, 4) and a G2 code (6, 7). The
        /// copy and attributes are disposed on every paint.
        /// </summary>
        private void VerticalPicPaint(object sender, PaintEventArgs e)
        {
            Bitmap picture = new Bitmap(verticalPic.Image);
            Rectangle area = new Rectangle(0, 0, 126, 44);
            ImageAttributes attributes = new ImageAttributes();
            ColorMap[] maps = NewColorMaps(5);

            maps[0].OldColor = Color.Red;
            maps[0].NewColor = activeBox == 1 ? Color.DarkSlateGray : Color.SteelBlue;

            maps[1].OldColor = Color.Yellow;
            maps[1].NewColor = activeBox == 2 ? Color.Silver : activeBox == 6 ? Color.DarkSlateGray : Color.SteelBlue;

            maps[2].OldColor = Color.Lime;
            maps[2].NewColor = activeBox == 3 ? Color.DarkSlateGray : Color.SteelBlue;

            maps[3].OldColor = Color.Cyan;
            maps[3].NewColor = activeBox == 4 ? Color.Silver : activeBox == 7 ? Color.DarkSlateGray : Color.SteelBlue;

            maps[4].OldColor = Color.Blue;
            maps[4].NewColor = activeBox == 5 ? Color.DarkSlateGray : Color.SteelBlue;

            attributes.SetRemapTable(maps);
            e.Graphics.DrawImage(picture, area, 0, 0, 126, 44, GraphicsUnit.Pixel, attributes);
            picture.Dispose();
            attributes.Dispose();
        }

        /// <summary>
        /// Group 1 wins when both layouts match. Silver and Gray are the background colours of the
        /// two group panels.
        /// </summary>
        private Color LayoutColor(Func<int, bool> inSection)
        {
            if (inSection(layoutG1.SelectedIndex))
                return Color.Silver;
            if (inSection(layoutG2.SelectedIndex))
                return Color.Gray;
            return Color.SteelBlue;
        }

        /// <summary>
        /// Twelve marker colours stand for deck regions. The first six follow the centreline
        /// layouts (0–8) and the last six the side layouts (9–17). Each predicate lists the layout
        /// indices that light that region; for example, Magenta lights for layouts 0–4. Layout 18
        /// matches no region.
        /// </summary>
        private void HorizontalPicPaint(object sender, PaintEventArgs e)
        {
            Bitmap picture = new Bitmap(horizontalPic.Image);
            Rectangle area = new Rectangle(0, 0, 260, 44);
            ImageAttributes attributes = new ImageAttributes();
            ColorMap[] maps = NewColorMaps(12);

            maps[0].OldColor = Color.Magenta;
            maps[0].NewColor = LayoutColor(i => i < 5);

            maps[1].OldColor = Color.Blue;
            maps[1].NewColor = LayoutColor(i => i < 2 || i == 4);

            maps[2].OldColor = Color.Lime;
            maps[2].NewColor = LayoutColor(i => i == 0 || i == 4 || i == 5);

            maps[3].OldColor = Color.Yellow;
            maps[3].NewColor = LayoutColor(i => i == 0 || i == 6 || i == 7);

            maps[4].OldColor = Color.Red;
            maps[4].NewColor = LayoutColor(i => i == 0 || i == 2 || i == 7);

            maps[5].OldColor = Color.Silver;
            maps[5].NewColor = LayoutColor(i => i < 3 || i == 7 || i == 8);

            maps[6].OldColor = Color.Purple;
            maps[6].NewColor = LayoutColor(i => i > 8 && i < 14);

            maps[7].OldColor = Color.Navy;
            maps[7].NewColor = LayoutColor(i => i == 9 || i == 10 || i == 13);

            maps[8].OldColor = Color.Green;
            maps[8].NewColor = LayoutColor(i => i == 9 || i == 13 || i == 14);

            maps[9].OldColor = Color.Olive;
            maps[9].NewColor = LayoutColor(i => i == 9 || i == 15 || i == 16);

            maps[10].OldColor = Color.Maroon;
            maps[10].NewColor = LayoutColor(i => i == 9 || i == 11 || i == 16);

            maps[11].OldColor = Color.Gray;
            maps[11].NewColor = LayoutColor(i => i > 8 && i < 12 || i > 15 && i < 18);

            attributes.SetRemapTable(maps);
            e.Graphics.DrawImage(picture, area, 0, 0, 260, 44, GraphicsUnit.Pixel, attributes);
            picture.Dispose();
            attributes.Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Default box texts are assigned before each TextChanged handler is attached, so
        /// construction raises none of them. The defaults match the field initialisers (150 shells,
        /// date 1950, 45 calibres). Every input box recalculates on TextChanged, so each keystroke
        /// triggers a full recalculation, and the location boxes also report Enter and Leave for
        /// the highlight.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GunControl));
            this.gunsInMountG2 = new System.Windows.Forms.ComboBox();
            this.gunsInMountG1 = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.subMountG2Box = new System.Windows.Forms.TextBox();
            this.deckMountG2Box = new System.Windows.Forms.TextBox();
            this.superMountG2Box = new System.Windows.Forms.TextBox();
            this.subMountG1Box = new System.Windows.Forms.TextBox();
            this.superMountG1Box = new System.Windows.Forms.TextBox();
            this.armFaceBox = new System.Windows.Forms.TextBox();
            this.armBottomBox = new System.Windows.Forms.TextBox();
            this.armBackBox = new System.Windows.Forms.TextBox();
            this.batteryArmourAbovelbl = new System.Windows.Forms.Label();
            this.magazineBox = new System.Windows.Forms.TextBox();
            this.calLengthBox = new System.Windows.Forms.TextBox();
            this.deckG2Box = new System.Windows.Forms.TextBox();
            this.layoutG2 = new System.Windows.Forms.ComboBox();
            this.subG2Box = new System.Windows.Forms.TextBox();
            this.superG2Box = new System.Windows.Forms.TextBox();
            this.layoutG1 = new System.Windows.Forms.ComboBox();
            this.mountType = new System.Windows.Forms.ComboBox();
            this.mountsBox = new System.Windows.Forms.TextBox();
            this.shellMetricBox = new System.Windows.Forms.TextBox();
            this.subG1Box = new System.Windows.Forms.TextBox();
            this.gunType = new System.Windows.Forms.ComboBox();
            this.dateBox = new System.Windows.Forms.TextBox();
            this.shellWeightBox = new System.Windows.Forms.TextBox();
            this.superG1Box = new System.Windows.Forms.TextBox();
            this.scale = new System.Windows.Forms.ComboBox();
            this.calibreBox = new System.Windows.Forms.TextBox();
            this.barrelsBox = new System.Windows.Forms.TextBox();
            this.bb_G1Panel = new System.Windows.Forms.Label();
            this.bb_G2Panel = new System.Windows.Forms.Label();
            this.deckG1Box = new System.Windows.Forms.TextBox();
            this.deckMountG1Box = new System.Windows.Forms.TextBox();
            this.armWeightBox = new System.Windows.Forms.TextBox();
            this.subSubChk = new System.Windows.Forms.CheckBox();
            this.superSuperChk = new System.Windows.Forms.CheckBox();
            this.shellLockbtn = new System.Windows.Forms.Button();
            this.mountTypelbl = new System.Windows.Forms.Label();
            this.mountsNolbl = new System.Windows.Forms.Label();
            this.gunTypelbl = new System.Windows.Forms.Label();
            this.armWeightlbl = new System.Windows.Forms.Label();
            this.b8_armourlbl = new System.Windows.Forms.Label();
            this.b8_gunslbl = new System.Windows.Forms.Label();
            this.b8_locationlbl = new System.Windows.Forms.Label();
            this.batteryArmourlbl = new System.Windows.Forms.Label();
            this.batteryArmourBelowlbl = new System.Windows.Forms.Label();
            this.bn_decklbl = new System.Windows.Forms.Label();
            this.bn_superlbl = new System.Windows.Forms.Label();
            this.b8_mountlbl = new System.Windows.Forms.Label();
            this.magazinelbl = new System.Windows.Forms.Label();
            this.bn_sublbl = new System.Windows.Forms.Label();
            this.datelbl = new System.Windows.Forms.Label();
            this.shellWeightlbl = new System.Windows.Forms.Label();
            this.calibrelbl = new System.Windows.Forms.Label();
            this.barrelslbl = new System.Windows.Forms.Label();
            this.bb_location1lbl = new System.Windows.Forms.Label();
            this.bb_location2lbl = new System.Windows.Forms.Label();
            this.verticalPic = new System.Windows.Forms.PictureBox();
            this.horizontalPic = new System.Windows.Forms.PictureBox();
            this.descriptionBox = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.verticalPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalPic)).BeginInit();
            this.SuspendLayout();
            // 
            // gunsInMountG2
            // 
            this.gunsInMountG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gunsInMountG2.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gunsInMountG2.ItemHeight = 12;
            this.gunsInMountG2.Items.AddRange(new object[] {
            "Single mount",
            "2 row twin mount",
            "4 row quad mount",
            "Twin mount",
            "2-gun mount",
            "2 row quad mount",
            "Triple mount",
            "3-gun mount",
            "2 row sextuple mount",
            "Quad mount",
            "4-gun mount",
            "2 row octuple mount",
            "Quintuple mount",
            "5-gun mount",
            "2 row decuple mount"});
            this.gunsInMountG2.Location = new System.Drawing.Point(256, 216);
            this.gunsInMountG2.MaxDropDownItems = 15;
            this.gunsInMountG2.Name = "gunsInMountG2";
            this.gunsInMountG2.Size = new System.Drawing.Size(185, 20);
            this.gunsInMountG2.TabIndex = 50;
            this.toolTip1.SetToolTip(this.gunsInMountG2, "Select number of barrels per mount - second mount number/location");
            this.gunsInMountG2.SelectedIndexChanged += new System.EventHandler(this.MountNumberSelectedIndexChanged);
            // 
            // gunsInMountG1
            // 
            this.gunsInMountG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gunsInMountG1.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gunsInMountG1.ItemHeight = 12;
            this.gunsInMountG1.Items.AddRange(new object[] {
            "Single mount",
            "2 row twin mount",
            "4 row quad mount",
            "Twin mount",
            "2-gun mount",
            "2 row quad mount",
            "Triple mount",
            "3-gun mount",
            "2 row sextuple mount",
            "Quad mount",
            "4-gun mount",
            "2 row octuple mount",
            "Quintuple mount",
            "5-gun mount",
            "2 row decuple mount"});
            this.gunsInMountG1.Location = new System.Drawing.Point(64, 216);
            this.gunsInMountG1.MaxDropDownItems = 15;
            this.gunsInMountG1.Name = "gunsInMountG1";
            this.gunsInMountG1.Size = new System.Drawing.Size(185, 20);
            this.gunsInMountG1.TabIndex = 40;
            this.toolTip1.SetToolTip(this.gunsInMountG1, "Select number of barrels per mount");
            this.gunsInMountG1.SelectedIndexChanged += new System.EventHandler(this.MountNumberSelectedIndexChanged);
            // 
            // subMountG2Box
            // 
            this.subMountG2Box.Location = new System.Drawing.Point(391, 288);
            this.subMountG2Box.Name = "subMountG2Box";
            this.subMountG2Box.Size = new System.Drawing.Size(50, 20);
            this.subMountG2Box.TabIndex = 55;
            this.subMountG2Box.Text = "0";
            this.subMountG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.subMountG2Box, "No. of mounts below the freeboard deck - second mount number/location");
            this.subMountG2Box.TextChanged += new System.EventHandler(this.SubMountG2Box_TextChanged);
            this.subMountG2Box.Leave += new System.EventHandler(this.SuperMountsLeave);
            this.subMountG2Box.Enter += new System.EventHandler(this.SuperMountsEnter);
            // 
            // deckMountG2Box
            // 
            this.deckMountG2Box.Location = new System.Drawing.Point(391, 264);
            this.deckMountG2Box.Name = "deckMountG2Box";
            this.deckMountG2Box.Size = new System.Drawing.Size(50, 20);
            this.deckMountG2Box.TabIndex = 53;
            this.deckMountG2Box.Text = "0";
            this.deckMountG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.deckMountG2Box, "No. of mounts on the freeboard deck - second mount number/location");
            this.deckMountG2Box.TextChanged += new System.EventHandler(this.DeckMountG2Box_TextChanged);
            this.deckMountG2Box.Leave += new System.EventHandler(this.SuperMountsLeave);
            this.deckMountG2Box.Enter += new System.EventHandler(this.SuperMountsEnter);
            // 
            // superMountG2Box
            // 
            this.superMountG2Box.Location = new System.Drawing.Point(391, 240);
            this.superMountG2Box.Name = "superMountG2Box";
            this.superMountG2Box.Size = new System.Drawing.Size(50, 20);
            this.superMountG2Box.TabIndex = 52;
            this.superMountG2Box.Text = "0";
            this.superMountG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.superMountG2Box, "No. of mounts above the freeboard deck - second mount number/location");
            this.superMountG2Box.TextChanged += new System.EventHandler(this.SuperMountG2Box_TextChanged);
            this.superMountG2Box.Leave += new System.EventHandler(this.SuperMountsLeave);
            this.superMountG2Box.Enter += new System.EventHandler(this.SuperMountsEnter);
            // 
            // subMountG1Box
            // 
            this.subMountG1Box.Location = new System.Drawing.Point(199, 288);
            this.subMountG1Box.Name = "subMountG1Box";
            this.subMountG1Box.Size = new System.Drawing.Size(50, 20);
            this.subMountG1Box.TabIndex = 42;
            this.subMountG1Box.Text = "0";
            this.subMountG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.subMountG1Box, "No. of mounts below the freeboard deck eg casemates in the hull");
            this.subMountG1Box.TextChanged += new System.EventHandler(this.SubMountG1Box_TextChanged);
            this.subMountG1Box.Leave += new System.EventHandler(this.SuperMountsLeave);
            this.subMountG1Box.Enter += new System.EventHandler(this.SuperMountsEnter);
            // 
            // superMountG1Box
            // 
            this.superMountG1Box.Location = new System.Drawing.Point(199, 240);
            this.superMountG1Box.Name = "superMountG1Box";
            this.superMountG1Box.Size = new System.Drawing.Size(50, 20);
            this.superMountG1Box.TabIndex = 41;
            this.superMountG1Box.Text = "0";
            this.superMountG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.superMountG1Box, "No. of mounts above the freeboard deck eg superfiring turrets");
            this.superMountG1Box.TextChanged += new System.EventHandler(this.SuperMountG1Box_TextChanged);
            this.superMountG1Box.Leave += new System.EventHandler(this.SuperMountsLeave);
            this.superMountG1Box.Enter += new System.EventHandler(this.SuperMountsEnter);
            // 
            // armFaceBox
            // 
            this.armFaceBox.Location = new System.Drawing.Point(64, 368);
            this.armFaceBox.Name = "armFaceBox";
            this.armFaceBox.Size = new System.Drawing.Size(80, 20);
            this.armFaceBox.TabIndex = 57;
            this.armFaceBox.Text = "0";
            this.armFaceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.armFaceBox, "Battery armour - face / shield thickness");
            this.armFaceBox.TextChanged += new System.EventHandler(this.ArmFaceEnter);
            // 
            // armBottomBox
            // 
            this.armBottomBox.Location = new System.Drawing.Point(264, 368);
            this.armBottomBox.Name = "armBottomBox";
            this.armBottomBox.Size = new System.Drawing.Size(80, 20);
            this.armBottomBox.TabIndex = 59;
            this.armBottomBox.Text = "0";
            this.armBottomBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.armBottomBox, "Battery armour - Barbette / below deck thickness");
            this.armBottomBox.TextChanged += new System.EventHandler(this.ArmBottomEnter);
            // 
            // armBackBox
            // 
            this.armBackBox.Location = new System.Drawing.Point(168, 368);
            this.armBackBox.Name = "armBackBox";
            this.armBackBox.Size = new System.Drawing.Size(80, 20);
            this.armBackBox.TabIndex = 58;
            this.armBackBox.Text = "0";
            this.armBackBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.armBackBox, "Battery armour - Average side / top thickness");
            this.armBackBox.TextChanged += new System.EventHandler(this.ArmBackEnter);
            // 
            // batteryArmourAbovelbl
            // 
            this.batteryArmourAbovelbl.Location = new System.Drawing.Point(160, 344);
            this.batteryArmourAbovelbl.Name = "batteryArmourAbovelbl";
            this.batteryArmourAbovelbl.Size = new System.Drawing.Size(100, 23);
            this.batteryArmourAbovelbl.TabIndex = 303;
            this.batteryArmourAbovelbl.Text = "Other above deck:";
            this.batteryArmourAbovelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.batteryArmourAbovelbl, "Average side and rear gun mount armour thickness");
            // 
            // magazineBox
            // 
            this.magazineBox.Location = new System.Drawing.Point(192, 72);
            this.magazineBox.Name = "magazineBox";
            this.magazineBox.Size = new System.Drawing.Size(80, 20);
            this.magazineBox.TabIndex = 21;
            this.magazineBox.Text = "150";
            this.magazineBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.magazineBox, "Average number of shells per gun barrel");
            this.magazineBox.TextChanged += new System.EventHandler(this.MagazineEnter);
            // 
            // calLengthBox
            // 
            this.calLengthBox.Location = new System.Drawing.Point(272, 24);
            this.calLengthBox.Name = "calLengthBox";
            this.calLengthBox.Size = new System.Drawing.Size(80, 20);
            this.calLengthBox.TabIndex = 13;
            this.calLengthBox.Text = "45";
            this.calLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.calLengthBox, "Barrel length in calibres");
            this.calLengthBox.TextChanged += new System.EventHandler(this.CalLengthEnter);
            // 
            // deckG2Box
            // 
            this.deckG2Box.Location = new System.Drawing.Point(343, 264);
            this.deckG2Box.Name = "deckG2Box";
            this.deckG2Box.ReadOnly = true;
            this.deckG2Box.Size = new System.Drawing.Size(50, 20);
            this.deckG2Box.TabIndex = 309;
            this.deckG2Box.TabStop = false;
            this.deckG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.deckG2Box, "No. of guns mounted on the freeboard deck - second mount number/location");
            // 
            // layoutG2
            // 
            this.layoutG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layoutG2.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutG2.ItemHeight = 12;
            this.layoutG2.Items.AddRange(new object[] {
            "Centreline - distributed",
            "Centreline - ends (fore >= aft)",
            "Centreline - ends (aft >= fore)",
            "Centreline - fore deck forward",
            "Centreline - fore deck",
            "Centreline - fore deck aft",
            "Centreline - aft deck forward",
            "Centreline - aft deck",
            "Centreline - aft deck aft",
            "Sides - distributed",
            "Sides - ends (fore >= aft)",
            "Sides - ends (aft >= fore)",
            "Sides - fore deck forward",
            "Sides - fore deck",
            "Sides - fore deck aft",
            "Sides - aft deck forward",
            "Sides - aft deck",
            "Sides - aft deck aft",
            "None"});
            this.layoutG2.Location = new System.Drawing.Point(256, 312);
            this.layoutG2.MaxDropDownItems = 19;
            this.layoutG2.Name = "layoutG2";
            this.layoutG2.Size = new System.Drawing.Size(185, 20);
            this.layoutG2.TabIndex = 56;
            this.toolTip1.SetToolTip(this.layoutG2, "Select location of gun mounts - second mount number/location");
            this.layoutG2.SelectedIndexChanged += new System.EventHandler(this.LayoutChoice_SelectedIndexChanged);
            // 
            // subG2Box
            // 
            this.subG2Box.Location = new System.Drawing.Point(343, 288);
            this.subG2Box.Name = "subG2Box";
            this.subG2Box.ReadOnly = true;
            this.subG2Box.Size = new System.Drawing.Size(50, 20);
            this.subG2Box.TabIndex = 315;
            this.subG2Box.TabStop = false;
            this.subG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.subG2Box, "No. of guns mounted below the freeboard deck - second mount number/location");
            // 
            // superG2Box
            // 
            this.superG2Box.Location = new System.Drawing.Point(343, 240);
            this.superG2Box.Name = "superG2Box";
            this.superG2Box.ReadOnly = true;
            this.superG2Box.Size = new System.Drawing.Size(50, 20);
            this.superG2Box.TabIndex = 305;
            this.superG2Box.TabStop = false;
            this.superG2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.superG2Box, "No. of guns mounted above the freeboard deck - second mount number/location");
            // 
            // layoutG1
            // 
            this.layoutG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.layoutG1.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutG1.ItemHeight = 12;
            this.layoutG1.Items.AddRange(new object[] {
            "Centreline - distributed",
            "Centreline - ends (fore >= aft)",
            "Centreline - ends (aft >= fore)",
            "Centreline - fore deck forward",
            "Centreline - fore deck",
            "Centreline - fore deck aft",
            "Centreline - aft deck forward",
            "Centreline - aft deck",
            "Centreline - aft deck aft",
            "Sides - distributed",
            "Sides - ends (fore >= aft)",
            "Sides - ends (aft >= fore)",
            "Sides - fore deck forward",
            "Sides - fore deck",
            "Sides - fore deck aft",
            "Sides - aft deck forward",
            "Sides - aft deck",
            "Sides - aft deck aft",
            "None"});
            this.layoutG1.Location = new System.Drawing.Point(64, 312);
            this.layoutG1.MaxDropDownItems = 19;
            this.layoutG1.Name = "layoutG1";
            this.layoutG1.Size = new System.Drawing.Size(185, 20);
            this.layoutG1.TabIndex = 43;
            this.toolTip1.SetToolTip(this.layoutG1, "Select location of gun mounts");
            this.layoutG1.SelectedIndexChanged += new System.EventHandler(this.LayoutChoice_SelectedIndexChanged);
            // 
            // mountType
            // 
            this.mountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mountType.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mountType.ItemHeight = 12;
            this.mountType.Items.AddRange(new object[] {
            "in broadside mount",
            "in Coles/Ericsson turret mount",
            "in open barbette mount",
            "in turret on barbette mount",
            "in deck and hoist mount",
            "in deck mount",
            "in casemate mount"});
            this.mountType.Location = new System.Drawing.Point(164, 120);
            this.mountType.Name = "mountType";
            this.mountType.Size = new System.Drawing.Size(196, 20);
            this.mountType.TabIndex = 31;
            this.toolTip1.SetToolTip(this.mountType, "Select type of gun mount");
            this.mountType.SelectedIndexChanged += new System.EventHandler(this.MountChoiceSelectedIndexChanged);
            // 
            // mountsBox
            // 
            this.mountsBox.Location = new System.Drawing.Point(64, 120);
            this.mountsBox.Name = "mountsBox";
            this.mountsBox.Size = new System.Drawing.Size(80, 20);
            this.mountsBox.TabIndex = 30;
            this.mountsBox.Text = "0";
            this.mountsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.mountsBox, "Total number of gun mounts");
            this.mountsBox.TextChanged += new System.EventHandler(this.MountNumberSelectedIndexChanged);
            // 
            // shellMetricBox
            // 
            this.shellMetricBox.Enabled = false;
            this.shellMetricBox.Location = new System.Drawing.Point(360, 72);
            this.shellMetricBox.Name = "shellMetricBox";
            this.shellMetricBox.Size = new System.Drawing.Size(80, 20);
            this.shellMetricBox.TabIndex = 24;
            this.shellMetricBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.shellMetricBox, "Accept estimated shell weigh in kg or enter new shell weight");
            this.shellMetricBox.TextChanged += new System.EventHandler(this.ShellMetricEnter);
            // 
            // subG1Box
            // 
            this.subG1Box.Location = new System.Drawing.Point(151, 288);
            this.subG1Box.Name = "subG1Box";
            this.subG1Box.ReadOnly = true;
            this.subG1Box.Size = new System.Drawing.Size(50, 20);
            this.subG1Box.TabIndex = 300;
            this.subG1Box.TabStop = false;
            this.subG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.subG1Box, "No. of guns mounted below the freeboard deck eg casemates in the hull");
            // 
            // gunType
            // 
            this.gunType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gunType.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gunType.Items.AddRange(new object[] {
            "Muzzle loading gun",
            "Breech loading gun",
            "Quick firing gun",
            "Anti-air gun",
            "Dual purpose gun",
            "Auto rapid fire gun",
            "Machine gun"});
            this.gunType.Location = new System.Drawing.Point(64, 72);
            this.gunType.Name = "gunType";
            this.gunType.Size = new System.Drawing.Size(120, 20);
            this.gunType.TabIndex = 20;
            this.toolTip1.SetToolTip(this.gunType, "Select type of gun");
            this.gunType.SelectedIndexChanged += new System.EventHandler(this.TypeChoiceSelectedIndexChanged);
            // 
            // dateBox
            // 
            this.dateBox.Location = new System.Drawing.Point(360, 24);
            this.dateBox.Name = "dateBox";
            this.dateBox.Size = new System.Drawing.Size(80, 20);
            this.dateBox.TabIndex = 14;
            this.dateBox.Text = "1950";
            this.dateBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dateBox, "Technology level based on date of gun design");
            this.dateBox.TextChanged += new System.EventHandler(this.DateGunEnter);
            // 
            // shellWeightBox
            // 
            this.shellWeightBox.Location = new System.Drawing.Point(280, 72);
            this.shellWeightBox.Name = "shellWeightBox";
            this.shellWeightBox.Size = new System.Drawing.Size(80, 20);
            this.shellWeightBox.TabIndex = 22;
            this.shellWeightBox.Text = "0";
            this.shellWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.shellWeightBox, "Accept estimated shell weigh in lbs or enter new shell weight");
            this.shellWeightBox.TextChanged += new System.EventHandler(this.ShellWeightEnter);
            // 
            // superG1Box
            // 
            this.superG1Box.Location = new System.Drawing.Point(151, 240);
            this.superG1Box.Name = "superG1Box";
            this.superG1Box.ReadOnly = true;
            this.superG1Box.Size = new System.Drawing.Size(50, 20);
            this.superG1Box.TabIndex = 295;
            this.superG1Box.TabStop = false;
            this.superG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.superG1Box, "No. of guns mounted above the freeboard deck eg in a superfiring turret");
            // 
            // scale
            // 
            this.scale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scale.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scale.Items.AddRange(new object[] {
            "in",
            "mm"});
            this.scale.Location = new System.Drawing.Point(232, 24);
            this.scale.Name = "scale";
            this.scale.Size = new System.Drawing.Size(40, 20);
            this.scale.TabIndex = 11;
            this.toolTip1.SetToolTip(this.scale, "Select shell diameter measurement");
            this.scale.SelectedIndexChanged += new System.EventHandler(this.ScaleChoiceSelectedIndexChanged);
            // 
            // calibreBox
            // 
            this.calibreBox.Location = new System.Drawing.Point(152, 24);
            this.calibreBox.Name = "calibreBox";
            this.calibreBox.Size = new System.Drawing.Size(80, 20);
            this.calibreBox.TabIndex = 12;
            this.calibreBox.Text = "0";
            this.calibreBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.calibreBox, "Shell diameter");
            this.calibreBox.TextChanged += new System.EventHandler(this.CalibreEnter);
            // 
            // barrelsBox
            // 
            this.barrelsBox.Location = new System.Drawing.Point(64, 24);
            this.barrelsBox.Name = "barrelsBox";
            this.barrelsBox.Size = new System.Drawing.Size(80, 20);
            this.barrelsBox.TabIndex = 10;
            this.barrelsBox.Text = "0";
            this.barrelsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.barrelsBox, "Total number of gun barrels");
            this.barrelsBox.TextChanged += new System.EventHandler(this.BarrelsEnter);
            // 
            // bb_G1Panel
            // 
            this.bb_G1Panel.BackColor = System.Drawing.SystemColors.Window;
            this.bb_G1Panel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bb_G1Panel.Location = new System.Drawing.Point(63, 215);
            this.bb_G1Panel.Name = "bb_G1Panel";
            this.bb_G1Panel.Size = new System.Drawing.Size(187, 118);
            this.bb_G1Panel.TabIndex = 318;
            this.bb_G1Panel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.bb_G1Panel, "No. of guns mounted on the freeboard deck");
            // 
            // bb_G2Panel
            // 
            this.bb_G2Panel.BackColor = System.Drawing.SystemColors.Window;
            this.bb_G2Panel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bb_G2Panel.Location = new System.Drawing.Point(255, 215);
            this.bb_G2Panel.Name = "bb_G2Panel";
            this.bb_G2Panel.Size = new System.Drawing.Size(187, 118);
            this.bb_G2Panel.TabIndex = 317;
            this.bb_G2Panel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.bb_G2Panel, "No. of guns mounted on the freeboard deck");
            // 
            // deckG1Box
            // 
            this.deckG1Box.Location = new System.Drawing.Point(151, 264);
            this.deckG1Box.Name = "deckG1Box";
            this.deckG1Box.ReadOnly = true;
            this.deckG1Box.Size = new System.Drawing.Size(50, 20);
            this.deckG1Box.TabIndex = 328;
            this.deckG1Box.TabStop = false;
            this.deckG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.deckG1Box, "No. of guns mounted on the freeboard deck");
            // 
            // deckMountG1Box
            // 
            this.deckMountG1Box.Location = new System.Drawing.Point(199, 264);
            this.deckMountG1Box.Name = "deckMountG1Box";
            this.deckMountG1Box.ReadOnly = true;
            this.deckMountG1Box.Size = new System.Drawing.Size(50, 20);
            this.deckMountG1Box.TabIndex = 329;
            this.deckMountG1Box.TabStop = false;
            this.deckMountG1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.deckMountG1Box, "No. of mounts on the freeboard deck");
            // 
            // armWeightBox
            // 
            this.armWeightBox.Location = new System.Drawing.Point(360, 368);
            this.armWeightBox.Name = "armWeightBox";
            this.armWeightBox.ReadOnly = true;
            this.armWeightBox.Size = new System.Drawing.Size(80, 20);
            this.armWeightBox.TabIndex = 330;
            this.armWeightBox.TabStop = false;
            this.armWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.armWeightBox, "Battery armour weight (t)");
            // 
            // subSubChk
            // 
            this.subSubChk.BackColor = System.Drawing.SystemColors.Window;
            this.subSubChk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.subSubChk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.subSubChk.Location = new System.Drawing.Point(258, 291);
            this.subSubChk.Name = "subSubChk";
            this.subSubChk.Size = new System.Drawing.Size(85, 16);
            this.subSubChk.TabIndex = 54;
            this.subSubChk.Text = "Lower deck";
            this.toolTip1.SetToolTip(this.subSubChk, "Select if gun mount 2 decks below freeboard deck");
            this.subSubChk.UseVisualStyleBackColor = false;
            this.subSubChk.Leave += new System.EventHandler(this.SuperMountsLeave);
            this.subSubChk.Enter += new System.EventHandler(this.SuperMountsEnter);
            this.subSubChk.CheckedChanged += new System.EventHandler(this.SuperSubChkCheckedChanged);
            // 
            // superSuperChk
            // 
            this.superSuperChk.BackColor = System.Drawing.SystemColors.Window;
            this.superSuperChk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.superSuperChk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.superSuperChk.Location = new System.Drawing.Point(258, 243);
            this.superSuperChk.Name = "superSuperChk";
            this.superSuperChk.Size = new System.Drawing.Size(85, 16);
            this.superSuperChk.TabIndex = 51;
            this.superSuperChk.Text = "2 mounts up";
            this.toolTip1.SetToolTip(this.superSuperChk, "select if gun mount raised 2 mounts above freeboard deck eg super firing over a su" +
        "perfiring mount");
            this.superSuperChk.UseVisualStyleBackColor = false;
            this.superSuperChk.Leave += new System.EventHandler(this.SuperMountsLeave);
            this.superSuperChk.Enter += new System.EventHandler(this.SuperMountsEnter);
            this.superSuperChk.CheckedChanged += new System.EventHandler(this.SuperSubChkCheckedChanged);
            // 
            // shellLockbtn
            // 
            this.shellLockbtn.BackColor = System.Drawing.SystemColors.Control;
            this.shellLockbtn.Location = new System.Drawing.Point(360, 71);
            this.shellLockbtn.Name = "shellLockbtn";
            this.shellLockbtn.Size = new System.Drawing.Size(80, 22);
            this.shellLockbtn.TabIndex = 23;
            this.toolTip1.SetToolTip(this.shellLockbtn, "Click to change shell weight scale or lock shell weights");
            this.shellLockbtn.UseVisualStyleBackColor = false;
            this.shellLockbtn.Click += new System.EventHandler(this.ShellLockbtnClick);
            // 
            // mountTypelbl
            // 
            this.mountTypelbl.Location = new System.Drawing.Point(164, 96);
            this.mountTypelbl.Name = "mountTypelbl";
            this.mountTypelbl.Size = new System.Drawing.Size(140, 23);
            this.mountTypelbl.TabIndex = 326;
            this.mountTypelbl.Text = "Type of mounts:";
            this.mountTypelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // mountsNolbl
            // 
            this.mountsNolbl.Location = new System.Drawing.Point(64, 96);
            this.mountsNolbl.Name = "mountsNolbl";
            this.mountsNolbl.Size = new System.Drawing.Size(80, 23);
            this.mountsNolbl.TabIndex = 325;
            this.mountsNolbl.Text = "No. of Mounts:";
            this.mountsNolbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // gunTypelbl
            // 
            this.gunTypelbl.Location = new System.Drawing.Point(64, 48);
            this.gunTypelbl.Name = "gunTypelbl";
            this.gunTypelbl.Size = new System.Drawing.Size(120, 23);
            this.gunTypelbl.TabIndex = 323;
            this.gunTypelbl.Text = "Type of gun:";
            this.gunTypelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // armWeightlbl
            // 
            this.armWeightlbl.Location = new System.Drawing.Point(360, 344);
            this.armWeightlbl.Name = "armWeightlbl";
            this.armWeightlbl.Size = new System.Drawing.Size(80, 23);
            this.armWeightlbl.TabIndex = 321;
            this.armWeightlbl.Text = "Weight (t):";
            this.armWeightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // b8_armourlbl
            // 
            this.b8_armourlbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8_armourlbl.Location = new System.Drawing.Point(0, 344);
            this.b8_armourlbl.Name = "b8_armourlbl";
            this.b8_armourlbl.Size = new System.Drawing.Size(63, 30);
            this.b8_armourlbl.TabIndex = 299;
            this.b8_armourlbl.Text = "Armour (in):";
            // 
            // b8_gunslbl
            // 
            this.b8_gunslbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8_gunslbl.Location = new System.Drawing.Point(0, 0);
            this.b8_gunslbl.Name = "b8_gunslbl";
            this.b8_gunslbl.Size = new System.Drawing.Size(56, 25);
            this.b8_gunslbl.TabIndex = 310;
            this.b8_gunslbl.Text = "Guns:";
            // 
            // b8_locationlbl
            // 
            this.b8_locationlbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8_locationlbl.Location = new System.Drawing.Point(0, 144);
            this.b8_locationlbl.Name = "b8_locationlbl";
            this.b8_locationlbl.Size = new System.Drawing.Size(60, 25);
            this.b8_locationlbl.TabIndex = 308;
            this.b8_locationlbl.Text = "Location:";
            // 
            // batteryArmourlbl
            // 
            this.batteryArmourlbl.Location = new System.Drawing.Point(64, 344);
            this.batteryArmourlbl.Name = "batteryArmourlbl";
            this.batteryArmourlbl.Size = new System.Drawing.Size(80, 23);
            this.batteryArmourlbl.TabIndex = 301;
            this.batteryArmourlbl.Text = "Face / Shield:";
            this.batteryArmourlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // batteryArmourBelowlbl
            // 
            this.batteryArmourBelowlbl.Location = new System.Drawing.Point(263, 344);
            this.batteryArmourBelowlbl.Name = "batteryArmourBelowlbl";
            this.batteryArmourBelowlbl.Size = new System.Drawing.Size(88, 23);
            this.batteryArmourBelowlbl.TabIndex = 302;
            this.batteryArmourBelowlbl.Text = "Barbette / Hoist:";
            this.batteryArmourBelowlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // bn_decklbl
            // 
            this.bn_decklbl.BackColor = System.Drawing.SystemColors.Window;
            this.bn_decklbl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bn_decklbl.Location = new System.Drawing.Point(72, 264);
            this.bn_decklbl.Name = "bn_decklbl";
            this.bn_decklbl.Size = new System.Drawing.Size(72, 20);
            this.bn_decklbl.TabIndex = 293;
            this.bn_decklbl.Text = "On deck:";
            this.bn_decklbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bn_superlbl
            // 
            this.bn_superlbl.BackColor = System.Drawing.SystemColors.Window;
            this.bn_superlbl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bn_superlbl.Location = new System.Drawing.Point(72, 240);
            this.bn_superlbl.Name = "bn_superlbl";
            this.bn_superlbl.Size = new System.Drawing.Size(72, 20);
            this.bn_superlbl.TabIndex = 292;
            this.bn_superlbl.Text = "Above deck:";
            this.bn_superlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // b8_mountlbl
            // 
            this.b8_mountlbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8_mountlbl.Location = new System.Drawing.Point(0, 96);
            this.b8_mountlbl.Name = "b8_mountlbl";
            this.b8_mountlbl.Size = new System.Drawing.Size(56, 25);
            this.b8_mountlbl.TabIndex = 291;
            this.b8_mountlbl.Text = "Mounts:";
            // 
            // magazinelbl
            // 
            this.magazinelbl.Location = new System.Drawing.Point(192, 48);
            this.magazinelbl.Name = "magazinelbl";
            this.magazinelbl.Size = new System.Drawing.Size(80, 23);
            this.magazinelbl.TabIndex = 287;
            this.magazinelbl.Text = "Shells per gun:";
            this.magazinelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // bn_sublbl
            // 
            this.bn_sublbl.BackColor = System.Drawing.SystemColors.Window;
            this.bn_sublbl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bn_sublbl.Location = new System.Drawing.Point(72, 288);
            this.bn_sublbl.Name = "bn_sublbl";
            this.bn_sublbl.Size = new System.Drawing.Size(72, 19);
            this.bn_sublbl.TabIndex = 285;
            this.bn_sublbl.Text = "Below deck:";
            this.bn_sublbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // datelbl
            // 
            this.datelbl.Location = new System.Drawing.Point(360, 0);
            this.datelbl.Name = "datelbl";
            this.datelbl.Size = new System.Drawing.Size(80, 23);
            this.datelbl.TabIndex = 281;
            this.datelbl.Text = "Date:";
            this.datelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // shellWeightlbl
            // 
            this.shellWeightlbl.Location = new System.Drawing.Point(280, 48);
            this.shellWeightlbl.Name = "shellWeightlbl";
            this.shellWeightlbl.Size = new System.Drawing.Size(168, 23);
            this.shellWeightlbl.TabIndex = 286;
            this.shellWeightlbl.Text = "Shell weight - lbs/kg:";
            this.shellWeightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // calibrelbl
            // 
            this.calibrelbl.Location = new System.Drawing.Point(152, 0);
            this.calibrelbl.Name = "calibrelbl";
            this.calibrelbl.Size = new System.Drawing.Size(200, 23);
            this.calibrelbl.TabIndex = 282;
            this.calibrelbl.Text = "Calibre - Shell diameter/barrel length:";
            this.calibrelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // barrelslbl
            // 
            this.barrelslbl.Location = new System.Drawing.Point(64, 0);
            this.barrelslbl.Name = "barrelslbl";
            this.barrelslbl.Size = new System.Drawing.Size(80, 23);
            this.barrelslbl.TabIndex = 284;
            this.barrelslbl.Text = "No. of Barrels:";
            this.barrelslbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // bb_location1lbl
            // 
            this.bb_location1lbl.BackColor = System.Drawing.Color.Silver;
            this.bb_location1lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bb_location1lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bb_location1lbl.Location = new System.Drawing.Point(60, 200);
            this.bb_location1lbl.Name = "bb_location1lbl";
            this.bb_location1lbl.Size = new System.Drawing.Size(193, 137);
            this.bb_location1lbl.TabIndex = 289;
            this.bb_location1lbl.Text = "Group 1:      Total guns | mounts";
            // 
            // bb_location2lbl
            // 
            this.bb_location2lbl.BackColor = System.Drawing.Color.Gray;
            this.bb_location2lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bb_location2lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bb_location2lbl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.bb_location2lbl.Location = new System.Drawing.Point(252, 200);
            this.bb_location2lbl.Name = "bb_location2lbl";
            this.bb_location2lbl.Size = new System.Drawing.Size(193, 137);
            this.bb_location2lbl.TabIndex = 290;
            this.bb_location2lbl.Text = "Group 2:      Total guns | mounts";
            // 
            // verticalPic
            // 
            this.verticalPic.Image = ((System.Drawing.Image)(resources.GetObject("verticalPic.Image")));
            this.verticalPic.Location = new System.Drawing.Point(60, 157);
            this.verticalPic.Name = "verticalPic";
            this.verticalPic.Size = new System.Drawing.Size(126, 44);
            this.verticalPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.verticalPic.TabIndex = 332;
            this.verticalPic.TabStop = false;
            this.verticalPic.Paint += new System.Windows.Forms.PaintEventHandler(this.VerticalPicPaint);
            // 
            // horizontalPic
            // 
            this.horizontalPic.Image = ((System.Drawing.Image)(resources.GetObject("horizontalPic.Image")));
            this.horizontalPic.Location = new System.Drawing.Point(185, 157);
            this.horizontalPic.Name = "horizontalPic";
            this.horizontalPic.Size = new System.Drawing.Size(260, 44);
            this.horizontalPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.horizontalPic.TabIndex = 333;
            this.horizontalPic.TabStop = false;
            this.horizontalPic.Paint += new System.Windows.Forms.PaintEventHandler(this.HorizontalPicPaint);
            // 
            // descriptionBox
            // 
            this.descriptionBox.BackColor = System.Drawing.SystemColors.Window;
            this.descriptionBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionBox.Location = new System.Drawing.Point(3, 394);
            this.descriptionBox.Name = "descriptionBox";
            this.descriptionBox.Size = new System.Drawing.Size(442, 103);
            this.descriptionBox.TabIndex = 334;
            this.descriptionBox.TabStop = false;
            this.descriptionBox.Text = "";
            // 
            // GunControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.descriptionBox);
            this.Controls.Add(this.horizontalPic);
            this.Controls.Add(this.verticalPic);
            this.Controls.Add(this.shellLockbtn);
            this.Controls.Add(this.armWeightBox);
            this.Controls.Add(this.deckMountG1Box);
            this.Controls.Add(this.deckG1Box);
            this.Controls.Add(this.gunsInMountG2);
            this.Controls.Add(this.gunsInMountG1);
            this.Controls.Add(this.subMountG2Box);
            this.Controls.Add(this.deckMountG2Box);
            this.Controls.Add(this.superMountG2Box);
            this.Controls.Add(this.subMountG1Box);
            this.Controls.Add(this.superMountG1Box);
            this.Controls.Add(this.mountTypelbl);
            this.Controls.Add(this.mountsNolbl);
            this.Controls.Add(this.gunTypelbl);
            this.Controls.Add(this.armWeightlbl);
            this.Controls.Add(this.armFaceBox);
            this.Controls.Add(this.armBottomBox);
            this.Controls.Add(this.armBackBox);
            this.Controls.Add(this.b8_armourlbl);
            this.Controls.Add(this.batteryArmourAbovelbl);
            this.Controls.Add(this.subSubChk);
            this.Controls.Add(this.superSuperChk);
            this.Controls.Add(this.b8_gunslbl);
            this.Controls.Add(this.b8_locationlbl);
            this.Controls.Add(this.batteryArmourlbl);
            this.Controls.Add(this.batteryArmourBelowlbl);
            this.Controls.Add(this.magazineBox);
            this.Controls.Add(this.bn_decklbl);
            this.Controls.Add(this.bn_superlbl);
            this.Controls.Add(this.b8_mountlbl);
            this.Controls.Add(this.calLengthBox);
            this.Controls.Add(this.deckG2Box);
            this.Controls.Add(this.layoutG2);
            this.Controls.Add(this.subG2Box);
            this.Controls.Add(this.superG2Box);
            this.Controls.Add(this.layoutG1);
            this.Controls.Add(this.mountType);
            this.Controls.Add(this.mountsBox);
            this.Controls.Add(this.shellMetricBox);
            this.Controls.Add(this.subG1Box);
            this.Controls.Add(this.gunType);
            this.Controls.Add(this.dateBox);
            this.Controls.Add(this.shellWeightBox);
            this.Controls.Add(this.superG1Box);
            this.Controls.Add(this.scale);
            this.Controls.Add(this.calibreBox);
            this.Controls.Add(this.barrelsBox);
            this.Controls.Add(this.magazinelbl);
            this.Controls.Add(this.bn_sublbl);
            this.Controls.Add(this.datelbl);
            this.Controls.Add(this.shellWeightlbl);
            this.Controls.Add(this.calibrelbl);
            this.Controls.Add(this.barrelslbl);
            this.Controls.Add(this.bb_G1Panel);
            this.Controls.Add(this.bb_location1lbl);
            this.Controls.Add(this.bb_G2Panel);
            this.Controls.Add(this.bb_location2lbl);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "GunControl";
            this.Size = new System.Drawing.Size(450, 500);
            this.Load += new System.EventHandler(this.GunControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.verticalPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.RichTextBox descriptionBox;

        public System.Windows.Forms.TextBox armWeightBox;
        public System.Windows.Forms.TextBox deckMountG1Box;
        public System.Windows.Forms.TextBox deckG1Box;

        private System.Windows.Forms.PictureBox horizontalPic;

        private System.Windows.Forms.PictureBox verticalPic;

        private System.Windows.Forms.Label shellWeightlbl;

        private System.Windows.Forms.Button shellLockbtn;

        private System.Windows.Forms.Label bb_location2lbl;
        private System.Windows.Forms.Label bb_location1lbl;
        private System.Windows.Forms.Label barrelslbl;
        private System.Windows.Forms.Label calibrelbl;
        private System.Windows.Forms.Label datelbl;
        private System.Windows.Forms.Label bn_sublbl;
        private System.Windows.Forms.Label magazinelbl;

        private System.Windows.Forms.Label b8_mountlbl;

        private System.Windows.Forms.Label bn_superlbl;

        private System.Windows.Forms.Label bn_decklbl;

        private System.Windows.Forms.Label batteryArmourBelowlbl;
        private System.Windows.Forms.Label batteryArmourlbl;

        private System.Windows.Forms.Label b8_locationlbl;

        private System.Windows.Forms.Label b8_gunslbl;

        public System.Windows.Forms.CheckBox superSuperChk;
        public System.Windows.Forms.CheckBox subSubChk;

        public System.Windows.Forms.Label b8_armourlbl;
        private System.Windows.Forms.Label armWeightlbl;

        private System.Windows.Forms.Label gunTypelbl;

        private System.Windows.Forms.Label mountsNolbl;

        public System.Windows.Forms.Label mountTypelbl;

        public System.Windows.Forms.Label bb_G2Panel;

        public System.Windows.Forms.Label bb_G1Panel;
        public System.Windows.Forms.TextBox barrelsBox;
        public System.Windows.Forms.TextBox calibreBox;
        public System.Windows.Forms.ComboBox scale;
        public System.Windows.Forms.TextBox superG1Box;
        public System.Windows.Forms.TextBox shellWeightBox;
        public System.Windows.Forms.TextBox dateBox;
        public System.Windows.Forms.ComboBox gunType;
        public System.Windows.Forms.TextBox subG1Box;
        public System.Windows.Forms.TextBox shellMetricBox;
        public System.Windows.Forms.TextBox mountsBox;
        public System.Windows.Forms.ComboBox mountType;
        public System.Windows.Forms.ComboBox layoutG1;
        public System.Windows.Forms.TextBox superG2Box;
        public System.Windows.Forms.TextBox subG2Box;
        public System.Windows.Forms.ComboBox layoutG2;
        public System.Windows.Forms.TextBox deckG2Box;
        public System.Windows.Forms.TextBox calLengthBox;
        public System.Windows.Forms.TextBox magazineBox;

        private System.Windows.Forms.Label batteryArmourAbovelbl;
        public System.Windows.Forms.TextBox armBackBox;
        public System.Windows.Forms.TextBox armBottomBox;
        public System.Windows.Forms.TextBox armFaceBox;
        public System.Windows.Forms.TextBox superMountG1Box;
        public System.Windows.Forms.TextBox subMountG1Box;
        public System.Windows.Forms.TextBox superMountG2Box;
        public System.Windows.Forms.TextBox deckMountG2Box;
        public System.Windows.Forms.TextBox subMountG2Box;
        public System.Windows.Forms.ComboBox gunsInMountG1;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ComboBox gunsInMountG2;

        /// <summary>
        /// Set only in the Load handler.
        /// </summary>
        private MainForm main;
        private HullControl hull;
        private FreeboardControl free;
        private GunsControl guns;
        private ArmourControl armour;
        private PerformanceControl perf;
        /// <summary>
        /// Allows "aft" on a single raised mount in the description. See GunString for when it is
        /// set and cleared.
        /// </summary>
        private bool mainGun;
        /// <summary>
        /// Output of LayoutCalc, copied per group into superAftG1 and superAftG2.
        /// </summary>
        private bool superAft;
        private bool superAftG1;
        private bool superAftG2;
        /// <summary>
        /// Makes ScaleChoiceSelectedIndexChanged ignore the first scale change, the one raised
        /// during Load.
        /// </summary>
        private bool firstRun = true;

        /// <summary>
        /// Highlight code 0–7 set by SuperMountsEnter and read by VerticalPicPaint.
        /// </summary>
        public int activeBox;
        public int barrels;
        public int gunDeckG1;
        public int gunDeckG2;
        public int gunSubG1;
        public int gunSubG2;
        /// <summary>
        /// 2 when "Lower deck" is checked, otherwise 1. It weights G2 lowered guns in the height
        /// ratio. gunSuperG2Adj does the same for "2 mounts up".
        /// </summary>
        public int gunSubG2Adj;
        public int gunSuperG1;
        public int gunSuperG2;
        public int gunSuperG2Adj;
        /// <summary>
        /// Derived in MountsCalc as a remainder and may be negative. The other mount-location
        /// counts are entered by the user.
        /// </summary>
        public int mountDeckG1;
        public int mountDeckG2;
        public int mountSubG1;
        public int mountSubG2;
        public int mountSuperG1;
        public int mountSuperG2;
        public int mounts;
        public int mountsG1;
        public int mountsG2;
        /// <summary>
        /// Scratch output of PerMountCalc.
        /// </summary>
        public int perMount;
        public int perMountG1;
        public int perMountG2;
        /// <summary>
        /// Integer average of barrels per mount, capped at 4 or 5 by ArmWeightCalc. It keeps its
        /// last value while freeGun is not positive.
        /// </summary>
        public int perMounts;
        /// <summary>
        /// 0 = pounds editable, 1 = kg editable, 2 = locked. Changed only through
        /// ShellLockbtnClick.
        /// </summary>
        public int shellLockState;
        public float armBack;
        public float armBottom;
        public float armFace;
        public float armWeightBack;
        public float armWeightBottom;
        public float armWeightFace;
        public float armWeight;
        public float broadsideWeight;
        /// <summary>
        /// Inches, as printed with an inch mark in the description. calMet holds calibre ×
        /// main.INCH2MM.
        /// </summary>
        public float calibre;
        public float calMet;
        public float diameterG1;
        public float diameterG2;
        public float diameterGun;
        /// <summary>
        /// Temporarily holds each FreeGunCalc result, then the mount-weighted average set by
        /// MountsCalc.
        /// </summary>
        public float freeGun;
        public float freeGunG1;
        public float freeGunG2;
        public float gunHouseHeight;
        /// <summary>
        /// Scratch output of LayoutCalc, copied into positionG1 and positionG2.
        /// </summary>
        public float gunPosition;
        public float gunWeight;
        public float magazineWeight;
        /// <summary>
        /// Stays 0 until a mount type is selected.
        /// </summary>
        public float mountAdj;
        public float mountsFor;
        public float mountWeight;
        public float positionG1;
        public float positionG2;
        /// <summary>
        /// Pounds, whichever shell box it was entered in.
        /// </summary>
        public float shellWeight;
        public float shellWeightChk;
        /// <summary>
        /// Height ratio from MountsCalc: 1 with no barrels, above 1 when more guns are raised than
        /// lowered.
        /// </summary>
        public float super;
        public float totalWeight;
        /// <summary>
        /// Scratch output of ShellWeightCalc, overwritten on every estimate.
        /// </summary>
        public float weight;
        public float weightAdj;
        public float weightAdjG;
        public float weightAdjG1;
        public float weightAdjG2;
        /// <summary>
        /// First line of the description, or "No " + gunName when the battery is empty.
        /// </summary>
        public string descriptionShort;
        public string gunLayoutText;
        public string gunName;
        public string layoutText;
        public string layoutTextG1;
        public string layoutTextG2;
        public string mountNoTextG1;
        public string mountNoTextG2;
        /// <summary>
        /// These defaults match the initial box texts, so the fields agree with the boxes before
        /// any text changes.
        /// </summary>
        public int dateGun = 1950;
        public int magazine = 150;
        public float calLength = 45f;
        /// <summary>
        /// Stays 1 until a date is parsed, leaving estimates unscaled.
        /// </summary>
        public float dateGunAdj = 1f;
    }
}
