/*
 * A Windows Forms panel for the propulsion part of a ship design. It reads max and cruise speed,
 * shafts, range, coal share, an engine factor and checked fuel, engine and drive types. From these
 * it works out resistance, horsepower, machinery weight, bunker, load and hull weight, then shows
 * them in read-only boxes. The Load handler must run before any input handler, because those
 * handlers reach the hull, guns, weapons, armour and performance controls through the parent
 * MainForm. Most inputs call ResistanceCalc, which calls EngineCalc and BunkerCalc, and those call
 * LoadWeightCalc and HullWeightCalc, each also asking the performance control to recalculate. A
 * power-lock mode holds horsepower and bunker fixed, and the speed button searches for the speed
 * and range that reproduce them.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SpringSharpMono {
    public class EngineControl : UserControl {
        /// <summary>
        /// Set only in EngineControlLoad, so it stays null until the control is loaded inside its
        /// parent form.
        /// </summary>
        private MainForm main;
        private HullControl hull;
        private GunsControl guns;
        private WeaponsControl weapons;
        private ArmourControl arm;
        private PerformanceControl perf;

        /// <summary>
        /// Toggled by PowerLockbtnClick. While true, ResistanceCalc leaves resistance and hpMax
        /// untouched, so weight calculations keep using the locked power.
        /// </summary>
        public bool engineLock;
        public float bunker;
        public float dispFactor;
        public float engine;
        public float engineRecipSimple;
        public float engineRecipComplex;
        public float engineTurbine;
        public float engineWeight;
        /// <summary>
        /// Starts at 100 to match the initial position of engineWeightFactorBar. EngineCalc uses it
        /// to scale engineWeight.
        /// </summary>
        public float engineFactor = 100;
        public float frictCruise;
        public float frictMax;
        public float hpCruise;
        public float hpMax;
        public float hullWeight;
        public float lengthHp;
        public float loadWeight;
        public float pctCoal;
        public float pctEngineWeight;
        public float pctHullWeight;
        public float pctLoadWeight;
        public float powerWaveCruise;
        public float powerWaveMax;
        public float range;
        public float speedCruise;
        public float speedHp;
        public float speedMax;
        /// <summary>
        /// Working value of the step search in SpeedBtn_Click: first a speed in knots, then a
        /// range.
        /// </summary>
        public float searchValue;
        /// <summary>
        /// Captured from bunker when power is locked; the range search in SpeedBtn_Click aims for
        /// it.
        /// </summary>
        public float storeBunker;
        /// <summary>
        /// Captured from hpMax when power is locked, and overwritten by whatever is typed into
        /// hpTargetBox; the speed search aims for it.
        /// </summary>
        public float storePower;
        public float waveCruise;
        public float waveMax;
        /// <summary>
        /// How many engine-type weight figures EngineCalc averages; zero makes that average 0/0.
        /// </summary>
        public int engineCount;
        /// <summary>
        /// Shaft count; ResistanceCalc divides hpMax by it for the per-shaft power warnings.
        /// </summary>
        public int screws;
        public string fuelString;
        public string engineString1;
        public string engineString2;
        public string driveString;

        private IContainer components;
        private ToolTip toolTip1;
        private Label rangelbl;
        public TextBox rangeBox;
        public TextBox pctCoalBox;
        private Label pctCoallbl;
        public TextBox engineWeightFactorBox;
        private Label engineWeightFactorlbl;
        private Label engineWeightFactorBarlbl;
        private Label speedMaxBarlbl;
        public TrackBar engineWeightFactorBar;
        public TextBox bunkerNormalBox;
        private Label bunkerNormallbl;
        private Label speedPowerlbl;
        public TextBox speedMaxBox;
        private Label speedMaxlbl;
        public TextBox speedCruiseBox;
        private Label speedCruiselbl;
        public TextBox shaftsBox;
        private Label shaftslbl;
        public TrackBar speedMaxBar;
        public TextBox frictMaxBox;
        private Label maxlbl;
        private Label resistFrictionlbl;
        public TextBox frictCruiseBox;
        private Label cruiselbl;
        public TextBox waveMaxBox;
        private Label resistWavelbl;
        public TextBox waveCruiseBox;
        public TextBox powerWaveMaxBox;
        private Label wavemakinglbl;
        public TextBox powerWaveCruiseBox;
        public TextBox hpMaxBox;
        private Label powerHplbl;
        public TextBox hpCruiseBox;
        public TextBox kwMaxBox;
        private Label powerKwlbl;
        public TextBox kwCruiseBox;
        public Button powerLockbtn;
        private Label engineslbl;
        public CheckedListBox fuelCheckedList;
        public CheckedListBox engineCheckedList;
        public CheckedListBox driveCheckedList;
        private Label engineDescriptionlbl;
        private Label weightslbl;
        public TextBox engineDispBox;
        private Label enginelbl;
        private Label engineDisplbl;
        public TextBox loadWeightBox;
        private Label hulllbl;
        public TextBox engineWeightBox;
        private Label engineWeightlbl;
        public TextBox hullWeightBox;
        public TextBox bunkerMaxBox;
        private Label bunkerMaxlbl;
        public TextBox dispFactorBox;
        private Label loadWeightlbl;
        private Label hullWeightlbl;
        private Label DispFactorlbl;
        public Button speedBtn;
        private Label hpTargetlbl;
        public TextBox hpTargetBox;

        /// <summary>
        /// Mirror of the checked items in the fuel list: 0 coal boilers, 1 oil boilers, 2 diesel, 3
        /// petrol, 4 batteries. The calculations read these arrays, never the list boxes.
        /// </summary>
        public bool[] fuelArray = new bool[5];
        /// <summary>
        /// Engine types by list index: 0 simple reciprocating, 1 complex reciprocating, 2 steam
        /// turbines.
        /// </summary>
        public bool[] engineArray = new bool[3];
        /// <summary>
        /// Drive types by list index: 0 direct, 1 geared, 2 electric, 3 hydraulic.
        /// </summary>
        public bool[] driveArray = new bool[4];

        public EngineControl() {
            InitializeComponent();
        }

        /// <summary>
        /// In the designer the parent-form cast and the sibling lookups are skipped, leaving main
        /// null.
        /// </summary>
        private void EngineControlLoad(object sender, EventArgs e) {
            if (DesignMode) {
                return;
            }

            // The explicit cast throws if the hosting form is not a MainForm.
            main = (MainForm) ParentForm;
            hull = main.hullControl;
            guns = main.gunsControl;
            weapons = main.weaponsControl;
            arm = main.armourControl;
            perf = main.performanceControl;
        }

        private void SpeedMaxBoxTextChanged(object sender, EventArgs e) {
            speedMax = main.FpCheck(speedMaxBox.Text, Con.none, 0);
            // The bar counts thousandths of a knot from 0 to 50000, so 32.5 knots puts it at
            // 32500. Speeds outside 0–50 are still used in the calculation, but the bar keeps its
            // old position.
            if (speedMax <= 50.0 && speedMax >= 0.0) {
                speedMaxBar.Value = (int) (speedMax * 1000.0f);
            }

            ResistanceCalc();
        }

        private void SpeedMaxBarScroll(object sender, EventArgs e) {
            // Writing the box fires SpeedMaxBoxTextChanged, so bar moves take the same path as
            // typed input; three decimals match the bar's resolution.
            speedMaxBox.Text = (speedMaxBar.Value / 1000.0f).ToString("n3");
        }

        /// <summary>
        /// Also called twice by SpeedBtn_Click: once to unlock before the search, once to lock
        /// again afterwards. That second call captures the new bunker and hpMax as the stored
        /// targets.
        /// </summary>
        public void PowerLockbtnClick(object sender, EventArgs e) {
            engineLock = !engineLock;
            if (engineLock) {
                powerLockbtn.Text = "Unlock Power";
                speedBtn.Visible = hpTargetBox.Visible = hpTargetlbl.Visible = true;
                speedBtn.Text = speedMaxBox.Text;
                storeBunker = bunker;
                storePower = hpMax;
                // If this changes the box text, HpTargetBox_TextChanged reruns ResistanceCalc.
                // Under the lock that replaces the speed button caption with "Recalc".
                hpTargetBox.Text = storePower.ToString();
            } else {
                powerLockbtn.Text = "Lock Power";
                speedBtn.Visible = hpTargetBox.Visible = hpTargetlbl.Visible = false;
                main.StatusCheck(true, "Incomplete: Recalculate max speed");
                // Values may have changed while locked, so resistance and power are brought up to
                // date at once.
                ResistanceCalc();
            }
        }

        private void SpeedCruiseBoxTextChanged(object sender, EventArgs e) {
            speedCruise = main.FpCheck(speedCruiseBox.Text, Con.none, 0);
            ResistanceCalc();
        }

        private void ShaftsBoxTextChanged(object sender, EventArgs e) {
            screws = main.IntegerCheck(shaftsBox.Text);
            // The hull's waterplane-area calculation runs first, so any hull figures it updates
            // are current when ResistanceCalc reads them.
            hull.WaterplaneAreaCalc();
            ResistanceCalc();
        }

        // CheckedListBox changed
        public void FuelCheckedListSelectedIndexChanged(object sender, EventArgs e) {
            // The count matches the five fuel items; GetItemChecked throws if the list held fewer.
            for (var x = 0; x < 5; x++) {
                fuelArray[x] = fuelCheckedList.GetItemChecked(x);
            }

            // Calls the shaft handler directly to rerun the hull and resistance chain; its
            // arguments are unused. EngineLayout then applies the fuel rules and recalculates
            // weights again.
            ShaftsBoxTextChanged(shaftsBox.Text, null);
            EngineLayout();
        }

        // CheckedListBox changed
        public void EngineCheckedListSelectedIndexChanged(object sender, EventArgs e) {
            for (var x = 0; x < 3; x++) {
                engineArray[x] = engineCheckedList.GetItemChecked(x);
            }

            ShaftsBoxTextChanged(shaftsBox.Text, null);
            EngineLayout();
        }

        // CheckedListBox changed
        public void DriveCheckedListSelectedIndexChanged(object sender, EventArgs e) {
            // Drive choice feeds only the layout rules and description, so the resistance chain is
            // not rerun.
            for (var x = 0; x < 4; x++) {
                driveArray[x] = driveCheckedList.GetItemChecked(x);
            }

            EngineLayout();
        }

        /// <summary>
        /// Keyboard toggling goes through the same handler as mouse clicks; it ignores its
        /// arguments, so nulls are passed.
        /// </summary>
        void FuelCheckedList_KeyPress(object sender, KeyPressEventArgs e) {
            FuelCheckedListSelectedIndexChanged(null, null);
        }

        void EngineCheckedList_KeyPress(object sender, KeyPressEventArgs e) {
            EngineCheckedListSelectedIndexChanged(null, null);
        }

        void DriveCheckedList_KeyPress(object sender, KeyPressEventArgs e) {
            DriveCheckedListSelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Range only affects bunker, so only BunkerCalc and what it calls are rerun.
        /// </summary>
        private void RangeBoxTextChanged(object sender, EventArgs e) {
            range = main.FpCheck(rangeBox.Text, Con.none, 0);
            BunkerCalc();
        }

        private void PctCoalBoxTextChanged(object sender, EventArgs e) {
            pctCoal = main.FpCheck(pctCoalBox.Text, Con.none, 0);
            // EngineLayout may rewrite pctCoalBox ("100" for coal only, "0" without coal), which
            // re-enters this handler. For example, typing 50 with only coal checked re-enters with
            // 100, and the inner call overwrites pctCoal with 100 before this call goes on.
            EngineLayout();
            main.StatusCheck(true, "Enter percentage of bunker tonnage devoted to coal fired boilers");
            if (pctCoal <= 100.0 && pctCoal >= 0.0) {
                main.StatusCheck(true, "Percentage coal must be between 0% and 100%");
            } else {
                main.StatusCheck(false, "Percentage coal must be between 0% and 100%");
            }

            // Both run after the status updates, even though EngineLayout has usually just run
            // them.
            EngineCalc();
            BunkerCalc();
        }

        //EngineWeightFactor box changed
        private void EngineWeightFactorBoxTextChanged(object sender, EventArgs e) {
            engineFactor = main.FpCheck(engineWeightFactorBox.Text, Con.none, 0);
            // The bar covers 0–100 only; values outside that range still feed the calculation.
            if (engineFactor <= 100.0 && engineFactor >= 0.0) {
                engineWeightFactorBar.Value = (int) engineFactor;
            }

            ResistanceCalc();
        }

        // EngineWeightFactorBar changed
        private void EngineWeightFactorBarScroll(object sender, EventArgs e) {
            // Writing the box fires EngineWeightFactorBoxTextChanged, so the bar takes the
            // typed-input path.
            engineWeightFactorBox.Text = engineWeightFactorBar.Value.ToString();
        }

        /// <summary>
        /// While locked this only marks the speed as stale. Otherwise it computes resistance and
        /// power and updates the boxes. Either way it then runs EngineCalc, BunkerCalc and the
        /// performance checks, so weights follow the current, or locked, hpMax.
        /// </summary>
        public void ResistanceCalc() {
            if (engineLock) {
                speedBtn.Text = "Recalc";
                main.StatusCheck(false, "Incomplete: Recalculate max speed");
            } else {
                // Frictional resistance
                frictMax = (float) (0.01 * hull.wettedSurface * Math.Pow(speedMax, 1.83));
                frictMaxBox.Text = frictMax.ToString("n0");
                frictCruise = (float) (0.01 * hull.wettedSurface * Math.Pow(speedCruise, 1.83));
                frictCruiseBox.Text = frictCruise.ToString("n0");

                // Wave making resistance
                waveMax = (float) (Math.Pow(hull.displacement, 2.0f / 3.0f) / hull.length * hull.coSharp * Math.Pow(speedMax, 4));
                waveMaxBox.Text = waveMax.ToString("n0");
                waveCruise = (float) (Math.Pow(hull.displacement, 2.0f / 3.0f) / hull.length * hull.coSharp * Math.Pow(speedCruise, 4));
                waveCruiseBox.Text = waveCruise.ToString("n0");

                // % power used for wave making
                if (speedMax == 0) {
                    powerWaveMax = 0.0f;
                } else {
                    powerWaveMax = waveMax / (waveMax + frictMax) * 100;
                }

                powerWaveMaxBox.Text = powerWaveMax.ToString("n0") + "%";
                if (speedCruise == 0) {
                    powerWaveCruise = 0.0f;
                } else {
                    powerWaveCruise = waveCruise / (waveCruise + frictCruise) * 100;
                }

                powerWaveCruiseBox.Text = powerWaveCruise.ToString("n0") + "%";

                // hp required to achieve max speed
                hpMax = SpeedHpCalc(speedMax);
                hpMaxBox.Text = hpMax.ToString("n0");
                kwMaxBox.Text = main.MetricCalc(hpMax, Con.hp2kw).ToString("n0");

                // hp required to achieve cruising speed for normal displacement
                hpCruise = SpeedHpCalc(Math.Min(speedCruise, speedMax));
                hpCruiseBox.Text = hpCruise.ToString("n0");
                kwCruiseBox.Text = main.MetricCalc(hpCruise, Con.hp2kw).ToString("n0");

                // Limits are per shaft: 60000 hp on 2 shafts is 30000 each, which triggers the
                // reciprocating warning when only reciprocating engines are checked. With turbines
                // it is under 75000, so both warnings are cleared. The division is in float, so
                // zero shafts gives infinity rather than an exception.
                if (hpMax / screws > 20000 && !engineArray[2] && (engineArray[0] || engineArray[1])) {
                    main.StatusCheck(false, "Warning: Too much power for reciprocating engines");
                } else if (hpMax / screws > 75000) {
                    main.StatusCheck(false, "Warning: Too much power for number of propellor shafts");
                } else {
                    main.StatusCheck(true, "Warning: Too much power for reciprocating engines");
                    main.StatusCheck(true, "Warning: Too much power for number of propellor shafts");
                }
            }

            EngineCalc(); // Calculate engine and hull weight
            BunkerCalc();
            perf.StrengthCrossCalc();
            perf.SeaboatCalc();
        }

        // SPEED-HP CALC
        // =((DISPLACEMENT^(2/3)/LENGTH * COSHARP * SPEED^4 + 0.01 * WettedSurface * SPEED^1.83) * speed / 184.1667)
        private float SpeedHpCalc(float speed) {
            if (speed <= 15.0) {
                lengthHp = hull.length - (hull.lengthEffect - hull.length);
            } else if (speed >= 25.0) {
                lengthHp = hull.lengthEffect;
            } else {
                lengthHp = (hull.lengthEffect - hull.length) * ((speed - 20) / 5) + hull.length;
            }

            speedHp = (float) ((Math.Pow(hull.displacement, 2.0f / 3.0f) / lengthHp * hull.coSharp * Math.Pow(speed, 4) + 0.01 * hull.wettedSurface * Math.Pow(speed, 1.83)) * speed / 184.1666667);
            // Engine dates before 1890 need more power: 1870 gives 1 + 20/100, so ×1.2. EngineCalc
            // divides machinery weight by the same factor.
            if (hull.dateEngine < 1890) {
                speedHp *= 1.0f + (1890.0f - hull.dateEngine) / 100.0f;
            }

            return speedHp;
        }

        /// <summary>
        /// Acts only when the caption is "Recalc", which ResistanceCalc sets while power is locked.
        /// Each write to speedMaxBox or rangeBox fires that box's handler, so hpMax and bunker are
        /// recomputed at every step. The loops read those values back as the result of the trial.
        /// </summary>
        void SpeedBtn_Click(object sender, EventArgs e) {
            if (speedBtn.Text == "Recalc") {
                PowerLockbtnClick(null, null);
                // The search restarts from zero each time. At zero speed SpeedHpCalc returns 0, so
                // the first upward loop always starts below any non-negative target.
                speedMaxBox.Text = "0";
                searchValue = 0.0f;
                // Steps of 10 knots, capped at 50. If the target needs 27.3 knots, it stops at 30,
                // the next loop comes down to 27, the next rises to 27.3, and so on. The smallest
                // step, 0.00001, fixes the final precision.
                while (hpMax <= storePower && searchValue < 50.0) {
                    searchValue += 10.0f;
                    speedMaxBox.Text = searchValue.ToString();
                }

                // Each pass reverses direction. It steps back below the target power with the
                // finer step, so searchValue oscillates ever closer to the speed where hpMax equals
                // storePower.
                while (hpMax >= storePower && searchValue > 0.0) {
                    searchValue -= 1.0f;
                    speedMaxBox.Text = searchValue.ToString();
                }

                while (hpMax <= storePower && searchValue < 50.0) {
                    searchValue += 0.1f;
                    speedMaxBox.Text = searchValue.ToString();
                }

                while (hpMax >= storePower && searchValue > 0.0) {
                    searchValue -= 0.01f;
                    speedMaxBox.Text = searchValue.ToString();
                }

                while (hpMax <= storePower && searchValue < 50.0) {
                    searchValue += 0.001f;
                    speedMaxBox.Text = searchValue.ToString();
                }

                while (hpMax >= storePower && searchValue > 0.0) {
                    searchValue -= 0.0001f;
                    speedMaxBox.Text = searchValue.ToString();
                }

                while (hpMax <= storePower && searchValue < 50.0) {
                    searchValue += 0.00001f;
                    speedMaxBox.Text = searchValue.ToString();
                }

                // Range is searched the same way, so that the bunker tonnage stays at the value
                // stored when power was locked. This runs only when a range and a cruise speed were
                // set, because without either bunker never grows and the first loop would not end.
                if (range > 0.0 && speedCruise > 0.0) {
                    // Bunker grows with range, so the 1000, 100, 10 and 1 steps settle on a
                    // whole-number range just below where bunker crosses storeBunker.
                    rangeBox.Text = "0";
                    searchValue = 0.0f;
                    while (bunker <= storeBunker) {
                        searchValue += 1000.0f;
                        rangeBox.Text = searchValue.ToString();
                    }

                    while (bunker >= storeBunker) {
                        searchValue -= 100.0f;
                        rangeBox.Text = searchValue.ToString();
                    }

                    while (bunker <= storeBunker) {
                        searchValue += 10.0f;
                        rangeBox.Text = searchValue.ToString();
                    }

                    while (bunker >= storeBunker) {
                        searchValue -= 1.0f;
                        rangeBox.Text = searchValue.ToString();
                    }
                }

                // Locks again, storing the bunker and hpMax that the search reached as the new
                // targets.
                PowerLockbtnClick(null, null);
            }
        }

        private void HpTargetBox_TextChanged(object sender, EventArgs e) {
            // Takes effect through ResistanceCalc, which under the lock only flags the speed for
            // recalculation; the search then uses the new value.
            storePower = main.FpCheck(hpTargetBox.Text, Con.none, 0);
            ResistanceCalc();
        }

        /// <summary>
        /// Averages a date-based pounds-per-horsepower figure over the selected types and turns
        /// hpMax into machinery weight. From that it derives dispFactor and engineWeight. It then
        /// recomputes hull weight and asks the performance control for cost, room and stability.
        /// </summary>
        public void EngineCalc() {
            engine = engineRecipSimple = engineRecipComplex = engineTurbine = 0.0f;
            engineCount = 0;

            // Pounds of machinery per horsepower
            if (engineArray[0]) {
                // Both branches give 2.45 at 1885, so the curve is continuous: 1875 gives 1.95 and
                // 1900 gives 2.825.
                if (hull.dateEngine < 1885) {
                    engineRecipSimple = (float) (1.2 + (hull.dateEngine - 1860) * 0.05);
                } else if (hull.dateEngine < 1950) {
                    engineRecipSimple = (float) (2.45 + (hull.dateEngine - 1885) * 0.025);
                } else {
                    engineRecipSimple = 4.075f;
                }

                engineCount++;
            }

            if (engineArray[1]) {
                // Examples: 1906 gives 3.5, 1908 gives 5.5, 1920 gives 7.75, and 1950 onward gives
                // 8.5.
                if (hull.dateEngine < 1906) {
                    engineRecipComplex = (float) (1.2 + (hull.dateEngine - 1860) * 0.05);
                } else if (hull.dateEngine < 1911) {
                    engineRecipComplex = (float) (3.5 + (hull.dateEngine - 1906));
                } else if (hull.dateEngine < 1950) {
                    engineRecipComplex = (float) (7.5 + (hull.dateEngine - 1910) * 0.025);
                } else {
                    engineRecipComplex = 8.5f;
                }

                engineCount++;
            }

            // The turbine figure is also used when diesel, petrol or battery fuel is checked, so
            // those plants take their weight from this table. It counts once however many of these
            // are set.
            if (engineArray[2] || fuelArray[3] || fuelArray[2] || fuelArray[4]) {
                if (hull.dateEngine < 1898) {
                    engineTurbine = (float) (1.2 + (hull.dateEngine - 1860) * 0.05);
                } else if (hull.dateEngine < 1903) {
                    // Examples: 1900 gives 2.0, 1905 gives 6, 1920 gives 13, and 1950 onward gives
                    // 19.
                    engineTurbine = (float) (1.0 + (hull.dateEngine - 1898) * 0.5);
                } else if (hull.dateEngine < 1910) {
                    engineTurbine = 4 + (hull.dateEngine - 1903);
                } else if (hull.dateEngine < 1950) {
                    engineTurbine = (float) (11.0 + (hull.dateEngine - 1910) * 0.2);
                } else {
                    engineTurbine = 19.0f;
                }

                engineCount++;
            }

            // All coal multiplies by 1.0 and no coal by 1.1. For 1920 complex engines plus
            // turbines: (7.75 + 13) / 2 = 10.375, then ×1.1 = 11.4125 with no coal.
            engine = (engineRecipSimple + engineRecipComplex + engineTurbine) / engineCount * (1.1f - pctCoal / 1000);

            // Weight of machinery in long tons
            engine = hpMax / engine;
            if (hull.dateEngine < 1890) {
                engine /= 1.0f + (1890.0f - hull.dateEngine) / 100.0f;
            }

            // With no engine type counted the average is 0/0, so engine becomes NaN and is reset
            // to zero here.
            if (engine.ToString() == "NaN") {
                engine = 0.0f;
            }

            engineDispBox.Text = engine.ToString("n0");

            // new Displacement Factor
            dispFactor = Math.Min(hull.displacement / (engine + guns.borneWeight * 8 + arm.weight + weapons.miscWeight), 10.0f);
            dispFactorBox.Text = dispFactor.ToString("n2");

            // engineWeight, scaled by the engine factor from half at 0 to full at 100
            engineWeight = engine / 2.0f * (0.5f + engineFactor / 200.0f);
            // Only ships under 5000 tons with dispFactor below 1 are reduced. At 2500 tons the
            // exponent is 0.5, so dispFactor 0.81 multiplies by 0.9. Below 600 tons the exponent
            // is fixed at 0.88.
            if (hull.displacement < 5000.0 && hull.displacement >= 600.0 && dispFactor < 1.0) {
                engineWeight *= (float) Math.Pow(dispFactor, 1.0f - hull.displacement / 5000.0f);
            } else if (hull.displacement < 600.0 && dispFactor < 1.0) {
                engineWeight *= (float) Math.Pow(dispFactor, 0.88);
            }

            engineWeightBox.Text = engineWeight.ToString("n0");
            pctEngineWeight = main.PercentCalc(engineWeight, hull.displacement);

            // HullWeightCalc reads the loadWeight left by the last LoadWeightCalc, so callers
            // follow this with BunkerCalc to refresh load and then hull again.
            HullWeightCalc(); // Calculate hull weight from engine weight
            perf.CostCalc();
            perf.RoomHullCalc();
            perf.StabilityCalc();
        }

        public void EngineLayout() {
            // While main's inOpenMenu flag is set nothing here runs, including the weight
            // recalculation at the end.
            if (!main.inOpenMenu) {
                // Disable EngineCheckedList if no boilers selected
                if (!fuelArray[0] && !fuelArray[1]) {
                    // The arrays are set directly because only SelectedIndexChanged and KeyPress
                    // are wired to refresh them from the list.
                    engineCheckedList.SetItemChecked(0, false);
                    engineCheckedList.SetItemChecked(1, false);
                    engineCheckedList.SetItemChecked(2, false);
                    engineArray[0] = engineArray[1] = engineArray[2] = false;
                    engineCheckedList.Enabled = false;
                } else {
                    engineCheckedList.Enabled = true;
                }

                // Warning if date too early
                if (hull.dateEngine < 1911 && driveArray[1]) {
                    main.StatusCheck(false, "Warning: Too early for geared drives");
                } else {
                    main.StatusCheck(true, "Warning: Too early for geared drives");
                }

                if (hull.dateEngine < 1904 && fuelArray[2]) {
                    main.StatusCheck(false, "Warning: Too early for diesel motors");
                } else {
                    main.StatusCheck(true, "Warning: Too early for diesel motors");
                }

                if (hull.dateEngine < 1898 && fuelArray[3]) {
                    main.StatusCheck(false, "Warning: Too early for petrol motors");
                } else {
                    main.StatusCheck(true, "Warning: Too early for petrol motors");
                }

                if (hull.dateEngine < 1898 && fuelArray[4]) {
                    main.StatusCheck(false, "Warning: Too early for batteries");
                } else {
                    main.StatusCheck(true, "Warning: Too early for batteries");
                }

                if (hull.dateEngine < 1898 && engineArray[2]) {
                    main.StatusCheck(false, "Warning: Too early for steam turbines");
                } else {
                    main.StatusCheck(true, "Warning: Too early for steam turbines");
                }

                if (hull.dateEngine < 1898 && fuelArray[1]) {
                    main.StatusCheck(false, "Warning: Too early for oil fired boilers");
                } else {
                    main.StatusCheck(true, "Warning: Too early for oil fired boilers");
                }

                if (hull.dateEngine < 1898 && driveArray[2]) {
                    main.StatusCheck(false, "Warning: Too early for electric drives");
                } else {
                    main.StatusCheck(true, "Warning: Too early for electric drives");
                }

                if (hull.dateEngine < 1885 && engineArray[1]) {
                    main.StatusCheck(false, "Warning: Too early for complex reciprocating steam engines");
                } else {
                    main.StatusCheck(true, "Warning: Too early for complex reciprocating steam engines");
                }

                // Layout string
                if (!fuelArray[0] && !fuelArray[1] && !fuelArray[2] && !fuelArray[3] && !fuelArray[4]) {
                    fuelString = "No fuel, ";
                } else if (fuelArray[0] && !fuelArray[1] && !fuelArray[3]) {
                    fuelString = "Coal fired boilers, ";
                } else if (!fuelArray[0] && fuelArray[1] && !fuelArray[3]) {
                    fuelString = "Oil fired boilers, ";
                } else if (!fuelArray[0] && !fuelArray[1] && fuelArray[2] && !fuelArray[3]) {
                    fuelString = "Diesel ";
                } else if (!fuelArray[0] && !fuelArray[1] && !fuelArray[2] && fuelArray[3]) {
                    fuelString = "Petrol ";
                } else if (!fuelArray[0] && !fuelArray[1] && !fuelArray[2] && !fuelArray[3] && fuelArray[4]) {
                    fuelString = "Battery powered ";
                } else if (fuelArray[0] && fuelArray[1] && !fuelArray[3]) {
                    fuelString = "Coal and oil fired boilers, ";
                } else {
                    fuelString = "ERROR: Revise fuels, ";
                }

                // With boilers the engine list decides the text. One reciprocating type together
                // with turbines is described as reciprocating cruising engines plus turbines, and
                // all three types together give an error.
                if (fuelArray[0] || fuelArray[1]) { // Steam
                    engineString2 = "";
                    if (!engineArray[0] && !engineArray[1] && !engineArray[2]) {
                        engineString1 = "ERROR: no steam engines, ";
                    } else if (engineArray[0] && !engineArray[1] && !engineArray[2]) {
                        engineString1 = "simple reciprocating steam engines, ";
                    } else if (!engineArray[0] && engineArray[1] && !engineArray[2]) {
                        engineString1 = "complex reciprocating steam engines, ";
                    } else if (!engineArray[0] && !engineArray[1] && engineArray[2]) {
                        engineString1 = "steam turbines, ";
                    } else if (engineArray[0] && engineArray[1] && !engineArray[2]) {
                        engineString1 = "reciprocating steam engines, ";
                    } else if ((engineArray[0] || engineArray[1]) && engineArray[2]) {
                        if (engineArray[0] && engineArray[1] && engineArray[2]) {
                            engineString1 = "ERROR: Too many types of steam engines, ";
                        } else {
                            engineString1 = "reciprocating cruising steam engines";
                            engineString2 = " and steam turbines ";
                        }
                    } else {
                        engineString1 = "ERROR: Revise fuels or engines, ";
                        engineString2 = "";
                    }

                    // Auxiliary fuels add to the steam text: batteries without diesel, or diesel
                    // without batteries. Both together, or petrol alone, give the error text.
                    if (fuelArray[2] || fuelArray[3] || fuelArray[4]) { // Add batteries or diesels
                        if (fuelArray[4] && !fuelArray[2]) {
                            engineString2 += " plus batteries, ";
                        } else if (fuelArray[2] && !fuelArray[4]) {
                            engineString2 += " plus diesel motors, ";
                        } else {
                            engineString2 += " ERROR: Revise auxilliary fuel, ";
                        }
                    }
                } else if (fuelArray[4]) { // Battery
                    if (!fuelArray[3] && !fuelArray[2]) {
                        driveCheckedList.SetItemChecked(0, false);
                        driveCheckedList.SetItemChecked(1, false);
                        driveCheckedList.SetItemChecked(2, true);
                        driveCheckedList.SetItemChecked(3, false);
                        driveArray[0] = driveArray[1] = driveArray[3] = false;
                        driveArray[2] = true;
                        engineString1 = "";
                    } else {
                        if (driveArray[0] || driveArray[1] || driveArray[3]) {
                            engineString1 = "Internal combustion engines plus batteries, ";
                        } else {
                            engineString1 = "Internal combustion generators plus batteries, ";
                        }
                    }
                } else { // Internal combustion
                    // Also reached when no fuel is checked at all, which then reads "Internal
                    // combustion motors, ".
                    if ((fuelArray[3] || fuelArray[2]) && driveArray[2] && !driveArray[0] && !driveArray[1]) {
                        engineString1 = "Internal combustion generators, ";
                    } else {
                        engineString1 = "Internal combustion motors, ";
                    }
                }

                // Batteries and petrol together with boilers replace engineString1 with an error;
                // engineString2 keeps what the steam branch built.
                if (fuelArray[4] && fuelArray[3]) {
                    if (fuelArray[0] || fuelArray[1]) {
                        engineString1 = "ERROR: Too many different fuels, ";
                    }
                }

                // Drive string
                if (!driveArray[0] && !driveArray[1] && !driveArray[2] && !driveArray[3]) {
                    driveString = "No drive to shaft";
                } else if (driveArray[0] && !driveArray[1] && !driveArray[2] && !driveArray[3]) {
                    driveString = "Direct drive";
                } else if (!driveArray[0] && driveArray[1] && !driveArray[2] && !driveArray[3]) {
                    driveString = "Geared drive";
                } else if (!driveArray[0] && !driveArray[1] && driveArray[2] && !driveArray[3]) {
                    driveString = "Electric motors";
                } else if (!driveArray[0] && !driveArray[1] && !driveArray[2] && driveArray[3]) {
                    driveString = "Hydraulic drive";
                } else if (!driveArray[0] && driveArray[1] && driveArray[2] && !driveArray[3]) {
                    driveString = "Electric cruising motors plus geared drives";
                } else {
                    driveString = "ERROR: Revise drives";
                }

                // % coal
                if (fuelArray[0]) { // coal
                    if (!fuelArray[1] && !fuelArray[2] && !fuelArray[3]) { // Only coal
                        // Writing this box can re-enter PctCoalBoxTextChanged and, through it,
                        // this method; the recursion stops once the text no longer changes.
                        pctCoalBox.Text = "100";
                    }

                    // Since && binds tighter than ||, this reads as: pctCoal is 0, or pctCoal is
                    // 100 with oil, or diesel, or petrol. So coal with diesel takes the first
                    // branch at any percentage.
                    if (pctCoal == 0.0 || pctCoal == 100.0 && fuelArray[1] || fuelArray[2] || fuelArray[3]) {
                        main.StatusCheck(false, "Enter percentage of bunker tonnage devoted to coal fired boilers");
                    } else {
                        main.StatusCheck(true, "Enter percentage of bunker tonnage devoted to coal fired boilers");
                    }
                } else {
                    pctCoalBox.Text = "0";
                }

                main.toolStripLabelFuel.Text = fuelString;
                main.toolStripLabelEngine1.Text = engineString1;
                main.toolStripLabelEngine2.Text = engineString2;
                main.toolStripLabelDrive.Text = driveString;

                engineDescriptionlbl.Text = fuelString + engineString1 + engineString2 + driveString;

                // Calculate engine weight
                EngineCalc(); // Calculate engine and hull weight
                BunkerCalc();
            }
        }

        // Bunker weight
        public float BunkerCalc() {
            bunker = range / (1 + 0.4f * (100 - pctCoal) / 100);
            if (engineArray[0] || engineArray[1]) {
                // Reciprocating engines: 1880 divides by 1 − 30/70 ≈ 0.571, so about 1.75 times
                // the fuel; 1910 divides by 1, and later dates give less fuel.
                bunker /= 1 - (1910.0f - hull.dateEngine) / 70.0f;
            } else {
                if (hull.dateEngine < 1898) {
                    bunker /= 1 - (1910.0f - hull.dateEngine) / 70.0f;
                } else if (hull.dateEngine < 1920) {
                    // Other plants from 1898: 1915 divides by 1.25, 1935 by 1.75, and 1950 onward
                    // by 2.
                    bunker /= 1 + (hull.dateEngine - 1910.0f) / 20.0f;
                } else if (hull.dateEngine < 1950) {
                    bunker /= 1.5f + (hull.dateEngine - 1920.0f) / 60.0f;
                } else {
                    bunker /= 2.0f;
                }
            }

            bunker /= 1.8f / hpCruise * main.RANGE * speedCruise * 0.1f;
            bunker += hull.displacement * 0.005f;

            // At zero cruise speed hpCruise is also 0, so 1.8/0 times 0 gives NaN. Bunker is then
            // reset to zero, without the displacement allowance.
            if (bunker.ToString() == "NaN") {
                bunker = 0.0f;
            }

            bunkerNormalBox.Text = bunker.ToString("n0");
            // Maximum bunker is always 1.8 times the normal load.
            bunkerMaxBox.Text = (bunker * 1.8f).ToString("n0");

            LoadWeightCalc(); // Calculate load weight
            perf.RoomHullCalc();

            return bunker;
        }

        // Load weight
        public float LoadWeightCalc() {
            // Stores take a fixed 2% of displacement, added to magazine and bunker.
            loadWeight = hull.displacement * 0.02f + guns.magazine + bunker;

            loadWeightBox.Text = loadWeight.ToString("n0");
            // Hull weight is what is left of displacement, so it has to be recomputed whenever
            // load changes.
            HullWeightCalc(); // Calculate hull weight
            pctLoadWeight = main.PercentCalc(loadWeight, hull.displacement);
            perf.DisplacementsCalc();
            perf.CostCalc();
            perf.RoomHullCalc();
            return loadWeight;
        }

        // Hull weight
        public float HullWeightCalc() {
            // Example: 10000 tons less guns 800, weapons 100, armour 2000, engine 2190, load 900
            // and misc 500 leaves 3510, which is shown as 35.1%.
            hullWeight = hull.displacement - guns.gunsWeight - weapons.weight - arm.weight - engineWeight - loadWeight - weapons.miscWeight;

            hullWeightBox.Text = hullWeight.ToString("n0");
            pctHullWeight = main.PercentCalc(hullWeight, hull.displacement);
            // After display the field is adjusted by adding gunsWeight and taking off borneWeight:
            // with 800 and 200 it becomes 4110. The performance calculations that follow read this
            // adjusted value.
            hullWeight = hullWeight + guns.gunsWeight - guns.borneWeight;
            perf.StructWeightCalc();
            perf.StrengthLongCalc();
            perf.StabilityCalc();
            perf.SeaboatCalc();
            return hullWeight;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// speedBtn sits at the same position as speedMaxBox and stays hidden until power is
        /// locked, so while locked it covers the speed box. The engine list starts disabled until
        /// EngineLayout sees a boiler, and the engine factor bar starts at 100 to match
        /// engineFactor.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            DispFactorlbl = new Label();
            hullWeightlbl = new Label();
            loadWeightlbl = new Label();
            engineWeightFactorBar = new TrackBar();
            dispFactorBox = new TextBox();
            bunkerMaxlbl = new Label();
            bunkerMaxBox = new TextBox();
            hullWeightBox = new TextBox();
            engineWeightlbl = new Label();
            engineWeightBox = new TextBox();
            hulllbl = new Label();
            loadWeightBox = new TextBox();
            engineDisplbl = new Label();
            enginelbl = new Label();
            engineDispBox = new TextBox();
            weightslbl = new Label();
            engineDescriptionlbl = new Label();
            driveCheckedList = new CheckedListBox();
            engineCheckedList = new CheckedListBox();
            fuelCheckedList = new CheckedListBox();
            engineslbl = new Label();
            powerLockbtn = new Button();
            kwCruiseBox = new TextBox();
            powerKwlbl = new Label();
            kwMaxBox = new TextBox();
            hpCruiseBox = new TextBox();
            powerHplbl = new Label();
            hpMaxBox = new TextBox();
            powerWaveCruiseBox = new TextBox();
            wavemakinglbl = new Label();
            powerWaveMaxBox = new TextBox();
            waveCruiseBox = new TextBox();
            resistWavelbl = new Label();
            waveMaxBox = new TextBox();
            cruiselbl = new Label();
            frictCruiseBox = new TextBox();
            resistFrictionlbl = new Label();
            maxlbl = new Label();
            frictMaxBox = new TextBox();
            speedMaxBar = new TrackBar();
            shaftslbl = new Label();
            shaftsBox = new TextBox();
            speedCruiselbl = new Label();
            speedCruiseBox = new TextBox();
            speedMaxlbl = new Label();
            speedMaxBox = new TextBox();
            speedPowerlbl = new Label();
            bunkerNormallbl = new Label();
            bunkerNormalBox = new TextBox();
            speedMaxBarlbl = new Label();
            engineWeightFactorBarlbl = new Label();
            engineWeightFactorlbl = new Label();
            engineWeightFactorBox = new TextBox();
            pctCoallbl = new Label();
            pctCoalBox = new TextBox();
            rangelbl = new Label();
            rangeBox = new TextBox();
            speedBtn = new Button();
            hpTargetlbl = new Label();
            hpTargetBox = new TextBox();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize) engineWeightFactorBar).BeginInit();
            ((ISupportInitialize) speedMaxBar).BeginInit();
            SuspendLayout();
            //
            // DispFactorlbl
            //
            DispFactorlbl.Font = new Font("Tahoma", 8F);
            DispFactorlbl.Location = new Point(264, 446);
            DispFactorlbl.Name = "DispFactorlbl";
            DispFactorlbl.Size = new Size(80, 26);
            DispFactorlbl.TabIndex = 222;
            DispFactorlbl.Text = "Displacement factor:";
            DispFactorlbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // hullWeightlbl
            //
            hullWeightlbl.Font = new Font("Tahoma", 8F);
            hullWeightlbl.Location = new Point(178, 446);
            hullWeightlbl.Name = "hullWeightlbl";
            hullWeightlbl.Size = new Size(80, 26);
            hullWeightlbl.TabIndex = 221;
            hullWeightlbl.Text = "Hull:";
            hullWeightlbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // loadWeightlbl
            //
            loadWeightlbl.Font = new Font("Tahoma", 8F);
            loadWeightlbl.Location = new Point(92, 446);
            loadWeightlbl.Name = "loadWeightlbl";
            loadWeightlbl.Size = new Size(80, 26);
            loadWeightlbl.TabIndex = 220;
            loadWeightlbl.Text = "Load:";
            loadWeightlbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // engineWeightFactorBar
            //
            engineWeightFactorBar.Location = new Point(178, 322);
            engineWeightFactorBar.Maximum = 100;
            engineWeightFactorBar.Name = "engineWeightFactorBar";
            engineWeightFactorBar.Size = new Size(308, 45);
            engineWeightFactorBar.TabIndex = 110;
            engineWeightFactorBar.TickFrequency = 5;
            toolTip1.SetToolTip(engineWeightFactorBar, "Slide to set engine factor");
            engineWeightFactorBar.Value = 100;
            engineWeightFactorBar.Scroll += EngineWeightFactorBarScroll;
            //
            // dispFactorBox
            //
            dispFactorBox.BackColor = SystemColors.Control;
            dispFactorBox.Font = new Font("Tahoma", 8F);
            dispFactorBox.Location = new Point(264, 474);
            dispFactorBox.Name = "dispFactorBox";
            dispFactorBox.ReadOnly = true;
            dispFactorBox.Size = new Size(80, 20);
            dispFactorBox.TabIndex = 218;
            dispFactorBox.TabStop = false;
            dispFactorBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(dispFactorBox, "Factor based on weight of armour, guns, misc weight used for strength calculations");
            //
            // bunkerMaxlbl
            //
            bunkerMaxlbl.Font = new Font("Tahoma", 8F);
            bunkerMaxlbl.Location = new Point(264, 394);
            bunkerMaxlbl.Name = "bunkerMaxlbl";
            bunkerMaxlbl.Size = new Size(80, 26);
            bunkerMaxlbl.TabIndex = 217;
            bunkerMaxlbl.Text = "Bunker (Max):";
            bunkerMaxlbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // bunkerMaxBox
            //
            bunkerMaxBox.BackColor = SystemColors.Control;
            bunkerMaxBox.Font = new Font("Tahoma", 8F);
            bunkerMaxBox.Location = new Point(264, 422);
            bunkerMaxBox.Name = "bunkerMaxBox";
            bunkerMaxBox.ReadOnly = true;
            bunkerMaxBox.Size = new Size(80, 20);
            bunkerMaxBox.TabIndex = 216;
            bunkerMaxBox.TabStop = false;
            bunkerMaxBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(bunkerMaxBox, "Bunker weight for max range");
            //
            // hullWeightBox
            //
            hullWeightBox.BackColor = SystemColors.Control;
            hullWeightBox.Font = new Font("Tahoma", 8F);
            hullWeightBox.Location = new Point(178, 474);
            hullWeightBox.Name = "hullWeightBox";
            hullWeightBox.ReadOnly = true;
            hullWeightBox.Size = new Size(80, 20);
            hullWeightBox.TabIndex = 215;
            hullWeightBox.TabStop = false;
            hullWeightBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(hullWeightBox, "Hull weight");
            //
            // engineWeightlbl
            //
            engineWeightlbl.Font = new Font("Tahoma", 8F);
            engineWeightlbl.Location = new Point(178, 394);
            engineWeightlbl.Name = "engineWeightlbl";
            engineWeightlbl.Size = new Size(80, 26);
            engineWeightlbl.TabIndex = 214;
            engineWeightlbl.Text = "Engine:";
            engineWeightlbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // engineWeightBox
            //
            engineWeightBox.BackColor = SystemColors.Control;
            engineWeightBox.Font = new Font("Tahoma", 8F);
            engineWeightBox.Location = new Point(178, 422);
            engineWeightBox.Name = "engineWeightBox";
            engineWeightBox.ReadOnly = true;
            engineWeightBox.Size = new Size(80, 20);
            engineWeightBox.TabIndex = 213;
            engineWeightBox.TabStop = false;
            engineWeightBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(engineWeightBox, "Weight of engines including ancilliary machinery");
            //
            // hulllbl
            //
            hulllbl.Font = new Font("Tahoma", 8F);
            hulllbl.Location = new Point(28, 474);
            hulllbl.Name = "hulllbl";
            hulllbl.Size = new Size(61, 24);
            hulllbl.TabIndex = 212;
            hulllbl.Text = "Weight:";
            hulllbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // loadWeightBox
            //
            loadWeightBox.BackColor = SystemColors.Control;
            loadWeightBox.Font = new Font("Tahoma", 8F);
            loadWeightBox.Location = new Point(92, 474);
            loadWeightBox.Name = "loadWeightBox";
            loadWeightBox.ReadOnly = true;
            loadWeightBox.Size = new Size(80, 20);
            loadWeightBox.TabIndex = 211;
            loadWeightBox.TabStop = false;
            loadWeightBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(loadWeightBox, "Load weight - Magazines, bunker and stores");
            //
            // engineDisplbl
            //
            engineDisplbl.Font = new Font("Tahoma", 8F);
            engineDisplbl.Location = new Point(92, 394);
            engineDisplbl.Name = "engineDisplbl";
            engineDisplbl.Size = new Size(80, 26);
            engineDisplbl.TabIndex = 210;
            engineDisplbl.Text = "Engine disp for machinery:";
            engineDisplbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // enginelbl
            //
            enginelbl.Font = new Font("Tahoma", 8F);
            enginelbl.Location = new Point(28, 422);
            enginelbl.Name = "enginelbl";
            enginelbl.Size = new Size(61, 24);
            enginelbl.TabIndex = 209;
            enginelbl.Text = "Engine:";
            enginelbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // engineDispBox
            //
            engineDispBox.BackColor = SystemColors.Control;
            engineDispBox.Font = new Font("Tahoma", 8F);
            engineDispBox.Location = new Point(92, 422);
            engineDispBox.Name = "engineDispBox";
            engineDispBox.ReadOnly = true;
            engineDispBox.Size = new Size(80, 20);
            engineDispBox.TabIndex = 208;
            engineDispBox.TabStop = false;
            engineDispBox.TextAlign = HorizontalAlignment.Right;
            //
            // weightslbl
            //
            weightslbl.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            weightslbl.Location = new Point(0, 306);
            weightslbl.Name = "weightslbl";
            weightslbl.Size = new Size(80, 16);
            weightslbl.TabIndex = 207;
            weightslbl.Text = "Weights:";
            //
            // engineDescriptionlbl
            //
            engineDescriptionlbl.Font = new Font("Tahoma", 8F);
            engineDescriptionlbl.Location = new Point(62, 279);
            engineDescriptionlbl.Name = "engineDescriptionlbl";
            engineDescriptionlbl.Size = new Size(423, 26);
            engineDescriptionlbl.TabIndex = 206;
            engineDescriptionlbl.Text = "Engine description";
            //
            // driveCheckedList
            //
            driveCheckedList.BackColor = SystemColors.Window;
            driveCheckedList.CheckOnClick = true;
            driveCheckedList.FormattingEnabled = true;
            driveCheckedList.Items.AddRange(new object[] {"Direct", "Geared", "Electric", "Hydraulic"});
            driveCheckedList.Location = new Point(348, 197);
            driveCheckedList.Name = "driveCheckedList";
            driveCheckedList.Size = new Size(137, 79);
            driveCheckedList.TabIndex = 80;
            toolTip1.SetToolTip(driveCheckedList, "Select drive to shafts");
            driveCheckedList.SelectedIndexChanged += DriveCheckedListSelectedIndexChanged;
            driveCheckedList.KeyPress += DriveCheckedList_KeyPress;
            //
            // engineCheckedList
            //
            engineCheckedList.BackColor = SystemColors.Window;
            engineCheckedList.CheckOnClick = true;
            engineCheckedList.Enabled = false;
            engineCheckedList.FormattingEnabled = true;
            engineCheckedList.Items.AddRange(new object[] {"Simple reciprocating", "Complex reciprocating", "Steam turbines"});
            engineCheckedList.Location = new Point(205, 197);
            engineCheckedList.Name = "engineCheckedList";
            engineCheckedList.Size = new Size(137, 79);
            engineCheckedList.TabIndex = 70;
            toolTip1.SetToolTip(engineCheckedList, "Select type of steam engines");
            engineCheckedList.SelectedIndexChanged += EngineCheckedListSelectedIndexChanged;
            engineCheckedList.KeyPress += EngineCheckedList_KeyPress;
            //
            // fuelCheckedList
            //
            fuelCheckedList.BackColor = SystemColors.Window;
            fuelCheckedList.CheckOnClick = true;
            fuelCheckedList.FormattingEnabled = true;
            fuelCheckedList.Items.AddRange(new object[] {"Coal fired boilers", "Oil fired boilers", "Diesel motors", "Petrol motors", "Batteries"});
            fuelCheckedList.Location = new Point(62, 197);
            fuelCheckedList.Name = "fuelCheckedList";
            fuelCheckedList.Size = new Size(137, 79);
            fuelCheckedList.TabIndex = 60;
            toolTip1.SetToolTip(fuelCheckedList, "Select all fuel sources");
            fuelCheckedList.SelectedIndexChanged += FuelCheckedListSelectedIndexChanged;
            fuelCheckedList.KeyPress += FuelCheckedList_KeyPress;
            //
            // engineslbl
            //
            engineslbl.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            engineslbl.Location = new Point(0, 181);
            engineslbl.Name = "engineslbl";
            engineslbl.Size = new Size(80, 23);
            engineslbl.TabIndex = 202;
            engineslbl.Text = "Engines:";
            //
            // powerLockbtn
            //
            powerLockbtn.BackColor = SystemColors.Control;
            powerLockbtn.Font = new Font("Tahoma", 8F);
            powerLockbtn.ForeColor = SystemColors.ControlText;
            powerLockbtn.Location = new Point(350, 72);
            powerLockbtn.Name = "powerLockbtn";
            powerLockbtn.Size = new Size(88, 22);
            powerLockbtn.TabIndex = 30;
            powerLockbtn.Text = "Lock Power";
            toolTip1.SetToolTip(powerLockbtn, "Click to lock power or calculate speed from set hp");
            powerLockbtn.UseVisualStyleBackColor = false;
            powerLockbtn.Click += PowerLockbtnClick;
            //
            // kwCruiseBox
            //
            kwCruiseBox.BackColor = SystemColors.Control;
            kwCruiseBox.Font = new Font("Tahoma", 8F);
            kwCruiseBox.Location = new Point(406, 148);
            kwCruiseBox.Name = "kwCruiseBox";
            kwCruiseBox.ReadOnly = true;
            kwCruiseBox.Size = new Size(80, 20);
            kwCruiseBox.TabIndex = 200;
            kwCruiseBox.TabStop = false;
            kwCruiseBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(kwCruiseBox, "Kilowatts to achieve cruising speed");
            //
            // powerKwlbl
            //
            powerKwlbl.Font = new Font("Tahoma", 8F);
            powerKwlbl.Location = new Point(406, 96);
            powerKwlbl.Name = "powerKwlbl";
            powerKwlbl.Size = new Size(80, 26);
            powerKwlbl.TabIndex = 199;
            powerKwlbl.Text = "Power (Kw):";
            powerKwlbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // kwMaxBox
            //
            kwMaxBox.BackColor = SystemColors.Control;
            kwMaxBox.Font = new Font("Tahoma", 8F);
            kwMaxBox.Location = new Point(406, 124);
            kwMaxBox.Name = "kwMaxBox";
            kwMaxBox.ReadOnly = true;
            kwMaxBox.Size = new Size(80, 20);
            kwMaxBox.TabIndex = 198;
            kwMaxBox.TabStop = false;
            kwMaxBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(kwMaxBox, "Kilowatts to achieve max speed");
            //
            // hpCruiseBox
            //
            hpCruiseBox.BackColor = SystemColors.Control;
            hpCruiseBox.Font = new Font("Tahoma", 8F);
            hpCruiseBox.Location = new Point(320, 148);
            hpCruiseBox.Name = "hpCruiseBox";
            hpCruiseBox.ReadOnly = true;
            hpCruiseBox.Size = new Size(80, 20);
            hpCruiseBox.TabIndex = 197;
            hpCruiseBox.TabStop = false;
            hpCruiseBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(hpCruiseBox, "Horsepower to achieve cruising speed");
            //
            // powerHplbl
            //
            powerHplbl.Font = new Font("Tahoma", 8F);
            powerHplbl.Location = new Point(320, 96);
            powerHplbl.Name = "powerHplbl";
            powerHplbl.Size = new Size(80, 26);
            powerHplbl.TabIndex = 196;
            powerHplbl.Text = "Power (hp):";
            powerHplbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // hpMaxBox
            //
            hpMaxBox.BackColor = SystemColors.Control;
            hpMaxBox.Font = new Font("Tahoma", 8F);
            hpMaxBox.Location = new Point(320, 124);
            hpMaxBox.Name = "hpMaxBox";
            hpMaxBox.ReadOnly = true;
            hpMaxBox.Size = new Size(80, 20);
            hpMaxBox.TabIndex = 195;
            hpMaxBox.TabStop = false;
            hpMaxBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(hpMaxBox, "Horsepower to achieve max speed");
            //
            // powerWaveCruiseBox
            //
            powerWaveCruiseBox.BackColor = SystemColors.Control;
            powerWaveCruiseBox.Font = new Font("Tahoma", 8F);
            powerWaveCruiseBox.Location = new Point(233, 148);
            powerWaveCruiseBox.Name = "powerWaveCruiseBox";
            powerWaveCruiseBox.ReadOnly = true;
            powerWaveCruiseBox.Size = new Size(80, 20);
            powerWaveCruiseBox.TabIndex = 194;
            powerWaveCruiseBox.TabStop = false;
            powerWaveCruiseBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(powerWaveCruiseBox, "Power lost to wave making at cruising speed");
            //
            // wavemakinglbl
            //
            wavemakinglbl.Font = new Font("Tahoma", 8F);
            wavemakinglbl.Location = new Point(234, 96);
            wavemakinglbl.Name = "wavemakinglbl";
            wavemakinglbl.Size = new Size(80, 26);
            wavemakinglbl.TabIndex = 193;
            wavemakinglbl.Text = "Power to wavemaking:";
            wavemakinglbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // powerWaveMaxBox
            //
            powerWaveMaxBox.BackColor = SystemColors.Control;
            powerWaveMaxBox.Font = new Font("Tahoma", 8F);
            powerWaveMaxBox.Location = new Point(234, 124);
            powerWaveMaxBox.Name = "powerWaveMaxBox";
            powerWaveMaxBox.ReadOnly = true;
            powerWaveMaxBox.Size = new Size(80, 20);
            powerWaveMaxBox.TabIndex = 192;
            powerWaveMaxBox.TabStop = false;
            powerWaveMaxBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(powerWaveMaxBox, "Power lost to wave making at max speed");
            //
            // waveCruiseBox
            //
            waveCruiseBox.BackColor = SystemColors.Control;
            waveCruiseBox.Font = new Font("Tahoma", 8F);
            waveCruiseBox.Location = new Point(148, 148);
            waveCruiseBox.Name = "waveCruiseBox";
            waveCruiseBox.ReadOnly = true;
            waveCruiseBox.Size = new Size(80, 20);
            waveCruiseBox.TabIndex = 191;
            waveCruiseBox.TabStop = false;
            waveCruiseBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(waveCruiseBox, "Wave resistance at cruising speed");
            //
            // resistWavelbl
            //
            resistWavelbl.Font = new Font("Tahoma", 8F);
            resistWavelbl.Location = new Point(148, 96);
            resistWavelbl.Name = "resistWavelbl";
            resistWavelbl.Size = new Size(80, 26);
            resistWavelbl.TabIndex = 190;
            resistWavelbl.Text = "Wave resistance:";
            resistWavelbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // waveMaxBox
            //
            waveMaxBox.BackColor = SystemColors.Control;
            waveMaxBox.Font = new Font("Tahoma", 8F);
            waveMaxBox.Location = new Point(148, 124);
            waveMaxBox.Name = "waveMaxBox";
            waveMaxBox.ReadOnly = true;
            waveMaxBox.Size = new Size(80, 20);
            waveMaxBox.TabIndex = 189;
            waveMaxBox.TabStop = false;
            waveMaxBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(waveMaxBox, "Wave resistance at max speed");
            //
            // cruiselbl
            //
            cruiselbl.Font = new Font("Tahoma", 8F);
            cruiselbl.Location = new Point(0, 148);
            cruiselbl.Name = "cruiselbl";
            cruiselbl.Size = new Size(61, 24);
            cruiselbl.TabIndex = 188;
            cruiselbl.Text = "Cruise:";
            cruiselbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // frictCruiseBox
            //
            frictCruiseBox.BackColor = SystemColors.Control;
            frictCruiseBox.Font = new Font("Tahoma", 8F);
            frictCruiseBox.Location = new Point(62, 148);
            frictCruiseBox.Name = "frictCruiseBox";
            frictCruiseBox.ReadOnly = true;
            frictCruiseBox.Size = new Size(80, 20);
            frictCruiseBox.TabIndex = 187;
            frictCruiseBox.TabStop = false;
            frictCruiseBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(frictCruiseBox, "Frictional resistance at cruising speed");
            //
            // resistFrictionlbl
            //
            resistFrictionlbl.Font = new Font("Tahoma", 8F);
            resistFrictionlbl.Location = new Point(62, 96);
            resistFrictionlbl.Name = "resistFrictionlbl";
            resistFrictionlbl.Size = new Size(80, 26);
            resistFrictionlbl.TabIndex = 186;
            resistFrictionlbl.Text = "Friction resistance:";
            resistFrictionlbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // maxlbl
            //
            maxlbl.Font = new Font("Tahoma", 8F);
            maxlbl.Location = new Point(0, 124);
            maxlbl.Name = "maxlbl";
            maxlbl.Size = new Size(61, 24);
            maxlbl.TabIndex = 185;
            maxlbl.Text = "Max:";
            maxlbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // frictMaxBox
            //
            frictMaxBox.BackColor = SystemColors.Control;
            frictMaxBox.Font = new Font("Tahoma", 8F);
            frictMaxBox.Location = new Point(62, 124);
            frictMaxBox.Name = "frictMaxBox";
            frictMaxBox.ReadOnly = true;
            frictMaxBox.Size = new Size(80, 20);
            frictMaxBox.TabIndex = 184;
            frictMaxBox.TabStop = false;
            frictMaxBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(frictMaxBox, "Frictional resistance at max speed");
            //
            // speedMaxBar
            //
            speedMaxBar.LargeChange = 100;
            speedMaxBar.Location = new Point(178, 24);
            speedMaxBar.Maximum = 50000;
            speedMaxBar.Name = "speedMaxBar";
            speedMaxBar.Size = new Size(308, 45);
            speedMaxBar.TabIndex = 20;
            speedMaxBar.TickFrequency = 5000;
            toolTip1.SetToolTip(speedMaxBar, "Slide to adjust max speed; Use arrow keys for fine adjustment");
            speedMaxBar.Scroll += SpeedMaxBarScroll;
            //
            // shaftslbl
            //
            shaftslbl.Font = new Font("Tahoma", 8F);
            shaftslbl.Location = new Point(12, 72);
            shaftslbl.Name = "shaftslbl";
            shaftslbl.Size = new Size(80, 24);
            shaftslbl.TabIndex = 182;
            shaftslbl.Text = "No. of shafts:";
            shaftslbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // shaftsBox
            //
            shaftsBox.Font = new Font("Tahoma", 8F);
            shaftsBox.Location = new Point(92, 72);
            shaftsBox.Name = "shaftsBox";
            shaftsBox.Size = new Size(80, 20);
            shaftsBox.TabIndex = 50;
            shaftsBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(shaftsBox, "Number of propellor shafts");
            shaftsBox.TextChanged += ShaftsBoxTextChanged;
            //
            // speedCruiselbl
            //
            speedCruiselbl.Font = new Font("Tahoma", 8F);
            speedCruiselbl.Location = new Point(12, 48);
            speedCruiselbl.Name = "speedCruiselbl";
            speedCruiselbl.Size = new Size(80, 24);
            speedCruiselbl.TabIndex = 180;
            speedCruiselbl.Text = "Cruise speed:";
            speedCruiselbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // speedCruiseBox
            //
            speedCruiseBox.Font = new Font("Tahoma", 8F);
            speedCruiseBox.Location = new Point(92, 48);
            speedCruiseBox.Name = "speedCruiseBox";
            speedCruiseBox.Size = new Size(80, 20);
            speedCruiseBox.TabIndex = 40;
            speedCruiseBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(speedCruiseBox, "Cruising speed at normal displacement for range below");
            speedCruiseBox.TextChanged += SpeedCruiseBoxTextChanged;
            //
            // speedMaxlbl
            //
            speedMaxlbl.Font = new Font("Tahoma", 8F);
            speedMaxlbl.Location = new Point(12, 24);
            speedMaxlbl.Name = "speedMaxlbl";
            speedMaxlbl.Size = new Size(80, 24);
            speedMaxlbl.TabIndex = 178;
            speedMaxlbl.Text = "Max speed:";
            speedMaxlbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // speedMaxBox
            //
            speedMaxBox.Font = new Font("Tahoma", 8F);
            speedMaxBox.Location = new Point(92, 24);
            speedMaxBox.Name = "speedMaxBox";
            speedMaxBox.Size = new Size(80, 20);
            speedMaxBox.TabIndex = 10;
            speedMaxBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(speedMaxBox, "Maximum speed at normal displacement, clean");
            speedMaxBox.TextChanged += SpeedMaxBoxTextChanged;
            //
            // speedPowerlbl
            //
            speedPowerlbl.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            speedPowerlbl.Location = new Point(0, 0);
            speedPowerlbl.Name = "speedPowerlbl";
            speedPowerlbl.Size = new Size(102, 23);
            speedPowerlbl.TabIndex = 176;
            speedPowerlbl.Text = "Speed && Power:";
            //
            // bunkerNormallbl
            //
            bunkerNormallbl.Font = new Font("Tahoma", 8F);
            bunkerNormallbl.Location = new Point(350, 394);
            bunkerNormallbl.Name = "bunkerNormallbl";
            bunkerNormallbl.Size = new Size(90, 26);
            bunkerNormallbl.TabIndex = 224;
            bunkerNormallbl.Text = "Bunker (Normal):";
            bunkerNormallbl.TextAlign = ContentAlignment.BottomCenter;
            //
            // bunkerNormalBox
            //
            bunkerNormalBox.BackColor = SystemColors.Control;
            bunkerNormalBox.Font = new Font("Tahoma", 8F);
            bunkerNormalBox.Location = new Point(350, 422);
            bunkerNormalBox.Name = "bunkerNormalBox";
            bunkerNormalBox.ReadOnly = true;
            bunkerNormalBox.Size = new Size(80, 20);
            bunkerNormalBox.TabIndex = 223;
            bunkerNormalBox.TabStop = false;
            bunkerNormalBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(bunkerNormalBox, "Bunker weight for normal displacement");
            //
            // speedMaxBarlbl
            //
            speedMaxBarlbl.Font = new Font("Tahoma", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            speedMaxBarlbl.Location = new Point(179, 55);
            speedMaxBarlbl.Name = "speedMaxBarlbl";
            speedMaxBarlbl.Size = new Size(306, 12);
            speedMaxBarlbl.TabIndex = 225;
            speedMaxBarlbl.Text = "0 Max knots  10               20                30               40                50";
            speedMaxBarlbl.TextAlign = ContentAlignment.MiddleCenter;
            //
            // engineWeightFactorBarlbl
            //
            engineWeightFactorBarlbl.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            engineWeightFactorBarlbl.Location = new Point(180, 354);
            engineWeightFactorBarlbl.Name = "engineWeightFactorBarlbl";
            engineWeightFactorBarlbl.Size = new Size(305, 12);
            engineWeightFactorBarlbl.TabIndex = 226;
            engineWeightFactorBarlbl.Text = "0 High performance light              50         High endurance heavy 100";
            engineWeightFactorBarlbl.TextAlign = ContentAlignment.MiddleCenter;
            //
            // engineWeightFactorlbl
            //
            engineWeightFactorlbl.Font = new Font("Tahoma", 8F);
            engineWeightFactorlbl.Location = new Point(0, 322);
            engineWeightFactorlbl.Name = "engineWeightFactorlbl";
            engineWeightFactorlbl.Size = new Size(92, 26);
            engineWeightFactorlbl.TabIndex = 228;
            engineWeightFactorlbl.Text = "Engine factor:";
            engineWeightFactorlbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // engineWeightFactorBox
            //
            engineWeightFactorBox.Font = new Font("Tahoma", 8F);
            engineWeightFactorBox.Location = new Point(92, 322);
            engineWeightFactorBox.Name = "engineWeightFactorBox";
            engineWeightFactorBox.Size = new Size(80, 20);
            engineWeightFactorBox.TabIndex = 100;
            engineWeightFactorBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(engineWeightFactorBox, "Engine weight adjustment factor between performance and endurance/redundancy");
            engineWeightFactorBox.TextChanged += EngineWeightFactorBoxTextChanged;
            //
            // pctCoallbl
            //
            pctCoallbl.Font = new Font("Tahoma", 8F);
            pctCoallbl.Location = new Point(0, 370);
            pctCoallbl.Name = "pctCoallbl";
            pctCoallbl.Size = new Size(92, 26);
            pctCoallbl.TabIndex = 230;
            pctCoallbl.Text = "% Coal:";
            pctCoallbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // pctCoalBox
            //
            pctCoalBox.Font = new Font("Tahoma", 8F);
            pctCoalBox.Location = new Point(92, 370);
            pctCoalBox.Name = "pctCoalBox";
            pctCoalBox.Size = new Size(80, 20);
            pctCoalBox.TabIndex = 91;
            pctCoalBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(pctCoalBox, "Percentage of bunker weight for coal");
            pctCoalBox.TextChanged += PctCoalBoxTextChanged;
            //
            // rangelbl
            //
            rangelbl.Font = new Font("Tahoma", 8F);
            rangelbl.Location = new Point(0, 346);
            rangelbl.Name = "rangelbl";
            rangelbl.Size = new Size(92, 24);
            rangelbl.TabIndex = 232;
            rangelbl.Text = "Range:";
            rangelbl.TextAlign = ContentAlignment.MiddleRight;
            //
            // rangeBox
            //
            rangeBox.Font = new Font("Tahoma", 8F);
            rangeBox.Location = new Point(92, 346);
            rangeBox.Name = "rangeBox";
            rangeBox.Size = new Size(80, 20);
            rangeBox.TabIndex = 90;
            rangeBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(rangeBox, "Range at desired cruising speed (Normal displacement, clean)");
            rangeBox.TextChanged += RangeBoxTextChanged;
            //
            // speedBtn
            //
            speedBtn.Font = new Font("Tahoma", 8F);
            speedBtn.Location = new Point(92, 24);
            speedBtn.Name = "speedBtn";
            speedBtn.Size = new Size(80, 20);
            speedBtn.TabIndex = 233;
            speedBtn.UseVisualStyleBackColor = true;
            speedBtn.Visible = false;
            speedBtn.Click += SpeedBtn_Click;
            //
            // hpTargetlbl
            //
            hpTargetlbl.Font = new Font("Tahoma", 8F);
            hpTargetlbl.Location = new Point(175, 72);
            hpTargetlbl.Name = "hpTargetlbl";
            hpTargetlbl.Size = new Size(80, 24);
            hpTargetlbl.TabIndex = 235;
            hpTargetlbl.Text = "Desired hp:";
            hpTargetlbl.TextAlign = ContentAlignment.MiddleRight;
            hpTargetlbl.Visible = false;
            //
            // hpTargetBox
            //
            hpTargetBox.Font = new Font("Tahoma", 8F);
            hpTargetBox.Location = new Point(264, 72);
            hpTargetBox.Name = "hpTargetBox";
            hpTargetBox.Size = new Size(80, 20);
            hpTargetBox.TabIndex = 234;
            hpTargetBox.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(hpTargetBox, "Target horsepower or horsepower prior to hull modifications");
            hpTargetBox.Visible = false;
            hpTargetBox.TextChanged += HpTargetBox_TextChanged;
            //
            // EngineControl
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(hpTargetlbl);
            Controls.Add(hpTargetBox);
            Controls.Add(speedBtn);
            Controls.Add(rangelbl);
            Controls.Add(rangeBox);
            Controls.Add(pctCoallbl);
            Controls.Add(pctCoalBox);
            Controls.Add(engineWeightFactorlbl);
            Controls.Add(engineWeightFactorBox);
            Controls.Add(engineWeightFactorBarlbl);
            Controls.Add(speedMaxBarlbl);
            Controls.Add(bunkerNormallbl);
            Controls.Add(bunkerNormalBox);
            Controls.Add(DispFactorlbl);
            Controls.Add(hullWeightlbl);
            Controls.Add(loadWeightlbl);
            Controls.Add(engineWeightFactorBar);
            Controls.Add(dispFactorBox);
            Controls.Add(bunkerMaxlbl);
            Controls.Add(bunkerMaxBox);
            Controls.Add(hullWeightBox);
            Controls.Add(engineWeightlbl);
            Controls.Add(engineWeightBox);
            Controls.Add(hulllbl);
            Controls.Add(loadWeightBox);
            Controls.Add(engineDisplbl);
            Controls.Add(enginelbl);
            Controls.Add(engineDispBox);
            Controls.Add(weightslbl);
            Controls.Add(engineDescriptionlbl);
            Controls.Add(driveCheckedList);
            Controls.Add(engineCheckedList);
            Controls.Add(fuelCheckedList);
            Controls.Add(engineslbl);
            Controls.Add(powerLockbtn);
            Controls.Add(kwCruiseBox);
            Controls.Add(powerKwlbl);
            Controls.Add(kwMaxBox);
            Controls.Add(hpCruiseBox);
            Controls.Add(powerHplbl);
            Controls.Add(hpMaxBox);
            Controls.Add(powerWaveCruiseBox);
            Controls.Add(wavemakinglbl);
            Controls.Add(powerWaveMaxBox);
            Controls.Add(waveCruiseBox);
            Controls.Add(resistWavelbl);
            Controls.Add(waveMaxBox);
            Controls.Add(cruiselbl);
            Controls.Add(frictCruiseBox);
            Controls.Add(resistFrictionlbl);
            Controls.Add(maxlbl);
            Controls.Add(frictMaxBox);
            Controls.Add(speedMaxBar);
            Controls.Add(shaftslbl);
            Controls.Add(shaftsBox);
            Controls.Add(speedCruiselbl);
            Controls.Add(speedCruiseBox);
            Controls.Add(speedMaxlbl);
            Controls.Add(speedMaxBox);
            Controls.Add(speedPowerlbl);
            Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = SystemColors.WindowText;
            Name = "EngineControl";
            Size = new Size(500, 500);
            Load += EngineControlLoad;
            ((ISupportInitialize) engineWeightFactorBar).EndInit();
            ((ISupportInitialize) speedMaxBar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
