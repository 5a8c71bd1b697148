/*
 * A user control that edits one weapon group of a ship design: torpedoes, mines, or depth charges
 * and A/S mortars, chosen by the start of its control Name when it loads. Each edit parses its box
 * through the parent MainForm's IntegerCheck or FpCheck into public fields, then SizeNweight
 * recomputes area, weight, description text and mount weight. SizeNweight writes into
 * main.weaponsControl and reads main.hullControl, so those must exist before any edit after load.
 * The size and length fields hold inch/foot or pound values, and choosing the second scale entry
 * only redisplays them through MetricCalc.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
	public class WeaponControl : System.Windows.Forms.UserControl
	{
		private MainForm main;
		public float length;
		public float mountWeight;
		public float size;
		public float area;
		public float weaponWeight;
		/// <summary>
		/// Set at load: inch2mm marks torpedo mode and pounds2kg marks mines or depth charges, and
		/// every branch below tests it against inch2mm.
		/// </summary>
		private Con metric;
		public int loads;
		public int number;
		private object[] torp = new object[2];
		private object[] weap = new object[2];
		/// <summary>
		/// The SelectedIndex of locationChoice indexes these arrays and drives the switches in
		/// SizeNweight, so reordering entries changes which formula and mount weight apply.
		/// </summary>
		private object[] torpLocation = new object[9];
		private object[] mineLocation = new object[4];
		private object[] dcLocation = new object[4];
		private string locationStr;
		private string weaponName;
		/// <summary>
		/// Lets the first scale selection pass without rewriting the boxes.
		/// </summary>
		private bool firstRun = true;
		public string description = "";
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.TextBox sizeBox;
		public System.Windows.Forms.TextBox loadsBox;
		public System.Windows.Forms.TextBox lengthBox;
		public System.Windows.Forms.ComboBox locationChoice;
		public System.Windows.Forms.ToolTip toolTip1;
		public System.Windows.Forms.TextBox v_weightBox;
		public System.Windows.Forms.ComboBox scale;
		public System.Windows.Forms.TextBox numberBox;
		
		//Constructor
		public WeaponControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			torp[0] = "in";
			torp[1] = "mm";

			weap[0] = "lb";
			weap[1] = "kg";
			
			torpLocation[0] = "deck mounted carriage/fixed tube";
			torpLocation[1] = "deck mounted side rotating tube";
			torpLocation[2] = "deck mounted centre rotating tube";
			torpLocation[3] = "deck mounted reload";
			torpLocation[4] = "submerged bow tube";
			torpLocation[5] = "submerged stern tube";
			torpLocation[6] = "submerged bow & stern tube";
			torpLocation[7] = "submerged side tube";
			torpLocation[8] = "below water reload";

			mineLocation[0] = "Above water - Stern racks/rails";
			mineLocation[1] = "Below water - bow tubes";
			mineLocation[2] = "Below water - stern tubes";
			mineLocation[3] = "Below water - side tubes";

			dcLocation[0] = "Stern depth charge racks";
			dcLocation[1] = "Depth charge throwers";
			dcLocation[2] = "Hedgehog style A/S mortars";
			dcLocation[3] = "Squid style A/S mortars";
		}

		private void WeaponControlLoad(object sender, System.EventArgs e)
		{
			//initialization procedures
			if(!DesignMode)
			{
				// The Name prefix picks the unit list, location list and conversion, so designer
				// names must start with torp, mine or dc.
				if(Name.StartsWith("torp"))
				{
					scale.Items.Clear();
					scale.Items.AddRange(torp);
					locationChoice.Items.Clear();
					locationChoice.Items.AddRange(torpLocation);
					metric = Con.inch2mm;
					toolTip1.SetToolTip(loadsBox, "Number of tubes in each set");
					toolTip1.SetToolTip(sizeBox, "Torpedo diameter");
				}
				else if(Name.StartsWith("mine"))
				{
					scale.Items.Clear();
					scale.Items.AddRange(weap);
					locationChoice.Items.Clear();
					locationChoice.Items.AddRange(mineLocation);
					lengthBox.Visible = false;
					metric = Con.pounds2kg;
				}
				else if(Name.StartsWith("dc"))
				{
					scale.Items.Clear();
					scale.Items.AddRange(weap);
					locationChoice.Items.Clear();
					locationChoice.Items.AddRange(dcLocation);
					lengthBox.Visible = false;
					metric = Con.pounds2kg;
				}
				// ParentForm must be a MainForm, otherwise this cast throws.
				main = (MainForm)ParentForm;
				// Only exact names get their own label; any other name falls through to "2nd DC/AS
				// Mortars".
				if(Name == "torpControl1")
				{
					weaponName = "Main Torpedoes";
				}
				else if(Name == "torpControl2")
				{
					weaponName = "2nd Torpedoes";
				}
				else if(Name == "mineControl1")
				{
					weaponName = "Mines";
				}
				else if(Name == "dcControl1")
				{
					weaponName = "Main DC/AS Mortars";
				}
				else
				{
					weaponName = "2nd DC/AS Mortars";
				}
			}
		}
		private void NumberBoxTextChanged(object sender, System.EventArgs e)
		{
			number = main.IntegerCheck(numberBox.Text);
			SizeNweight();
		}
		private void LoadsBoxTextChanged(object sender, System.EventArgs e)
		{
			loads = main.IntegerCheck(loadsBox.Text);
			SizeNweight();
		}	
		/// <summary>
		/// Switching to metric writes converted values into the boxes, which raises their
		/// TextChanged handlers and re-parses them at the new scale; switching back shows the
		/// stored imperial values unchanged.
		/// </summary>
		private void ScaleChoiceSelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(firstRun)
			{
				firstRun = false;
			}
			else if(scale.SelectedIndex == 1)
			{
				// While a saved design is being opened, the boxes already hold the loaded text, so
				// it is re-parsed instead of converted again.
				if(!main.inOpenMenu)
				{
					if(metric == Con.inch2mm)
					{
						sizeBox.Text = main.MetricCalc(size,metric).ToString();
						lengthBox.Text = main.MetricCalc(length,Con.feet2metres).ToString();
					}
					else
					{
						sizeBox.Text = main.MetricCalc(size,Con.pounds2kg).ToString();
						//don't update lengthBox as it is invisible
					}
				}
				else
				{
					//Don't change the units of previously saved data
					SizeBoxTextChanged(sizeBox.Text,e);
					if(metric == Con.inch2mm)
					{
						LengthBoxTextChanged(lengthBox.Text,e);
					}
				}
			}
			else
			{
				sizeBox.Text = size.ToString();
				if(metric == Con.inch2mm)
				{
					lengthBox.Text = length.ToString();
				}
			}
		}

		private void SizeBoxTextChanged(object sender, System.EventArgs e)
		{
			if(metric == Con.inch2mm && scale.SelectedIndex > -1)
			{
				size = main.FpCheck(sizeBox.Text,metric,scale.SelectedIndex);
			}
			else
			{
				size = main.FpCheck(sizeBox.Text,Con.pounds2kg,scale.SelectedIndex);
			}
			// The final value of size comes from this call, which uses the control's own
			// conversion and the current scale index.
			size = main.FpCheck(sizeBox.Text,metric,scale.SelectedIndex);
			SizeNweight();
		}

		private void LengthBoxTextChanged(object sender, System.EventArgs e)
		{
			// Length is parsed only for torpedoes with a unit chosen; otherwise it keeps its
			// previous value, which stays zero for mines and depth charges.
			if(metric == Con.inch2mm && scale.SelectedIndex > -1)
			{
				length = main.FpCheck(lengthBox.Text,Con.feet2metres,scale.SelectedIndex);
			}
			SizeNweight();
		}

		private void LocationChoiceSelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!DesignMode)
			{
				SizeNweight();
			}
		}
		
		/// <summary>
		/// Recomputes every derived value from number, loads, size, length and the location choice,
		/// then refreshes the parent's description box and totals; it runs after every edit.
		/// </summary>
		void SizeNweight()
		{
			if(metric == Con.inch2mm)
			{
				// Forces at least one set so number/loads cannot divide by zero; the division is
				// integer, so 5 tubes in 2 sets counts as 2 per set.
				if(loads == 0)
				{
					loads = 1;
				}
				switch(locationChoice.SelectedIndex)
				{
					case 0: //"deck mount"
						// Length in feet times diameter in feet times count: 4 tubes of 21 in by
						// 20 ft give 20 × 1.75 × 4 = 140.
						area = length * size / 12f * number;
						break;
					case 1: //"Deck side training",
						// With n tubes per set, the set width is n × size/12 plus 0.5 ft gaps
						// between tubes; the diagonal of length and width is used as a swing
						// diameter, giving π(d/2)² plus half the width times length.
						area = (float)(Math.Pow(Math.Sqrt(Math.Pow(length,2) + Math.Pow((((number/loads) * size / 12) + (((number/loads) - 1) * 0.5)),2))*0.5f,2) * Math.PI + (((number/loads) * size / 12) + (((number/loads) - 1) * 0.5)) * 0.5f * length);
						break;
					case 2: //Deck center training",
						// A centre mount uses the same diagonal times the hull beam, once per set.
						area = (float)(Math.Sqrt(Math.Pow(length,2) + Math.Pow((((number/loads) * size / 12) + (((number/loads) - 1) * 0.5)),2))*main.hullControl.beam*loads);
						break;
					case 3: //"Reload",
						area = length * 1.5f * (size + 6f)/12f * number;
						break;
					case 4: //"Underwater bow",
					case 5: //"Underwater stern",
					case 6: //"Underwater bow & stern",
					case 7: //"Underwater side",
						// Every submerged tube type shares one formula: length × 2.5 × (2.75 ×
						// diameter in feet)² per tube.
						area = (float)(length * 2.5 * Math.Pow(size*2.75/12,2) * number);
						break;
					case 8: //"Underwater reloads"
						area = (float)(length * 1.5 * Math.Pow(((size*1.5)/12),2) * number);
						break;
					default:
						area = 0;
						break;
				}
				if(size > 0 && length > 0 && number > 0)
				{
					//calculate torpedo weight
					weaponWeight = 0;
					// Torpedoes from before 1907 get a larger divisor and so weigh less per unit
					// volume.
					if(main.hullControl.dateHull < 1907)
					{
						weaponWeight = 1907 - main.hullControl.dateHull;
					}
					weaponWeight = (weaponWeight + 25f) * 937f;
					// Example for 1910, 21 in by 20 ft: divisor 25 × 937 = 23425, π × 441 × 20 ≈
					// 27709, so 1.183 + 0.004 × 20 ≈ 1.263 t each.
					weaponWeight = ((float)(Math.PI*Math.Pow(size,2)*length)/weaponWeight)+(0.004f*(main.hullControl.dateHull-1890));
					weaponWeight = weaponWeight * number;
				}
				else
				{
					weaponWeight = 0;
				}
			}
			else //DC/AS weapons
			{
				area = 0;
				// Reloads are weighed with the loaded weapons: 10 charges plus 20 reloads of 300
				// lb give 9000 lb divided by POUND2TON.
				weaponWeight = (number+loads)*size/main.POUND2TON;
			}

			v_weightBox.Text = weaponWeight.ToString("n3") + " t";
				
			description = "      " + weaponName;
			if(metric == Con.inch2mm)
			{	
				description += "\n      " + number.ToString() + " - " + size.ToString("n1") + "\" / " + main.MetricCalc(size,Con.inch2mm).ToString("n0") + " mm, " + length.ToString("n2") + " ft / " + main.MetricCalc(length,Con.feet2metres).ToString("n2") + " m torpedo";
				if(number > 1)
				{
					description += "es - " + (weaponWeight/number).ToString("n3") + " t each, ";
				}
				else
				{
					description += " - ";
				}
				description += weaponWeight.ToString("n3") + " t total";
				// Entries 4 to 8 are the submerged tubes, listed without "In"; a single
				// bow-and-stern tube is worded as bow OR stern.
				if(locationChoice.SelectedIndex > 3)
				{
					locationStr = torpLocation[locationChoice.SelectedIndex].ToString();
					if(number > 1)
					{
						description += "\n\t" + locationStr + "s";
					}
					else
					{
						if(locationChoice.SelectedIndex == 6)
						{
							locationStr = "submerged bow OR stern tube";
						}
						description += "\n\t" + locationStr;
					}
				}
				else if(locationChoice.SelectedIndex > -1)
				{
					description += "\n\tIn ";
					locationStr = torpLocation[locationChoice.SelectedIndex].ToString();
					if(number > 1)
					{
						description += loads.ToString() + " sets of " + locationStr + "s" ;
					}
					else
					{
						description += "a " + locationStr;
					}
				}
			}
			else //not torpedoes
			{
				description += "\n      " + number.ToString() + " - " + size.ToString("n2") + " lbs / " + main.MetricCalc(size,Con.pounds2kg).ToString("n2") + " kg ";
				if(Name.StartsWith("mine"))
				{
					description += "mine";
				}
				else if(locationChoice.SelectedIndex < 2)
				{
					description += "Depth Charge";
				}
				else if(locationChoice.SelectedIndex == 2)
				{
					description += "ahead throwing AS Mortar";
				}
				else
				{
					description += "trainable AS Mortar";
				}
				if(number > 1)
				{
					description += "s";
				}
				if(loads > 0)
				{
					description += " + " + loads.ToString() + " reloads";
				}
				description += " - " + weaponWeight.ToString("n3") + " t total";
				// No location line is added until a location is chosen.
				if(locationChoice.SelectedIndex > -1)
				{
					if(Name.StartsWith("mine"))
					{
						locationStr = mineLocation[locationChoice.SelectedIndex].ToString();
					}
					else if(locationChoice.SelectedIndex < 2)
					{
						locationStr = dcLocation[locationChoice.SelectedIndex].ToString();
					}
					// Mines and, among the others, only racks and throwers get an "in" line; mortar
					// types already name the mount in the weapon name, so locationStr is left unused
					// for them.
					if(Name.StartsWith("mine") || locationChoice.SelectedIndex < 2)
					{
						description += "\n\tin " + locationStr;
					}
				}
			}

			//pass information to main program
			main.weaponsControl.descriptionBox.Text = description;

			//Calculate mount weights
			if(metric == Con.inch2mm)
			{
				// Mount weight starts as a factor and becomes tons at the end: fixed carriages and
				// reloads add a quarter of the torpedo weight, trainable and submerged tubes add
				// the full weight.
				switch(locationChoice.SelectedIndex)
				{
					case 0: //"deck mount"
					case 3: //"Reload",
					case 8: //"Underwater reloads"
						mountWeight = 0.25f;
						break;
					case 1: //"Deck side training",
					case 2: //Deck center training",
					case 4: //"Underwater bow",
					case 5: //"Underwater stern",
					case 6: //"Underwater bow & stern",
					case 7: //"Underwater side",
						mountWeight = 1.0f;
						break;
					default:
						mountWeight = 0;
						break;
				}
			}
			else if(Name.StartsWith("mine"))
			{
				switch(locationChoice.SelectedIndex)
				{
					case 0: //Above water - Stern racks/rails
						mountWeight = 0.25f;
						break;
					case 1: //Below water - bow tubes
					case 2: //Below water - stern tubes
					case 3: //Below water - side tubes
						mountWeight = 1.0f;
						break;
					default:
						mountWeight = 0;
						break;
				}
			}
			else //Depth Charge
			{
				switch(locationChoice.SelectedIndex)
				{
					case 0: //Stern depth charge racks
						mountWeight = 0.25f;
						break;
					case 1: //Depth charge throwers
					case 2: //Hedgehog style A/S mortars
						mountWeight = 0.5f;
						break;
					case 3: //Squid style A/S mortars
						// Squid mortars add ten times the weight of their rounds, far above the
						// other mounts.
						mountWeight = 10f;
						break;
					default:
						mountWeight = 0;
						break;
				}
			}
			// With no location chosen the factor is 0, so the mount adds nothing.
			mountWeight *= weaponWeight;
			// Called last so the parent's totals read this control's updated fields.
			main.weaponsControl.SpaceNweightCalc();
		}
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.scale = new System.Windows.Forms.ComboBox();
			this.locationChoice = new System.Windows.Forms.ComboBox();
			this.lengthBox = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.loadsBox = new System.Windows.Forms.TextBox();
			this.numberBox = new System.Windows.Forms.TextBox();
			this.v_weightBox = new System.Windows.Forms.TextBox();
			this.sizeBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// scale
			// 
			this.scale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.scale.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.scale.Location = new System.Drawing.Point(256, 0);
			this.scale.Name = "scale";
			this.scale.Size = new System.Drawing.Size(40, 20);
			this.scale.TabIndex = 9;
			this.scale.SelectedIndexChanged += new System.EventHandler(this.ScaleChoiceSelectedIndexChanged);
			// 
			// locationChoice
			// 
			this.locationChoice.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.locationChoice.Location = new System.Drawing.Point(88, 24);
			this.locationChoice.MaxDropDownItems = 9;
			this.locationChoice.Name = "locationChoice";
			this.locationChoice.Size = new System.Drawing.Size(208, 20);
			this.locationChoice.TabIndex = 13;
			this.toolTip1.SetToolTip(this.locationChoice, "Location of firing tubes, racks or mounts");
			this.locationChoice.SelectedIndexChanged += new System.EventHandler(this.LocationChoiceSelectedIndexChanged);
			// 
			// lengthBox
			// 
			this.lengthBox.Location = new System.Drawing.Point(304, 0);
			this.lengthBox.Name = "lengthBox";
			this.lengthBox.Size = new System.Drawing.Size(80, 20);
			this.lengthBox.TabIndex = 12;
			this.lengthBox.Text = "0.0";
			this.lengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.lengthBox, "Torpedo length");
			this.lengthBox.TextChanged += new System.EventHandler(this.LengthBoxTextChanged);
			// 
			// loadsBox
			// 
			this.loadsBox.Location = new System.Drawing.Point(88, 0);
			this.loadsBox.Name = "loadsBox";
			this.loadsBox.Size = new System.Drawing.Size(80, 20);
			this.loadsBox.TabIndex = 8;
			this.loadsBox.Text = "0";
			this.loadsBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.loadsBox, "Number of reloads");
			this.loadsBox.TextChanged += new System.EventHandler(this.LoadsBoxTextChanged);
			// 
			// numberBox
			// 
			this.numberBox.Location = new System.Drawing.Point(0, 0);
			this.numberBox.Name = "numberBox";
			this.numberBox.Size = new System.Drawing.Size(80, 20);
			this.numberBox.TabIndex = 7;
			this.numberBox.Text = "0";
			this.numberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.numberBox, "Number of loaded tubes, carriages or weapons in racks, on sprigots or in mortar");
			this.numberBox.TextChanged += new System.EventHandler(this.NumberBoxTextChanged);
			// 
			// v_weightBox
			// 
			this.v_weightBox.BackColor = System.Drawing.SystemColors.Control;
			this.v_weightBox.Location = new System.Drawing.Point(304, 24);
			this.v_weightBox.Name = "v_weightBox";
			this.v_weightBox.ReadOnly = true;
			this.v_weightBox.Size = new System.Drawing.Size(80, 20);
			this.v_weightBox.TabIndex = 14;
			this.v_weightBox.TabStop = false;
			this.v_weightBox.Text = "0.0";
			this.v_weightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.v_weightBox, "Total weight excluding mount");
			// 
			// sizeBox
			// 
			this.sizeBox.Location = new System.Drawing.Point(176, 0);
			this.sizeBox.Name = "sizeBox";
			this.sizeBox.Size = new System.Drawing.Size(80, 20);
			this.sizeBox.TabIndex = 10;
			this.sizeBox.Text = "0.0";
			this.sizeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.sizeBox, "weight of mine or depth charge");
			this.sizeBox.TextChanged += new System.EventHandler(this.SizeBoxTextChanged);
			// 
			// WeaponControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.v_weightBox);
			this.Controls.Add(this.scale);
			this.Controls.Add(this.locationChoice);
			this.Controls.Add(this.lengthBox);
			this.Controls.Add(this.sizeBox);
			this.Controls.Add(this.loadsBox);
			this.Controls.Add(this.numberBox);
			this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Name = "WeaponControl";
			this.Size = new System.Drawing.Size(384, 44);
			this.Load += new System.EventHandler(this.WeaponControlLoad);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
