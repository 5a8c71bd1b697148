/*
 * Keeps the weapons page's totals in step with its inputs. Each edit to a miscellaneous or void
 * weight box stores the parsed value and calls SpaceNweightCalc. That method adds up the five
 * weapon rows and splits their area between deck area and hull volume by location index. It then
 * shows the totals, works out each total's share of hull displacement and reruns the engine and
 * performance calculations. The sibling page references are set on Load, so any recalculation
 * before Load would dereference null fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
	/// <summary>
	/// Weapons page: the torpedo, mine and depth-charge rows and the miscellaneous weights, with
	/// their totals passed on to the engine and performance pages.
	/// </summary>
	public class WeaponsControl : UserControl
	{
		/// <summary>
		/// All four page references are null until WeaponsControlLoad runs outside design mode, and
		/// every calculation here goes through them.
		/// </summary>
		MainForm main;
		HullControl hull;
		EngineControl engine;
		PerformanceControl perf;

		/// <summary>
		/// Torpedoes, mines and depth charges with their mounts. The misc and void weights are kept
		/// apart in miscWeight; the engine page subtracts both from displacement.
		/// </summary>
		public float weight;
		/// <summary>
		/// Sum of the four miscellaneous weights and voidWeight, rebuilt on every SpaceNweightCalc
		/// call.
		/// </summary>
		public float miscWeight;
		public float miscWeightVital;
		public float miscWeightHull;
		public float miscWeightDeck;
		public float miscWeightAbove;
		public float voidWeight;
		/// <summary>
		/// Shares of hull.displacement from main.PercentCalc, refreshed only inside
		/// SpaceNweightCalc.
		/// </summary>
		public float pctWeaponWeight;
		public float pctMiscWeight;
		/// <summary>
		/// Square feet of deck taken by rows in deck locations (indexes 0-3).
		/// </summary>
		public float deckArea;
		/// <summary>
		/// Cubic feet of hull taken by rows in submerged locations (indexes above 3).
		/// </summary>
		public float hullVolume;

		public WeaponControl torpControl1;
		public WeaponControl torpControl2;
		public WeaponControl mineControl1;
		public WeaponControl dcControl1;
		public WeaponControl dcControl2;
		public TextBox miscWeightVitalBox;
		public TextBox miscWeightHullBox;
		public TextBox miscWeightDeckBox;
		public TextBox miscWeightAboveBox;
		public TextBox voidWeightBox;
		public TextBox weightBox;
		public TextBox miscWeightBox;
		public TextBox deckAreaBox;
		public TextBox hullVolumeBox;
		public TextBox descriptionBox;
		private Label numberlbl;
		private Label loadslbl;
		private Label sizelbl;
		private Label lengthlbl;
		private Label locationlbl;
		private Label weightlbl;
		private Label torp1lbl;
		private Label torp2lbl;
		private Label mine1lbl;
		private Label dc1lbl;
		private Label dc2lbl;
		private Label misclbl;
		private Label miscVitallbl;
		private Label miscHulllbl;
		private Label miscDecklbl;
		private Label miscAbovelbl;
		private Label voidlbl;
		private Label totalWeightlbl;
		private Label totalMisclbl;
		private Label deckArealbl;
		private Label hullVolumelbl;
		private ToolTip toolTip1;
		private IContainer components;

		public WeaponsControl()
		{
			InitializeComponent();
		}

		void WeaponsControlLoad(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				main = (MainForm)ParentForm;
				hull = main.hullControl;
				engine = main.engineControl;
				perf = main.performanceControl;
				// The rows' own Load events have already filled their unit lists by now.
				torpControl1.scale.SelectedIndex = 0;
				torpControl2.scale.SelectedIndex = 0;
				mineControl1.scale.SelectedIndex = 0;
				dcControl1.scale.SelectedIndex = 0;
				dcControl2.scale.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Any sender other than the first four boxes falls to the void branch; the five input
		/// boxes are the only subscribers. Only the edited box is re-parsed, and the other weights
		/// keep their stored values.
		/// </summary>
		void MiscWeightBoxTextChanged(object sender, EventArgs e)
		{
			if (sender == miscWeightVitalBox)
			{
				miscWeightVital = main.FpCheck(miscWeightVitalBox.Text, Con.none, 0);
			}
			else if (sender == miscWeightHullBox)
			{
				miscWeightHull = main.FpCheck(miscWeightHullBox.Text, Con.none, 0);
			}
			else if (sender == miscWeightDeckBox)
			{
				miscWeightDeck = main.FpCheck(miscWeightDeckBox.Text, Con.none, 0);
			}
			else if (sender == miscWeightAboveBox)
			{
				miscWeightAbove = main.FpCheck(miscWeightAboveBox.Text, Con.none, 0);
			}
			else
			{
				voidWeight = main.FpCheck(voidWeightBox.Text, Con.none, 0);
			}
			// Runs on every keystroke, so the totals and dependent pages track partial input.
			SpaceNweightCalc();
		}

		public void SpaceNweightCalc()
		{
			WeaponControl[] rows = { torpControl1, torpControl2, mineControl1, dcControl1, dcControl2 };
			// The totals restart at zero because every call re-adds all rows from scratch.
			weight = deckArea = hullVolume = 0;
			foreach (WeaponControl row in rows)
			{
				weight += row.weaponWeight + row.mountWeight;
				// Only torpedo rows have area; their locations above 3 are the submerged tubes and
				// below water reloads, whose area figure is a volume inside the hull.
				if (row.locationChoice.SelectedIndex > 3)
				{
					// Example: a row at location 5 with area 400 adds 400 here, while at location
					// 3 it would add 400 to deckArea; SelectedIndex -1 also lands in the deck
					// branch.
					hullVolume += row.area;
				}
				else
				{
					deckArea += row.area;
				}
			}
			// Example: 10 + 5 + 2 + 1 + 3 gives a miscWeight of 21.
			miscWeight = miscWeightVital + miscWeightHull + miscWeightDeck + miscWeightAbove + voidWeight;
			weightBox.Text = weight.ToString("n2");
			miscWeightBox.Text = miscWeight.ToString("n2");
			// Area and volume are shown rounded to whole numbers, while the weights keep two
			// decimals.
			deckAreaBox.Text = deckArea.ToString("n0");
			hullVolumeBox.Text = hullVolume.ToString("n0");
			// Uses hull.displacement as it stands now, so a later displacement change needs
			// another call to refresh these.
			pctWeaponWeight = main.PercentCalc(weight, hull.displacement);
			pctMiscWeight = main.PercentCalc(miscWeight, hull.displacement);

			// The engine figures are recomputed first, then the performance checks in this fixed
			// sequence.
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each input box gets its Text of "0" before its TextChanged handler is attached, so no
		/// recalculation fires during construction while main is still null.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.torpControl1 = new SpringSharpMono.WeaponControl();
			this.torpControl2 = new SpringSharpMono.WeaponControl();
			this.mineControl1 = new SpringSharpMono.WeaponControl();
			this.dcControl1 = new SpringSharpMono.WeaponControl();
			this.dcControl2 = new SpringSharpMono.WeaponControl();
			this.miscWeightVitalBox = new System.Windows.Forms.TextBox();
			this.miscWeightHullBox = new System.Windows.Forms.TextBox();
			this.miscWeightDeckBox = new System.Windows.Forms.TextBox();
			this.miscWeightAboveBox = new System.Windows.Forms.TextBox();
			this.voidWeightBox = new System.Windows.Forms.TextBox();
			this.weightBox = new System.Windows.Forms.TextBox();
			this.miscWeightBox = new System.Windows.Forms.TextBox();
			this.deckAreaBox = new System.Windows.Forms.TextBox();
			this.hullVolumeBox = new System.Windows.Forms.TextBox();
			this.descriptionBox = new System.Windows.Forms.TextBox();
			this.numberlbl = new System.Windows.Forms.Label();
			this.loadslbl = new System.Windows.Forms.Label();
			this.sizelbl = new System.Windows.Forms.Label();
			this.lengthlbl = new System.Windows.Forms.Label();
			this.locationlbl = new System.Windows.Forms.Label();
			this.weightlbl = new System.Windows.Forms.Label();
			this.torp1lbl = new System.Windows.Forms.Label();
			this.torp2lbl = new System.Windows.Forms.Label();
			this.mine1lbl = new System.Windows.Forms.Label();
			this.dc1lbl = new System.Windows.Forms.Label();
			this.dc2lbl = new System.Windows.Forms.Label();
			this.misclbl = new System.Windows.Forms.Label();
			this.miscVitallbl = new System.Windows.Forms.Label();
			this.miscHulllbl = new System.Windows.Forms.Label();
			this.miscDecklbl = new System.Windows.Forms.Label();
			this.miscAbovelbl = new System.Windows.Forms.Label();
			this.voidlbl = new System.Windows.Forms.Label();
			this.totalWeightlbl = new System.Windows.Forms.Label();
			this.totalMisclbl = new System.Windows.Forms.Label();
			this.deckArealbl = new System.Windows.Forms.Label();
			this.hullVolumelbl = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// torpControl1
			// 
			// The rows are wider than their 384 pixel design because Mono widens the boxes inside a
			// row for the fallback font but not the row itself, which would cut off the weight box.
			this.torpControl1.Location = new System.Drawing.Point(8, 62);
			this.torpControl1.Name = "torpControl1";
			this.torpControl1.Size = new System.Drawing.Size(448, 44);
			this.torpControl1.TabIndex = 0;
			// 
			// torpControl2
			// 
			this.torpControl2.Location = new System.Drawing.Point(8, 120);
			this.torpControl2.Name = "torpControl2";
			this.torpControl2.Size = new System.Drawing.Size(448, 44);
			this.torpControl2.TabIndex = 1;
			// 
			// mineControl1
			// 
			this.mineControl1.Location = new System.Drawing.Point(8, 178);
			this.mineControl1.Name = "mineControl1";
			this.mineControl1.Size = new System.Drawing.Size(448, 44);
			this.mineControl1.TabIndex = 2;
			// 
			// dcControl1
			// 
			this.dcControl1.Location = new System.Drawing.Point(8, 236);
			this.dcControl1.Name = "dcControl1";
			this.dcControl1.Size = new System.Drawing.Size(448, 44);
			this.dcControl1.TabIndex = 3;
			// 
			// dcControl2
			// 
			this.dcControl2.Location = new System.Drawing.Point(8, 294);
			this.dcControl2.Name = "dcControl2";
			this.dcControl2.Size = new System.Drawing.Size(448, 44);
			this.dcControl2.TabIndex = 4;
			// 
			// miscWeightVitalBox
			// 
			this.miscWeightVitalBox.Location = new System.Drawing.Point(8, 372);
			this.miscWeightVitalBox.Name = "miscWeightVitalBox";
			this.miscWeightVitalBox.Size = new System.Drawing.Size(76, 20);
			this.miscWeightVitalBox.TabIndex = 5;
			this.miscWeightVitalBox.Text = "0";
			this.miscWeightVitalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightVitalBox, "Miscellaneous weight in vital spaces, long tons");
			this.miscWeightVitalBox.TextChanged += new System.EventHandler(this.MiscWeightBoxTextChanged);
			// 
			// miscWeightHullBox
			// 
			this.miscWeightHullBox.Location = new System.Drawing.Point(88, 372);
			this.miscWeightHullBox.Name = "miscWeightHullBox";
			this.miscWeightHullBox.Size = new System.Drawing.Size(76, 20);
			this.miscWeightHullBox.TabIndex = 6;
			this.miscWeightHullBox.Text = "0";
			this.miscWeightHullBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightHullBox, "Miscellaneous weight in the hull outside vital spaces, long tons");
			this.miscWeightHullBox.TextChanged += new System.EventHandler(this.MiscWeightBoxTextChanged);
			// 
			// miscWeightDeckBox
			// 
			this.miscWeightDeckBox.Location = new System.Drawing.Point(168, 372);
			this.miscWeightDeckBox.Name = "miscWeightDeckBox";
			this.miscWeightDeckBox.Size = new System.Drawing.Size(76, 20);
			this.miscWeightDeckBox.TabIndex = 7;
			this.miscWeightDeckBox.Text = "0";
			this.miscWeightDeckBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightDeckBox, "Miscellaneous weight on deck, long tons");
			this.miscWeightDeckBox.TextChanged += new System.EventHandler(this.MiscWeightBoxTextChanged);
			// 
			// miscWeightAboveBox
			// 
			this.miscWeightAboveBox.Location = new System.Drawing.Point(248, 372);
			this.miscWeightAboveBox.Name = "miscWeightAboveBox";
			this.miscWeightAboveBox.Size = new System.Drawing.Size(76, 20);
			this.miscWeightAboveBox.TabIndex = 8;
			this.miscWeightAboveBox.Text = "0";
			this.miscWeightAboveBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightAboveBox, "Miscellaneous weight above deck, long tons");
			this.miscWeightAboveBox.TextChanged += new System.EventHandler(this.MiscWeightBoxTextChanged);
			// 
			// voidWeightBox
			// 
			this.voidWeightBox.Location = new System.Drawing.Point(328, 372);
			this.voidWeightBox.Name = "voidWeightBox";
			this.voidWeightBox.Size = new System.Drawing.Size(76, 20);
			this.voidWeightBox.TabIndex = 9;
			this.voidWeightBox.Text = "0";
			this.voidWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.voidWeightBox, "Weight carried in hull void spaces, long tons");
			this.voidWeightBox.TextChanged += new System.EventHandler(this.MiscWeightBoxTextChanged);
			// 
			// weightBox
			// 
			this.weightBox.BackColor = System.Drawing.SystemColors.Control;
			this.weightBox.Location = new System.Drawing.Point(8, 424);
			this.weightBox.Name = "weightBox";
			this.weightBox.ReadOnly = true;
			this.weightBox.Size = new System.Drawing.Size(76, 20);
			this.weightBox.TabIndex = 10;
			this.weightBox.TabStop = false;
			this.weightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.weightBox, "Torpedoes, mines and depth charges with their mounts, long tons");
			// 
			// miscWeightBox
			// 
			this.miscWeightBox.BackColor = System.Drawing.SystemColors.Control;
			this.miscWeightBox.Location = new System.Drawing.Point(88, 424);
			this.miscWeightBox.Name = "miscWeightBox";
			this.miscWeightBox.ReadOnly = true;
			this.miscWeightBox.Size = new System.Drawing.Size(76, 20);
			this.miscWeightBox.TabIndex = 11;
			this.miscWeightBox.TabStop = false;
			this.miscWeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.miscWeightBox, "Total miscellaneous weight including void spaces, long tons");
			// 
			// deckAreaBox
			// 
			this.deckAreaBox.BackColor = System.Drawing.SystemColors.Control;
			this.deckAreaBox.Location = new System.Drawing.Point(168, 424);
			this.deckAreaBox.Name = "deckAreaBox";
			this.deckAreaBox.ReadOnly = true;
			this.deckAreaBox.Size = new System.Drawing.Size(76, 20);
			this.deckAreaBox.TabIndex = 12;
			this.deckAreaBox.TabStop = false;
			this.deckAreaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.deckAreaBox, "Deck area taken by deck torpedo mounts and reloads in square feet");
			// 
			// hullVolumeBox
			// 
			this.hullVolumeBox.BackColor = System.Drawing.SystemColors.Control;
			this.hullVolumeBox.Location = new System.Drawing.Point(248, 424);
			this.hullVolumeBox.Name = "hullVolumeBox";
			this.hullVolumeBox.ReadOnly = true;
			this.hullVolumeBox.Size = new System.Drawing.Size(76, 20);
			this.hullVolumeBox.TabIndex = 13;
			this.hullVolumeBox.TabStop = false;
			this.hullVolumeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.hullVolumeBox, "Hull space taken by submerged tubes and reloads in cubic feet");
			// 
			// descriptionBox
			// 
			this.descriptionBox.BackColor = System.Drawing.SystemColors.Control;
			this.descriptionBox.Location = new System.Drawing.Point(8, 450);
			this.descriptionBox.Multiline = true;
			this.descriptionBox.Name = "descriptionBox";
			this.descriptionBox.ReadOnly = true;
			this.descriptionBox.Size = new System.Drawing.Size(400, 48);
			this.descriptionBox.TabIndex = 14;
			this.descriptionBox.TabStop = false;
			this.toolTip1.SetToolTip(this.descriptionBox, "Description of the weapon edited last");
			// 
			// numberlbl
			// 
			this.numberlbl.Location = new System.Drawing.Point(8, 4);
			this.numberlbl.Name = "numberlbl";
			this.numberlbl.Size = new System.Drawing.Size(80, 26);
			this.numberlbl.TabIndex = 15;
			this.numberlbl.Text = "Number";
			this.numberlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// loadslbl
			// 
			this.loadslbl.Location = new System.Drawing.Point(96, 4);
			this.loadslbl.Name = "loadslbl";
			this.loadslbl.Size = new System.Drawing.Size(80, 26);
			this.loadslbl.TabIndex = 16;
			this.loadslbl.Text = "Loads / reloads";
			this.loadslbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// sizelbl
			// 
			this.sizelbl.Location = new System.Drawing.Point(184, 4);
			this.sizelbl.Name = "sizelbl";
			this.sizelbl.Size = new System.Drawing.Size(120, 26);
			this.sizelbl.TabIndex = 17;
			this.sizelbl.Text = "Size / unit";
			this.sizelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lengthlbl
			// 
			this.lengthlbl.Location = new System.Drawing.Point(312, 4);
			this.lengthlbl.Name = "lengthlbl";
			this.lengthlbl.Size = new System.Drawing.Size(80, 26);
			this.lengthlbl.TabIndex = 18;
			this.lengthlbl.Text = "Length";
			this.lengthlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// locationlbl
			// 
			this.locationlbl.Location = new System.Drawing.Point(96, 30);
			this.locationlbl.Name = "locationlbl";
			this.locationlbl.Size = new System.Drawing.Size(208, 16);
			this.locationlbl.TabIndex = 19;
			this.locationlbl.Text = "Location";
			this.locationlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// weightlbl
			// 
			this.weightlbl.Location = new System.Drawing.Point(312, 30);
			this.weightlbl.Name = "weightlbl";
			this.weightlbl.Size = new System.Drawing.Size(80, 16);
			this.weightlbl.TabIndex = 20;
			this.weightlbl.Text = "Weight";
			this.weightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// torp1lbl
			// 
			this.torp1lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.torp1lbl.Location = new System.Drawing.Point(8, 46);
			this.torp1lbl.Name = "torp1lbl";
			this.torp1lbl.Size = new System.Drawing.Size(200, 16);
			this.torp1lbl.TabIndex = 21;
			this.torp1lbl.Text = "Main torpedoes:";
			this.torp1lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// torp2lbl
			// 
			this.torp2lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.torp2lbl.Location = new System.Drawing.Point(8, 104);
			this.torp2lbl.Name = "torp2lbl";
			this.torp2lbl.Size = new System.Drawing.Size(200, 16);
			this.torp2lbl.TabIndex = 22;
			this.torp2lbl.Text = "2nd torpedoes:";
			this.torp2lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// mine1lbl
			// 
			this.mine1lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mine1lbl.Location = new System.Drawing.Point(8, 162);
			this.mine1lbl.Name = "mine1lbl";
			this.mine1lbl.Size = new System.Drawing.Size(200, 16);
			this.mine1lbl.TabIndex = 23;
			this.mine1lbl.Text = "Mines:";
			this.mine1lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// dc1lbl
			// 
			this.dc1lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dc1lbl.Location = new System.Drawing.Point(8, 220);
			this.dc1lbl.Name = "dc1lbl";
			this.dc1lbl.Size = new System.Drawing.Size(200, 16);
			this.dc1lbl.TabIndex = 24;
			this.dc1lbl.Text = "Main DC / AS mortars:";
			this.dc1lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// dc2lbl
			// 
			this.dc2lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dc2lbl.Location = new System.Drawing.Point(8, 278);
			this.dc2lbl.Name = "dc2lbl";
			this.dc2lbl.Size = new System.Drawing.Size(200, 16);
			this.dc2lbl.TabIndex = 25;
			this.dc2lbl.Text = "2nd DC / AS mortars:";
			this.dc2lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// misclbl
			// 
			this.misclbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.misclbl.Location = new System.Drawing.Point(8, 338);
			this.misclbl.Name = "misclbl";
			this.misclbl.Size = new System.Drawing.Size(300, 16);
			this.misclbl.TabIndex = 26;
			this.misclbl.Text = "Miscellaneous weights (tons):";
			this.misclbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// miscVitallbl
			// 
			this.miscVitallbl.Location = new System.Drawing.Point(8, 354);
			this.miscVitallbl.Name = "miscVitallbl";
			this.miscVitallbl.Size = new System.Drawing.Size(76, 16);
			this.miscVitallbl.TabIndex = 27;
			this.miscVitallbl.Text = "Vital spaces";
			this.miscVitallbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// miscHulllbl
			// 
			this.miscHulllbl.Location = new System.Drawing.Point(88, 354);
			this.miscHulllbl.Name = "miscHulllbl";
			this.miscHulllbl.Size = new System.Drawing.Size(76, 16);
			this.miscHulllbl.TabIndex = 28;
			this.miscHulllbl.Text = "Hull";
			this.miscHulllbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// miscDecklbl
			// 
			this.miscDecklbl.Location = new System.Drawing.Point(168, 354);
			this.miscDecklbl.Name = "miscDecklbl";
			this.miscDecklbl.Size = new System.Drawing.Size(76, 16);
			this.miscDecklbl.TabIndex = 29;
			this.miscDecklbl.Text = "On deck";
			this.miscDecklbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// miscAbovelbl
			// 
			this.miscAbovelbl.Location = new System.Drawing.Point(248, 354);
			this.miscAbovelbl.Name = "miscAbovelbl";
			this.miscAbovelbl.Size = new System.Drawing.Size(76, 16);
			this.miscAbovelbl.TabIndex = 30;
			this.miscAbovelbl.Text = "Above deck";
			this.miscAbovelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// voidlbl
			// 
			this.voidlbl.Location = new System.Drawing.Point(328, 354);
			this.voidlbl.Name = "voidlbl";
			this.voidlbl.Size = new System.Drawing.Size(76, 16);
			this.voidlbl.TabIndex = 31;
			this.voidlbl.Text = "Void spaces";
			this.voidlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// totalWeightlbl
			// 
			this.totalWeightlbl.Location = new System.Drawing.Point(8, 396);
			this.totalWeightlbl.Name = "totalWeightlbl";
			this.totalWeightlbl.Size = new System.Drawing.Size(76, 26);
			this.totalWeightlbl.TabIndex = 32;
			this.totalWeightlbl.Text = "Weapons (t)";
			this.totalWeightlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// totalMisclbl
			// 
			this.totalMisclbl.Location = new System.Drawing.Point(88, 396);
			this.totalMisclbl.Name = "totalMisclbl";
			this.totalMisclbl.Size = new System.Drawing.Size(76, 26);
			this.totalMisclbl.TabIndex = 33;
			this.totalMisclbl.Text = "Misc (t)";
			this.totalMisclbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// deckArealbl
			// 
			this.deckArealbl.Location = new System.Drawing.Point(168, 396);
			this.deckArealbl.Name = "deckArealbl";
			this.deckArealbl.Size = new System.Drawing.Size(76, 26);
			this.deckArealbl.TabIndex = 34;
			this.deckArealbl.Text = "Deck area (sq ft)";
			this.deckArealbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// hullVolumelbl
			// 
			this.hullVolumelbl.Location = new System.Drawing.Point(248, 396);
			this.hullVolumelbl.Name = "hullVolumelbl";
			this.hullVolumelbl.Size = new System.Drawing.Size(76, 26);
			this.hullVolumelbl.TabIndex = 35;
			this.hullVolumelbl.Text = "Hull space (cu ft)";
			this.hullVolumelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// WeaponsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.torpControl1);
			this.Controls.Add(this.torpControl2);
			this.Controls.Add(this.mineControl1);
			this.Controls.Add(this.dcControl1);
			this.Controls.Add(this.dcControl2);
			this.Controls.Add(this.miscWeightVitalBox);
			this.Controls.Add(this.miscWeightHullBox);
			this.Controls.Add(this.miscWeightDeckBox);
			this.Controls.Add(this.miscWeightAboveBox);
			this.Controls.Add(this.voidWeightBox);
			this.Controls.Add(this.weightBox);
			this.Controls.Add(this.miscWeightBox);
			this.Controls.Add(this.deckAreaBox);
			this.Controls.Add(this.hullVolumeBox);
			this.Controls.Add(this.descriptionBox);
			this.Controls.Add(this.numberlbl);
			this.Controls.Add(this.loadslbl);
			this.Controls.Add(this.sizelbl);
			this.Controls.Add(this.lengthlbl);
			this.Controls.Add(this.locationlbl);
			this.Controls.Add(this.weightlbl);
			this.Controls.Add(this.torp1lbl);
			this.Controls.Add(this.torp2lbl);
			this.Controls.Add(this.mine1lbl);
			this.Controls.Add(this.dc1lbl);
			this.Controls.Add(this.dc2lbl);
			this.Controls.Add(this.misclbl);
			this.Controls.Add(this.miscVitallbl);
			this.Controls.Add(this.miscHulllbl);
			this.Controls.Add(this.miscDecklbl);
			this.Controls.Add(this.miscAbovelbl);
			this.Controls.Add(this.voidlbl);
			this.Controls.Add(this.totalWeightlbl);
			this.Controls.Add(this.totalMisclbl);
			this.Controls.Add(this.deckArealbl);
			this.Controls.Add(this.hullVolumelbl);
			this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Name = "WeaponsControl";
			this.Size = new System.Drawing.Size(480, 500);
			this.Load += new System.EventHandler(this.WeaponsControlLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
