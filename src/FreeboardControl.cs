/*
 * Edits and draws a ship hull's side profile: deck lengths as percentages of waterline length,
 * freeboard heights at each deck's ends, bow and stern shape, ram, stern overhang and transom
 * width. Text box changes go through FreeboardEnter, LengthAdditionsEnter or SternWidthEnter,
 * which parse text into the public float fields and then call FreeboardCalc or the hull control's
 * recalculations. FreeboardCalc derives the aft deck length, a text description and a
 * length-weighted average freeboard, then drives gun, armour and performance recalculations,
 * ending with FreeboardCapCalc. The sibling controls are taken from the parent MainForm on Load,
 * so every handler depends on Load having run first. DrawFreeboard builds the above-water and
 * below-water polygons from the same fields, and both the paint handler and the PNG export use it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.ComponentModel;

namespace SpringSharpMono
{
	public class FreeboardControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Deck lengths as fractions of waterline length (0.2 means 20%). They match the designer's
		/// initial box texts of 20, 30 and 15. The aft deck takes whatever is left over.
		/// </summary>
		public float fcLength = 0.2F, fdLength= 0.3F, qdLength = 0.15F;
		/// <summary>
		/// Freeboards and depths are held in feet: DrawFreeboard passes them straight to
		/// Feet2pixels, and averageBox converts them only for display. The depth fields are set
		/// only when the depth lock is switched on.
		/// </summary>
		public float freeboard, freeboardCap, depthFCFor, depthFCAft, depthFDFor, depthFDAft;
		public float depthADFor, depthADAft, depthQDFor, depthQDAft, freeFC, freeFCFor;
		public float freeFCAft, freeFD, freeFDFor, freeFDAft, freeAD, freeADFor, freeADAft;
		public float freeQD, freeQDFor, freeQDAft, lengthBow, lengthRam, lengthStern;
		/// <summary>
		/// transomWidth is a fraction of beam. transomWidthTemp keeps the last width so that
		/// switching back to stern index 1 restores it; its 0.6 start shows as 60 the first time.
		/// </summary>
		public float adLength, freeDistributed, freeEstBow, freeEstOther, transomWidth, transomWidthTemp = 0.6f;

		/// <summary>
		/// These references are filled in FreeboardControlLoad and stay null before it, including
		/// in the designer.
		/// </summary>
		private MainForm main;
		private HullControl hull;
		private GunControl gun1, gun2, gun3, gun4, gun5;
		private ArmourControl arm;
		private PerformanceControl perf;
		/// <summary>
		/// Guidance text chosen by DrawFreeboard from whichever box has focus; it is empty when
		/// none does.
		/// </summary>
		private string gString;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label qdlbl;
		private System.Windows.Forms.Label adlbl;
		private System.Windows.Forms.Label fdlbl;
		private System.Windows.Forms.Label fclbl;
		public System.Windows.Forms.TextBox qdAftBox;
		public System.Windows.Forms.TextBox qdForBox;
		public System.Windows.Forms.TextBox qdLengthBox;
		public System.Windows.Forms.TextBox adAftBox;
		public System.Windows.Forms.TextBox adForBox;
		public System.Windows.Forms.TextBox fdAftBox;
		public System.Windows.Forms.TextBox fdForBox;
		public System.Windows.Forms.TextBox fdLengthBox;
		public System.Windows.Forms.TextBox fcAftBox;
		public System.Windows.Forms.TextBox fcForBox;
		public System.Windows.Forms.TextBox fcLengthBox;
		public System.Windows.Forms.Label descriptionBox;
		public System.Windows.Forms.TextBox adLengthBox;
		public System.Windows.Forms.TextBox averageBox;
		private System.Windows.Forms.Label lengthOAlbl;
		private System.Windows.Forms.Label lengthWLlbl;
		public System.Windows.Forms.TextBox lengthOABox;
		public System.Windows.Forms.TextBox lengthWLBox;
		public System.Windows.Forms.PictureBox freeboardPic;
		private System.Windows.Forms.ToolStrip freeboardMenu;
		private System.Windows.Forms.ToolStripButton btnSave;
		public System.Windows.Forms.TextBox lengthBowBox;
		private System.Windows.Forms.ToolStripButton btnFlush;
		public System.Windows.Forms.TextBox lengthRamBox;
		public System.Windows.Forms.TextBox lengthSternBox;
		public System.Windows.Forms.ComboBox bow;
		public System.Windows.Forms.ComboBox stern;
		public System.Windows.Forms.Button depthLockBtn;
		private System.Windows.Forms.Label deckLengthlbl;
		private System.Windows.Forms.Label freeForlbl;
		private System.Windows.Forms.Label freeAftlbl;
		private System.Windows.Forms.Label freeboardlbl;
		private System.Windows.Forms.Label lengthBowlbl;
		private System.Windows.Forms.Label lengthRamlbl;
		private System.Windows.Forms.Label lengthSternlbl;
		public System.Windows.Forms.Label vitalspacelbl;
		private System.Windows.Forms.ToolStripButton btnBreak;
		private System.Windows.Forms.SaveFileDialog picSave;
		private System.Windows.Forms.Label sternWidthlbl;
		public System.Windows.Forms.TextBox sternWidthBox;

		public FreeboardControl()
		{
			InitializeComponent();
		}

		void FreeboardControlLoad(object sender, System.EventArgs e)
		{
			// The guard is needed because in the designer ParentForm is not a MainForm, and the
			// cast would throw.
			if (!DesignMode)
			{
				main = (MainForm)ParentForm;
				hull = main.hullControl;
				gun1 = main.gunControl1;
				gun2 = main.gunControl2;
				gun3 = main.gunControl3;
				gun4 = main.gunControl4;
				gun5 = main.gunControl5;
				arm = main.armourControl;
				perf = main.performanceControl;

				// This must come after the references are set: assigning index 0 raises
				// BowChoice_SelectedIndexChanged and SternChoice_SelectedIndexChanged, which call
				// hull and main.
				bow.SelectedIndex = stern.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Toggles only the forward-deck and aft-deck freeboard boxes; the forecastle and
		/// quarterdeck boxes stay editable either way. The button text decides the mode, and the
		/// designer starts it at "Depth Unlocked", so the first click locks.
		/// </summary>
		void DepthLockBtnClick(object sender, System.EventArgs e)
		{
			fdForBox.Enabled = !fdForBox.Enabled;
			fdAftBox.Enabled = !fdAftBox.Enabled;
			adForBox.Enabled = !adForBox.Enabled;
			adAftBox.Enabled = !adAftBox.Enabled;

			if (depthLockBtn.Text == "Depth Locked")
			{
				depthLockBtn.Text = "Depth Unlocked";
				depthLockBtn.Image = Properties.Resources.decrypted3;
				hull.draughtlbl.Text = "Draught (hull only):";
			}
			else
			{
				depthLockBtn.Text = "Depth Locked";
				depthLockBtn.Image = Properties.Resources.encrypted2;
				hull.draughtlbl.Text = "Draught (depth locked):";

				// Locking stores hull depth as freeboard plus draught at each of the eight deck
				// ends. For example, freeFCFor 20 and draught 15 give depthFCFor 35. Unlocking
				// leaves the last depths in place.
				depthFCFor = freeFCFor + hull.draught;
				depthFCAft = freeFCAft + hull.draught;
				depthFDFor = freeFDFor + hull.draught;
				depthFDAft = freeFDAft + hull.draught;
				depthADFor = freeADFor + hull.draught;
				depthADAft = freeADAft + hull.draught;
				depthQDFor = freeQDFor + hull.draught;
				depthQDAft = freeQDAft + hull.draught;
			}
		}

		/// <summary>
		/// Freeboard changes
		/// </summary>
		public void FreeboardEnter(object sender, System.EventArgs e)
		{
			// Every box's TextChanged lands here, so each keystroke reparses and recalculates.
			// Length boxes are percentages, so "20" becomes 0.2. Any sender not matched below is
			// read as the quarterdeck aft box.
			if (sender == fcLengthBox)
			{
				fcLength = main.FpCheck(fcLengthBox.Text, Con.none, 0);
				fcLength /= 100;
			}
			else if (sender == fdLengthBox)
			{
				fdLength = main.FpCheck(fdLengthBox.Text, Con.none, 0);
				fdLength /= 100;
			}
			else if (sender == qdLengthBox)
			{
				qdLength = main.FpCheck(qdLengthBox.Text, Con.none, 0);
				qdLength /= 100;
			}
			else if (sender == fcForBox)
				freeFCFor = main.FpCheckNegAllowed(fcForBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			else if (sender == fcAftBox)
				freeFCAft = main.FpCheck(fcAftBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			else if (sender == fdForBox)
				freeFDFor = main.FpCheck(fdForBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			else if (sender == fdAftBox)
				freeFDAft = main.FpCheck(fdAftBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			else if (sender == adForBox)
				freeADFor = main.FpCheck(adForBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			else if (sender == adAftBox)
				freeADAft = main.FpCheck(adAftBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			else if (sender == qdForBox)
				freeQDFor = main.FpCheck(qdForBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			else
				freeQDAft = main.FpCheck(qdAftBox.Text, Con.feet2metres, hull.scale.SelectedIndex);

			// The recalculation runs on every edit, so the average, the description and the
			// downstream gun, armour and performance figures always follow the latest box.
			FreeboardCalc();

			//Not for all forecastle or upperdeck freeboard changes
			if (sender == fcForBox || sender == qdAftBox)
				hull.LengthCalc();
		}

		// SHOW/HIDE STEM HEIGHT
		void BowChoice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indexes 0 and 1 (normal and straight bulbous bow) have no forward protrusion. The
			// ram box gets its text colour set equal to its background, which hides the value,
			// though the box is not disabled.
			if (bow.SelectedIndex < 2)
			{
				lengthRamBox.BackColor = lengthRamBox.ForeColor = Control.DefaultBackColor;
			}
			else
			{
				lengthRamBox.BackColor = SystemColors.Window;
				lengthRamBox.ForeColor = SystemColors.ControlText;
			}
			// Overall length is recalculated because the bow type decides whether the ram length
			// counts.
			hull.LengthCalc();
		}

		/// <summary>
		/// Wired to SelectedIndexChanged, SelectedValueChanged, Enter and Leave, so this can run
		/// several times per change. It must tolerate repeats: a nonzero box is saved before the
		/// width is zeroed.
		/// </summary>
		void SternChoice_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (main.FpCheck(sternWidthBox.Text, Con.none, 0) != 0)
				transomWidthTemp = transomWidth;

			// Only index 1 keeps a transom width; every other stern type forces it to 0 and hides
			// the box text the same way as the ram box.
			if (stern.SelectedIndex == 1)
			{
				sternWidthBox.BackColor = SystemColors.Window;
				sternWidthBox.ForeColor = SystemColors.ControlText;
				transomWidth = transomWidthTemp;
			}
			else
			{
				sternWidthBox.BackColor = sternWidthBox.ForeColor = Control.DefaultBackColor;
				transomWidth = 0;
			}

			// Writing the percentage text raises sternWidthBox.TextChanged, which reparses it in
			// SternWidthEnter. For example, 0.6 is written as "60".
			sternWidthBox.Text = (transomWidth * 100).ToString();
		}

		void SternWidthEnter(object sender, EventArgs e)
		{
			// Percent of beam to fraction: "60" becomes 0.6. The picture is invalidated first,
			// then the hull's coefficient and waterplane area are recalculated from the new width.
			transomWidth = main.FpCheck(sternWidthBox.Text, Con.none, 0);
			transomWidth /= 100;
			freeboardPic.Invalidate();
			hull.CoSharpCalc();
			hull.WaterplaneAreaCalc();
		}

		public void LengthAdditionsEnter(object sender, System.EventArgs e)
		{
			if (sender == lengthBowBox)
			{
				lengthBow = main.FpCheckNegAllowed(lengthBowBox.Text, Con.none, 0);
				// Angles strictly between -90 and 90 pass. Anything else is reported and reset to
				// 0, because DrawFreeboard takes the tangent of this angle, which grows without
				// bound near 90 degrees.
				if (lengthBow > -90  &&  lengthBow < 90)
				{
					main.StatusCheck(true, "Bow angle cannot be 90 degrees or more");
				}
				else
				{
					main.StatusCheck(false, "Bow angle cannot be 90 degrees or more");
					lengthBow = 0;
				}
			}
			if (sender == lengthRamBox)
			{
				// The ram length may not be negative, but the stern overhang may; a negative
				// overhang is handled in DrawFreeboard.
				lengthRam = main.FpCheck(lengthRamBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			}
			if (sender == lengthSternBox)
			{
				lengthStern = main.FpCheckNegAllowed(lengthSternBox.Text, Con.feet2metres, hull.scale.SelectedIndex);
			}
			// Runs for all three boxes because bow angle, ram and overhang all feed overall
			// length.
			hull.LengthCalc();
		}

		// SUGGESTED FLUSH DECK
		void BtnFlushClick(object sender, System.EventArgs e)
		{
			// The stem estimate factor is 0.6 when hull.dateAdjFloat is 0 and 1.1 when it is 1.
			// With a 400 ft waterline and dateAdjFloat 1 this gives 1.1 × 20 = 22 ft, and the rest
			// of the deck 0.7 × 20 = 14 ft.
			freeEstBow = (float)((1.1 - (1 - hull.dateAdjFloat) * 0.5) * Math.Sqrt(hull.length));
			freeEstOther = (float)(0.7 * Math.Sqrt(hull.length));
			// The estimates are computed in feet and converted only for display under scale index
			// 1. FreeboardEnter converts them back when the box text changes.
			if (hull.scale.SelectedIndex == 1)
			{
				freeEstBow = main.MetricCalc(freeEstBow, Con.feet2metres);
				freeEstOther = main.MetricCalc(freeEstOther, Con.feet2metres);
			}

			fcForBox.Text = freeEstBow.ToString("n2");
			// The forecastle break and forward deck start share the midpoint, 18 ft in the
			// example, so the deck steps evenly from stem to midships. Each Text assignment raises
			// FreeboardEnter and a full recalculation.
			fcAftBox.Text = fdForBox.Text = ((freeEstBow + freeEstOther) / 2).ToString("n2");
			fdAftBox.Text = adForBox.Text = adAftBox.Text
				= qdForBox.Text = qdAftBox.Text = freeEstOther.ToString("n2");
		}

		// SF SUGGESTED BREAK
		void BtnBreakClick(object sender, System.EventArgs e)
		{
			freeEstBow = (float)((1.1 - (1 - hull.dateAdjFloat) * 0.5) * Math.Sqrt(hull.length));
			// The same stem estimate, but the forward body is set at 0.9 × √L. With a 400 ft
			// waterline that is 18 ft, and the aft deck and quarterdeck drop to half of it, 9 ft,
			// which forms a break at the forward deck's aft end.
			freeEstOther = (float)(0.9 * Math.Sqrt(hull.length));
			if (hull.scale.SelectedIndex == 1)
			{
				freeEstBow = main.MetricCalc(freeEstBow, Con.feet2metres);
				freeEstOther = main.MetricCalc(freeEstOther, Con.feet2metres);
			}

			fcForBox.Text = freeEstBow.ToString("n2");
			fcAftBox.Text = fdForBox.Text = fdAftBox.Text = freeEstOther.ToString("n2");
			adForBox.Text = adAftBox.Text = qdForBox.Text = qdAftBox.Text = (freeEstOther / 2).ToString("n2");
		}

		void FreeboardCalc()
		{
			freeboardPic.Invalidate();

			// Each fraction is checked against 1 with a small margin, so a box reading 100 still
			// passes despite float rounding. The message text acts as the key for StatusCheck.
			if (fcLength <= 1.00001)
				main.StatusCheck(true, "Forecastle too long");
			else
				main.StatusCheck(false, "Forecastle too long");
			if (fdLength <= 1.00001)
				main.StatusCheck(true, "Forward deck too long");
			else
				main.StatusCheck(false, "Forward deck too long");
			if (qdLength <= 1.00001)
				main.StatusCheck(true, "Quarter deck too long");
			else
				main.StatusCheck(false, "Quarter deck too long");

			// The aft deck is the remainder. With the defaults, 1 − 0.2 − 0.3 − 0.15 = 0.35, shown
			// as "35.00". A negative result means the other three exceed the waterline and is
			// reported through the check below.
			adLength = 1 - fcLength - fdLength - qdLength;
			adLengthBox.Text = (adLength * 100).ToString("n2");

			if (adLength >= 0)
				main.StatusCheck(true, "Forecastle + forward deck + Quarter deck too long");
			else
				main.StatusCheck(false, "Forecastle + forward deck + Quarter deck too long");

			// DESCRIPTION OF HULL
			if (freeFCAft == freeFDFor && freeFDAft == freeADFor && freeADAft == freeQDFor)
				descriptionBox.Text = "Hull has a flush deck";
			else
			{
				descriptionBox.Text = "Hull has ";
				if (freeFCAft != freeFDFor) //forecastle
				{
					if (freeFCAft > freeFDFor)
						descriptionBox.Text += "raised forecastle";
					else if (freeFCAft < freeFDFor)
						descriptionBox.Text += "low forecastle";
					if ((freeFDAft != freeADFor) || (freeADAft != freeQDFor))
						descriptionBox.Text += ", ";
				}
				if (freeFDAft != freeADFor) // breaks
				{
					if (freeFDAft > freeADFor)
						descriptionBox.Text += "rise forward of midbreak";
					else if (freeFDAft < freeADFor)
						descriptionBox.Text += "rise aft of midbreak";
					if (freeADAft != freeQDFor)
						descriptionBox.Text += ", ";
				}
				if (freeADAft > freeQDFor) //QD
					descriptionBox.Text += "low quarterdeck ";
				if (freeADAft < freeQDFor)
					descriptionBox.Text += "raised quarterdeck ";
			}

			//Average Freeboards
			freeFC = freeFCAft + (freeFCFor - freeFCAft) * 0.4f;
			freeFD = freeFDFor + (freeFDAft - freeFDFor) * 0.5f;
			freeAD = freeADFor + (freeADAft - freeADFor) * 0.5f;
			freeQD = freeQDFor + (freeQDAft - freeQDFor) * 0.5f;

			// Each deck average is weighted by its length fraction, and the fractions sum to 1.
			// Defaults with the forecastle at 19.6 and the others at 14 give 3.92 + 0.8 × 14 =
			// 15.12.
			freeboard = freeFC * fcLength + freeFD * fdLength + freeAD * adLength + freeQD * qdLength;

			if (hull.scale.SelectedIndex == 1)
				averageBox.Text = main.MetricCalc(freeboard,Con.feet2metres).ToString("n2");
			else
				averageBox.Text = freeboard.ToString("n2");

			//used in hull resistance calcs
			freeDistributed = (freeFD * fdLength + freeAD * adLength) / (fdLength + adLength);

			//Mounts Height calcs
			gun1.MountsCalc();
			gun2.MountsCalc();
			gun3.MountsCalc();
			gun4.MountsCalc();
			gun5.MountsCalc();

			//Weight of armour
			arm.WeightDeckCalc();

			//Room efficiency
			perf.RoomDeckCalc();

			//Recoil Capacity
			perf.RecoilCalc();

			//Long strength
			perf.StrengthCrossCalc();

			//Freeboard with Strategy & PreService capping
			FreeboardCapCalc();
		}

		/// <summary>
		/// freeFC and the other deck averages must already be current, so this is called at the end
		/// of FreeboardCalc. It is public so other controls can rerun it.
		/// </summary>
		public void FreeboardCapCalc()
		{
			// Strategy & PRE capping
			try
			{
				// Freeboard above a third of beam is scaled up by its ratio to that limit. With a
				// 60 ft beam the limit is 20, so 24 ft becomes 24 × 24 / 20 = 28.8.
				if (freeboard > hull.beam / 3)
					freeboardCap = freeboard * freeboard / (hull.beam / 3);
				else if ((gun1.mountType.SelectedIndex == 0 && gun1.gunSubG1 + gun1.gunSubG2 > 0) ||
					(gun2.mountType.SelectedIndex == 0 && gun2.gunSubG1 + gun2.gunSubG2 > 0) ||
					(gun3.mountType.SelectedIndex == 0 && gun3.gunSubG1 + gun3.gunSubG2 > 0) ||
					(gun4.mountType.SelectedIndex == 0 && gun4.gunSubG1 + gun4.gunSubG2 > 0) ||
					(gun5.mountType.SelectedIndex == 0 && gun5.gunSubG1 + gun5.gunSubG2 > 0)) //too difficult to correct barbette section use
					freeboardCap = freeboard - 6;
				else
					freeboardCap = freeboard;
			}
			catch
			{ freeboardCap = freeboard; }

			// The stability, seakeeping and strength recalculations are skipped when the capped
			// freeboard is zero or negative.
			if (freeboardCap > 0)
			{
				// -------------------------
				// ARMOUR - STABILITY
				// -------------------------
				perf.StabilityCalc();          // needs gun distances
				// SEAKEEP
				perf.SeaboatCalc();            // need CTshp
				// -------------------------
				// HULL - STRENGTH
				// -------------------------
				perf.StructWeightCalc();
				perf.StrengthLongCalc();       // needs final weight of hull & guns
			}
		} //END FREEBOARD CAL

		// ----------------------------------------
		//			FREEBOARD PIC
		// ----------------------------------------

		//Draw new picture
		void FreeboardPicPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Antialiasing and quality are set before drawing so DrawFreeboard can assume them;
			// the export sets its own.
			Graphics graphics = e.Graphics;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.CompositingQuality = CompositingQuality.HighQuality;
			DrawFreeboard(graphics);
		}

		/// <summary>
		/// Pixel space: the stern is on the left, X grows toward the bow, and the waterline is at Y
		/// = 100 with heights drawn upward by subtracting from it. shp is the 11-point outline
		/// above water and hp the 7-point outline below it.
		/// </summary>
		void DrawFreeboard(Graphics graphic)
		{
			Pen dashedPen = new Pen(Color.White);
			dashedPen.DashStyle = DashStyle.Dash;
			Pen boldPenTri = new Pen(Color.Black, 6);
			boldPenTri.EndCap = boldPenTri.StartCap = LineCap.Triangle;
			Pen highlightPen = new Pen(Color.Cyan, 2);
			Pen boldPenUpper = new Pen(Color.White, 4);
			boldPenUpper.EndCap = LineCap.ArrowAnchor;

			Point[] shp = new Point[11]; // upper sections, 0=Aft grnd
			Point[] hp = new Point[7]; // under water section

			if (!DesignMode)
			{
				//Draw Freeboard sections
				if (hull.lengthOA != 0)
				{
					//Stern hangs over
					if (lengthStern > 0)
						shp[0].X = 20 + Feet2pixels(lengthStern);
					else
						shp[0].X = 20;

					// Stern (aft)
					shp[0].Y = 100;

					// FC aft end
					shp[1].X = shp[0].X + Feet2pixels(hull.length);
					shp[1].Y = shp[0].Y;

					// FC forward end
					if (lengthBow < 0) //Prevents forecastle bulwarks sticking out beyond OA LENGTH
						shp[2].X = shp[1].X + Feet2pixels(Math.Max(hull.length * (1 - fcLength) - hull.length,
							(float)(freeFCFor * Math.Tan(lengthBow * Math.PI / 180))));
					else
						shp[2].X = shp[1].X + Feet2pixels((float)(freeFCFor * Math.Tan(lengthBow * Math.PI / 180)));
					shp[2].Y = shp[1].Y - Feet2pixels(freeFCFor);

					//-------------FOREDECK AND ABOVE-----------------
					// FC forward deck upper
					shp[3].X = shp[0].X + Feet2pixels(hull.length * (1 - fcLength));
					shp[3].Y = shp[0].Y - Feet2pixels(freeFCAft);

					// FC forward deck lower
					shp[4].X = shp[3].X;
					shp[4].Y = shp[0].Y - Feet2pixels(freeFDFor);

					// Forward deck upper
					shp[5].X = shp[0].X + Feet2pixels(hull.length * (1 - fdLength - fcLength));
					shp[5].Y = shp[0].Y - Feet2pixels(freeFDAft);

					// Forward deck (lower)
					shp[6].X = shp[5].X;
					shp[6].Y = shp[0].Y - Feet2pixels(freeADFor);

					// Aft deck upper
					shp[7].X = shp[0].X + Feet2pixels(hull.length * qdLength);
					shp[7].Y = shp[0].Y - Feet2pixels(freeADAft);

					// Aft deck lower
					shp[8].X = shp[7].X;
					shp[8].Y = shp[0].Y - Feet2pixels(freeQDFor);

					// Aft end (stern)
					if (stern.SelectedIndex < 1 && lengthStern > 0)
					{ //extrapolate as per freeboard
						shp[9].X = shp[0].X;
						shp[9].Y = shp[0].Y - Feet2pixels(freeQDAft);

						shp[10].X = shp[0].X - Feet2pixels(lengthStern);
						shp[10].Y = shp[0].Y - Feet2pixels(freeQDAft * 0.33f);
					}
					else // Stern hangs over in exaggerated manner
					{
						shp[9].X = shp[0].X - Feet2pixels(lengthStern);
						shp[9].Y = shp[0].Y - Feet2pixels(freeQDAft);

						shp[10].X = shp[0].X - Feet2pixels(lengthStern);
						shp[10].Y = shp[0].Y - Feet2pixels(freeQDAft);
					}

					// Dashed lines
					graphic.DrawLine(dashedPen,
									 shp[0].X + Feet2pixels(hull.length * qdLength), 50,
									 shp[0].X + Feet2pixels(hull.length * qdLength), 140);
					graphic.DrawLine(dashedPen,
									 shp[0].X + Feet2pixels(hull.length * (1 - fcLength)), 50,
									 shp[0].X + Feet2pixels(hull.length * (1 - fcLength)), 140);

					// -------------UNDERWATER---------------
					// CENTERLINE = 0
					// Stern (aft)
					hp[0].X = shp[0].X;
					hp[0].Y = shp[0].Y;

					// Keel aft end
					hp[1].X = shp[1].X;
					hp[1].Y = hp[0].Y;

					// Keel forward end
					if (bow.SelectedIndex == 0 && lengthBow > 0)
					{
						//Sloping bow
						hp[2].X = hp[1].X - Feet2pixels(Math.Min(hull.length * 0.85f, (float)(hull.draught
							* Math.Tan(lengthBow * Math.PI / 180))));
						hp[2].Y = hp[1].Y + Feet2pixels(hull.draught);

						hp[3].X = hp[2].X;
						hp[3].Y = hp[2].Y;

						hp[4].X = hp[2].X;
						hp[4].Y = hp[2].Y;
					}
					else if (bow.SelectedIndex < 2)
					{
						//Vertical bow
						hp[2].X = hp[1].X;
						hp[2].Y = hp[1].Y + Feet2pixels(hull.draught);

						hp[3].X = hp[2].X;
						hp[3].Y = hp[2].Y;

						hp[4].X = hp[2].X;
						hp[4].Y = hp[2].Y;
					}
					else if (bow.SelectedIndex == 3) // Ram
					{
						hp[2].X = hp[1].X;
						hp[2].Y = hp[1].Y;

						//Subsurface bow Z
						hp[3].X = hp[1].X + Feet2pixels(lengthRam);
						hp[3].Y = hp[1].Y + Feet2pixels(hull.draught * 0.667f);

						// Forward end extent
						hp[4].X = hp[1].X;
						hp[4].Y = hp[1].Y + Feet2pixels(hull.draught);
					}
					else if (bow.SelectedIndex == 2) // bulbous
					{
						//Forward end
						hp[2].X = hp[1].X;
						hp[2].Y = hp[1].Y + Feet2pixels(hull.draught * 0.333f);

						//Subsurface bow Z
						hp[3].X = hp[1].X + Feet2pixels(lengthRam);
						hp[3].Y = hp[1].Y + Feet2pixels(hull.draught * 0.667f);

						// Forward end extent
						hp[4].X = hp[1].X;
						hp[4].Y = hp[1].Y + Feet2pixels(hull.draught);
					}

					//keelblock
					hp[5].X = hp[0].X + Feet2pixels(hull.length * 0.15f);
					hp[5].Y = hp[4].Y;

					//stern-post (Transom or cruiser)
					if (stern.SelectedIndex < 1)
						// Transom
						hp[6].Y = hp[0].Y + Feet2pixels(hull.draught * 0.33f);
					else
						// Cruiser
						hp[6].Y = hp[0].Y + Feet2pixels(hull.draught * (0.25f + transomWidth * 0.25f));


					if (stern.SelectedIndex < 1)
						//Transom
						hp[6].X = hp[0].X + Math.Abs(Feet2pixels(lengthStern));
					else
						hp[6].X = hp[0].X + Math.Max(Feet2pixels(lengthStern), 0);

					// Bottom line (from aft in front of prop)
					Pen wP = new Pen(Color.White);
					wP.EndCap = wP.StartCap = LineCap.SquareAnchor;

					// WL LENGTH measurements
					if (hull.scale.SelectedIndex == 0)
					{
						graphic.DrawLine(wP, shp[1].X, 23, shp[1].X - Feet2pixels(50), 23);
						graphic.DrawString("50 feet", new Font("Tahoma", 7), Brushes.White,
						                   shp[1].X - Feet2pixels(50) - 2, 11);
					}
					else
					{
						graphic.DrawLine(wP, shp[1].X, 23, shp[1].X - Feet2pixels(10 / main.FEET2METRES), 23);
						graphic.DrawString("10 metres", new Font("Tahoma", 7), Brushes.White,
						                   shp[1].X - Feet2pixels(10 / main.FEET2METRES) - 2, 11);
					}
				}
				else // No hull data yet
				{
					// CENTERLINE = 0

					// Stern (aft)
					shp[0].X = 20;
					shp[0].Y = 100;

					// FC aft end
					shp[1].X = 462;
					shp[1].Y = 100;

					// FC forward end
					shp[2].X = 470;
					shp[2].Y = 77;

					//FC forward deck
					shp[3].X = 400;
					shp[3].Y = 80;

					shp[4].X = 400;
					shp[4].Y = 80;

					shp[5].X = 255;
					shp[5].Y = 81;

					shp[6].X = 255;
					shp[6].Y = 89;

					shp[7].X = 60;
					shp[7].Y = 89;

					shp[8].X = 60;
					shp[8].Y = 89;

					// Aft end
					shp[9].X = 17;
					shp[9].Y = 89;

					shp[10].X = 17;
					shp[10].Y = 89;

					// Dashed lines
					graphic.DrawLine(dashedPen, 60, 50, 60, 140);
					graphic.DrawLine(dashedPen, 400, 50, 400, 140);

					// CENTERLINE = 0
					// Stern (aft)
					hp[0].X = 20;
					hp[0].Y = 100;

					// Keel aft end
					hp[1].X = 462;
					hp[1].Y = 100;

					// Keel forward end
					hp[2].X = 455;
					hp[2].Y = 120;

					hp[3].X = 455;
					hp[3].Y = 120;

					hp[4].X = 455;
					hp[4].Y = 120;

					// Forward end extent
					hp[5].X = 120;
					hp[5].Y = 120;

					hp[6].X = 22;
					hp[6].Y = 105;
				}
			}

			//Sky and water/hull
			using (GraphicsPath graphicsPath = new GraphicsPath())
			{
				// The ellipse is only the gradient's shape, light at the centre and dark at the
				// edge; only the parts inside the topside polygon get painted.
				graphicsPath.AddEllipse(-20, -40, 540, 190);
				using (PathGradientBrush pthGrBrush = new PathGradientBrush(graphicsPath))
				{
					pthGrBrush.WrapMode = WrapMode.Tile;
					pthGrBrush.SurroundColors =
						new Color[] { Color.DarkGray };
					pthGrBrush.CenterColor = Color.LightGray;
					graphic.FillPolygon(pthGrBrush, shp);
				}
			}

			graphic.DrawPolygon(Pens.White, shp); // topsides

			//Under surface
			graphic.FillPolygon(Brushes.Firebrick, hp);
			graphic.DrawPolygon(Pens.White, hp);

			// -------------
			// Feedback boxes
			// -------------

			//qdLengthBox
			if (qdAftBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[9].X - 3, shp[9].Y, shp[9].X - 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[9].X - 3, shp[9].Y, shp[9].X - 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[8].X, shp[8].Y, shp[9].X, shp[9].Y);
				gString = "Enter the Freeboard height at the Stern";
			}
			else if (lengthSternBox.ContainsFocus)
			{
				graphic.DrawLine(Pens.Black, shp[0].X, shp[0].Y, shp[0].X, shp[9].Y);
				graphic.DrawLine(Pens.Black, shp[9].X, shp[0].Y, shp[9].X, shp[9].Y);
				gString = "Enter the length the above water hull overhangs the stern at the waterline";
			}
			else if (qdLengthBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[0].X, shp[0].Y - 3, shp[8].X, shp[0].Y - 3);
				graphic.DrawLine(highlightPen, shp[0].X, shp[0].Y - 3, shp[8].X, shp[0].Y - 3);
				gString = "Enter the Quarter deck length as a % of the ship's length at the waterline";
			}
			else if (qdForBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[8].X - 3, shp[8].Y, shp[8].X - 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[8].X - 3, shp[8].Y, shp[8].X - 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[9].X, shp[9].Y, shp[8].X - 5, shp[8].Y);
				gString = "Enter the Freeboard height at the front of the Quarter deck aft of any break";
			}
			else if (adAftBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[7].X + 3, shp[7].Y, shp[7].X + 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[7].X + 3, shp[7].Y, shp[7].X + 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[6].X, shp[6].Y, shp[7].X + 5, shp[7].Y);
				gString = "Enter the Freeboard height at the back of the Aft deck forward of any break";
			}
			// Forward deck: laps forecastle
			else if (fdLengthBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[5].X, shp[0].Y - 3, shp[4].X, shp[0].Y - 3);
				graphic.DrawLine(highlightPen, shp[5].X, shp[0].Y - 3, shp[4].X, shp[0].Y - 3);
				gString = "Enter the Forward deck length as a % of the ship's length at the waterline";
			}
			else if (adForBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[6].X - 3, shp[6].Y, shp[6].X - 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[6].X - 3, shp[6].Y, shp[6].X - 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[7].X, shp[7].Y, shp[6].X - 5, shp[6].Y);
				gString = "Enter the Freeboard height at the front of the Aft deck aft of any break";
			}
			else if (fdAftBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[5].X + 3, shp[5].Y, shp[5].X + 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[5].X + 3, shp[5].Y, shp[5].X + 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[4].X, shp[4].Y, shp[5].X + 5, shp[5].Y);
				gString = "Enter the Freeboard height at the back of the Forward deck forward of any break";
			}
			// Forecastle
			else if (fcLengthBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[3].X, shp[0].Y - 3, shp[1].X, shp[0].Y - 3);
				graphic.DrawLine(highlightPen, shp[3].X, shp[0].Y - 3, shp[1].X, shp[0].Y - 3);
				gString = "Enter the Forecastle length as a % of the ship's length at the waterline";
			}
			else if (fdForBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[4].X - 3, shp[4].Y, shp[4].X - 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[4].X - 3, shp[4].Y, shp[4].X - 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[5].X, shp[5].Y, shp[4].X - 5, shp[4].Y);
				gString = "Enter the Freeboard height at the front of the Forward deck aft of any break";
			}
			else if (fcAftBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[3].X + 3, shp[3].Y, shp[3].X + 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[3].X + 3, shp[3].Y, shp[3].X + 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[2].X, shp[2].Y, shp[3].X + 5, shp[3].Y);
				gString = "Enter the Freeboard height at the back of the Forecastle forward of any break";
			}
			else if (fcForBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[2].X + 3, shp[2].Y, shp[2].X + 3, shp[0].Y);
				graphic.DrawLine(highlightPen, shp[2].X + 3, shp[2].Y, shp[2].X + 3, shp[0].Y);
				graphic.DrawLine(boldPenUpper, shp[3].X, shp[3].Y, shp[2].X, shp[2].Y);
				gString = "Enter the Freeboard height at the Stem (front of bow)";
			}
			else if (lengthBowBox.ContainsFocus)
			{
				graphic.DrawLine(boldPenTri, shp[1].X + 3, shp[1].Y, shp[2].X + 3, shp[2].Y);
				graphic.DrawLine(highlightPen, shp[1].X + 3, shp[1].Y, shp[2].X + 3, shp[2].Y);
				gString = "Enter the overall stem angle in degrees from the waterline(forward = +ve, Aft = -ve)";
			}
			else if (lengthRamBox.ContainsFocus)
			{
				graphic.DrawLine(Pens.Black, hp[1].X, hp[1].Y, hp[1].X, hp[4].Y);
				graphic.DrawLine(Pens.Black, hp[3].X, hp[1].Y, hp[3].X, hp[4].Y);
				gString = "Enter the length the underwater ram extends forward of the ship's waterline length";
			}
			else
				gString = "";

			// guidance line below reference planes
			graphic.DrawString(
				gString, new Font("Tahoma", 8), Brushes.White, 60, 34);

			// vitalspace width
			graphic.DrawEllipse(Pens.White, shp[5].X - 3, shp[0].Y - 3, 6, 6);
			graphic.DrawString("Vitalspace (machinery, magazines, main guns)",
							   new Font("Tahoma", 8), Brushes.White,
							   shp[7].X + 5, 130);

			//Ship name
			if (!DesignMode)
				graphic.DrawString(hull.shipNameBox.Text, new Font("Tahoma", 10),
								   Brushes.White, 12, 12);

			// Forecastle text stays at X 430 while the other labels follow their break points.
			graphic.DrawString("Quarter\ndeck", new Font("Tahoma", 8), Brushes.White, 11, shp[8].Y - 30);
			graphic.DrawString("Forecastle", new Font("Tahoma", 8), Brushes.White, 430, shp[2].Y - 18);
			graphic.DrawString("Forward\ndeck", new Font("Tahoma", 8), Brushes.White, shp[5].X, shp[5].Y - 30);
			graphic.DrawString("Aft\ndeck", new Font("Tahoma", 8), Brushes.White, shp[6].X - 40, shp[6].Y - 30);

			// draw graph borders
			graphic.DrawRectangle(Pens.White, 10, 10, 474, 134);
			graphic.DrawRectangle(Pens.White, 448, 135, 36, 9); //keyboard reminder
			// The pens made here are released at the end of each draw, because painting and export
			// call this repeatedly.
			dashedPen.Dispose();
			boldPenTri.Dispose();
			highlightPen.Dispose();
			boldPenUpper.Dispose();
		}

		/// <summary>
		/// The overall length is mapped onto 458 pixels, and the result is truncated toward zero.
		/// With a 500 ft hull, 100 ft becomes 91 px. It must not be called while hull.lengthOA is
		/// 0.
		/// </summary>
		int Feet2pixels(float feet)
		{ return (int)(feet / (hull.lengthOA / 458)); }

		// Keyboard warning for typed freeboard change without pressing enter
		void FreeboardBoxEnter(object sender, System.EventArgs e)
		{
			// Wired to Enter and Leave of the freeboard and length boxes, so the focus highlight
			// moves at once without waiting for a keystroke.
			freeboardPic.Invalidate();
		}

		// SAVE PICTURE
		void BtnSavePicClick(object sender, System.EventArgs e)
		{
			// Get sizes
			Graphics controlGraphics = this.CreateGraphics();
			// The bitmap takes the control's screen resolution and matches the picture box size
			// apart from the border. It is filled with SteelBlue because DrawFreeboard paints no
			// background of its own.
			Image image = new Bitmap(494, 156, controlGraphics);
			Graphics g = Graphics.FromImage(image);
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.FillRectangle(Brushes.SteelBlue, g.VisibleClipBounds);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			DrawFreeboard(g);
			// The drawing happens before the dialog, and the objects are disposed whether or not
			// the user saves.
			if (picSave.ShowDialog() == DialogResult.OK)
				image.Save(picSave.FileName);
			g.Dispose();
			image.Dispose();
			controlGraphics.Dispose();
		}

		#region Component Designer generated code

		protected override void Dispose( bool disposing )
		{
			// The designer container owns the tooltip, so disposing it releases that as well.
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Event wiring is set up after each initial Text is assigned, so no handler runs during
		/// construction. Freeboard and length boxes recalculate on TextChanged and repaint on Enter
		/// and Leave. The stern list uses four events, and Load is hooked last.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreeboardControl));
			this.vitalspacelbl = new System.Windows.Forms.Label();
			this.averageBox = new System.Windows.Forms.TextBox();
			this.lengthOAlbl = new System.Windows.Forms.Label();
			this.lengthSternlbl = new System.Windows.Forms.Label();
			this.lengthRamlbl = new System.Windows.Forms.Label();
			this.lengthBowlbl = new System.Windows.Forms.Label();
			this.lengthWLlbl = new System.Windows.Forms.Label();
			this.freeboardlbl = new System.Windows.Forms.Label();
			this.freeAftlbl = new System.Windows.Forms.Label();
			this.freeForlbl = new System.Windows.Forms.Label();
			this.deckLengthlbl = new System.Windows.Forms.Label();
			this.qdlbl = new System.Windows.Forms.Label();
			this.adlbl = new System.Windows.Forms.Label();
			this.fdlbl = new System.Windows.Forms.Label();
			this.fclbl = new System.Windows.Forms.Label();
			this.depthLockBtn = new System.Windows.Forms.Button();
			this.stern = new System.Windows.Forms.ComboBox();
			this.bow = new System.Windows.Forms.ComboBox();
			this.lengthOABox = new System.Windows.Forms.TextBox();
			this.lengthSternBox = new System.Windows.Forms.TextBox();
			this.lengthRamBox = new System.Windows.Forms.TextBox();
			this.btnFlush = new System.Windows.Forms.ToolStripButton();
			this.lengthBowBox = new System.Windows.Forms.TextBox();
			this.lengthWLBox = new System.Windows.Forms.TextBox();
			this.qdAftBox = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.qdForBox = new System.Windows.Forms.TextBox();
			this.qdLengthBox = new System.Windows.Forms.TextBox();
			this.adAftBox = new System.Windows.Forms.TextBox();
			this.adForBox = new System.Windows.Forms.TextBox();
			this.adLengthBox = new System.Windows.Forms.TextBox();
			this.fdAftBox = new System.Windows.Forms.TextBox();
			this.fdForBox = new System.Windows.Forms.TextBox();
			this.fdLengthBox = new System.Windows.Forms.TextBox();
			this.fcAftBox = new System.Windows.Forms.TextBox();
			this.fcForBox = new System.Windows.Forms.TextBox();
			this.fcLengthBox = new System.Windows.Forms.TextBox();
			this.freeboardMenu = new System.Windows.Forms.ToolStrip();
			this.btnBreak = new System.Windows.Forms.ToolStripButton();
			this.descriptionBox = new System.Windows.Forms.Label();
			this.freeboardPic = new System.Windows.Forms.PictureBox();
			this.picSave = new System.Windows.Forms.SaveFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.sternWidthBox = new System.Windows.Forms.TextBox();
			this.sternWidthlbl = new System.Windows.Forms.Label();
			this.freeboardMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.freeboardPic)).BeginInit();
			this.SuspendLayout();
			// 
			// vitalspacelbl
			// 
			this.vitalspacelbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.vitalspacelbl.Location = new System.Drawing.Point(90, 340);
			this.vitalspacelbl.Name = "vitalspacelbl";
			this.vitalspacelbl.Size = new System.Drawing.Size(224, 48);
			this.vitalspacelbl.TabIndex = 135;
			this.vitalspacelbl.Text = "For average belt length use 17.5% QD and FC length";
			// 
			// averageBox
			// 
			this.averageBox.BackColor = System.Drawing.SystemColors.Control;
			this.averageBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.averageBox.Location = new System.Drawing.Point(410, 364);
			this.averageBox.Name = "averageBox";
			this.averageBox.ReadOnly = true;
			this.averageBox.Size = new System.Drawing.Size(80, 20);
			this.averageBox.TabIndex = 134;
			this.averageBox.TabStop = false;
			this.averageBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.averageBox, "Average freeboard");
			// 
			// lengthOAlbl
			// 
			this.lengthOAlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthOAlbl.Location = new System.Drawing.Point(410, 391);
			this.lengthOAlbl.Name = "lengthOAlbl";
			this.lengthOAlbl.Size = new System.Drawing.Size(80, 26);
			this.lengthOAlbl.TabIndex = 133;
			this.lengthOAlbl.Text = "Length OA:";
			this.lengthOAlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lengthSternlbl
			// 
			this.lengthSternlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthSternlbl.Location = new System.Drawing.Point(322, 391);
			this.lengthSternlbl.Name = "lengthSternlbl";
			this.lengthSternlbl.Size = new System.Drawing.Size(80, 26);
			this.lengthSternlbl.TabIndex = 132;
			this.lengthSternlbl.Text = "Stern overhang:";
			this.lengthSternlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lengthRamlbl
			// 
			this.lengthRamlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthRamlbl.Location = new System.Drawing.Point(234, 391);
			this.lengthRamlbl.Name = "lengthRamlbl";
			this.lengthRamlbl.Size = new System.Drawing.Size(80, 26);
			this.lengthRamlbl.TabIndex = 131;
			this.lengthRamlbl.Text = "Ram Length:";
			this.lengthRamlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lengthBowlbl
			// 
			this.lengthBowlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthBowlbl.Location = new System.Drawing.Point(146, 391);
			this.lengthBowlbl.Name = "lengthBowlbl";
			this.lengthBowlbl.Size = new System.Drawing.Size(80, 26);
			this.lengthBowlbl.TabIndex = 130;
			this.lengthBowlbl.Text = "Bow Angle: (+ve = fore)";
			this.lengthBowlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lengthWLlbl
			// 
			this.lengthWLlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthWLlbl.Location = new System.Drawing.Point(58, 391);
			this.lengthWLlbl.Name = "lengthWLlbl";
			this.lengthWLlbl.Size = new System.Drawing.Size(80, 26);
			this.lengthWLlbl.TabIndex = 129;
			this.lengthWLlbl.Text = "Waterline length (Lwl):";
			this.lengthWLlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// freeboardlbl
			// 
			this.freeboardlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.freeboardlbl.Location = new System.Drawing.Point(410, 335);
			this.freeboardlbl.Name = "freeboardlbl";
			this.freeboardlbl.Size = new System.Drawing.Size(80, 26);
			this.freeboardlbl.TabIndex = 128;
			this.freeboardlbl.Text = "Average freeboard:";
			this.freeboardlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// freeAftlbl
			// 
			this.freeAftlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.freeAftlbl.Location = new System.Drawing.Point(266, 207);
			this.freeAftlbl.Name = "freeAftlbl";
			this.freeAftlbl.Size = new System.Drawing.Size(80, 26);
			this.freeAftlbl.TabIndex = 127;
			this.freeAftlbl.Text = "Freeboard - Aft:";
			this.freeAftlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// freeForlbl
			// 
			this.freeForlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.freeForlbl.Location = new System.Drawing.Point(178, 207);
			this.freeForlbl.Name = "freeForlbl";
			this.freeForlbl.Size = new System.Drawing.Size(80, 26);
			this.freeForlbl.TabIndex = 126;
			this.freeForlbl.Text = "Freeboard - Forward:";
			this.freeForlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// deckLengthlbl
			// 
			this.deckLengthlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.deckLengthlbl.Location = new System.Drawing.Point(90, 207);
			this.deckLengthlbl.Name = "deckLengthlbl";
			this.deckLengthlbl.Size = new System.Drawing.Size(80, 26);
			this.deckLengthlbl.TabIndex = 125;
			this.deckLengthlbl.Text = "Deck Lengths (% Lwl):";
			this.deckLengthlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// qdlbl
			// 
			this.qdlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.qdlbl.Location = new System.Drawing.Point(10, 308);
			this.qdlbl.Name = "qdlbl";
			this.qdlbl.Size = new System.Drawing.Size(80, 24);
			this.qdlbl.TabIndex = 124;
			this.qdlbl.Text = "Quarter Deck:";
			this.qdlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// adlbl
			// 
			this.adlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.adlbl.Location = new System.Drawing.Point(10, 284);
			this.adlbl.Name = "adlbl";
			this.adlbl.Size = new System.Drawing.Size(80, 24);
			this.adlbl.TabIndex = 123;
			this.adlbl.Text = "Aft Deck:";
			this.adlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fdlbl
			// 
			this.fdlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fdlbl.Location = new System.Drawing.Point(10, 260);
			this.fdlbl.Name = "fdlbl";
			this.fdlbl.Size = new System.Drawing.Size(80, 24);
			this.fdlbl.TabIndex = 122;
			this.fdlbl.Text = "Fore Deck:";
			this.fdlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fclbl
			// 
			this.fclbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fclbl.Location = new System.Drawing.Point(10, 236);
			this.fclbl.Name = "fclbl";
			this.fclbl.Size = new System.Drawing.Size(80, 24);
			this.fclbl.TabIndex = 121;
			this.fclbl.Text = "Forecastle:";
			this.fclbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// depthLockBtn
			// 
			this.depthLockBtn.BackColor = System.Drawing.SystemColors.Control;
			this.depthLockBtn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.depthLockBtn.Image = ((System.Drawing.Image)(resources.GetObject("depthLockBtn.Image")));
			this.depthLockBtn.Location = new System.Drawing.Point(354, 260);
			this.depthLockBtn.Name = "depthLockBtn";
			this.depthLockBtn.Size = new System.Drawing.Size(135, 44);
			this.depthLockBtn.TabIndex = 101;
			this.depthLockBtn.Text = "Depth Unlocked";
			this.depthLockBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.depthLockBtn, "Lock/Unlock hull depth so changes in draught or freeboard affect each other");
			this.depthLockBtn.UseVisualStyleBackColor = false;
			this.depthLockBtn.Click += new System.EventHandler(this.DepthLockBtnClick);
			// 
			// stern
			// 
			this.stern.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.stern.FormattingEnabled = true;
			this.stern.Items.AddRange(new object[] {
            "Cruiser stern",
            "Transom stern",
            "Round stern"});
			this.stern.Location = new System.Drawing.Point(354, 308);
			this.stern.Name = "stern";
			this.stern.Size = new System.Drawing.Size(135, 20);
			this.stern.TabIndex = 117;
			this.toolTip1.SetToolTip(this.stern, "Select type of stern");
			this.stern.SelectedIndexChanged += new System.EventHandler(this.SternChoice_SelectedIndexChanged);
			this.stern.SelectedValueChanged += new System.EventHandler(this.SternChoice_SelectedIndexChanged);
			this.stern.Enter += new System.EventHandler(this.SternChoice_SelectedIndexChanged);
			this.stern.Leave += new System.EventHandler(this.SternChoice_SelectedIndexChanged);
			// 
			// bow
			// 
			this.bow.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bow.FormattingEnabled = true;
			this.bow.Items.AddRange(new object[] {
            "Normal bow",
            "Bulbous bow - straight",
            "Bulbous bow - forward",
            "Ram Bow"});
			this.bow.Location = new System.Drawing.Point(354, 236);
			this.bow.Name = "bow";
			this.bow.Size = new System.Drawing.Size(135, 20);
			this.bow.TabIndex = 105;
			this.toolTip1.SetToolTip(this.bow, "Select type of bow");
			this.bow.SelectedIndexChanged += new System.EventHandler(this.BowChoice_SelectedIndexChanged);
			// 
			// lengthOABox
			// 
			this.lengthOABox.BackColor = System.Drawing.SystemColors.Control;
			this.lengthOABox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthOABox.Location = new System.Drawing.Point(410, 420);
			this.lengthOABox.Name = "lengthOABox";
			this.lengthOABox.ReadOnly = true;
			this.lengthOABox.Size = new System.Drawing.Size(80, 20);
			this.lengthOABox.TabIndex = 134;
			this.lengthOABox.TabStop = false;
			this.lengthOABox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthOABox, "Hull length overall");
			// 
			// lengthSternBox
			// 
			this.lengthSternBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthSternBox.Location = new System.Drawing.Point(322, 420);
			this.lengthSternBox.Name = "lengthSternBox";
			this.lengthSternBox.Size = new System.Drawing.Size(80, 20);
			this.lengthSternBox.TabIndex = 133;
			this.lengthSternBox.Text = "0";
			this.lengthSternBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthSternBox, "Length of any above water stern overhang");
			this.lengthSternBox.TextChanged += new System.EventHandler(this.LengthAdditionsEnter);
			// 
			// lengthRamBox
			// 
			this.lengthRamBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthRamBox.Location = new System.Drawing.Point(234, 420);
			this.lengthRamBox.Name = "lengthRamBox";
			this.lengthRamBox.Size = new System.Drawing.Size(80, 20);
			this.lengthRamBox.TabIndex = 132;
			this.lengthRamBox.Text = "0";
			this.lengthRamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthRamBox, "Length of any subsurface hull bow protuberance");
			this.lengthRamBox.TextChanged += new System.EventHandler(this.LengthAdditionsEnter);
			// 
			// btnFlush
			// 
			this.btnFlush.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnFlush.Image = ((System.Drawing.Image)(resources.GetObject("btnFlush.Image")));
			this.btnFlush.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFlush.Name = "btnFlush";
			this.btnFlush.Size = new System.Drawing.Size(61, 21);
			this.btnFlush.Text = "Flush deck";
			this.btnFlush.ToolTipText = "Suggested flush deck @ 0.7 square root of length: sheer up to 1.1 depending on dat" +
    "e";
			this.btnFlush.Click += new System.EventHandler(this.BtnFlushClick);
			// 
			// lengthBowBox
			// 
			this.lengthBowBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthBowBox.Location = new System.Drawing.Point(146, 420);
			this.lengthBowBox.Name = "lengthBowBox";
			this.lengthBowBox.Size = new System.Drawing.Size(80, 20);
			this.lengthBowBox.TabIndex = 131;
			this.lengthBowBox.Text = "0";
			this.lengthBowBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthBowBox, "Average rake of stem from waterline to staff");
			this.lengthBowBox.TextChanged += new System.EventHandler(this.LengthAdditionsEnter);
			// 
			// lengthWLBox
			// 
			this.lengthWLBox.BackColor = System.Drawing.SystemColors.Control;
			this.lengthWLBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthWLBox.Location = new System.Drawing.Point(58, 420);
			this.lengthWLBox.Name = "lengthWLBox";
			this.lengthWLBox.ReadOnly = true;
			this.lengthWLBox.Size = new System.Drawing.Size(80, 20);
			this.lengthWLBox.TabIndex = 130;
			this.lengthWLBox.TabStop = false;
			this.lengthWLBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthWLBox, "Hull length at waterline");
			// 
			// qdAftBox
			// 
			this.qdAftBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.qdAftBox.Location = new System.Drawing.Point(266, 308);
			this.qdAftBox.Name = "qdAftBox";
			this.qdAftBox.Size = new System.Drawing.Size(80, 20);
			this.qdAftBox.TabIndex = 116;
			this.qdAftBox.Text = "0";
			this.qdAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.qdAftBox, "Hull height above water at stern and normal displacement");
			this.qdAftBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.qdAftBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.qdAftBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// btnSave
			// 
			this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(83, 21);
			this.btnSave.Text = "Save Picture...";
			this.btnSave.Click += new System.EventHandler(this.BtnSavePicClick);
			// 
			// qdForBox
			// 
			this.qdForBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.qdForBox.Location = new System.Drawing.Point(178, 308);
			this.qdForBox.Name = "qdForBox";
			this.qdForBox.Size = new System.Drawing.Size(80, 20);
			this.qdForBox.TabIndex = 115;
			this.qdForBox.Text = "0";
			this.qdForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.qdForBox, "Hull height above water aft of vitalspace at normal displacement");
			this.qdForBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.qdForBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.qdForBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// qdLengthBox
			// 
			this.qdLengthBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.qdLengthBox.Location = new System.Drawing.Point(90, 308);
			this.qdLengthBox.Name = "qdLengthBox";
			this.qdLengthBox.Size = new System.Drawing.Size(80, 20);
			this.qdLengthBox.TabIndex = 114;
			this.qdLengthBox.Text = "15";
			this.qdLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.qdLengthBox, "% of hull waterline length aft of magazines, major weapons and machinery");
			this.qdLengthBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.qdLengthBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.qdLengthBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// adAftBox
			// 
			this.adAftBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.adAftBox.Location = new System.Drawing.Point(266, 284);
			this.adAftBox.Name = "adAftBox";
			this.adAftBox.Size = new System.Drawing.Size(80, 20);
			this.adAftBox.TabIndex = 111;
			this.adAftBox.Text = "0";
			this.adAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.adAftBox, "Hull height above water at aft end of vitalspace at normal displacement");
			this.adAftBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.adAftBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.adAftBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// adForBox
			// 
			this.adForBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.adForBox.Location = new System.Drawing.Point(178, 284);
			this.adForBox.Name = "adForBox";
			this.adForBox.Size = new System.Drawing.Size(80, 20);
			this.adForBox.TabIndex = 110;
			this.adForBox.Text = "0";
			this.adForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.adForBox, "Hull height above water at mid point, aft of mid break or start of sheer rise at" +
        " normal displacement");
			this.adForBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.adForBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.adForBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// adLengthBox
			// 
			this.adLengthBox.BackColor = System.Drawing.SystemColors.Control;
			this.adLengthBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.adLengthBox.Location = new System.Drawing.Point(90, 284);
			this.adLengthBox.Name = "adLengthBox";
			this.adLengthBox.ReadOnly = true;
			this.adLengthBox.Size = new System.Drawing.Size(80, 20);
			this.adLengthBox.TabIndex = 109;
			this.adLengthBox.TabStop = false;
			this.adLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.adLengthBox, "% of aft hull waterline length for magazines, major weapons and machinery");
			// 
			// fdAftBox
			// 
			this.fdAftBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fdAftBox.Location = new System.Drawing.Point(266, 260);
			this.fdAftBox.Name = "fdAftBox";
			this.fdAftBox.Size = new System.Drawing.Size(80, 20);
			this.fdAftBox.TabIndex = 108;
			this.fdAftBox.Text = "0";
			this.fdAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.fdAftBox, "Hull height above water at mid point, forward of mid break or start of sheer rise" +
        " at normal displacement");
			this.fdAftBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.fdAftBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.fdAftBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// fdForBox
			// 
			this.fdForBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fdForBox.Location = new System.Drawing.Point(178, 260);
			this.fdForBox.Name = "fdForBox";
			this.fdForBox.Size = new System.Drawing.Size(80, 20);
			this.fdForBox.TabIndex = 107;
			this.fdForBox.Text = "0";
			this.fdForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.fdForBox, "Hull height above water at forward end of vitalspace at normal displacement");
			this.fdForBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.fdForBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.fdForBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// fdLengthBox
			// 
			this.fdLengthBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fdLengthBox.Location = new System.Drawing.Point(90, 260);
			this.fdLengthBox.Name = "fdLengthBox";
			this.fdLengthBox.Size = new System.Drawing.Size(80, 20);
			this.fdLengthBox.TabIndex = 106;
			this.fdLengthBox.Text = "30";
			this.fdLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.fdLengthBox, "% of forward hull waterline length for magazines, major weapons and machinery");
			this.fdLengthBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.fdLengthBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.fdLengthBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// fcAftBox
			// 
			this.fcAftBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fcAftBox.Location = new System.Drawing.Point(266, 236);
			this.fcAftBox.Name = "fcAftBox";
			this.fcAftBox.Size = new System.Drawing.Size(80, 20);
			this.fcAftBox.TabIndex = 104;
			this.fcAftBox.Text = "0";
			this.fcAftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.fcAftBox, "Hull height above water forward of vitalspace at normal displacement");
			this.fcAftBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.fcAftBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.fcAftBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// fcForBox
			// 
			this.fcForBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fcForBox.Location = new System.Drawing.Point(178, 236);
			this.fcForBox.Name = "fcForBox";
			this.fcForBox.Size = new System.Drawing.Size(80, 20);
			this.fcForBox.TabIndex = 103;
			this.fcForBox.Text = "0";
			this.fcForBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.fcForBox, "Hull height above water at stem and normal displacement");
			this.fcForBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.fcForBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.fcForBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// fcLengthBox
			// 
			this.fcLengthBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fcLengthBox.Location = new System.Drawing.Point(90, 236);
			this.fcLengthBox.Name = "fcLengthBox";
			this.fcLengthBox.Size = new System.Drawing.Size(80, 20);
			this.fcLengthBox.TabIndex = 102;
			this.fcLengthBox.Text = "20";
			this.fcLengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.fcLengthBox, "% of hull waterline length forward of magazines, major weapons and machinery");
			this.fcLengthBox.TextChanged += new System.EventHandler(this.FreeboardEnter);
			this.fcLengthBox.Enter += new System.EventHandler(this.FreeboardBoxEnter);
			this.fcLengthBox.Leave += new System.EventHandler(this.FreeboardBoxEnter);
			// 
			// freeboardMenu
			// 
			this.freeboardMenu.AutoSize = false;
			this.freeboardMenu.BackColor = System.Drawing.Color.LightSteelBlue;
			this.freeboardMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.freeboardMenu.Font = new System.Drawing.Font("Tahoma", 8F);
			this.freeboardMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.freeboardMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFlush,
            this.btnSave,
            this.btnBreak});
			this.freeboardMenu.Location = new System.Drawing.Point(0, 0);
			this.freeboardMenu.Name = "freeboardMenu";
			this.freeboardMenu.Size = new System.Drawing.Size(496, 24);
			this.freeboardMenu.TabIndex = 100;
			this.freeboardMenu.TabStop = true;
			// 
			// btnBreak
			// 
			this.btnBreak.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnBreak.Image = ((System.Drawing.Image)(resources.GetObject("btnBreak.Image")));
			this.btnBreak.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBreak.Name = "btnBreak";
			this.btnBreak.Size = new System.Drawing.Size(57, 21);
			this.btnBreak.Text = "Mid break";
			this.btnBreak.ToolTipText = "Suggested deck @ 0.5 square root of length + break forward & sheer up to 1.1 depe" +
    "nding on date";
			this.btnBreak.Click += new System.EventHandler(this.BtnBreakClick);
			// 
			// descriptionBox
			// 
			this.descriptionBox.Location = new System.Drawing.Point(0, 180);
			this.descriptionBox.Name = "descriptionBox";
			this.descriptionBox.Size = new System.Drawing.Size(496, 16);
			this.descriptionBox.TabIndex = 99;
			this.descriptionBox.Text = "Hull has a flush deck";
			// 
			// freeboardPic
			// 
			this.freeboardPic.BackColor = System.Drawing.Color.SteelBlue;
			this.freeboardPic.Location = new System.Drawing.Point(0, 25);
			this.freeboardPic.Name = "freeboardPic";
			this.freeboardPic.Size = new System.Drawing.Size(496, 156);
			this.freeboardPic.TabIndex = 98;
			this.freeboardPic.TabStop = false;
			this.freeboardPic.Paint += new System.Windows.Forms.PaintEventHandler(this.FreeboardPicPaint);
			// 
			// picSave
			// 
			this.picSave.DefaultExt = "png";
			this.picSave.Filter = "PNG file (*.png)|*.png";
			// 
			// sternWidthBox
			// 
			this.sternWidthBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.sternWidthBox.Location = new System.Drawing.Point(322, 364);
			this.sternWidthBox.Name = "sternWidthBox";
			this.sternWidthBox.Size = new System.Drawing.Size(80, 20);
			this.sternWidthBox.TabIndex = 120;
			this.sternWidthBox.Text = "0";
			this.sternWidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.sternWidthBox, "Transom stern width as % of beam");
			this.sternWidthBox.TextChanged += new System.EventHandler(this.SternWidthEnter);
			this.sternWidthBox.Enter += new System.EventHandler(this.SternWidthEnter);
			this.sternWidthBox.Leave += new System.EventHandler(this.SternWidthEnter);
			// 
			// sternWidthlbl
			// 
			this.sternWidthlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.sternWidthlbl.Location = new System.Drawing.Point(322, 335);
			this.sternWidthlbl.Name = "sternWidthlbl";
			this.sternWidthlbl.Size = new System.Drawing.Size(80, 26);
			this.sternWidthlbl.TabIndex = 136;
			this.sternWidthlbl.Text = "Stern Width (% beam)";
			this.sternWidthlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FreeboardControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.sternWidthBox);
			this.Controls.Add(this.sternWidthlbl);
			this.Controls.Add(this.vitalspacelbl);
			this.Controls.Add(this.averageBox);
			this.Controls.Add(this.lengthOAlbl);
			this.Controls.Add(this.lengthSternlbl);
			this.Controls.Add(this.lengthRamlbl);
			this.Controls.Add(this.lengthBowlbl);
			this.Controls.Add(this.lengthWLlbl);
			this.Controls.Add(this.freeboardlbl);
			this.Controls.Add(this.freeAftlbl);
			this.Controls.Add(this.freeForlbl);
			this.Controls.Add(this.deckLengthlbl);
			this.Controls.Add(this.qdlbl);
			this.Controls.Add(this.adlbl);
			this.Controls.Add(this.fdlbl);
			this.Controls.Add(this.fclbl);
			this.Controls.Add(this.depthLockBtn);
			this.Controls.Add(this.stern);
			this.Controls.Add(this.bow);
			this.Controls.Add(this.lengthOABox);
			this.Controls.Add(this.lengthSternBox);
			this.Controls.Add(this.lengthRamBox);
			this.Controls.Add(this.lengthBowBox);
			this.Controls.Add(this.lengthWLBox);
			this.Controls.Add(this.qdAftBox);
			this.Controls.Add(this.qdForBox);
			this.Controls.Add(this.qdLengthBox);
			this.Controls.Add(this.adAftBox);
			this.Controls.Add(this.adForBox);
			this.Controls.Add(this.adLengthBox);
			this.Controls.Add(this.fdAftBox);
			this.Controls.Add(this.fdForBox);
			this.Controls.Add(this.fdLengthBox);
			this.Controls.Add(this.fcAftBox);
			this.Controls.Add(this.fcForBox);
			this.Controls.Add(this.fcLengthBox);
			this.Controls.Add(this.freeboardMenu);
			this.Controls.Add(this.descriptionBox);
			this.Controls.Add(this.freeboardPic);
			this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Name = "FreeboardControl";
			this.Size = new System.Drawing.Size(500, 450);
			this.Load += new System.EventHandler(this.FreeboardControlLoad);
			this.freeboardMenu.ResumeLayout(false);
			this.freeboardMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.freeboardPic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
