/*
 * Shows a summary page for five gun batteries as a Windows Forms user control. When it loads, it
 * takes references to the hull, armour, engine, performance and five battery controls from the
 * parent MainForm. Each GunNUpdate copies one battery's figures into its column, then calls
 * BroadsideCalc. BroadsideCalc totals all five batteries into public fields and the Total column,
 * sets the displacement warning, and asks the armour, engine and performance pages to recompute.
 * The lock and unlock buttons forward to every battery, and each battery button switches
 * MainForm's guns tab.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SpringSharpMono {
	/// <summary>
	/// Draws its figures from the five battery controls and pushes totals into them and the other
	/// pages, so it works only when hosted in MainForm.
	/// </summary>
	public class GunsControl : UserControl {
		
		/// <summary>
		/// These references stay null until GunsControlLoad runs outside design mode, and every
		/// handler and update method dereferences them, so calling them before Load throws a
		/// NullReferenceException.
		/// </summary>
		MainForm main;
		HullControl hull;
		GunControl gun1;
		GunControl gun2;
		GunControl gun3;
		GunControl gun4;
		GunControl gun5;
		ArmourControl arm;
		EngineControl engine;
		PerformanceControl perf;
		
		/// <summary>
		/// Set to true only when displacement is positive but no greater than a quarter of the
		/// broadside. Set to false when displacement exceeds that quarter. Left unchanged when
		/// displacement is zero or negative.
		/// </summary>
		public bool gunWarn;
		/// <summary>
		/// Sum of the five batteries' armour weights, recomputed by every BroadsideCalc. The same
		/// value is written into the armour page's gunsWeightBox.
		/// </summary>
		public float armWeight;
		private IContainer components;
		public Button unlockAllbtn;
		public Button lockAllbtn;
		private ToolTip toolTip1;
		
		/// <summary>
		/// Sum of the five batteries' broadsideWeight, which the row label gives in pounds.
		/// </summary>
		public float broadside;
		/// <summary>
		/// Twice the sum of each battery's gunWeight times its mountAdj. For example, 40 t at
		/// mountAdj 1 plus 12 t at 0.5 gives (40 + 6) * 2 = 92.
		/// </summary>
		public float borneWeight;
		/// <summary>
		/// Unfixed plus mount weight of all batteries, without armour. The Total row instead shows
		/// the sum of each battery's totalWeight.
		/// </summary>
		public float gunsWeight;
		public float magazine;
		/// <summary>
		/// Gun and gun-armour weight as percentages from main.PercentCalc against
		/// hull.displacement, refreshed on every BroadsideCalc.
		/// </summary>
		public float pctWeight;
		public float pctArmWeight;
		/// <summary>
		/// Weighted factor from BroadsideCalc, or 1 when there is no gun or armour weight at all.
		/// </summary>
		public float superFactor;
		public float unfixedWeight;
		
		public Button gun1btn;
		public Button gun2btn;
		public Button gun3btn;
		public Button gun4btn;
		public Button gun5btn;
		
		Label gunMainTitlelbl;
		Label gun2Titlelbl;
		Label gun3Titlelbl;
		Label gun4Titlelbl;
		Label gun5Titlelbl;
		Label gunsTitlelbl;
		Label gunUnfixedWeightlbl;
		Label gunMountWeightlbl;
		Label gunArmourWeightlbl;
		Label gunTotallbl;
		Label gunBroadsidelbl;
		Label gunBroadMetriclbl;
		Label gunMagazinelbl;
		
		public Label gun1UnfixedWeightBox;
		public Label gun2UnfixedWeightBox;
		public Label gun3UnfixedWeightBox;
		public Label gun4UnfixedWeightBox;
		public Label gun5UnfixedWeightBox;
		Label gunsUnfixedWeightBox;
		
		public Label gun1MountWeightBox;
		public Label gun2MountWeightBox;
		public Label gun3MountWeightBox;
		public Label gun4MountWeightBox;
		public Label gun5MountWeightBox;
		Label gunsMountWeightBox;
		
		public Label gun1ArmourWeightBox;
		public Label gun2ArmourWeightBox;
		public Label gun3ArmourWeightBox;
		public Label gun4ArmourWeightBox;
		public Label gun5ArmourWeightBox;
		Label gunsArmourWeightBox;
		
		Label gun1WeightBox;
		Label gun2WeightBox;
		Label gun3WeightBox;
		Label gun4WeightBox;
		Label gun5WeightBox;
		Label gunsWeightBox;
		
		public Label gun1BroadsideBox;
		public Label gun2BroadsideBox;
		public Label gun3BroadsideBox;
		public Label gun4BroadsideBox;
		public Label gun5BroadsideBox;
		Label gunsBroadsideBox;
		
		Label gun1BroadMetricBox;
		Label gun2BroadMetricBox;
		Label gun3BroadMetricBox;
		Label gun4BroadMetricBox;
		Label gun5BroadMetricBox;
		Label gunsBroadMetricBox;
		
		public Label gun1MagazineBox;
		public Label gun2MagazineBox;
		public Label gun3MagazineBox;
		public Label gun4MagazineBox;
		public Label gun5MagazineBox;
		Label gunsMagazineBox;

		Label weightsTitlelbl;
		Label batteryTitlelbl;

		/// <summary>
		/// Only builds the child controls; the links to the other pages are made later in
		/// GunsControlLoad.
		/// </summary>
		public GunsControl(){
			InitializeComponent();
		}
		
		/// <summary>
		/// Casting ParentForm to MainForm throws InvalidCastException under any other form. With no
		/// parent form, main is null and main.hullControl throws. The DesignMode check keeps the
		/// designer, which has no MainForm, from doing this.
		/// </summary>
		void GunsControlLoad(object sender, EventArgs e) {
			if (!DesignMode) {
				main = (MainForm)ParentForm;
				hull = main.hullControl;
				gun1 = main.gunControl1;
				gun2 = main.gunControl2;
				gun3 = main.gunControl3;
				gun4 = main.gunControl4;
				gun5 = main.gunControl5;
				arm = main.armourControl;
				engine = main.engineControl;
				perf = main.performanceControl;
			}
		}
		
		/// <summary>
		/// Each battery button selects that battery's page in MainForm's tabControlGuns and changes
		/// no figures.
		/// </summary>
		void Gun1btnClick(object sender, EventArgs e) {
			main.tabControlGuns.SelectedTab = main.tabGun1;
		}
		
		void Gun2btnClick(object sender, EventArgs e) {
			main.tabControlGuns.SelectedTab = main.tabGun2;
		}
		
		void Gun3btnClick(object sender, EventArgs e) {
			main.tabControlGuns.SelectedTab = main.tabGun3;
		}
		
		void Gun4btnClick(object sender, EventArgs e) {
			main.tabControlGuns.SelectedTab = main.tabGun4;
		}
		
		void Gun5btnClick(object sender, EventArgs e) {
			main.tabControlGuns.SelectedTab = main.tabGun5;
		}
		
		/// <summary>
		/// Calls LockShell on batteries one to five in order. What locking means is decided inside
		/// each battery control.
		/// </summary>
		void LockAllbtnClick(object sender, EventArgs e) {
			gun1.LockShell();
			gun2.LockShell();
			gun3.LockShell();
			gun4.LockShell();
			gun5.LockShell();
		}
		
		/// <summary>
		/// Mirror of LockAllbtnClick, calling UnlockShell on all five batteries in the same order.
		/// </summary>
		void UnlockAllbtnClick(object sender, EventArgs e) {
			gun1.UnlockShell();
			gun2.UnlockShell();
			gun3.UnlockShell();
			gun4.UnlockShell();
			gun5.UnlockShell();
		}
				
		/// <summary>
		/// Shows the main battery's short description on its button and on MainForm's toolbar
		/// label, then fills its column. Each value gets two decimals below 1, one below 10, and
		/// none from 10 up. For example, 0.456 shows as "0.46", 5.43 as "5.4", and 1234.6 as
		/// "1,235" (the group separator follows the current culture). BroadsideCalc runs last so
		/// the totals follow the new figures.
		/// </summary>
		public void Gun1Update() {
			gun1btn.Text = main.toolStripLabelBattery1.Text = gun1.descriptionShort;

			if (gun1.gunWeight < 1) {
				gun1UnfixedWeightBox.Text = gun1.gunWeight.ToString("n2");
			} else if (gun1.gunWeight < 10) {
				gun1UnfixedWeightBox.Text = gun1.gunWeight.ToString("n1");
			} else {
				gun1UnfixedWeightBox.Text = gun1.gunWeight.ToString("n0");
			}
			
			if (gun1.mountWeight < 1) {
				gun1MountWeightBox.Text = gun1.mountWeight.ToString("n2");
			} else if (gun1.mountWeight < 10) {
				gun1MountWeightBox.Text = gun1.mountWeight.ToString("n1");
			} else {
				gun1MountWeightBox.Text = gun1.mountWeight.ToString("n0");
			}
			
			if (gun1.armWeight < 1) {
				gun1ArmourWeightBox.Text = gun1.armWeight.ToString("n2");
			} else if (gun1.armWeight < 10) {
				gun1ArmourWeightBox.Text = gun1.armWeight.ToString("n1");
			} else {
				gun1ArmourWeightBox.Text = gun1.armWeight.ToString("n0");
			}
			
			if (gun1.totalWeight < 1) {
				gun1WeightBox.Text = gun1.totalWeight.ToString("n2");
			} else if (gun1.totalWeight < 10) {
				gun1WeightBox.Text = gun1.totalWeight.ToString("n1");
			} else {
				gun1WeightBox.Text = gun1.totalWeight.ToString("n0");
			}
			
			if (gun1.magazineWeight < 1) {
				gun1MagazineBox.Text = gun1.magazineWeight.ToString("n2");
			} else if (gun1.magazineWeight < 10) {
				gun1MagazineBox.Text = gun1.magazineWeight.ToString("n1");
			} else {
				gun1MagazineBox.Text = gun1.magazineWeight.ToString("n0");
			}
			
			if (gun1.broadsideWeight < 1) {
				gun1BroadsideBox.Text = gun1.broadsideWeight.ToString("n2");
			} else if (gun1.broadsideWeight < 10) {
				gun1BroadsideBox.Text = gun1.broadsideWeight.ToString("n1");
			} else {
				gun1BroadsideBox.Text = gun1.broadsideWeight.ToString("n0");
			}
			
			// Unlike the rows above, the cutoffs 1 and 10 are divided by main.POUNDS2KG, so the
			// pound value is compared with scaled limits. The text shows main.MetricCalc's
			// converted result.
			if (gun1.broadsideWeight < 1/main.POUNDS2KG) {
				gun1BroadMetricBox.Text = main.MetricCalc(gun1.broadsideWeight, Con.pounds2kg).ToString("n2");
			} else if (gun1.broadsideWeight < 10/main.POUNDS2KG) {
				gun1BroadMetricBox.Text = main.MetricCalc(gun1.broadsideWeight, Con.pounds2kg).ToString("n1");
			} else {
				gun1BroadMetricBox.Text = main.MetricCalc(gun1.broadsideWeight, Con.pounds2kg).ToString("n0");
			}
			
			// Must follow the per-battery fields so the totals and dependent pages see this
			// battery's latest values.
			BroadsideCalc();
		}
		
		/// <summary>
		/// Same steps as Gun1Update for the second battery, which writes toolStripLabelBattery2 and
		/// the gun2 boxes.
		/// </summary>
		public void Gun2Update() {
			gun2btn.Text = main.toolStripLabelBattery2.Text = gun2.descriptionShort;

			if (gun2.gunWeight < 1) {
				gun2UnfixedWeightBox.Text = gun2.gunWeight.ToString("n2");
			} else if (gun2.gunWeight < 10) {
				gun2UnfixedWeightBox.Text = gun2.gunWeight.ToString("n1");
			} else {
				gun2UnfixedWeightBox.Text = gun2.gunWeight.ToString("n0");
			}
			
			if (gun2.mountWeight < 1) {
				gun2MountWeightBox.Text = gun2.mountWeight.ToString("n2");
			} else if (gun2.mountWeight < 10) {
				gun2MountWeightBox.Text = gun2.mountWeight.ToString("n1");
			} else {
				gun2MountWeightBox.Text = gun2.mountWeight.ToString("n0");
			}
			
			if (gun2.armWeight < 1) {
				gun2ArmourWeightBox.Text = gun2.armWeight.ToString("n2");
			} else if (gun2.armWeight < 10) {
				gun2ArmourWeightBox.Text = gun2.armWeight.ToString("n1");
			} else {
				gun2ArmourWeightBox.Text = gun2.armWeight.ToString("n0");
			}
			
			if (gun2.totalWeight < 1) {
				gun2WeightBox.Text = gun2.totalWeight.ToString("n2");
			} else if (gun2.totalWeight < 10) {
				gun2WeightBox.Text = gun2.totalWeight.ToString("n1");
			} else {
				gun2WeightBox.Text = gun2.totalWeight.ToString("n0");
			}
			
			if (gun2.magazineWeight < 1) {
				gun2MagazineBox.Text = gun2.magazineWeight.ToString("n2");
			} else if (gun2.magazineWeight < 10) {
				gun2MagazineBox.Text = gun2.magazineWeight.ToString("n1");
			} else {
				gun2MagazineBox.Text = gun2.magazineWeight.ToString("n0");
			}
			
			if (gun2.broadsideWeight < 1) {
				gun2BroadsideBox.Text = gun2.broadsideWeight.ToString("n2");
			} else if (gun2.broadsideWeight < 10) {
				gun2BroadsideBox.Text = gun2.broadsideWeight.ToString("n1");
			} else {
				gun2BroadsideBox.Text = gun2.broadsideWeight.ToString("n0");
			}
			
			if (gun2.broadsideWeight < 1/main.POUNDS2KG) {
				gun2BroadMetricBox.Text = main.MetricCalc(gun2.broadsideWeight, Con.pounds2kg).ToString("n2");
			} else if (gun2.broadsideWeight < 10/main.POUNDS2KG) {
				gun2BroadMetricBox.Text = main.MetricCalc(gun2.broadsideWeight, Con.pounds2kg).ToString("n1");
			} else {
				gun2BroadMetricBox.Text = main.MetricCalc(gun2.broadsideWeight, Con.pounds2kg).ToString("n0");
			}
			
			BroadsideCalc();			
		}
		
		/// <summary>
		/// Same steps as Gun1Update for the third battery, using toolStripLabelBattery3 and the
		/// gun3 boxes.
		/// </summary>
		public void Gun3Update() {
			gun3btn.Text = main.toolStripLabelBattery3.Text = gun3.descriptionShort;

			if (gun3.gunWeight < 1) {
				gun3UnfixedWeightBox.Text = gun3.gunWeight.ToString("n2");
			} else if (gun3.gunWeight < 10) {
				gun3UnfixedWeightBox.Text = gun3.gunWeight.ToString("n1");
			} else {
				gun3UnfixedWeightBox.Text = gun3.gunWeight.ToString("n0");
			}
			
			if (gun3.mountWeight < 1) {
				gun3MountWeightBox.Text = gun3.mountWeight.ToString("n2");
			} else if (gun3.mountWeight < 10) {
				gun3MountWeightBox.Text = gun3.mountWeight.ToString("n1");
			} else {
				gun3MountWeightBox.Text = gun3.mountWeight.ToString("n0");
			}
			
			if (gun3.armWeight < 1) {
				gun3ArmourWeightBox.Text = gun3.armWeight.ToString("n2");
			} else if (gun3.armWeight < 10) {
				gun3ArmourWeightBox.Text = gun3.armWeight.ToString("n1");
			} else {
				gun3ArmourWeightBox.Text = gun3.armWeight.ToString("n0");
			}
			
			if (gun3.totalWeight < 1) {
				gun3WeightBox.Text = gun3.totalWeight.ToString("n2");
			} else if (gun3.totalWeight < 10) {
				gun3WeightBox.Text = gun3.totalWeight.ToString("n1");
			} else {
				gun3WeightBox.Text = gun3.totalWeight.ToString("n0");
			}
			
			if (gun3.magazineWeight < 1) {
				gun3MagazineBox.Text = gun3.magazineWeight.ToString("n2");
			} else if (gun3.magazineWeight < 10) {
				gun3MagazineBox.Text = gun3.magazineWeight.ToString("n1");
			} else {
				gun3MagazineBox.Text = gun3.magazineWeight.ToString("n0");
			}
			
			if (gun3.broadsideWeight < 1) {
				gun3BroadsideBox.Text = gun3.broadsideWeight.ToString("n2");
			} else if (gun3.broadsideWeight < 10) {
				gun3BroadsideBox.Text = gun3.broadsideWeight.ToString("n1");
			} else {
				gun3BroadsideBox.Text = gun3.broadsideWeight.ToString("n0");
			}
			
			if (gun3.broadsideWeight < 1/main.POUNDS2KG) {
				gun3BroadMetricBox.Text = main.MetricCalc(gun3.broadsideWeight, Con.pounds2kg).ToString("n2");
			} else if (gun3.broadsideWeight < 10/main.POUNDS2KG) {
				gun3BroadMetricBox.Text = main.MetricCalc(gun3.broadsideWeight, Con.pounds2kg).ToString("n1");
			} else {
				gun3BroadMetricBox.Text = main.MetricCalc(gun3.broadsideWeight, Con.pounds2kg).ToString("n0");
			}
			
			BroadsideCalc();			
		}

		/// <summary>
		/// Same steps as Gun1Update for the fourth battery, using toolStripLabelBattery4 and the
		/// gun4 boxes.
		/// </summary>
		public void Gun4Update() {
			gun4btn.Text = main.toolStripLabelBattery4.Text = gun4.descriptionShort;
			
			if (gun4.gunWeight < 1) {
				gun4UnfixedWeightBox.Text = gun4.gunWeight.ToString("n2");
			} else if (gun4.gunWeight < 10) {
				gun4UnfixedWeightBox.Text = gun4.gunWeight.ToString("n1");
			} else {
				gun4UnfixedWeightBox.Text = gun4.gunWeight.ToString("n0");
			}
			
			if (gun4.mountWeight < 1) {
				gun4MountWeightBox.Text = gun4.mountWeight.ToString("n2");
			} else if (gun4.mountWeight < 10) {
				gun4MountWeightBox.Text = gun4.mountWeight.ToString("n1");
			} else {
				gun4MountWeightBox.Text = gun4.mountWeight.ToString("n0");
			}
			
			if (gun4.armWeight < 1) {
				gun4ArmourWeightBox.Text = gun4.armWeight.ToString("n2");
			} else if (gun4.armWeight < 10) {
				gun4ArmourWeightBox.Text = gun4.armWeight.ToString("n1");
			} else {
				gun4ArmourWeightBox.Text = gun4.armWeight.ToString("n0");
			}
			
			if (gun4.totalWeight < 1) {
				gun4WeightBox.Text = gun4.totalWeight.ToString("n2");
			} else if (gun4.totalWeight < 10) {
				gun4WeightBox.Text = gun4.totalWeight.ToString("n1");
			} else {
				gun4WeightBox.Text = gun4.totalWeight.ToString("n0");
			}
			
			if (gun4.magazineWeight < 1) {
				gun4MagazineBox.Text = gun4.magazineWeight.ToString("n2");
			} else if (gun4.magazineWeight < 10) {
				gun4MagazineBox.Text = gun4.magazineWeight.ToString("n1");
			} else {
				gun4MagazineBox.Text = gun4.magazineWeight.ToString("n0");
			}
			
			if (gun4.broadsideWeight < 1) {
				gun4BroadsideBox.Text = gun4.broadsideWeight.ToString("n2");
			} else if (gun4.broadsideWeight < 10) {
				gun4BroadsideBox.Text = gun4.broadsideWeight.ToString("n1");
			} else {
				gun4BroadsideBox.Text = gun4.broadsideWeight.ToString("n0");
			}
			
			if (gun4.broadsideWeight < 1/main.POUNDS2KG) {
				gun4BroadMetricBox.Text = main.MetricCalc(gun4.broadsideWeight, Con.pounds2kg).ToString("n2");
			} else if (gun4.broadsideWeight < 10/main.POUNDS2KG) {
				gun4BroadMetricBox.Text = main.MetricCalc(gun4.broadsideWeight, Con.pounds2kg).ToString("n1");
			} else {
				gun4BroadMetricBox.Text = main.MetricCalc(gun4.broadsideWeight, Con.pounds2kg).ToString("n0");
			}
			
			BroadsideCalc();		
		}
		
		/// <summary>
		/// Same steps as Gun1Update for the fifth battery, using toolStripLabelBattery5 and the
		/// gun5 boxes.
		/// </summary>
		public void Gun5Update() {
			gun5btn.Text = main.toolStripLabelBattery5.Text = gun5.descriptionShort;

			if (gun5.gunWeight < 1) {
				gun5UnfixedWeightBox.Text = gun5.gunWeight.ToString("n2");
			} else if (gun5.gunWeight < 10) {
				gun5UnfixedWeightBox.Text = gun5.gunWeight.ToString("n1");
			} else {
				gun5UnfixedWeightBox.Text = gun5.gunWeight.ToString("n0");
			}
			
			if (gun5.mountWeight < 1) {
				gun5MountWeightBox.Text = gun5.mountWeight.ToString("n2");
			} else if (gun5.mountWeight < 10) {
				gun5MountWeightBox.Text = gun5.mountWeight.ToString("n1");
			} else {
				gun5MountWeightBox.Text = gun5.mountWeight.ToString("n0");
			}
			
			if (gun5.armWeight < 1) {
				gun5ArmourWeightBox.Text = gun5.armWeight.ToString("n2");
			} else if (gun5.armWeight < 10) {
				gun5ArmourWeightBox.Text = gun5.armWeight.ToString("n1");
			} else {
				gun5ArmourWeightBox.Text = gun5.armWeight.ToString("n0");
			}
			
			if (gun5.totalWeight < 1) {
				gun5WeightBox.Text = gun5.totalWeight.ToString("n2");
			} else if (gun5.totalWeight < 10) {
				gun5WeightBox.Text = gun5.totalWeight.ToString("n1");
			} else {
				gun5WeightBox.Text = gun5.totalWeight.ToString("n0");
			}
			
			if (gun5.magazineWeight < 1) {
				gun5MagazineBox.Text = gun5.magazineWeight.ToString("n2");
			} else if (gun5.magazineWeight < 10) {
				gun5MagazineBox.Text = gun5.magazineWeight.ToString("n1");
			} else {
				gun5MagazineBox.Text = gun5.magazineWeight.ToString("n0");
			}
			
			if (gun5.broadsideWeight < 1) {
				gun5BroadsideBox.Text = gun5.broadsideWeight.ToString("n2");
			} else if (gun5.broadsideWeight < 10) {
				gun5BroadsideBox.Text = gun5.broadsideWeight.ToString("n1");
			} else {
				gun5BroadsideBox.Text = gun5.broadsideWeight.ToString("n0");
			}
			
			if (gun5.broadsideWeight < 1/main.POUNDS2KG) {
				gun5BroadMetricBox.Text = main.MetricCalc(gun5.broadsideWeight, Con.pounds2kg).ToString("n2");
			} else if (gun5.broadsideWeight < 10/main.POUNDS2KG) {
				gun5BroadMetricBox.Text = main.MetricCalc(gun5.broadsideWeight, Con.pounds2kg).ToString("n1");
			} else {
				gun5BroadMetricBox.Text = main.MetricCalc(gun5.broadsideWeight, Con.pounds2kg).ToString("n0");
			}
			
			BroadsideCalc();
		}
		
		/// <summary>
		/// Totals all five batteries regardless of which one changed, so any GunNUpdate leaves
		/// every total consistent. Totals are always shown with no decimals, unlike the per-battery
		/// magnitude-based precision. unfixedWeight, armWeight and gunsWeight must be computed
		/// before the superFactor guard that divides by their sum.
		/// </summary>
		void BroadsideCalc() {
			unfixedWeight = gun1.gunWeight + gun2.gunWeight + gun3.gunWeight + gun4.gunWeight + gun5.gunWeight;
			gunsUnfixedWeightBox.Text = unfixedWeight.ToString("n0");
			// The mount total is only displayed and not stored; the mount weights are added again
			// separately into gunsWeight.
			gunsMountWeightBox.Text = (gun1.mountWeight + gun2.mountWeight + gun3.mountWeight + gun4.mountWeight + gun5.mountWeight).ToString("n0");
			armWeight = gun1.armWeight + gun2.armWeight + gun3.armWeight + gun4.armWeight + gun5.armWeight;
			// The chained assignment also writes the armour page's box, so that page shows the
			// guns' armour without computing it itself.
			gunsArmourWeightBox.Text = arm.gunsWeightBox.Text = armWeight.ToString("n0");
			magazine = gun1.magazineWeight + gun2.magazineWeight + gun3.magazineWeight + gun4.magazineWeight + gun5.magazineWeight;
			gunsMagazineBox.Text = magazine.ToString("n0");
			broadside = gun1.broadsideWeight + gun2.broadsideWeight + gun3.broadsideWeight + gun4.broadsideWeight + gun5.broadsideWeight;
			gunsBroadsideBox.Text = broadside.ToString("n0");
			// Converts the summed broadside once, instead of adding the five per-battery metric
			// values, so the total is not built from rounded parts.
			gunsBroadMetricBox.Text = main.MetricCalc(broadside, Con.pounds2kg).ToString("n0");
			gunsWeight = unfixedWeight + gun1.mountWeight + gun2.mountWeight + gun3.mountWeight + gun4.mountWeight + gun5.mountWeight;
			// The Total row sums each battery's totalWeight, which the tooltip calls gun, mount
			// and armour weight. The gunsWeight field above leaves armour out.
			gunsWeightBox.Text = (gun1.totalWeight + gun2.totalWeight + gun3.totalWeight + gun4.totalWeight + gun5.totalWeight).ToString("n0");
			borneWeight = (gun1.gunWeight * gun1.mountAdj + gun2.gunWeight * gun2.mountAdj + gun3.gunWeight * gun3.mountAdj + gun4.gunWeight * gun4.mountAdj + gun5.gunWeight * gun5.mountAdj) * 2;
			
			// Weights the super and mountAdj factors of each battery by its total weight and
			// divides by armour plus gun and mount weight. The guard avoids dividing by zero when
			// there are no guns, and then the factor falls back to 1. arm.WeightCalc runs when
			// there is some weight, or while the armour total still holds a cleared battery's.
			if (armWeight + gunsWeight > 0) {
				superFactor = (gun1.totalWeight * gun1.super * gun1.mountAdj + gun2.totalWeight * gun2.super * gun2.mountAdj + gun3.totalWeight * gun3.super * gun3.mountAdj + gun4.totalWeight * gun4.super * gun4.mountAdj + gun5.totalWeight * gun5.super * gun5.mountAdj) / (armWeight + gunsWeight);
				arm.WeightCalc();
			} else {
				superFactor = 1;
				if (arm.weight > 0) {
					arm.WeightCalc();
				}
			}
			
			// Compares displacement with a quarter of the broadside. With 4000 lbs the limit is
			// 1000: displacement 1200 calls StatusCheck(true) and clears gunWarn, while 800 calls
			// StatusCheck(false) and sets it. Zero displacement makes no call at all.
			if (hull.displacement > broadside / 4) {
				gunWarn = false;
				main.StatusCheck(true, "Design Failure: Reduce guns or increase Displacement");
			} else if (hull.displacement > 0) {
				gunWarn = true;
				main.StatusCheck(false, "Design Failure: Reduce guns or increase Displacement");
			}
				
			// Both shares are measured against the same hull.displacement; what a zero
			// displacement yields is decided by main.PercentCalc.
			pctWeight = main.PercentCalc(gunsWeight, hull.displacement);
			pctArmWeight = main.PercentCalc(armWeight, hull.displacement);
			
			// The engine and performance recalculations run when some gun weight is borne, and
			// for any hull, so that removing the last gun also refreshes their results. Before the
			// pages have loaded there is neither.
			if (borneWeight > 0 || hull.displacement > 0) {
				engine.EngineCalc();
				engine.LoadWeightCalc();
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
		}
		
		/// <summary>
		/// Disposes the components container, which owns toolTip1; the base class disposes the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates the layout. The five battery columns sit at x 84, 143, 202, 261 and 320, with
		/// totals at 380, and each row holds one kind of weight. Every numeric box starts as "0.00"
		/// until the first update. It also wires the button click handlers and the Load event that
		/// connects the control to MainForm.
		/// </summary>
		void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			this.batteryTitlelbl = new System.Windows.Forms.Label();
			this.gun1btn = new System.Windows.Forms.Button();
			this.gun2btn = new System.Windows.Forms.Button();
			this.gun3btn = new System.Windows.Forms.Button();
			this.gun4btn = new System.Windows.Forms.Button();
			this.gun5btn = new System.Windows.Forms.Button();
			this.weightsTitlelbl = new System.Windows.Forms.Label();
			this.gunMainTitlelbl = new System.Windows.Forms.Label();
			this.gun2Titlelbl = new System.Windows.Forms.Label();
			this.gun3Titlelbl = new System.Windows.Forms.Label();
			this.gun4Titlelbl = new System.Windows.Forms.Label();
			this.gun5Titlelbl = new System.Windows.Forms.Label();
			this.gunsTitlelbl = new System.Windows.Forms.Label();
			this.gunUnfixedWeightlbl = new System.Windows.Forms.Label();
			this.gunMountWeightlbl = new System.Windows.Forms.Label();
			this.gunArmourWeightlbl = new System.Windows.Forms.Label();
			this.gunTotallbl = new System.Windows.Forms.Label();
			this.gunBroadsidelbl = new System.Windows.Forms.Label();
			this.gunBroadMetriclbl = new System.Windows.Forms.Label();
			this.gunMagazinelbl = new System.Windows.Forms.Label();
			this.gun1UnfixedWeightBox = new System.Windows.Forms.Label();
			this.gun2UnfixedWeightBox = new System.Windows.Forms.Label();
			this.gun3UnfixedWeightBox = new System.Windows.Forms.Label();
			this.gun4UnfixedWeightBox = new System.Windows.Forms.Label();
			this.gun5UnfixedWeightBox = new System.Windows.Forms.Label();
			this.gunsUnfixedWeightBox = new System.Windows.Forms.Label();
			this.gun1MountWeightBox = new System.Windows.Forms.Label();
			this.gun2MountWeightBox = new System.Windows.Forms.Label();
			this.gun3MountWeightBox = new System.Windows.Forms.Label();
			this.gun4MountWeightBox = new System.Windows.Forms.Label();
			this.gun5MountWeightBox = new System.Windows.Forms.Label();
			this.gunsMountWeightBox = new System.Windows.Forms.Label();
			this.gun1ArmourWeightBox = new System.Windows.Forms.Label();
			this.gun2ArmourWeightBox = new System.Windows.Forms.Label();
			this.gun3ArmourWeightBox = new System.Windows.Forms.Label();
			this.gun4ArmourWeightBox = new System.Windows.Forms.Label();
			this.gun5ArmourWeightBox = new System.Windows.Forms.Label();
			this.gunsArmourWeightBox = new System.Windows.Forms.Label();
			this.gun1WeightBox = new System.Windows.Forms.Label();
			this.gun2WeightBox = new System.Windows.Forms.Label();
			this.gun3WeightBox = new System.Windows.Forms.Label();
			this.gun4WeightBox = new System.Windows.Forms.Label();
			this.gun5WeightBox = new System.Windows.Forms.Label();
			this.gunsWeightBox = new System.Windows.Forms.Label();
			this.gun1BroadsideBox = new System.Windows.Forms.Label();
			this.gun2BroadsideBox = new System.Windows.Forms.Label();
			this.gun3BroadsideBox = new System.Windows.Forms.Label();
			this.gun4BroadsideBox = new System.Windows.Forms.Label();
			this.gun5BroadsideBox = new System.Windows.Forms.Label();
			this.gunsBroadsideBox = new System.Windows.Forms.Label();
			this.gun1BroadMetricBox = new System.Windows.Forms.Label();
			this.gun2BroadMetricBox = new System.Windows.Forms.Label();
			this.gun3BroadMetricBox = new System.Windows.Forms.Label();
			this.gun4BroadMetricBox = new System.Windows.Forms.Label();
			this.gun5BroadMetricBox = new System.Windows.Forms.Label();
			this.gunsBroadMetricBox = new System.Windows.Forms.Label();
			this.gun1MagazineBox = new System.Windows.Forms.Label();
			this.gun2MagazineBox = new System.Windows.Forms.Label();
			this.gun3MagazineBox = new System.Windows.Forms.Label();
			this.gun4MagazineBox = new System.Windows.Forms.Label();
			this.gun5MagazineBox = new System.Windows.Forms.Label();
			this.gunsMagazineBox = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lockAllbtn = new System.Windows.Forms.Button();
			this.unlockAllbtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// batteryTitlelbl
			// 
			this.batteryTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.batteryTitlelbl.Location = new System.Drawing.Point(0, 0);
			this.batteryTitlelbl.Name = "batteryTitlelbl";
			this.batteryTitlelbl.Size = new System.Drawing.Size(63, 20);
			this.batteryTitlelbl.TabIndex = 0;
			this.batteryTitlelbl.Text = "Batteries";
			// 
			// gun1btn
			// 
			this.gun1btn.BackColor = System.Drawing.SystemColors.Control;
			this.gun1btn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gun1btn.Location = new System.Drawing.Point(84, 26);
			this.gun1btn.Name = "gun1btn";
			this.gun1btn.Size = new System.Drawing.Size(296, 22);
			this.gun1btn.TabIndex = 1;
			this.gun1btn.Text = "No main battery";
			this.toolTip1.SetToolTip(this.gun1btn, "Jump to main battery page");
			this.gun1btn.UseVisualStyleBackColor = false;
			this.gun1btn.Click += new System.EventHandler(this.Gun1btnClick);
			// 
			// gun2btn
			// 
			this.gun2btn.BackColor = System.Drawing.SystemColors.Control;
			this.gun2btn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gun2btn.Location = new System.Drawing.Point(84, 52);
			this.gun2btn.Name = "gun2btn";
			this.gun2btn.Size = new System.Drawing.Size(296, 22);
			this.gun2btn.TabIndex = 2;
			this.gun2btn.Text = "No 2nd battery";
			this.toolTip1.SetToolTip(this.gun2btn, "Jump to second battery page");
			this.gun2btn.UseVisualStyleBackColor = false;
			this.gun2btn.Click += new System.EventHandler(this.Gun2btnClick);
			// 
			// gun3btn
			// 
			this.gun3btn.BackColor = System.Drawing.SystemColors.Control;
			this.gun3btn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gun3btn.Location = new System.Drawing.Point(84, 78);
			this.gun3btn.Name = "gun3btn";
			this.gun3btn.Size = new System.Drawing.Size(296, 22);
			this.gun3btn.TabIndex = 3;
			this.gun3btn.Text = "No 3rd battery";
			this.toolTip1.SetToolTip(this.gun3btn, "Jump to third battery page");
			this.gun3btn.UseVisualStyleBackColor = false;
			this.gun3btn.Click += new System.EventHandler(this.Gun3btnClick);
			// 
			// gun4btn
			// 
			this.gun4btn.BackColor = System.Drawing.SystemColors.Control;
			this.gun4btn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gun4btn.Location = new System.Drawing.Point(84, 104);
			this.gun4btn.Name = "gun4btn";
			this.gun4btn.Size = new System.Drawing.Size(296, 22);
			this.gun4btn.TabIndex = 4;
			this.gun4btn.Text = "No 4th battery";
			this.toolTip1.SetToolTip(this.gun4btn, "Jump to fourth battery page");
			this.gun4btn.UseVisualStyleBackColor = false;
			this.gun4btn.Click += new System.EventHandler(this.Gun4btnClick);
			// 
			// gun5btn
			// 
			this.gun5btn.BackColor = System.Drawing.SystemColors.Control;
			this.gun5btn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gun5btn.Location = new System.Drawing.Point(84, 130);
			this.gun5btn.Name = "gun5btn";
			this.gun5btn.Size = new System.Drawing.Size(296, 22);
			this.gun5btn.TabIndex = 5;
			this.gun5btn.Text = "No 5th battery";
			this.toolTip1.SetToolTip(this.gun5btn, "Jump to fifth battery page");
			this.gun5btn.UseVisualStyleBackColor = false;
			this.gun5btn.Click += new System.EventHandler(this.Gun5btnClick);
			// 
			// weightsTitlelbl
			// 
			this.weightsTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.weightsTitlelbl.Location = new System.Drawing.Point(0, 160);
			this.weightsTitlelbl.Name = "weightsTitlelbl";
			this.weightsTitlelbl.Size = new System.Drawing.Size(64, 23);
			this.weightsTitlelbl.TabIndex = 326;
			this.weightsTitlelbl.Text = "Weights:";
			// 
			// gunMainTitlelbl
			// 
			this.gunMainTitlelbl.Location = new System.Drawing.Point(85, 160);
			this.gunMainTitlelbl.Name = "gunMainTitlelbl";
			this.gunMainTitlelbl.Size = new System.Drawing.Size(60, 23);
			this.gunMainTitlelbl.TabIndex = 327;
			this.gunMainTitlelbl.Text = "Main:";
			this.gunMainTitlelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// gun2Titlelbl
			// 
			this.gun2Titlelbl.Location = new System.Drawing.Point(145, 160);
			this.gun2Titlelbl.Name = "gun2Titlelbl";
			this.gun2Titlelbl.Size = new System.Drawing.Size(60, 23);
			this.gun2Titlelbl.TabIndex = 328;
			this.gun2Titlelbl.Text = "2nd:";
			this.gun2Titlelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// gun3Titlelbl
			// 
			this.gun3Titlelbl.Location = new System.Drawing.Point(204, 160);
			this.gun3Titlelbl.Name = "gun3Titlelbl";
			this.gun3Titlelbl.Size = new System.Drawing.Size(60, 23);
			this.gun3Titlelbl.TabIndex = 329;
			this.gun3Titlelbl.Text = "3rd:";
			this.gun3Titlelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// gun4Titlelbl
			// 
			this.gun4Titlelbl.Location = new System.Drawing.Point(264, 160);
			this.gun4Titlelbl.Name = "gun4Titlelbl";
			this.gun4Titlelbl.Size = new System.Drawing.Size(60, 23);
			this.gun4Titlelbl.TabIndex = 330;
			this.gun4Titlelbl.Text = "4th:";
			this.gun4Titlelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// gun5Titlelbl
			// 
			this.gun5Titlelbl.Location = new System.Drawing.Point(324, 160);
			this.gun5Titlelbl.Name = "gun5Titlelbl";
			this.gun5Titlelbl.Size = new System.Drawing.Size(60, 23);
			this.gun5Titlelbl.TabIndex = 331;
			this.gun5Titlelbl.Text = "5th:";
			this.gun5Titlelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// gunsTitlelbl
			// 
			this.gunsTitlelbl.Location = new System.Drawing.Point(387, 160);
			this.gunsTitlelbl.Name = "gunsTitlelbl";
			this.gunsTitlelbl.Size = new System.Drawing.Size(64, 23);
			this.gunsTitlelbl.TabIndex = 332;
			this.gunsTitlelbl.Text = "Total:";
			this.gunsTitlelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// gunUnfixedWeightlbl
			// 
			this.gunUnfixedWeightlbl.Location = new System.Drawing.Point(0, 184);
			this.gunUnfixedWeightlbl.Name = "gunUnfixedWeightlbl";
			this.gunUnfixedWeightlbl.Size = new System.Drawing.Size(84, 23);
			this.gunUnfixedWeightlbl.TabIndex = 333;
			this.gunUnfixedWeightlbl.Text = "Guns:";
			this.gunUnfixedWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gunMountWeightlbl
			// 
			this.gunMountWeightlbl.Location = new System.Drawing.Point(0, 206);
			this.gunMountWeightlbl.Name = "gunMountWeightlbl";
			this.gunMountWeightlbl.Size = new System.Drawing.Size(84, 23);
			this.gunMountWeightlbl.TabIndex = 334;
			this.gunMountWeightlbl.Text = "Mounts:";
			this.gunMountWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gunArmourWeightlbl
			// 
			this.gunArmourWeightlbl.Location = new System.Drawing.Point(0, 228);
			this.gunArmourWeightlbl.Name = "gunArmourWeightlbl";
			this.gunArmourWeightlbl.Size = new System.Drawing.Size(84, 23);
			this.gunArmourWeightlbl.TabIndex = 335;
			this.gunArmourWeightlbl.Text = "Armour:";
			this.gunArmourWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gunTotallbl
			// 
			this.gunTotallbl.Location = new System.Drawing.Point(0, 251);
			this.gunTotallbl.Name = "gunTotallbl";
			this.gunTotallbl.Size = new System.Drawing.Size(84, 23);
			this.gunTotallbl.TabIndex = 336;
			this.gunTotallbl.Text = "Total (t):";
			this.gunTotallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gunBroadsidelbl
			// 
			this.gunBroadsidelbl.Location = new System.Drawing.Point(0, 276);
			this.gunBroadsidelbl.Name = "gunBroadsidelbl";
			this.gunBroadsidelbl.Size = new System.Drawing.Size(84, 23);
			this.gunBroadsidelbl.TabIndex = 337;
			this.gunBroadsidelbl.Text = "Broadside (lbs):";
			this.gunBroadsidelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gunBroadMetriclbl
			// 
			this.gunBroadMetriclbl.Location = new System.Drawing.Point(0, 298);
			this.gunBroadMetriclbl.Name = "gunBroadMetriclbl";
			this.gunBroadMetriclbl.Size = new System.Drawing.Size(84, 23);
			this.gunBroadMetriclbl.TabIndex = 338;
			this.gunBroadMetriclbl.Text = "Broadside (kg):";
			this.gunBroadMetriclbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gunMagazinelbl
			// 
			this.gunMagazinelbl.Location = new System.Drawing.Point(0, 323);
			this.gunMagazinelbl.Name = "gunMagazinelbl";
			this.gunMagazinelbl.Size = new System.Drawing.Size(84, 23);
			this.gunMagazinelbl.TabIndex = 339;
			this.gunMagazinelbl.Text = "Magazine (t):";
			this.gunMagazinelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gun1UnfixedWeightBox
			// 
			this.gun1UnfixedWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun1UnfixedWeightBox.Location = new System.Drawing.Point(84, 184);
			this.gun1UnfixedWeightBox.Name = "gun1UnfixedWeightBox";
			this.gun1UnfixedWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun1UnfixedWeightBox.TabIndex = 340;
			this.gun1UnfixedWeightBox.Text = "0.00";
			this.gun1UnfixedWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun1UnfixedWeightBox, "Gun unfixed weight including any breach");
			// 
			// gun2UnfixedWeightBox
			// 
			this.gun2UnfixedWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun2UnfixedWeightBox.Location = new System.Drawing.Point(143, 184);
			this.gun2UnfixedWeightBox.Name = "gun2UnfixedWeightBox";
			this.gun2UnfixedWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun2UnfixedWeightBox.TabIndex = 341;
			this.gun2UnfixedWeightBox.Text = "0.00";
			this.gun2UnfixedWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun2UnfixedWeightBox, "Gun unfixed weight including any breach");
			// 
			// gun3UnfixedWeightBox
			// 
			this.gun3UnfixedWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun3UnfixedWeightBox.Location = new System.Drawing.Point(202, 184);
			this.gun3UnfixedWeightBox.Name = "gun3UnfixedWeightBox";
			this.gun3UnfixedWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun3UnfixedWeightBox.TabIndex = 342;
			this.gun3UnfixedWeightBox.Text = "0.00";
			this.gun3UnfixedWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun3UnfixedWeightBox, "Gun unfixed weight including any breach");
			// 
			// gun4UnfixedWeightBox
			// 
			this.gun4UnfixedWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun4UnfixedWeightBox.Location = new System.Drawing.Point(261, 184);
			this.gun4UnfixedWeightBox.Name = "gun4UnfixedWeightBox";
			this.gun4UnfixedWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun4UnfixedWeightBox.TabIndex = 343;
			this.gun4UnfixedWeightBox.Text = "0.00";
			this.gun4UnfixedWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun4UnfixedWeightBox, "Gun unfixed weight including any breach");
			// 
			// gun5UnfixedWeightBox
			// 
			this.gun5UnfixedWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun5UnfixedWeightBox.Location = new System.Drawing.Point(320, 184);
			this.gun5UnfixedWeightBox.Name = "gun5UnfixedWeightBox";
			this.gun5UnfixedWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun5UnfixedWeightBox.TabIndex = 344;
			this.gun5UnfixedWeightBox.Text = "0.00";
			this.gun5UnfixedWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun5UnfixedWeightBox, "Gun unfixed weight including any breach");
			// 
			// gunsUnfixedWeightBox
			// 
			this.gunsUnfixedWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gunsUnfixedWeightBox.Location = new System.Drawing.Point(380, 184);
			this.gunsUnfixedWeightBox.Name = "gunsUnfixedWeightBox";
			this.gunsUnfixedWeightBox.Size = new System.Drawing.Size(64, 23);
			this.gunsUnfixedWeightBox.TabIndex = 345;
			this.gunsUnfixedWeightBox.Text = "0.00";
			this.gunsUnfixedWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gunsUnfixedWeightBox, "Gun unfixed weight including any breach");
			// 
			// gun1MountWeightBox
			// 
			this.gun1MountWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun1MountWeightBox.Location = new System.Drawing.Point(84, 206);
			this.gun1MountWeightBox.Name = "gun1MountWeightBox";
			this.gun1MountWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun1MountWeightBox.TabIndex = 346;
			this.gun1MountWeightBox.Text = "0.00";
			this.gun1MountWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun1MountWeightBox, "Mount weight excluding armour and unfixed weight");
			// 
			// gun2MountWeightBox
			// 
			this.gun2MountWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun2MountWeightBox.Location = new System.Drawing.Point(143, 206);
			this.gun2MountWeightBox.Name = "gun2MountWeightBox";
			this.gun2MountWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun2MountWeightBox.TabIndex = 347;
			this.gun2MountWeightBox.Text = "0.00";
			this.gun2MountWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun2MountWeightBox, "Mount weight excluding armour and unfixed weight");
			// 
			// gun3MountWeightBox
			// 
			this.gun3MountWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun3MountWeightBox.Location = new System.Drawing.Point(202, 206);
			this.gun3MountWeightBox.Name = "gun3MountWeightBox";
			this.gun3MountWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun3MountWeightBox.TabIndex = 348;
			this.gun3MountWeightBox.Text = "0.00";
			this.gun3MountWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun3MountWeightBox, "Mount weight excluding armour and unfixed weight");
			// 
			// gun4MountWeightBox
			// 
			this.gun4MountWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun4MountWeightBox.Location = new System.Drawing.Point(261, 206);
			this.gun4MountWeightBox.Name = "gun4MountWeightBox";
			this.gun4MountWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun4MountWeightBox.TabIndex = 349;
			this.gun4MountWeightBox.Text = "0.00";
			this.gun4MountWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun4MountWeightBox, "Mount weight excluding armour and unfixed weight");
			// 
			// gun5MountWeightBox
			// 
			this.gun5MountWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun5MountWeightBox.Location = new System.Drawing.Point(320, 206);
			this.gun5MountWeightBox.Name = "gun5MountWeightBox";
			this.gun5MountWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun5MountWeightBox.TabIndex = 350;
			this.gun5MountWeightBox.Text = "0.00";
			this.gun5MountWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun5MountWeightBox, "Mount weight excluding armour and unfixed weight");
			// 
			// gunsMountWeightBox
			// 
			this.gunsMountWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gunsMountWeightBox.Location = new System.Drawing.Point(380, 206);
			this.gunsMountWeightBox.Name = "gunsMountWeightBox";
			this.gunsMountWeightBox.Size = new System.Drawing.Size(64, 23);
			this.gunsMountWeightBox.TabIndex = 351;
			this.gunsMountWeightBox.Text = "0.00";
			this.gunsMountWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gunsMountWeightBox, "Mount weight excluding armour and unfixed weight");
			// 
			// gun1ArmourWeightBox
			// 
			this.gun1ArmourWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun1ArmourWeightBox.Location = new System.Drawing.Point(84, 228);
			this.gun1ArmourWeightBox.Name = "gun1ArmourWeightBox";
			this.gun1ArmourWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun1ArmourWeightBox.TabIndex = 352;
			this.gun1ArmourWeightBox.Text = "0.00";
			this.gun1ArmourWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun1ArmourWeightBox, "Armour weight");
			// 
			// gun2ArmourWeightBox
			// 
			this.gun2ArmourWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun2ArmourWeightBox.Location = new System.Drawing.Point(143, 228);
			this.gun2ArmourWeightBox.Name = "gun2ArmourWeightBox";
			this.gun2ArmourWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun2ArmourWeightBox.TabIndex = 353;
			this.gun2ArmourWeightBox.Text = "0.00";
			this.gun2ArmourWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun2ArmourWeightBox, "Armour weight");
			// 
			// gun3ArmourWeightBox
			// 
			this.gun3ArmourWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun3ArmourWeightBox.Location = new System.Drawing.Point(202, 228);
			this.gun3ArmourWeightBox.Name = "gun3ArmourWeightBox";
			this.gun3ArmourWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun3ArmourWeightBox.TabIndex = 354;
			this.gun3ArmourWeightBox.Text = "0.00";
			this.gun3ArmourWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun3ArmourWeightBox, "Armour weight");
			// 
			// gun4ArmourWeightBox
			// 
			this.gun4ArmourWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun4ArmourWeightBox.Location = new System.Drawing.Point(261, 228);
			this.gun4ArmourWeightBox.Name = "gun4ArmourWeightBox";
			this.gun4ArmourWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun4ArmourWeightBox.TabIndex = 355;
			this.gun4ArmourWeightBox.Text = "0.00";
			this.gun4ArmourWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun4ArmourWeightBox, "Armour weight");
			// 
			// gun5ArmourWeightBox
			// 
			this.gun5ArmourWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun5ArmourWeightBox.Location = new System.Drawing.Point(320, 228);
			this.gun5ArmourWeightBox.Name = "gun5ArmourWeightBox";
			this.gun5ArmourWeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun5ArmourWeightBox.TabIndex = 356;
			this.gun5ArmourWeightBox.Text = "0.00";
			this.gun5ArmourWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun5ArmourWeightBox, "Armour weight");
			// 
			// gunsArmourWeightBox
			// 
			this.gunsArmourWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gunsArmourWeightBox.Location = new System.Drawing.Point(380, 228);
			this.gunsArmourWeightBox.Name = "gunsArmourWeightBox";
			this.gunsArmourWeightBox.Size = new System.Drawing.Size(64, 23);
			this.gunsArmourWeightBox.TabIndex = 357;
			this.gunsArmourWeightBox.Text = "0.00";
			this.gunsArmourWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gunsArmourWeightBox, "Armour weight");
			// 
			// gun1WeightBox
			// 
			this.gun1WeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun1WeightBox.Location = new System.Drawing.Point(84, 251);
			this.gun1WeightBox.Name = "gun1WeightBox";
			this.gun1WeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun1WeightBox.TabIndex = 358;
			this.gun1WeightBox.Text = "0.00";
			this.gun1WeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun1WeightBox, "Gun, mount and armour weight");
			// 
			// gun2WeightBox
			// 
			this.gun2WeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun2WeightBox.Location = new System.Drawing.Point(143, 251);
			this.gun2WeightBox.Name = "gun2WeightBox";
			this.gun2WeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun2WeightBox.TabIndex = 359;
			this.gun2WeightBox.Text = "0.00";
			this.gun2WeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun2WeightBox, "Gun, mount and armour weight");
			// 
			// gun3WeightBox
			// 
			this.gun3WeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun3WeightBox.Location = new System.Drawing.Point(202, 251);
			this.gun3WeightBox.Name = "gun3WeightBox";
			this.gun3WeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun3WeightBox.TabIndex = 360;
			this.gun3WeightBox.Text = "0.00";
			this.gun3WeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun3WeightBox, "Gun, mount and armour weight");
			// 
			// gun4WeightBox
			// 
			this.gun4WeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun4WeightBox.Location = new System.Drawing.Point(261, 251);
			this.gun4WeightBox.Name = "gun4WeightBox";
			this.gun4WeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun4WeightBox.TabIndex = 361;
			this.gun4WeightBox.Text = "0.00";
			this.gun4WeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun4WeightBox, "Gun, mount and armour weight");
			// 
			// gun5WeightBox
			// 
			this.gun5WeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun5WeightBox.Location = new System.Drawing.Point(320, 251);
			this.gun5WeightBox.Name = "gun5WeightBox";
			this.gun5WeightBox.Size = new System.Drawing.Size(60, 23);
			this.gun5WeightBox.TabIndex = 362;
			this.gun5WeightBox.Text = "0.00";
			this.gun5WeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun5WeightBox, "Gun, mount and armour weight");
			// 
			// gunsWeightBox
			// 
			this.gunsWeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gunsWeightBox.Location = new System.Drawing.Point(380, 251);
			this.gunsWeightBox.Name = "gunsWeightBox";
			this.gunsWeightBox.Size = new System.Drawing.Size(64, 23);
			this.gunsWeightBox.TabIndex = 363;
			this.gunsWeightBox.Text = "0.00";
			this.gunsWeightBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gunsWeightBox, "Gun, mount and armour weight");
			// 
			// gun1BroadsideBox
			// 
			this.gun1BroadsideBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun1BroadsideBox.Location = new System.Drawing.Point(84, 276);
			this.gun1BroadsideBox.Name = "gun1BroadsideBox";
			this.gun1BroadsideBox.Size = new System.Drawing.Size(60, 23);
			this.gun1BroadsideBox.TabIndex = 365;
			this.gun1BroadsideBox.Text = "0.00";
			this.gun1BroadsideBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun1BroadsideBox, "Combined weight of one shot from each barrel");
			// 
			// gun2BroadsideBox
			// 
			this.gun2BroadsideBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun2BroadsideBox.Location = new System.Drawing.Point(143, 276);
			this.gun2BroadsideBox.Name = "gun2BroadsideBox";
			this.gun2BroadsideBox.Size = new System.Drawing.Size(60, 23);
			this.gun2BroadsideBox.TabIndex = 366;
			this.gun2BroadsideBox.Text = "0.00";
			this.gun2BroadsideBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun2BroadsideBox, "Combined weight of one shot from each barrel");
			// 
			// gun3BroadsideBox
			// 
			this.gun3BroadsideBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun3BroadsideBox.Location = new System.Drawing.Point(202, 276);
			this.gun3BroadsideBox.Name = "gun3BroadsideBox";
			this.gun3BroadsideBox.Size = new System.Drawing.Size(60, 23);
			this.gun3BroadsideBox.TabIndex = 367;
			this.gun3BroadsideBox.Text = "0.00";
			this.gun3BroadsideBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun3BroadsideBox, "Combined weight of one shot from each barrel");
			// 
			// gun4BroadsideBox
			// 
			this.gun4BroadsideBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun4BroadsideBox.Location = new System.Drawing.Point(261, 276);
			this.gun4BroadsideBox.Name = "gun4BroadsideBox";
			this.gun4BroadsideBox.Size = new System.Drawing.Size(60, 23);
			this.gun4BroadsideBox.TabIndex = 368;
			this.gun4BroadsideBox.Text = "0.00";
			this.gun4BroadsideBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun4BroadsideBox, "Combined weight of one shot from each barrel");
			// 
			// gun5BroadsideBox
			// 
			this.gun5BroadsideBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun5BroadsideBox.Location = new System.Drawing.Point(320, 276);
			this.gun5BroadsideBox.Name = "gun5BroadsideBox";
			this.gun5BroadsideBox.Size = new System.Drawing.Size(60, 23);
			this.gun5BroadsideBox.TabIndex = 369;
			this.gun5BroadsideBox.Text = "0.00";
			this.gun5BroadsideBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun5BroadsideBox, "Combined weight of one shot from each barrel");
			// 
			// gunsBroadsideBox
			// 
			this.gunsBroadsideBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gunsBroadsideBox.Location = new System.Drawing.Point(380, 276);
			this.gunsBroadsideBox.Name = "gunsBroadsideBox";
			this.gunsBroadsideBox.Size = new System.Drawing.Size(64, 23);
			this.gunsBroadsideBox.TabIndex = 370;
			this.gunsBroadsideBox.Text = "0.00";
			this.gunsBroadsideBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gunsBroadsideBox, "Combined weight of one shot from each barrel");
			// 
			// gun1BroadMetricBox
			// 
			this.gun1BroadMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun1BroadMetricBox.Location = new System.Drawing.Point(84, 298);
			this.gun1BroadMetricBox.Name = "gun1BroadMetricBox";
			this.gun1BroadMetricBox.Size = new System.Drawing.Size(60, 23);
			this.gun1BroadMetricBox.TabIndex = 371;
			this.gun1BroadMetricBox.Text = "0.00";
			this.gun1BroadMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun1BroadMetricBox, "Combined weight of one shot from each barrel");
			// 
			// gun2BroadMetricBox
			// 
			this.gun2BroadMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun2BroadMetricBox.Location = new System.Drawing.Point(143, 298);
			this.gun2BroadMetricBox.Name = "gun2BroadMetricBox";
			this.gun2BroadMetricBox.Size = new System.Drawing.Size(60, 23);
			this.gun2BroadMetricBox.TabIndex = 372;
			this.gun2BroadMetricBox.Text = "0.00";
			this.gun2BroadMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun2BroadMetricBox, "Combined weight of one shot from each barrel");
			// 
			// gun3BroadMetricBox
			// 
			this.gun3BroadMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun3BroadMetricBox.Location = new System.Drawing.Point(202, 298);
			this.gun3BroadMetricBox.Name = "gun3BroadMetricBox";
			this.gun3BroadMetricBox.Size = new System.Drawing.Size(60, 23);
			this.gun3BroadMetricBox.TabIndex = 373;
			this.gun3BroadMetricBox.Text = "0.00";
			this.gun3BroadMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun3BroadMetricBox, "Combined weight of one shot from each barrel");
			// 
			// gun4BroadMetricBox
			// 
			this.gun4BroadMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun4BroadMetricBox.Location = new System.Drawing.Point(261, 298);
			this.gun4BroadMetricBox.Name = "gun4BroadMetricBox";
			this.gun4BroadMetricBox.Size = new System.Drawing.Size(60, 23);
			this.gun4BroadMetricBox.TabIndex = 374;
			this.gun4BroadMetricBox.Text = "0.00";
			this.gun4BroadMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun4BroadMetricBox, "Combined weight of one shot from each barrel");
			// 
			// gun5BroadMetricBox
			// 
			this.gun5BroadMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun5BroadMetricBox.Location = new System.Drawing.Point(320, 298);
			this.gun5BroadMetricBox.Name = "gun5BroadMetricBox";
			this.gun5BroadMetricBox.Size = new System.Drawing.Size(60, 23);
			this.gun5BroadMetricBox.TabIndex = 375;
			this.gun5BroadMetricBox.Text = "0.00";
			this.gun5BroadMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun5BroadMetricBox, "Combined weight of one shot from each barrel");
			// 
			// gunsBroadMetricBox
			// 
			this.gunsBroadMetricBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gunsBroadMetricBox.Location = new System.Drawing.Point(380, 298);
			this.gunsBroadMetricBox.Name = "gunsBroadMetricBox";
			this.gunsBroadMetricBox.Size = new System.Drawing.Size(64, 23);
			this.gunsBroadMetricBox.TabIndex = 376;
			this.gunsBroadMetricBox.Text = "0.00";
			this.gunsBroadMetricBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gunsBroadMetricBox, "Combined weight of one shot from each barrel");
			// 
			// gun1MagazineBox
			// 
			this.gun1MagazineBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun1MagazineBox.Location = new System.Drawing.Point(84, 323);
			this.gun1MagazineBox.Name = "gun1MagazineBox";
			this.gun1MagazineBox.Size = new System.Drawing.Size(60, 23);
			this.gun1MagazineBox.TabIndex = 377;
			this.gun1MagazineBox.Text = "0.00";
			this.gun1MagazineBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun1MagazineBox, "Magazine weight (t)");
			// 
			// gun2MagazineBox
			// 
			this.gun2MagazineBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun2MagazineBox.Location = new System.Drawing.Point(143, 323);
			this.gun2MagazineBox.Name = "gun2MagazineBox";
			this.gun2MagazineBox.Size = new System.Drawing.Size(60, 23);
			this.gun2MagazineBox.TabIndex = 378;
			this.gun2MagazineBox.Text = "0.00";
			this.gun2MagazineBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun2MagazineBox, "Magazine weight (t)");
			// 
			// gun3MagazineBox
			// 
			this.gun3MagazineBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun3MagazineBox.Location = new System.Drawing.Point(202, 323);
			this.gun3MagazineBox.Name = "gun3MagazineBox";
			this.gun3MagazineBox.Size = new System.Drawing.Size(60, 23);
			this.gun3MagazineBox.TabIndex = 379;
			this.gun3MagazineBox.Text = "0.00";
			this.gun3MagazineBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun3MagazineBox, "Magazine weight (t)");
			// 
			// gun4MagazineBox
			// 
			this.gun4MagazineBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun4MagazineBox.Location = new System.Drawing.Point(261, 323);
			this.gun4MagazineBox.Name = "gun4MagazineBox";
			this.gun4MagazineBox.Size = new System.Drawing.Size(60, 23);
			this.gun4MagazineBox.TabIndex = 380;
			this.gun4MagazineBox.Text = "0.00";
			this.gun4MagazineBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun4MagazineBox, "Magazine weight (t)");
			// 
			// gun5MagazineBox
			// 
			this.gun5MagazineBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gun5MagazineBox.Location = new System.Drawing.Point(320, 323);
			this.gun5MagazineBox.Name = "gun5MagazineBox";
			this.gun5MagazineBox.Size = new System.Drawing.Size(60, 23);
			this.gun5MagazineBox.TabIndex = 381;
			this.gun5MagazineBox.Text = "0.00";
			this.gun5MagazineBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gun5MagazineBox, "Magazine weight (t)");
			// 
			// gunsMagazineBox
			// 
			this.gunsMagazineBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gunsMagazineBox.Location = new System.Drawing.Point(380, 323);
			this.gunsMagazineBox.Name = "gunsMagazineBox";
			this.gunsMagazineBox.Size = new System.Drawing.Size(64, 23);
			this.gunsMagazineBox.TabIndex = 382;
			this.gunsMagazineBox.Text = "0.00";
			this.gunsMagazineBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.gunsMagazineBox, "Magazine weight (t)");
			// 
			// lockAllbtn
			// 
			this.lockAllbtn.BackColor = System.Drawing.SystemColors.Control;
			this.lockAllbtn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lockAllbtn.Location = new System.Drawing.Point(383, 26);
			this.lockAllbtn.Name = "lockAllbtn";
			this.lockAllbtn.Size = new System.Drawing.Size(61, 61);
			this.lockAllbtn.TabIndex = 383;
			this.lockAllbtn.Text = "Lock all shell weights";
			this.toolTip1.SetToolTip(this.lockAllbtn, "Locks all shell weights so they don\'t change with other inputs");
			this.lockAllbtn.UseVisualStyleBackColor = false;
			this.lockAllbtn.Click += new System.EventHandler(this.LockAllbtnClick);
			// 
			// unlockAllbtn
			// 
			this.unlockAllbtn.BackColor = System.Drawing.SystemColors.Control;
			this.unlockAllbtn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.unlockAllbtn.Location = new System.Drawing.Point(383, 91);
			this.unlockAllbtn.Name = "unlockAllbtn";
			this.unlockAllbtn.Size = new System.Drawing.Size(61, 61);
			this.unlockAllbtn.TabIndex = 384;
			this.unlockAllbtn.Text = "Unlock all shell weights";
			this.toolTip1.SetToolTip(this.unlockAllbtn, "Unlocks all shell weights so they do change with other inputs");
			this.unlockAllbtn.UseVisualStyleBackColor = false;
			this.unlockAllbtn.Click += new System.EventHandler(this.UnlockAllbtnClick);
			// 
			// GunsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.unlockAllbtn);
			this.Controls.Add(this.lockAllbtn);
			this.Controls.Add(this.gunsMagazineBox);
			this.Controls.Add(this.gun5MagazineBox);
			this.Controls.Add(this.gun4MagazineBox);
			this.Controls.Add(this.gun3MagazineBox);
			this.Controls.Add(this.gun2MagazineBox);
			this.Controls.Add(this.gun1MagazineBox);
			this.Controls.Add(this.gunsBroadMetricBox);
			this.Controls.Add(this.gun5BroadMetricBox);
			this.Controls.Add(this.gun4BroadMetricBox);
			this.Controls.Add(this.gun3BroadMetricBox);
			this.Controls.Add(this.gun2BroadMetricBox);
			this.Controls.Add(this.gun1BroadMetricBox);
			this.Controls.Add(this.gunsBroadsideBox);
			this.Controls.Add(this.gun5BroadsideBox);
			this.Controls.Add(this.gun4BroadsideBox);
			this.Controls.Add(this.gun3BroadsideBox);
			this.Controls.Add(this.gun2BroadsideBox);
			this.Controls.Add(this.gun1BroadsideBox);
			this.Controls.Add(this.gunsWeightBox);
			this.Controls.Add(this.gun5WeightBox);
			this.Controls.Add(this.gun4WeightBox);
			this.Controls.Add(this.gun3WeightBox);
			this.Controls.Add(this.gun2WeightBox);
			this.Controls.Add(this.gun1WeightBox);
			this.Controls.Add(this.gunsArmourWeightBox);
			this.Controls.Add(this.gun5ArmourWeightBox);
			this.Controls.Add(this.gun4ArmourWeightBox);
			this.Controls.Add(this.gun3ArmourWeightBox);
			this.Controls.Add(this.gun2ArmourWeightBox);
			this.Controls.Add(this.gun1ArmourWeightBox);
			this.Controls.Add(this.gunsMountWeightBox);
			this.Controls.Add(this.gun5MountWeightBox);
			this.Controls.Add(this.gun4MountWeightBox);
			this.Controls.Add(this.gun3MountWeightBox);
			this.Controls.Add(this.gun2MountWeightBox);
			this.Controls.Add(this.gun1MountWeightBox);
			this.Controls.Add(this.gunsUnfixedWeightBox);
			this.Controls.Add(this.gun5UnfixedWeightBox);
			this.Controls.Add(this.gun4UnfixedWeightBox);
			this.Controls.Add(this.gun3UnfixedWeightBox);
			this.Controls.Add(this.gun2UnfixedWeightBox);
			this.Controls.Add(this.gun1UnfixedWeightBox);
			this.Controls.Add(this.gunMagazinelbl);
			this.Controls.Add(this.gunBroadMetriclbl);
			this.Controls.Add(this.gunBroadsidelbl);
			this.Controls.Add(this.gunTotallbl);
			this.Controls.Add(this.gunArmourWeightlbl);
			this.Controls.Add(this.gunMountWeightlbl);
			this.Controls.Add(this.gunUnfixedWeightlbl);
			this.Controls.Add(this.gunsTitlelbl);
			this.Controls.Add(this.gun5Titlelbl);
			this.Controls.Add(this.gun4Titlelbl);
			this.Controls.Add(this.gun3Titlelbl);
			this.Controls.Add(this.gun2Titlelbl);
			this.Controls.Add(this.gunMainTitlelbl);
			this.Controls.Add(this.weightsTitlelbl);
			this.Controls.Add(this.gun5btn);
			this.Controls.Add(this.gun4btn);
			this.Controls.Add(this.gun3btn);
			this.Controls.Add(this.gun2btn);
			this.Controls.Add(this.gun1btn);
			this.Controls.Add(this.batteryTitlelbl);
			this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Name = "GunsControl";
			this.Size = new System.Drawing.Size(455, 360);
			this.Load += new System.EventHandler(this.GunsControlLoad);
			this.ResumeLayout(false);
		}
	}
}
