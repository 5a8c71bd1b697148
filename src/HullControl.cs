using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    /// <summary>
    /// Hull: Dimensions, normal &amp; max Displacement &amp; Natural Speed
    /// </summary>
	public class HullControl : UserControl
	{
		/// <summary>
		/// Null until HullControlLoad runs outside design mode; almost every handler below
		/// dereferences it or the sibling controls taken from it.
		/// </summary>
		MainForm main;
		
		public float beam;
		/// <summary>
		/// Beam including bulges, used for displacement, the L:B ratio and coSharp, whereas
		/// waterplane area uses the hull-only beam.
		/// </summary>
		public float beamBulges;
		/// <summary>
		/// Block coefficient; the track bar can only show it when 0.3 &lt; block &lt;= 1, because
		/// the bar's range is 300..1000 thousandths.
		/// </summary>
		public float block;
		private FreeboardControl free;
		private GunsControl guns;
		private WeaponsControl weapons;
		private GunControl gun1, gun2, gun3, gun4, gun5;
		private WeaponControl torp1, torp2, mine, dc1, dc2;
		private ArmourControl arm;
		private EngineControl engine;
		public float coSharp;
		public int crewMax;
		public int crewMin;
		public float coWaterPlane;
		public float dateAdjFloat;
		/// <summary>
		/// Swallows the SelectedIndexChanged raised when Load sets scale.SelectedIndex to 0, so
		/// that first event does not rewrite the boxes before any values exist.
		/// </summary>
		private bool firstRun = true;
		public int dateEngine;
		public int dateHull;
		public float displacement;
		public float draught;
		public float draughtDeep;
		/// <summary>
		/// Set while the scale handler rewrites boxes, so that BeamEnter's copy of beam into the
		/// bulge and bulkhead boxes is skipped during a unit change.
		/// </summary>
		private bool inDimChoice;
		public float draughtSide;
		public float length;
		public float lengthBeam;
		public float lengthEffect;
		public float lengthOA;
		private PerformanceControl perf;
		public float lengthStem;
		/// <summary>
		/// While true, every beam edit also overwrites the armour page's bulkhead beam.
		/// </summary>
		public bool noIntVoid = true;
		public float speedNatural;
		public float waterplaneArea;
		public float wettedSurface;
		private IContainer components;

		private ToolTip toolTip1;
		public ComboBox scale;
		private Label blockGraduationlbl;
		private Label blockScalelbl;
		private Label dispMaxlbl;
		private Label dispNormlbl;
		public TextBox speedNaturalBox;
		public TextBox lbRatioBox;
		public TextBox wettedSurfaceMetricBox;
		public TextBox wettedSurfaceBox;
		public TextBox waterplaneMetricBox;
		public TextBox waterplaneAreaBox;
		public TextBox displacementDeepBox;
		public TextBox blockDeepBox;
		private Label displacementTitlelbl;
		public TextBox draughtDeepBox;
		private Label dimensionsTitlelbl;
		private Label shipTitlelbl;
		private Label namelbl;
		public TextBox shipNameBox;
		private Label yearlbl;
		private Label countrylbl;
		public TextBox shipCountryBox;
		private Label typelbl;
		public TextBox shipTypeBox;
		private Label dateHulllbl;
		public TextBox dateHullBox;
		private Label dateEnginelbl;
		public TextBox dateEngineBox;
		private Label lengthlbl;
		private Label beamlbl;
		public Label draughtlbl;
		private Label lengthWLlbl;
		public TextBox lengthWLBox;
		private Label lengthOAlbl;
		public TextBox lengthOABox;
		private Label beamHulllbl;
		public TextBox beamBox;
		private Label beamBulgeslbl;
		public TextBox beamBulgesBox;
		private Label draughtNormlbl;
		public TextBox draughtNormBox;
		private Label draughtDeeplbl;
		public TrackBar blockBar;
		public Button lengthBtn;
		public TextBox blockNormBox;
		public TextBox displacementNormBox;
		public Button blockBtn;
		private Label blocklbl;
		private Label displacementlbl;
		private Label sqFeetlbl;
		private Label sqMetreslbl;
		private Label lbRatiolbl;
		private Label speedNaturallbl;
		private Label waterplaneArealbl;
		private Label wettedSurfacelbl;

		//Constructor
		public HullControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		void HullControlLoad(object sender, EventArgs e)
		{
            // In the designer the parent form is not the running MainForm, so the cast and the
            // sibling lookups are skipped there.
            if (!DesignMode)
            {
                main = (MainForm)ParentForm;
                free = main.freeboardControl;
                guns = main.gunsControl;
                gun1 = main.gunControl1;
                gun2 = main.gunControl2;
                gun3 = main.gunControl3;
                gun4 = main.gunControl4;
                gun5 = main.gunControl5;
                weapons = main.weaponsControl;
                torp1 = weapons.torpControl1;
                torp2 = weapons.torpControl2;
                mine = weapons.mineControl1;
                dc1 = weapons.dcControl1;
                dc2 = weapons.dcControl2;
                arm = main.armourControl;
                engine = main.engineControl;
                perf = main.performanceControl;
            }
            // Raises ScaleChoiceSelectedIndexChanged, which firstRun turns into a no-op.
            scale.SelectedIndex = 0;
		}

		/// <summary>
		/// Toggles which length box is the input; the button then sits over the disabled box's row
		/// (Top 160 is the waterline row, 184 the overall row) and mirrors that box's computed
		/// text.
		/// </summary>
		public void LengthBtnClick(object sender, EventArgs e)
		{
			lengthWLBox.Enabled = !lengthWLBox.Enabled;
			lengthOABox.Enabled = !lengthOABox.Enabled;
			if (lengthOABox.Enabled)
			{
				lengthBtn.Top = 160;
				lengthBtn.Text = lengthWLBox.Text;
				lengthOABox.Focus();
			}
			else
			{
				lengthBtn.Top = 184;
				lengthBtn.Text = lengthOABox.Text;
				lengthWLBox.Focus();
			}
		}
		/// <summary>
		/// Same toggle for block coefficient versus displacement; Left 92 is the block box's column
		/// and 180 the displacement box's column.
		/// </summary>
		public void BlockBtnClick(object sender, EventArgs e)
		{
            blockNormBox.Enabled = !blockNormBox.Enabled;
			displacementNormBox.Enabled = !displacementNormBox.Enabled;
			if (displacementNormBox.Enabled)
			{
				blockBtn.Left = 92;
				blockBtn.Text = blockNormBox.Text;
				displacementNormBox.Focus();
			}
			else
			{
				blockBtn.Left = 180;
				blockBtn.Text = displacementNormBox.Text;
				blockNormBox.Focus();
			}
		}

		/// <summary>
		/// Wired to the name, country and type boxes; any edit marks the design unsaved and puts
		/// the ship name and save file name in the main window title.
		/// </summary>
		void NameEnter(object sender, EventArgs e)
		{
			main.toolStripStatusUnsaved.Text = "(unsaved)";
			main.ChangeStatus();
			main.Text = "SpringSharp - " + shipNameBox.Text + " [" +
                main.saveFile.FileName + "]";
		}

		void DateHullEnter(object sender, EventArgs e)
		{
			dateHull = main.DateCalc(dateHullBox.Text);
			// Writing these boxes raises their TextChanged handlers, so a hull date change also
			// runs DateEngineEnter and each gun's date handler.
			dateEngineBox.Text = gun1.dateBox.Text = gun2.dateBox.Text = gun3.dateBox.Text =
                gun4.dateBox.Text = gun5.dateBox.Text = (dateHull).ToString();
			dateAdjFloat = main.DateAdjCalc(dateHull);
			perf.CostCalc();
			perf.RoomDeckCalc();
			perf.StrengthCrossCalc();
			perf.StrengthLongCalc();
		}

		void DateEngineEnter(object sender, EventArgs e)
		{
			// The engine recalculations run in this order, resistance before layout, engine and
			// bunkers.
			dateEngine = main.DateCalc(dateEngineBox.Text);
			engine.ResistanceCalc();
			engine.EngineLayout();
			engine.EngineCalc();
			engine.BunkerCalc();
		}

		void ScaleChoiceSelectedIndexChanged(object sender, EventArgs e)
		{
            if (firstRun)
            {
				firstRun = false;
                return;
            }
                
			inDimChoice = true;
            // Indices 0 and 1 change only this page's boxes (plus the freeboard boxes); 2 and 3
            // set every page's scale and re-enter this handler with index 1 or 0.
            switch (scale.SelectedIndex)
			{
			    	case 0:
		   		// Writing the stored values as text raises each box's TextChanged, which re-parses
		   		// them with index 0, so the fields keep their values.
		   		lengthWLBox.Text = length.ToString();
				beamBox.Text = beam.ToString();
		    		beamBulgesBox.Text = beamBulges.ToString();
				draughtNormBox.Text = draught.ToString();
				//freeboard:
				free.fcForBox.Text = free.freeFCFor.ToString();
				free.fcAftBox.Text = free.freeFCAft.ToString();
				free.fdForBox.Text = free.freeFDFor.ToString();
				free.fdAftBox.Text = free.freeFDAft.ToString();
				free.adForBox.Text = free.freeADFor.ToString();
				free.adAftBox.Text = free.freeADAft.ToString();
				free.qdForBox.Text = free.freeQDFor.ToString();
				free.qdAftBox.Text = free.freeQDAft.ToString();
				free.lengthRamBox.Text = free.lengthRam.ToString();
				free.lengthSternBox.Text = free.lengthStern.ToString();
		    		break;
			    	case 1:
				// When no file is being opened, stored values are converted to metres and written;
				// the TextChanged handlers then parse them back with index 1.
				if (!main.inOpenMenu)
                {
		   			lengthWLBox.Text = (main.MetricCalc(length, Con.feet2metres)).ToString();
					beamBox.Text = (main.MetricCalc(beam, Con.feet2metres)).ToString();
		    			beamBulgesBox.Text = (main.MetricCalc(beamBulges, Con.feet2metres)).ToString();
					draughtNormBox.Text = (main.MetricCalc(draught, Con.feet2metres)).ToString();
					//freeboard:
					free.fcForBox.Text = (main.MetricCalc(free.freeFCFor, Con.feet2metres)).ToString();
					free.fcAftBox.Text = (main.MetricCalc(free.freeFCAft, Con.feet2metres)).ToString();
					free.fdForBox.Text = (main.MetricCalc(free.freeFDFor, Con.feet2metres)).ToString();
					free.fdAftBox.Text = (main.MetricCalc(free.freeFDAft, Con.feet2metres)).ToString();
					free.adForBox.Text = (main.MetricCalc(free.freeADFor, Con.feet2metres)).ToString();
					free.adAftBox.Text = (main.MetricCalc(free.freeADAft, Con.feet2metres)).ToString();
					free.qdForBox.Text = (main.MetricCalc(free.freeQDFor, Con.feet2metres)).ToString();
					free.qdAftBox.Text= (main.MetricCalc(free.freeQDAft, Con.feet2metres)).ToString();
					free.lengthRamBox.Text = (main.MetricCalc(free.lengthRam, Con.feet2metres)).ToString();
					free.lengthSternBox.Text = (main.MetricCalc(free.lengthStern, Con.feet2metres)).ToString();
		   		}
				else
				{
					// While a file is opening, the boxes already hold metric text, so the handlers
					// are called directly to parse that text into the fields; these handlers read
					// their own box and ignore the sender.
					LengthWLEnter(lengthWLBox.Text, e);
					BeamEnter(beamBox.Text, e);
		    			BeamBulgesEnter(beamBulgesBox.Text, e);
					DraughtNormEnter(draughtNormBox.Text, e);
					free.FreeboardEnter(free.fcForBox, e);
					free.FreeboardEnter(free.fcAftBox, e);
					free.FreeboardEnter(free.fdForBox, e);
					free.FreeboardEnter(free.fdAftBox, e);
					free.FreeboardEnter(free.adForBox, e);
					free.FreeboardEnter(free.adAftBox, e);
					free.FreeboardEnter(free.qdForBox, e);
					free.FreeboardEnter(free.qdAftBox, e);
					free.LengthAdditionsEnter(free.lengthRamBox, e);
					free.LengthAdditionsEnter(free.lengthSternBox, e);
				}
		    		break;
			      case 2:
					gun1.LockShell();
					gun2.LockShell();
					gun3.LockShell();
					gun4.LockShell();
					gun5.LockShell();
					// Chained assignment is right-associative, so the armour scale is set first
					// and this control's own scale last; that final set raises this handler again
					// with index 1.
					scale.SelectedIndex = gun1.scale.SelectedIndex = gun2.scale.SelectedIndex =
					gun3.scale.SelectedIndex = gun4.scale.SelectedIndex = gun5.scale.SelectedIndex =
			    			torp1.scale.SelectedIndex = torp2.scale.SelectedIndex = mine.scale.SelectedIndex =
					dc1.scale.SelectedIndex = dc2.scale.SelectedIndex = arm.scale.SelectedIndex = 1;
					gun1.UnlockShell();
					gun2.UnlockShell();
					gun3.UnlockShell();
					gun4.UnlockShell();
					gun5.UnlockShell();
		    		break;
			      case 3:
					gun1.LockShell();
					gun2.LockShell();
					gun3.LockShell();
					gun4.LockShell();
					gun5.LockShell();
					scale.SelectedIndex = gun1.scale.SelectedIndex = gun2.scale.SelectedIndex = 
					gun3.scale.SelectedIndex = gun4.scale.SelectedIndex = gun5.scale.SelectedIndex = 
			    			torp1.scale.SelectedIndex = torp2.scale.SelectedIndex = mine.scale.SelectedIndex = 
			    			dc1.scale.SelectedIndex = dc2.scale.SelectedIndex = arm.scale.SelectedIndex = 0;
					gun1.UnlockShell();
					gun2.UnlockShell();
					gun3.UnlockShell();
					gun4.UnlockShell();
					gun5.UnlockShell();
		    		break;
			}
			inDimChoice = false;
		}
		
		void LengthWLEnter(object sender, EventArgs e)
		{
			// The disabled box is rewritten by LengthCalc, which raises its TextChanged; this
			// guard stops that echo from being treated as input.
			if (lengthWLBox.Enabled)
			{
				length = main.FpCheck(lengthWLBox.Text, Con.feet2metres, scale.SelectedIndex);
				LengthCalc();
			}
		}
		void LengthOAEnter(object sender, EventArgs e)
		{
			if (lengthOABox.Enabled)
			{
				lengthOA = main.FpCheck(lengthOABox.Text, Con.feet2metres, scale.SelectedIndex);
				LengthCalc();
			}
		}
		void BeamEnter(object sender, EventArgs e)
		{
			beam = main.FpCheck(beamBox.Text, Con.feet2metres, scale.SelectedIndex);
			// A beam edit, outside a unit change, copies beam into the bulge beam, and into the
			// bulkhead beam while noIntVoid is true. The bulge beam is written in this page's
			// unit and the bulkhead beam in the armour page's.
			if (!inDimChoice)
            {
				// With the armour page in metres, its bulkhead box gets a converted value
				// formatted to two decimals; otherwise the raw beam text is used.
				if (arm.scale.SelectedIndex == 1)
				{
		    			beamBulgesBox.Text = main.MetricCalc(beam, scale.SelectedIndex == 1 ? Con.feet2metres : Con.none).ToString("n2");
					if (noIntVoid)
					{
						arm.bulkheadBeamBox.Text = main.MetricCalc(beam, Con.feet2metres).ToString("n2");
					}
				}
				else
				{
		    			beamBulgesBox.Text = main.MetricCalc(beam, scale.SelectedIndex == 1 ? Con.feet2metres : Con.none).ToString();
					if (noIntVoid)
					{
						arm.bulkheadBeamBox.Text = beam.ToString();
					}
				}
			}
			// Beam feeds waterplane area, the belt weights and the freeboard calculation.
			WaterplaneAreaCalc();
			arm.WeightBeltMainCalc();
			arm.WeightBeltEndsCalc();
			arm.WeightBeltUpperCalc();
			free.FreeboardCapCalc();
		}
		void BeamBulgesEnter(object sender, EventArgs e)
		{
			beamBulges = main.FpCheck(beamBulgesBox.Text, Con.feet2metres, scale.SelectedIndex);
			DisplacementCalc();
			CoSharpCalc();
			weapons.SpaceNweightCalc();
		}
		void DraughtNormEnter(object sender, EventArgs e)
		{
			draught = main.FpCheck(draughtNormBox.Text, Con.feet2metres, scale.SelectedIndex);
			// DraughtCalc runs before DisplacementCalc, so its deep draught uses the displacement
			// from before this edit; DisplacementCalc then updates displacement.
			DraughtCalc();
			DisplacementCalc();
		}

		void BlockNormEnter(object sender, EventArgs e)
		{
			if (blockNormBox.Enabled)
            {
				// Parsed as a unitless number with no scale conversion; the status line reports
				// when it falls outside 0.3 to 1.00.
				block = main.FpCheck(blockNormBox.Text, Con.none, 0);
				if (block > 0.3 && block <= 1)
                {
					main.StatusCheck(true, "Block Coefficient must be 0.3 to 1.00");
				}
				else
				{
					main.StatusCheck(false, "Block Coefficient must be 0.3 to 1.00");
				}
			}
			// Setting TrackBar.Value outside Minimum..Maximum throws, hence the guard; 0.55 moves
			// the bar to 550. Exactly 0.3 fails the test and leaves the bar where it was.
			if (block > 0.3 && block <= 1)
			{
				blockBar.Value = (int)(block * 1000);
			}
			DisplacementCalc();
            WaterplaneAreaCalc();
			CoSharpCalc();
			DraughtCalc();
			arm.WeightBeltMainCalc();
		}
		/// <summary>
		/// Dragging the bar while displacement is the input switches to block input first and gives
		/// focus back to the bar.
		/// </summary>
		void BlockBar_Scroll(object sender, EventArgs e)
		{
			if (displacementNormBox.Enabled)
			{
				BlockBtnClick(null, null);
				blockBar.Focus();
			}
			block = blockBar.Value / 1000f;
			// Writing the box raises BlockNormEnter, which does all the recalculation; bar value
			// 550 gives block 0.550.
			blockNormBox.Text = block.ToString("n3");
		}
		void DisplacementNormEnter(object sender, EventArgs e)
		{
			if (displacementNormBox.Enabled)
			{
				displacement = main.FpCheck(displacementNormBox.Text, Con.none, 0);
				DisplacementCalc();
			}
		}
		/// <summary>
		/// Derives whichever length is not entered: overall = waterline + bow addition + stern
		/// length, or the reverse with the result clamped at 0.
		/// </summary>
		public void LengthCalc()
		{
			// Stem rake: forecastle freeboard times tan(bow angle in degrees); freeFCFor 20 with
			// lengthBow 45 gives 20.
			lengthStem = (float)(free.freeFCFor * Math.Tan(free.lengthBow * Math.PI / 180));
			if (lengthWLBox.Enabled)
			{
				lengthOA = length;
				// With a ram (bow index above 1), only the larger of ram and stem counts;
				// waterline 500, stem 20, ram 15, stern 5 gives overall 525.
				if (free.lengthRam > 0 && free.bow.SelectedIndex > 1)
				{
					lengthOA += Math.Max(lengthStem, free.lengthRam);
				}
				else if (free.lengthBow > 0)
                {
					lengthOA += lengthStem;
				}
				if (free.lengthStern > 0)
                {
					lengthOA += free.lengthStern;
				}
            }
			else
            {
				length = lengthOA;
				if (free.lengthRam > 0 && free.bow.SelectedIndex > 1)
				{
					length -= Math.Max(lengthStem, free.lengthRam);
				}
				else if (free.lengthBow > 0)
				{
					length -= lengthStem;
				}
				if (free.lengthStern > 0)
                {
					length -= free.lengthStern;
				}
				length = Math.Max(length, 0);
			}
			// The freeboard page shows both lengths with a unit suffix; on this page only the
			// computed box is rewritten, to two decimals.
			if (scale.SelectedIndex == 1)
			{
			    free.lengthOABox.Text = main.MetricCalc(lengthOA, Con.feet2metres).ToString("n2") + " m";
		    		free.lengthWLBox.Text = main.MetricCalc(length, Con.feet2metres).ToString("n2") + " m";
				if (lengthWLBox.Enabled)
				{
					lengthOABox.Text = main.MetricCalc(lengthOA, Con.feet2metres).ToString("n2");
				}
				else
				{
					lengthWLBox.Text = main.MetricCalc(length, Con.feet2metres).ToString("n2");
				}
		    	}
		    	else
		    	{
			    	free.lengthOABox.Text = lengthOA.ToString("n2") + " ft";
			    	free.lengthWLBox.Text = length.ToString("n2") + " ft";
				if (lengthOABox.Enabled)
				{
		    			lengthWLBox.Text = length.ToString("n2");
				}
				else
				{
					lengthOABox.Text = lengthOA.ToString("n2");
				}
		    	}
			if (lengthWLBox.Enabled)
			{
		    		lengthBtn.Text = lengthOABox.Text;
		    	}
		    	else
		    	{
			    	lengthBtn.Text = lengthWLBox.Text;
		    	}
		    	// Redraws the freeboard picture, then cascades the new length into displacement,
		    	// waterplane area, sharpness and armour weights.
		    	free.freeboardPic.Invalidate();
		    	DisplacementCalc();
			WaterplaneAreaCalc();
			CoSharpCalc();
			weapons.SpaceNweightCalc();
			arm.WeightBeltMainCalc();
			arm.WeightBeltEndsCalc();
			arm.WeightBeltUpperCalc();
			arm.WeightBulkheadCalc();
			arm.BeltCoverCalc();
		}
		public void DraughtCalc()
        {
			// With depth locked, each freeboard becomes depth minus draught, so a deeper draught
			// lowers freeboard while depth stays fixed.
			if (free.depthLockBtn.Text == "Depth Locked")
			{
            if (scale.SelectedIndex == 0)
            {
					free.fcForBox.Text = (free.depthFCFor - draught).ToString();
					free.fcAftBox.Text = (free.depthFCAft - draught).ToString();
					free.fdForBox.Text = (free.depthFDFor - draught).ToString();
					free.fdAftBox.Text = (free.depthFDAft - draught).ToString();
					free.adForBox.Text = (free.depthADFor - draught).ToString();
					free.adAftBox.Text = (free.depthADAft - draught).ToString();
					free.qdForBox.Text = (free.depthQDFor - draught).ToString();
					free.qdAftBox.Text = (free.depthQDAft - draught).ToString();
            }
            else
            {
					free.fcForBox.Text = main.MetricCalc(free.depthFCFor - draught, Con.feet2metres).ToString();
					free.fcAftBox.Text = main.MetricCalc(free.depthFCAft - draught, Con.feet2metres).ToString();
					free.fdForBox.Text = main.MetricCalc(free.depthFDFor - draught, Con.feet2metres).ToString();
					free.fdAftBox.Text = main.MetricCalc(free.depthFDAft - draught, Con.feet2metres).ToString();
					free.adForBox.Text = main.MetricCalc(free.depthADFor - draught, Con.feet2metres).ToString();
					free.adAftBox.Text = main.MetricCalc(free.depthADAft - draught, Con.feet2metres).ToString();
					free.qdForBox.Text = main.MetricCalc(free.depthQDFor - draught, Con.feet2metres).ToString();
					free.qdAftBox.Text = main.MetricCalc(free.depthQDAft - draught, Con.feet2metres).ToString();

            }
			}
			// Extra load divided by tons per unit immersion (waterplaneArea / TON); 1000 tons
			// extra at 1000 tons per foot adds one foot.
			draughtDeep = draught + (perf.dispMaxLoad - displacement) / (waterplaneArea / main.TON);
            if (scale.SelectedIndex == 1)
            {
				draughtDeepBox.Text = main.MetricCalc(draughtDeep, Con.feet2metres).ToString("n2");
            }
            else
            {
				draughtDeepBox.Text = draughtDeep.ToString("n2");
            }
			// Scales draught by a block-dependent factor; block 0.5 gives 0.5^-3.56 ≈ 11.79, so
			// (1.006 - 0.066) * 2 - 1 ≈ 0.88 of draught.
			draughtSide = (float)(((1.006 - 0.0056 * Math.Pow(block, -3.56)) * 2 - 1) * draught);
			arm.WeightBulkheadCalc();
        }
		void DisplacementCalc()
		{
			// With block as input, displacement = length * bulge beam * draught * block / TON;
			// otherwise block is solved from displacement. A zero dimension gives an infinite or
			// NaN block, which fails the range test, so the bar is left unchanged.
			if (blockNormBox.Enabled)
			{
				displacement = length * beamBulges * draught * block / main.TON;
				displacementNormBox.Text = displacement.ToString("n0");
			}
			else
		    	{
					block = displacement / (length * beamBulges * draught / main.TON);
					blockNormBox.Text = block.ToString("n3");
				if (block > 0.3 && block <= 1)
                {
					blockBar.Value = (int)(block * 1000);
                }
			}
			main.toolStripLabelNormal.Text = perf.dispNormalBox.Text = displacement.ToString("n0");
			// Wetted surface estimate: 1.7 * length * draught plus volume (displacement * TON)
			// over draught.
			wettedSurface = (float)(length * draught * 1.7 + displacement * main.TON / draught);
			wettedSurfaceBox.Text = wettedSurface.ToString("n2");
			wettedSurfaceMetricBox.Text = main.MetricCalc(wettedSurface, Con.sqfeet2sqmetres).ToString("n2");
			// Crew scales with displacement^0.75; 10000 tons gives 1000 * 0.65 = 650 maximum and
			// (int)(650 * 0.7692) = 499 minimum.
			crewMax = (int)(Math.Pow(displacement, 0.75) * 0.65);
			crewMin = (int)(crewMax * 0.7692);
			gun1.MountsCalc();
			gun2.MountsCalc();
			gun3.MountsCalc();
			gun4.MountsCalc();
			gun5.MountsCalc();
			engine.BunkerCalc();
			engine.LoadWeightCalc();
			arm.WeightConningCalc();
			// Percentages use the new displacement but the sibling weights as they stood before
			// the recalculations that follow.
			guns.pctWeight = main.PercentCalc(guns.gunsWeight, displacement);
			guns.pctArmWeight = main.PercentCalc(guns.armWeight, displacement);
			weapons.pctWeaponWeight = main.PercentCalc(weapons.weight, displacement);
			weapons.pctMiscWeight = main.PercentCalc(weapons.miscWeight, displacement);
			arm.pctWeightBelts = main.PercentCalc(arm.weightBelts, displacement);
			arm.pctWeightBulkhead = main.PercentCalc(arm.weightBulkhead, displacement);
			arm.pctWeightDeck = main.PercentCalc(arm.weightDeck, displacement);
			arm.pctWeightConning = main.PercentCalc(arm.weightConning, displacement);
			arm.WeightCalc();
			engine.ResistanceCalc();
			engine.EngineCalc();
			engine.HullWeightCalc();
			perf.CostCalc();
			perf.RoomHullCalc();
			perf.RoomDeckCalc();
			perf.StabilityCalc();
			perf.SeaboatCalc();
			perf.RecoilCalc();
			perf.StructWeightCalc();
			perf.StrengthCrossCalc();
			perf.StrengthLongCalc();
			// The button mirrors whichever of the pair is computed, matching BlockBtnClick.
			if (blockNormBox.Enabled)
			{
				blockBtn.Text = displacementNormBox.Text;
			}
			else
			{
				blockBtn.Text = blockNormBox.Text;
			}
		}
		public void WaterplaneAreaCalc()
        {
            // Block below 0.4 is clamped to 0.4 here and corrected afterwards; block 0.6 gives
            // 0.788 - 0.4 * 0.1357 ≈ 0.734 at this step.
            coWaterPlane = 0.788f - (1 - Math.Max(block, 0.4f)) * 0.1357f;
			// With more than one screw, a transom-based floor may raise the coefficient.
			if (engine.screws > 1)
            {
				coWaterPlane = Math.Max(0.08f * free.transomWidth + 0.76f, coWaterPlane);
			}
			// Continuing block 0.6: 0.6 / (1.006 - 0.0056 * 6.16) ≈ 0.618, times 0.734 plus 0.262
			// ≈ 0.715, with the result capped at 1.
			coWaterPlane = Math.Min(0.262f + coWaterPlane * (Math.Max(block, 0.4f) / (1.006f - 0.0056f * (float)Math.Pow(Math.Max(block, 0.4f), -3.56f))), 1f);
			// For blocks under 0.4 the clamped estimate is reduced by 0.0281 less (block -
			// 0.3)^1.55.
			if (block < 0.4)
            {
				coWaterPlane -= (0.0281f - (float)Math.Pow(block - 0.3f, 1.55f));
			}
			// Uses the hull beam without bulges.
			waterplaneArea = coWaterPlane * length * beam;
			waterplaneAreaBox.Text = waterplaneArea.ToString("n0");
			waterplaneMetricBox.Text = main.MetricCalc(waterplaneArea, Con.sqfeet2sqmetres).ToString("n0");
			weapons.SpaceNweightCalc();
			arm.WeightDeckCalc();
			perf.RoomDeckCalc();
			perf.StructWeightCalc();
			perf.FlotationCalc();
		}
		public void CoSharpCalc()
        {
			// Sharpness grows with beam/length and block; beam equal to one sixth of length with
			// block 0.52 gives exactly 0.4.
			coSharp = 0.4f * (float)Math.Pow(beamBulges / length * 6, 1 / 3f) * (float)Math.Sqrt(block / 0.52f);
			lengthBeam = length / beamBulges;
			lbRatioBox.Text = lengthBeam.ToString("n2") + " : 1";
            // Stern index 1 lengthens the effective length by a term based on transom width
            // (capped at 2/3) and divided by coSharp; other sterns use the waterline length.
            if (free.stern.SelectedIndex == 1)
            {
				lengthEffect = beamBulges * ((float)Math.Pow(Math.Min(free.transomWidth, 2 / 3f), 1.71f) / 0.4175f) / coSharp + length;
			}
			else
            {
				lengthEffect = length;
			}
			// Natural speed is the square root of effective length, so 400 gives 20.00.
			speedNatural = (float)Math.Sqrt(lengthEffect);
			speedNaturalBox.Text = speedNatural.ToString("n2");
			engine.ResistanceCalc();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
                {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.blockGraduationlbl = new System.Windows.Forms.Label();
			this.blockScalelbl = new System.Windows.Forms.Label();
			this.wettedSurfacelbl = new System.Windows.Forms.Label();
			this.waterplaneArealbl = new System.Windows.Forms.Label();
			this.speedNaturallbl = new System.Windows.Forms.Label();
			this.lbRatiolbl = new System.Windows.Forms.Label();
			this.sqMetreslbl = new System.Windows.Forms.Label();
			this.sqFeetlbl = new System.Windows.Forms.Label();
			this.dispMaxlbl = new System.Windows.Forms.Label();
			this.dispNormlbl = new System.Windows.Forms.Label();
			this.displacementlbl = new System.Windows.Forms.Label();
			this.blocklbl = new System.Windows.Forms.Label();
			this.blockBtn = new System.Windows.Forms.Button();
			this.speedNaturalBox = new System.Windows.Forms.TextBox();
			this.lbRatioBox = new System.Windows.Forms.TextBox();
			this.wettedSurfaceMetricBox = new System.Windows.Forms.TextBox();
			this.wettedSurfaceBox = new System.Windows.Forms.TextBox();
			this.waterplaneMetricBox = new System.Windows.Forms.TextBox();
			this.waterplaneAreaBox = new System.Windows.Forms.TextBox();
			this.displacementDeepBox = new System.Windows.Forms.TextBox();
			this.displacementNormBox = new System.Windows.Forms.TextBox();
			this.blockDeepBox = new System.Windows.Forms.TextBox();
			this.blockNormBox = new System.Windows.Forms.TextBox();
			this.lengthBtn = new System.Windows.Forms.Button();
			this.blockBar = new System.Windows.Forms.TrackBar();
			this.displacementTitlelbl = new System.Windows.Forms.Label();
			this.draughtDeepBox = new System.Windows.Forms.TextBox();
			this.draughtDeeplbl = new System.Windows.Forms.Label();
			this.draughtNormBox = new System.Windows.Forms.TextBox();
			this.draughtNormlbl = new System.Windows.Forms.Label();
			this.beamBulgesBox = new System.Windows.Forms.TextBox();
			this.beamBulgeslbl = new System.Windows.Forms.Label();
			this.beamBox = new System.Windows.Forms.TextBox();
			this.beamHulllbl = new System.Windows.Forms.Label();
			this.lengthOABox = new System.Windows.Forms.TextBox();
			this.lengthOAlbl = new System.Windows.Forms.Label();
			this.lengthWLBox = new System.Windows.Forms.TextBox();
			this.lengthWLlbl = new System.Windows.Forms.Label();
			this.draughtlbl = new System.Windows.Forms.Label();
			this.beamlbl = new System.Windows.Forms.Label();
			this.lengthlbl = new System.Windows.Forms.Label();
			this.dimensionsTitlelbl = new System.Windows.Forms.Label();
			this.scale = new System.Windows.Forms.ComboBox();
			this.dateEngineBox = new System.Windows.Forms.TextBox();
			this.dateEnginelbl = new System.Windows.Forms.Label();
			this.dateHullBox = new System.Windows.Forms.TextBox();
			this.dateHulllbl = new System.Windows.Forms.Label();
			this.shipTypeBox = new System.Windows.Forms.TextBox();
			this.typelbl = new System.Windows.Forms.Label();
			this.shipCountryBox = new System.Windows.Forms.TextBox();
			this.countrylbl = new System.Windows.Forms.Label();
			this.yearlbl = new System.Windows.Forms.Label();
			this.shipNameBox = new System.Windows.Forms.TextBox();
			this.namelbl = new System.Windows.Forms.Label();
			this.shipTitlelbl = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.blockBar)).BeginInit();
			this.SuspendLayout();
			// 
			// blockGraduationlbl
			// 
			this.blockGraduationlbl.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.blockGraduationlbl.Location = new System.Drawing.Point(93, 280);
			this.blockGraduationlbl.Name = "blockGraduationlbl";
			this.blockGraduationlbl.Size = new System.Drawing.Size(370, 12);
			this.blockGraduationlbl.TabIndex = 132;
			this.blockGraduationlbl.Text = "Block Coeff  0.40 Fine   0.50          0.60     Full 0.70          0.80          0" +
    ".90  Solid 1.00";
			this.blockGraduationlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// blockScalelbl
			// 
			this.blockScalelbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.blockScalelbl.Location = new System.Drawing.Point(148, 233);
			this.blockScalelbl.Name = "blockScalelbl";
			this.blockScalelbl.Size = new System.Drawing.Size(264, 15);
			this.blockScalelbl.TabIndex = 131;
			this.blockScalelbl.Text = "Destroyer» Cruiser » Battleship » Merchant hullform";
			this.blockScalelbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wettedSurfacelbl
			// 
			this.wettedSurfacelbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.wettedSurfacelbl.Location = new System.Drawing.Point(180, 377);
			this.wettedSurfacelbl.Name = "wettedSurfacelbl";
			this.wettedSurfacelbl.Size = new System.Drawing.Size(80, 26);
			this.wettedSurfacelbl.TabIndex = 130;
			this.wettedSurfacelbl.Text = "Wetted surface area:";
			this.wettedSurfacelbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// waterplaneArealbl
			// 
			this.waterplaneArealbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.waterplaneArealbl.Location = new System.Drawing.Point(92, 377);
			this.waterplaneArealbl.Name = "waterplaneArealbl";
			this.waterplaneArealbl.Size = new System.Drawing.Size(80, 26);
			this.waterplaneArealbl.TabIndex = 128;
			this.waterplaneArealbl.Text = "Waterplane area:";
			this.waterplaneArealbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// speedNaturallbl
			// 
			this.speedNaturallbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.speedNaturallbl.Location = new System.Drawing.Point(298, 426);
			this.speedNaturallbl.Name = "speedNaturallbl";
			this.speedNaturallbl.Size = new System.Drawing.Size(80, 24);
			this.speedNaturallbl.TabIndex = 127;
			this.speedNaturallbl.Text = "Natural Speed:";
			this.speedNaturallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbRatiolbl
			// 
			this.lbRatiolbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lbRatiolbl.Location = new System.Drawing.Point(298, 403);
			this.lbRatiolbl.Name = "lbRatiolbl";
			this.lbRatiolbl.Size = new System.Drawing.Size(80, 24);
			this.lbRatiolbl.TabIndex = 125;
			this.lbRatiolbl.Text = "Length : Beam:";
			this.lbRatiolbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sqMetreslbl
			// 
			this.sqMetreslbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.sqMetreslbl.Location = new System.Drawing.Point(6, 426);
			this.sqMetreslbl.Name = "sqMetreslbl";
			this.sqMetreslbl.Size = new System.Drawing.Size(86, 24);
			this.sqMetreslbl.TabIndex = 124;
			this.sqMetreslbl.Text = "Square metres:";
			this.sqMetreslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sqFeetlbl
			// 
			this.sqFeetlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.sqFeetlbl.Location = new System.Drawing.Point(12, 406);
			this.sqFeetlbl.Name = "sqFeetlbl";
			this.sqFeetlbl.Size = new System.Drawing.Size(80, 24);
			this.sqFeetlbl.TabIndex = 123;
			this.sqFeetlbl.Text = "Square feet:";
			this.sqFeetlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dispMaxlbl
			// 
			this.dispMaxlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dispMaxlbl.Location = new System.Drawing.Point(12, 341);
			this.dispMaxlbl.Name = "dispMaxlbl";
			this.dispMaxlbl.Size = new System.Drawing.Size(80, 24);
			this.dispMaxlbl.TabIndex = 122;
			this.dispMaxlbl.Text = "Max:";
			this.dispMaxlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dispNormlbl
			// 
			this.dispNormlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dispNormlbl.Location = new System.Drawing.Point(12, 317);
			this.dispNormlbl.Name = "dispNormlbl";
			this.dispNormlbl.Size = new System.Drawing.Size(80, 24);
			this.dispNormlbl.TabIndex = 121;
			this.dispNormlbl.Text = "Normal:";
			this.dispNormlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// displacementlbl
			// 
			this.displacementlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.displacementlbl.Location = new System.Drawing.Point(180, 304);
			this.displacementlbl.Name = "displacementlbl";
			this.displacementlbl.Size = new System.Drawing.Size(80, 13);
			this.displacementlbl.TabIndex = 120;
			this.displacementlbl.Text = "Displacement:";
			this.displacementlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// blocklbl
			// 
			this.blocklbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.blocklbl.Location = new System.Drawing.Point(88, 304);
			this.blocklbl.Name = "blocklbl";
			this.blocklbl.Size = new System.Drawing.Size(90, 13);
			this.blocklbl.TabIndex = 119;
			this.blocklbl.Text = "Block coefficient:";
			this.blocklbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// blockBtn
			// 
			this.blockBtn.BackColor = System.Drawing.SystemColors.Control;
			this.blockBtn.Font = new System.Drawing.Font("Tahoma", 8F);
			this.blockBtn.Location = new System.Drawing.Point(180, 320);
			this.blockBtn.Name = "blockBtn";
			this.blockBtn.Size = new System.Drawing.Size(80, 20);
			this.blockBtn.TabIndex = 81;
			this.blockBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.blockBtn, "Click to change between entering Normal displacement or block coefficent");
			this.blockBtn.UseVisualStyleBackColor = false;
			this.blockBtn.Click += new System.EventHandler(this.BlockBtnClick);
			// 
			// speedNaturalBox
			// 
			this.speedNaturalBox.BackColor = System.Drawing.SystemColors.Control;
			this.speedNaturalBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.speedNaturalBox.Location = new System.Drawing.Point(380, 430);
			this.speedNaturalBox.Name = "speedNaturalBox";
			this.speedNaturalBox.ReadOnly = true;
			this.speedNaturalBox.Size = new System.Drawing.Size(80, 20);
			this.speedNaturalBox.TabIndex = 116;
			this.speedNaturalBox.TabStop = false;
			this.speedNaturalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.speedNaturalBox, "Speed limitation by hull length adjusted for transom stern");
			// 
			// lbRatioBox
			// 
			this.lbRatioBox.BackColor = System.Drawing.SystemColors.Control;
			this.lbRatioBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lbRatioBox.Location = new System.Drawing.Point(380, 406);
			this.lbRatioBox.Name = "lbRatioBox";
			this.lbRatioBox.ReadOnly = true;
			this.lbRatioBox.Size = new System.Drawing.Size(80, 20);
			this.lbRatioBox.TabIndex = 115;
			this.lbRatioBox.TabStop = false;
			this.lbRatioBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lbRatioBox, "waterline length to beam ratio for stability");
			// 
			// wettedSurfaceMetricBox
			// 
			this.wettedSurfaceMetricBox.BackColor = System.Drawing.SystemColors.Control;
			this.wettedSurfaceMetricBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.wettedSurfaceMetricBox.Location = new System.Drawing.Point(180, 430);
			this.wettedSurfaceMetricBox.Name = "wettedSurfaceMetricBox";
			this.wettedSurfaceMetricBox.ReadOnly = true;
			this.wettedSurfaceMetricBox.Size = new System.Drawing.Size(80, 20);
			this.wettedSurfaceMetricBox.TabIndex = 113;
			this.wettedSurfaceMetricBox.TabStop = false;
			this.wettedSurfaceMetricBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.wettedSurfaceMetricBox, "Estimated wetted surface area at normal displacement for resistence");
			// 
			// wettedSurfaceBox
			// 
			this.wettedSurfaceBox.BackColor = System.Drawing.SystemColors.Control;
			this.wettedSurfaceBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.wettedSurfaceBox.Location = new System.Drawing.Point(180, 406);
			this.wettedSurfaceBox.Name = "wettedSurfaceBox";
			this.wettedSurfaceBox.ReadOnly = true;
			this.wettedSurfaceBox.Size = new System.Drawing.Size(80, 20);
			this.wettedSurfaceBox.TabIndex = 112;
			this.wettedSurfaceBox.TabStop = false;
			this.wettedSurfaceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.wettedSurfaceBox, "Estimated wetted surface area at normal displacement for resistence");
			// 
			// waterplaneMetricBox
			// 
			this.waterplaneMetricBox.BackColor = System.Drawing.SystemColors.Control;
			this.waterplaneMetricBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.waterplaneMetricBox.Location = new System.Drawing.Point(92, 430);
			this.waterplaneMetricBox.Name = "waterplaneMetricBox";
			this.waterplaneMetricBox.ReadOnly = true;
			this.waterplaneMetricBox.Size = new System.Drawing.Size(80, 20);
			this.waterplaneMetricBox.TabIndex = 111;
			this.waterplaneMetricBox.TabStop = false;
			this.waterplaneMetricBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.waterplaneMetricBox, "Estimated waterplane area in square metres");
			// 
			// waterplaneAreaBox
			// 
			this.waterplaneAreaBox.BackColor = System.Drawing.SystemColors.Control;
			this.waterplaneAreaBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.waterplaneAreaBox.Location = new System.Drawing.Point(92, 406);
			this.waterplaneAreaBox.Name = "waterplaneAreaBox";
			this.waterplaneAreaBox.ReadOnly = true;
			this.waterplaneAreaBox.Size = new System.Drawing.Size(80, 20);
			this.waterplaneAreaBox.TabIndex = 110;
			this.waterplaneAreaBox.TabStop = false;
			this.waterplaneAreaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.waterplaneAreaBox, "Estimated waterplane area in square feet");
			// 
			// displacementDeepBox
			// 
			this.displacementDeepBox.BackColor = System.Drawing.SystemColors.Control;
			this.displacementDeepBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.displacementDeepBox.Location = new System.Drawing.Point(180, 344);
			this.displacementDeepBox.Name = "displacementDeepBox";
			this.displacementDeepBox.ReadOnly = true;
			this.displacementDeepBox.Size = new System.Drawing.Size(80, 20);
			this.displacementDeepBox.TabIndex = 109;
			this.displacementDeepBox.TabStop = false;
			this.displacementDeepBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.displacementDeepBox, "Maximum displacement");
			// 
			// displacementNormBox
			// 
			this.displacementNormBox.Enabled = false;
			this.displacementNormBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.displacementNormBox.Location = new System.Drawing.Point(180, 320);
			this.displacementNormBox.Name = "displacementNormBox";
			this.displacementNormBox.Size = new System.Drawing.Size(80, 20);
			this.displacementNormBox.TabIndex = 82;
			this.displacementNormBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.displacementNormBox, "Normal Displacement");
			this.displacementNormBox.TextChanged += new System.EventHandler(this.DisplacementNormEnter);
			// 
			// blockDeepBox
			// 
			this.blockDeepBox.BackColor = System.Drawing.SystemColors.Control;
			this.blockDeepBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.blockDeepBox.Location = new System.Drawing.Point(92, 344);
			this.blockDeepBox.Name = "blockDeepBox";
			this.blockDeepBox.ReadOnly = true;
			this.blockDeepBox.Size = new System.Drawing.Size(80, 20);
			this.blockDeepBox.TabIndex = 108;
			this.blockDeepBox.TabStop = false;
			this.blockDeepBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.blockDeepBox, "Block coefficent at Maximum displacement");
			// 
			// blockNormBox
			// 
			this.blockNormBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.blockNormBox.Location = new System.Drawing.Point(92, 320);
			this.blockNormBox.Name = "blockNormBox";
			this.blockNormBox.Size = new System.Drawing.Size(80, 20);
			this.blockNormBox.TabIndex = 80;
			this.blockNormBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.blockNormBox, "Block coefficent at Normal displacement");
			this.blockNormBox.TextChanged += new System.EventHandler(this.BlockNormEnter);
			// 
			// lengthBtn
			// 
			this.lengthBtn.BackColor = System.Drawing.SystemColors.Control;
			this.lengthBtn.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthBtn.Location = new System.Drawing.Point(92, 184);
			this.lengthBtn.Name = "lengthBtn";
			this.lengthBtn.Size = new System.Drawing.Size(80, 20);
			this.lengthBtn.TabIndex = 41;
			this.lengthBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.lengthBtn, "Click to change between entering overall length and waterline length");
			this.lengthBtn.UseVisualStyleBackColor = false;
			this.lengthBtn.Click += new System.EventHandler(this.LengthBtnClick);
			// 
			// blockBar
			// 
			this.blockBar.LargeChange = 10;
			this.blockBar.Location = new System.Drawing.Point(92, 248);
			this.blockBar.Maximum = 1000;
			this.blockBar.Minimum = 300;
			this.blockBar.Name = "blockBar";
			this.blockBar.Size = new System.Drawing.Size(372, 42);
			this.blockBar.TabIndex = 70;
			this.blockBar.TickFrequency = 50;
			this.toolTip1.SetToolTip(this.blockBar, "Slide to change block coefficent, use arrow keys for fine changes");
			this.blockBar.Value = 550;
			this.blockBar.Scroll += new System.EventHandler(this.BlockBar_Scroll);
			// 
			// displacementTitlelbl
			// 
			this.displacementTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.displacementTitlelbl.Location = new System.Drawing.Point(0, 216);
			this.displacementTitlelbl.Name = "displacementTitlelbl";
			this.displacementTitlelbl.Size = new System.Drawing.Size(124, 24);
			this.displacementTitlelbl.TabIndex = 106;
			this.displacementTitlelbl.Text = "Displacement:";
			// 
			// draughtDeepBox
			// 
			this.draughtDeepBox.BackColor = System.Drawing.SystemColors.Control;
			this.draughtDeepBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.draughtDeepBox.Location = new System.Drawing.Point(380, 184);
			this.draughtDeepBox.Name = "draughtDeepBox";
			this.draughtDeepBox.ReadOnly = true;
			this.draughtDeepBox.Size = new System.Drawing.Size(80, 20);
			this.draughtDeepBox.TabIndex = 105;
			this.draughtDeepBox.TabStop = false;
			this.draughtDeepBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.draughtDeepBox, "Maximum hull height to waterline at Maximum displacement");
			// 
			// draughtDeeplbl
			// 
			this.draughtDeeplbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.draughtDeeplbl.Location = new System.Drawing.Point(324, 184);
			this.draughtDeeplbl.Name = "draughtDeeplbl";
			this.draughtDeeplbl.Size = new System.Drawing.Size(56, 24);
			this.draughtDeeplbl.TabIndex = 104;
			this.draughtDeeplbl.Text = "Max:";
			this.draughtDeeplbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// draughtNormBox
			// 
			this.draughtNormBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.draughtNormBox.Location = new System.Drawing.Point(380, 160);
			this.draughtNormBox.Name = "draughtNormBox";
			this.draughtNormBox.Size = new System.Drawing.Size(80, 20);
			this.draughtNormBox.TabIndex = 60;
			this.draughtNormBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.draughtNormBox, "Maximum hull height to waterline at Normal displacement");
			this.draughtNormBox.TextChanged += new System.EventHandler(this.DraughtNormEnter);
			// 
			// draughtNormlbl
			// 
			this.draughtNormlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.draughtNormlbl.Location = new System.Drawing.Point(324, 160);
			this.draughtNormlbl.Name = "draughtNormlbl";
			this.draughtNormlbl.Size = new System.Drawing.Size(56, 24);
			this.draughtNormlbl.TabIndex = 103;
			this.draughtNormlbl.Text = "Normal:";
			this.draughtNormlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// beamBulgesBox
			// 
			this.beamBulgesBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.beamBulgesBox.Location = new System.Drawing.Point(236, 184);
			this.beamBulgesBox.Name = "beamBulgesBox";
			this.beamBulgesBox.Size = new System.Drawing.Size(80, 20);
			this.beamBulgesBox.TabIndex = 51;
			this.beamBulgesBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.beamBulgesBox, "Maximum hull width in water including bulges");
			this.beamBulgesBox.TextChanged += new System.EventHandler(this.BeamBulgesEnter);
			// 
			// beamBulgeslbl
			// 
			this.beamBulgeslbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.beamBulgeslbl.Location = new System.Drawing.Point(180, 184);
			this.beamBulgeslbl.Name = "beamBulgeslbl";
			this.beamBulgeslbl.Size = new System.Drawing.Size(56, 24);
			this.beamBulgeslbl.TabIndex = 102;
			this.beamBulgeslbl.Text = "Bulges:";
			this.beamBulgeslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// beamBox
			// 
			this.beamBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.beamBox.Location = new System.Drawing.Point(236, 160);
			this.beamBox.Name = "beamBox";
			this.beamBox.Size = new System.Drawing.Size(80, 20);
			this.beamBox.TabIndex = 50;
			this.beamBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.beamBox, "Maximum hull width in water excluding bulges");
			this.beamBox.TextChanged += new System.EventHandler(this.BeamEnter);
			// 
			// beamHulllbl
			// 
			this.beamHulllbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.beamHulllbl.Location = new System.Drawing.Point(180, 160);
			this.beamHulllbl.Name = "beamHulllbl";
			this.beamHulllbl.Size = new System.Drawing.Size(56, 24);
			this.beamHulllbl.TabIndex = 100;
			this.beamHulllbl.Text = "Hull:";
			this.beamHulllbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lengthOABox
			// 
			this.lengthOABox.Enabled = false;
			this.lengthOABox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthOABox.Location = new System.Drawing.Point(92, 184);
			this.lengthOABox.Name = "lengthOABox";
			this.lengthOABox.Size = new System.Drawing.Size(80, 20);
			this.lengthOABox.TabIndex = 42;
			this.lengthOABox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthOABox, "Maximum hull length overall");
			this.lengthOABox.TextChanged += new System.EventHandler(this.LengthOAEnter);
			// 
			// lengthOAlbl
			// 
			this.lengthOAlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthOAlbl.Location = new System.Drawing.Point(12, 184);
			this.lengthOAlbl.Name = "lengthOAlbl";
			this.lengthOAlbl.Size = new System.Drawing.Size(80, 24);
			this.lengthOAlbl.TabIndex = 98;
			this.lengthOAlbl.Text = "Overall:";
			this.lengthOAlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lengthWLBox
			// 
			this.lengthWLBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthWLBox.Location = new System.Drawing.Point(92, 160);
			this.lengthWLBox.Name = "lengthWLBox";
			this.lengthWLBox.Size = new System.Drawing.Size(80, 20);
			this.lengthWLBox.TabIndex = 40;
			this.lengthWLBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthWLBox, "Maximum hull length at waterline");
			this.lengthWLBox.TextChanged += new System.EventHandler(this.LengthWLEnter);
			// 
			// lengthWLlbl
			// 
			this.lengthWLlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthWLlbl.Location = new System.Drawing.Point(13, 160);
			this.lengthWLlbl.Name = "lengthWLlbl";
			this.lengthWLlbl.Size = new System.Drawing.Size(80, 24);
			this.lengthWLlbl.TabIndex = 97;
			this.lengthWLlbl.Text = "Waterline:";
			this.lengthWLlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// draughtlbl
			// 
			this.draughtlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.draughtlbl.Location = new System.Drawing.Point(370, 131);
			this.draughtlbl.Name = "draughtlbl";
			this.draughtlbl.Size = new System.Drawing.Size(90, 26);
			this.draughtlbl.TabIndex = 96;
			this.draughtlbl.Text = "Draught (hull only):";
			this.draughtlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// beamlbl
			// 
			this.beamlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.beamlbl.Location = new System.Drawing.Point(236, 144);
			this.beamlbl.Name = "beamlbl";
			this.beamlbl.Size = new System.Drawing.Size(80, 13);
			this.beamlbl.TabIndex = 95;
			this.beamlbl.Text = "Beam:";
			this.beamlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lengthlbl
			// 
			this.lengthlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lengthlbl.Location = new System.Drawing.Point(92, 144);
			this.lengthlbl.Name = "lengthlbl";
			this.lengthlbl.Size = new System.Drawing.Size(80, 13);
			this.lengthlbl.TabIndex = 94;
			this.lengthlbl.Text = "Length:";
			this.lengthlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dimensionsTitlelbl
			// 
			this.dimensionsTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dimensionsTitlelbl.Location = new System.Drawing.Point(0, 104);
			this.dimensionsTitlelbl.Name = "dimensionsTitlelbl";
			this.dimensionsTitlelbl.Size = new System.Drawing.Size(80, 24);
			this.dimensionsTitlelbl.TabIndex = 93;
			this.dimensionsTitlelbl.Text = "Dimensions:";
			// 
			// scale
			// 
			this.scale.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.scale.FormattingEnabled = true;
			this.scale.Items.AddRange(new object[] {
            "feet",
            "metres",
            "all metric",
            "all imperial"});
			this.scale.Location = new System.Drawing.Point(92, 120);
			this.scale.Name = "scale";
			this.scale.Size = new System.Drawing.Size(80, 20);
			this.scale.TabIndex = 30;
			this.toolTip1.SetToolTip(this.scale, "Set hull dimension scale or change all scales");
			this.scale.SelectedIndexChanged += new System.EventHandler(this.ScaleChoiceSelectedIndexChanged);
			// 
			// dateEngineBox
			// 
			this.dateEngineBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dateEngineBox.Location = new System.Drawing.Point(380, 72);
			this.dateEngineBox.Name = "dateEngineBox";
			this.dateEngineBox.Size = new System.Drawing.Size(80, 20);
			this.dateEngineBox.TabIndex = 21;
			this.dateEngineBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.dateEngineBox, "Year current engine first installed: determines technology");
			this.dateEngineBox.TextChanged += new System.EventHandler(this.DateEngineEnter);
			// 
			// dateEnginelbl
			// 
			this.dateEnginelbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dateEnginelbl.Location = new System.Drawing.Point(301, 72);
			this.dateEnginelbl.Name = "dateEnginelbl";
			this.dateEnginelbl.Size = new System.Drawing.Size(80, 24);
			this.dateEnginelbl.TabIndex = 89;
			this.dateEnginelbl.Text = "Engine built:";
			this.dateEnginelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dateHullBox
			// 
			this.dateHullBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dateHullBox.Location = new System.Drawing.Point(380, 48);
			this.dateHullBox.Name = "dateHullBox";
			this.dateHullBox.Size = new System.Drawing.Size(80, 20);
			this.dateHullBox.TabIndex = 20;
			this.dateHullBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.dateHullBox, "Year ship laid down: determines technology level");
			this.dateHullBox.TextChanged += new System.EventHandler(this.DateHullEnter);
			// 
			// dateHulllbl
			// 
			this.dateHulllbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dateHulllbl.Location = new System.Drawing.Point(300, 48);
			this.dateHulllbl.Name = "dateHulllbl";
			this.dateHulllbl.Size = new System.Drawing.Size(80, 24);
			this.dateHulllbl.TabIndex = 88;
			this.dateHulllbl.Text = "Ship laid down:";
			this.dateHulllbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// shipTypeBox
			// 
			this.shipTypeBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.shipTypeBox.Location = new System.Drawing.Point(92, 72);
			this.shipTypeBox.Name = "shipTypeBox";
			this.shipTypeBox.Size = new System.Drawing.Size(168, 20);
			this.shipTypeBox.TabIndex = 12;
			this.toolTip1.SetToolTip(this.shipTypeBox, "Type of Ship");
			this.shipTypeBox.TextChanged += new System.EventHandler(this.NameEnter);
			// 
			// typelbl
			// 
			this.typelbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.typelbl.Location = new System.Drawing.Point(12, 72);
			this.typelbl.Name = "typelbl";
			this.typelbl.Size = new System.Drawing.Size(80, 24);
			this.typelbl.TabIndex = 87;
			this.typelbl.Text = "Type:";
			this.typelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// shipCountryBox
			// 
			this.shipCountryBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.shipCountryBox.Location = new System.Drawing.Point(92, 48);
			this.shipCountryBox.Name = "shipCountryBox";
			this.shipCountryBox.Size = new System.Drawing.Size(168, 20);
			this.shipCountryBox.TabIndex = 11;
			this.toolTip1.SetToolTip(this.shipCountryBox, "Ship\'s Country");
			this.shipCountryBox.TextChanged += new System.EventHandler(this.NameEnter);
			// 
			// countrylbl
			// 
			this.countrylbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.countrylbl.Location = new System.Drawing.Point(12, 48);
			this.countrylbl.Name = "countrylbl";
			this.countrylbl.Size = new System.Drawing.Size(80, 24);
			this.countrylbl.TabIndex = 86;
			this.countrylbl.Text = "Country:";
			this.countrylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// yearlbl
			// 
			this.yearlbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.yearlbl.Location = new System.Drawing.Point(380, 16);
			this.yearlbl.Name = "yearlbl";
			this.yearlbl.Size = new System.Drawing.Size(80, 24);
			this.yearlbl.TabIndex = 85;
			this.yearlbl.Text = "Year:";
			this.yearlbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// shipNameBox
			// 
			this.shipNameBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.shipNameBox.Location = new System.Drawing.Point(92, 24);
			this.shipNameBox.Name = "shipNameBox";
			this.shipNameBox.Size = new System.Drawing.Size(168, 20);
			this.shipNameBox.TabIndex = 10;
			this.toolTip1.SetToolTip(this.shipNameBox, "Ships\' Name");
			this.shipNameBox.TextChanged += new System.EventHandler(this.NameEnter);
			// 
			// namelbl
			// 
			this.namelbl.Font = new System.Drawing.Font("Tahoma", 8F);
			this.namelbl.Location = new System.Drawing.Point(12, 24);
			this.namelbl.Name = "namelbl";
			this.namelbl.Size = new System.Drawing.Size(80, 24);
			this.namelbl.TabIndex = 84;
			this.namelbl.Text = "Name:";
			this.namelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// shipTitlelbl
			// 
			this.shipTitlelbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.shipTitlelbl.Location = new System.Drawing.Point(0, 0);
			this.shipTitlelbl.Name = "shipTitlelbl";
			this.shipTitlelbl.Size = new System.Drawing.Size(32, 24);
			this.shipTitlelbl.TabIndex = 83;
			this.shipTitlelbl.Text = "Ship:";
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			// 
			// HullControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.blockGraduationlbl);
			this.Controls.Add(this.blockScalelbl);
			this.Controls.Add(this.wettedSurfacelbl);
			this.Controls.Add(this.waterplaneArealbl);
			this.Controls.Add(this.speedNaturallbl);
			this.Controls.Add(this.lbRatiolbl);
			this.Controls.Add(this.sqMetreslbl);
			this.Controls.Add(this.sqFeetlbl);
			this.Controls.Add(this.dispMaxlbl);
			this.Controls.Add(this.dispNormlbl);
			this.Controls.Add(this.displacementlbl);
			this.Controls.Add(this.blocklbl);
			this.Controls.Add(this.blockBtn);
			this.Controls.Add(this.speedNaturalBox);
			this.Controls.Add(this.lbRatioBox);
			this.Controls.Add(this.wettedSurfaceMetricBox);
			this.Controls.Add(this.wettedSurfaceBox);
			this.Controls.Add(this.waterplaneMetricBox);
			this.Controls.Add(this.waterplaneAreaBox);
			this.Controls.Add(this.displacementDeepBox);
			this.Controls.Add(this.displacementNormBox);
			this.Controls.Add(this.blockDeepBox);
			this.Controls.Add(this.blockNormBox);
			this.Controls.Add(this.lengthBtn);
			this.Controls.Add(this.blockBar);
			this.Controls.Add(this.displacementTitlelbl);
			this.Controls.Add(this.draughtDeepBox);
			this.Controls.Add(this.draughtDeeplbl);
			this.Controls.Add(this.draughtNormBox);
			this.Controls.Add(this.draughtNormlbl);
			this.Controls.Add(this.beamBulgesBox);
			this.Controls.Add(this.beamBulgeslbl);
			this.Controls.Add(this.beamBox);
			this.Controls.Add(this.beamHulllbl);
			this.Controls.Add(this.lengthOABox);
			this.Controls.Add(this.lengthOAlbl);
			this.Controls.Add(this.lengthWLBox);
			this.Controls.Add(this.lengthWLlbl);
			this.Controls.Add(this.draughtlbl);
			this.Controls.Add(this.beamlbl);
			this.Controls.Add(this.lengthlbl);
			this.Controls.Add(this.dimensionsTitlelbl);
			this.Controls.Add(this.scale);
			this.Controls.Add(this.dateEngineBox);
			this.Controls.Add(this.dateEnginelbl);
			this.Controls.Add(this.dateHullBox);
			this.Controls.Add(this.dateHulllbl);
			this.Controls.Add(this.shipTypeBox);
			this.Controls.Add(this.typelbl);
			this.Controls.Add(this.shipCountryBox);
			this.Controls.Add(this.countrylbl);
			this.Controls.Add(this.yearlbl);
			this.Controls.Add(this.shipNameBox);
			this.Controls.Add(this.namelbl);
			this.Controls.Add(this.shipTitlelbl);
			this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Name = "HullControl";
			this.Size = new System.Drawing.Size(486, 471);
			this.Load += new System.EventHandler(this.HullControlLoad);
			((System.ComponentModel.ISupportInitialize)(this.blockBar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
