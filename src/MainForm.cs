/*
 * Runs a ship design editor window. The left side of a split pane holds tab pages for hull,
 * freeboard, guns (a summary page plus five batteries), weapons, armour, engines and performance;
 * the right side holds a rich-text report. A sidebar of summary labels and a status strip sit
 * beside them. Public helpers here parse typed text into numbers, convert between metric and
 * imperial units and keep a single status message, while the public inOpenMenu flag marks bulk
 * resets and loads. A design is saved as a version header, 280 text lines at fixed positions and
 * the free report text, and it is loaded by reading those lines back by index. The status strip's
 * split button caption records where the report stands: Incomplete, Make report, Save report or
 * Complete.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SpringSharpMono
{
    public class MainForm : Form
    {
        /// <summary>
        /// Set true only when the user answers Yes in MainFormFormClosing. Nothing sets it back to
        /// false, so it only ever moves from false to true.
        /// </summary>
        private bool closeCheck;
        /// <summary>
        /// True for the first window. OpenWindowMenuStripMenuItemClick sets it false on each extra
        /// window before showing it, and that choice selects the Close menu item and the "close
        /// this ship" prompts in place of Exit.
        /// </summary>
        private bool originalCheck = true;
        /// <summary>
        /// Raised by ClearMenuStripMenuItemClick and OpenFileCalc while they write fields in bulk,
        /// and lowered again before they rerun the engine list handlers. It is public, so other
        /// classes can read it.
        /// </summary>
        public bool inOpenMenu;
        /// <summary>
        /// FpCheck and FpCheckNegAllowed divide by these factors to turn metric input into
        /// imperial, and MetricCalc multiplies by them for display. For example, 10 ft × 0.3048
        /// gives 3.048 m, and 3.048 / 0.3048 gives 10 ft again. ChangeStatus also uses FEET2METRES.
        /// </summary>
        public float FEET2METRES = 0.3048f;
        public float HP2KW = 0.746f;
        public float INCH = 0.0185f;
        public float INCH2MM = 25.4f;
        public float POUNDS2KG = 0.45359236f;
        public float POUND2TON = 2240f;
        public float RANGE = 7000f;
        public float SqFEET2SqMETRES = 0.092903f;
        public float TON = 35f;
        /// <summary>
        /// Written by ChangeStatus, but only when the design counts as complete. It is the
        /// percentage shown in the freeboard label for minimum engine and magazine coverage.
        /// </summary>
        public float vitalspace;
        /// <summary>
        /// Written by ChangeStatus as the suggested minimum main belt length. It is multiplied by
        /// FEET2METRES when the armour page's unit picker is at index 1.
        /// </summary>
        public float lengthVitalSpace;
        /// <summary>
        /// Scratch result shared by FpCheck and FpCheckNegAllowed; each call overwrites it before
        /// returning it.
        /// </summary>
        private float validFp;
        /// <summary>
        /// Holds the value DateCalc last parsed through IntegerCheck.
        /// </summary>
        private int dateCheck;
        /// <summary>
        /// The number of value lines OpenFileCalc reads: 136 for a level-2 file and 280 for a
        /// level-3 file. The decimal separator swap loop also uses it as its bound.
        /// </summary>
        private int loopCounter;
        /// <summary>
        /// Scratch result of IntegerCheck; each call overwrites it.
        /// </summary>
        private int validInt;
        /// <summary>
        /// The current culture's decimal separator, read once in MainFormLoad.
        /// SaveMenuStripMenuItemClick writes it into the file header, and OpenFileCalc compares it
        /// with the header to decide whether to swap separators.
        /// </summary>
        private string usersDecimal;
        /// <summary>
        /// Holds toolTip1 and is disposed in Dispose together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        public ToolStripLabel toolStripLabelEngine2;
        public ToolStripLabel toolStripLabelEngine1;
        public ToolStripLabel toolStripLabelDrive;
        public ToolStripLabel toolStripLabelFuel;
        public EngineControl engineControl;
        public GunsControl gunsControl;
        public PerformanceControl performanceControl;
        public ArmourControl armourControl;
        private ReportControl reportControl;
        public WeaponsControl weaponsControl;
        public SaveFileDialog saveFile;
        private OpenFileDialog openFile;
        public FreeboardControl freeboardControl;
        public HullControl hullControl;
        private ToolStripMenuItem aboutMenuStripMenuItem;
        private ToolStripMenuItem rightMenuStripMenuItem;
        private ToolStripMenuItem centreMenuStripMenuItem;
        private ToolStripMenuItem leftMenuStripMenuItem;
        private ToolStripSeparator menuStripSeparator6;
        private ToolStripMenuItem strikeMenuStripMenuItem;
        private ToolStripMenuItem underlineMenuStripMenuItem;
        private ToolStripMenuItem italicMenuStripMenuItem;
        private ToolStripMenuItem boldMenuStripMenuItem;
        private ToolStripSeparator menuStripSeparator5;
        private ToolStripMenuItem saveReportMenuStripMenuItem;
        private ToolStripMenuItem createMenuStripMenuItem;
        private ToolStripMenuItem fileMenuStripMenuItem;
        private ToolStripMenuItem selectMenuStripMenuItem;
        private ToolStripSeparator menuStripSeparator4;
        private ToolStripMenuItem deleteMenuStripMenuItem;
        private ToolStripMenuItem pasteMenuStripMenuItem;
        private ToolStripMenuItem copyMenuStripMenuItem;
        private ToolStripMenuItem cutMenuStripMenuItem;
        private ToolStripSeparator menuStripSeparator3;
        private ToolStripMenuItem redoMenuStripMenuItem;
        private ToolStripMenuItem undoMenuStripMenuItem;
        private ToolStripSeparator menuStripSeparator2;
        private ToolStripMenuItem clearMenuStripMenuItem;
        private ToolStripMenuItem saveMenuStripMenuItem;
        private ToolStripMenuItem openWindowMenuStripMenuItem;
        private ToolStripSeparator menuStripSeparator1;
        private ToolStripMenuItem closeMenuStripMenuItem;
        private ToolStripMenuItem exitMenuStripMenuItem;
        private ToolStripMenuItem editMenuStripMenuItem;
        private ToolStripMenuItem reportMenuStripMenuItem;
        private ToolStripMenuItem helpMenuStripMenuItem;
        private ToolStripMenuItem showReportMenuStripMenuItem;
        private ToolStripMenuItem showSidebarMenuStripMenuItem;
        private ToolStripMenuItem completeStatusStripMenuItem;
        private ToolStripMenuItem saveReportStatusStripMenuItem;
        private ToolStripMenuItem makeReportStatusStripMenuItem;
        private ToolStripMenuItem openMenuStripMenuItem;
        public GunControl gunControl5;
        public GunControl gunControl4;
        public GunControl gunControl3;
        public GunControl gunControl2;
        public GunControl gunControl1;
        /// <summary>
        /// Status strip split button. Its Text doubles as the report state that
        /// ToolStripButtonButtonClick and SaveReportMenuStripMenuItemClick test. ChangeStatus sets
        /// "Incomplete" or "Make report", CreateMenuStripMenuItemClick sets "Save report", and
        /// SaveReportMenuStripMenuItemClick sets "Complete".
        /// </summary>
        private ToolStripSplitButton toolStripButton;
        public TabPage tabGun5;
        public TabPage tabGun4;
        public TabPage tabGun3;
        public TabPage tabGun2;
        public TabPage tabGun1;
        private TabPage tabGuns;
        public TabControl tabControlGuns;
        private TabPage tabPerformance;
        private TabPage tabEngine;
        private TabPage tabArmour;
        private TabPage tabWeapon;
        private TabPage tabGun;
        private TabPage tabFreeboard;
        private TabPage tabHull;
        /// <summary>
        /// Holds the seven design pages. MainFormLoad selects each page once, then leaves Hull
        /// selected.
        /// </summary>
        private TabControl tabControlMain;
        /// <summary>
        /// Shows either "OK - Composite strength = …" or exactly one error message; StatusCheck
        /// decides which.
        /// </summary>
        public ToolStripStatusLabel toolStripStatus;
        /// <summary>
        /// Reads "(unsaved)" after every parse through IntegerCheck, FpCheck or FpCheckNegAllowed
        /// and after every load. Only a successful data save empties it.
        /// </summary>
        public ToolStripStatusLabel toolStripStatusUnsaved;
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private SplitContainer splitContainer;
        private ToolStrip toolStripSideBar;
        public ToolStripLabel toolStripLabelBattery5;
        public ToolStripLabel toolStripLabelBattery4;
        public ToolStripLabel toolStripLabelBattery3;
        public ToolStripLabel toolStripLabelBattery2;
        public ToolStripLabel toolStripLabelBattery1;
        private ToolStripLabel toolStripLabelGunsEngineslbl;
        public ToolStripLabel toolStripLabelLight;
        private ToolStripLabel toolStripLabelLightlbl;
        public ToolStripLabel toolStripLabelStandard;
        public ToolStripLabel toolStripLabelStandardlbl;
        public ToolStripLabel toolStripLabelNormal;
        private ToolStripLabel toolStripLabelNormallbl;
        public ToolStripLabel toolStripLabelMax;
        private ToolStripLabel toolStripLabelMaxlbl;
        private ToolStripLabel toolStripLabelDisplacementlbl;
        public ToolStripLabel toolStripLabelWorkSpace;
        private ToolStripLabel toolStripLabelWorkSpacelbl;
        public ToolStripLabel toolStripLabelArmourCoverage;
        private ToolStripLabel toolStripLabelArmourCoveragelbl;
        public ToolStripLabel toolStripLabelHullSpace;
        private ToolStripLabel toolStripLabelHullSpacelbl;
        public ToolStripLabel toolStripLabelSteadiness;
        private ToolStripLabel toolStripLabelSteadinesslbl;
        public ToolStripLabel toolStripLabelStability;
        private ToolStripLabel toolStripLabelStabilitylbl;
        public ToolStripLabel toolStripLabelSeakeeping;
        private ToolStripLabel toolStripLabelSeakeepinglbl;
        public ToolStripLabel toolStripLabelCompStength;
        private ToolStripLabel toolStripLabelCompStengthlbl;
        private ToolStripLabel toolStripLabelPerformancelbl;
        /// <summary>
        /// Its text on the report box says whether the report is current.
        /// CreateMenuStripMenuItemClick, SaveReportMenuStripMenuItemClick and ChangeStatus each set
        /// it, matching the colours they give the report text.
        /// </summary>
        public ToolTip toolTip1;
        /// <summary>
        /// Dialog for the report file, kept apart from saveFile so the report and the data file
        /// keep their own names and filters.
        /// </summary>
        private SaveFileDialog saveReport;

        /// <summary>
        /// Builds the controls only; sizing, the pane toggles and the default values wait for
        /// MainFormLoad, which runs when the form is first shown.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads. It fixes the window size, records the decimal
        /// separator, sets the sidebar and report pane, visits every tab page and finally clears
        /// the design to defaults.
        /// </summary>
        private void MainFormLoad(object sender, EventArgs e)
        {
            this.Size = new Size(545, 680);
            // Must be read before any save or load: SaveMenuStripMenuItemClick writes this
            // character into the header, and OpenFileCalc compares against it. An en-US culture
            // gives "." and de-DE gives ",".
            this.usersDecimal = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Each toggle runs once with null arguments. The sidebar toggle flips the sidebar's
            // visibility and reruns the splitter handler, and the report toggle moves the
            // splitter; both update their menu captions to match the new layout.
            this.ShowSidebarToolStripMenuItemClick(null, null);
            this.ShowReportToolStripMenuItemClick(null, null);
            // Selecting every main page and every gun page in turn brings each page's controls
            // into view once. This happens before ClearMenuStripMenuItemClick writes defaults into
            // them. Freeboard is the last page selected before the clear, and Hull is selected
            // after it.
            this.tabControlMain.SelectedTab = this.tabWeapon;
            this.tabControlMain.SelectedTab = this.tabGun;
            this.tabControlGuns.SelectedTab = this.tabGun1;
            this.tabControlGuns.SelectedTab = this.tabGun2;
            this.tabControlGuns.SelectedTab = this.tabGun3;
            this.tabControlGuns.SelectedTab = this.tabGun4;
            this.tabControlGuns.SelectedTab = this.tabGun5;
            this.tabControlGuns.SelectedTab = this.tabGuns;
            this.tabControlMain.SelectedTab = this.tabArmour;
            this.tabControlMain.SelectedTab = this.tabEngine;
            this.tabControlMain.SelectedTab = this.tabPerformance;
            this.tabControlMain.SelectedTab = this.tabFreeboard;
            // Extra windows opened from "Open New ship window" show Close instead of Exit. Both
            // items carry Alt+F4 and both call ExitMenuStripMenuItemClick.
            if (!this.originalCheck)
            {
                this.closeMenuStripMenuItem.Visible = true;
                this.exitMenuStripMenuItem.Visible = false;
            }
            // Clearing here writes every default and reruns the engine list and trim handlers, so
            // a new window starts in the same state that Clear All gives.
            this.ClearMenuStripMenuItemClick(null, null);
            this.tabControlMain.SelectedTab = this.tabHull;
        }

        /// <summary>
        /// Asks for confirmation each time the form is about to close, with wording that depends on
        /// originalCheck. Only a Yes answer lets the close go ahead.
        /// </summary>
        private void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.originalCheck)
            {
                if (MessageBox.Show("Do you want to shut down the program?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.closeCheck = true;
                }
            }
            else if (MessageBox.Show("Do you want to close this ship?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.closeCheck = true;
            }
            // On a No answer closeCheck is still false, so the close is cancelled and the window
            // stays open.
            if (!this.closeCheck)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The caption is chosen from the state before the flip. A visible sidebar is about to be
        /// hidden, so the item will then offer "Show sidebar".
        /// </summary>
        private void ShowSidebarToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.toolStripSideBar.Visible)
            {
                this.showSidebarMenuStripMenuItem.Text = "Show sidebar";
            }
            else
            {
                this.showSidebarMenuStripMenuItem.Text = "Hide sidebar";
            }
            this.toolStripSideBar.Visible = !this.toolStripSideBar.Visible;
            // Docking the sidebar in or out changes the split container's width. The splitter
            // handler therefore runs again to snap the splitter and set the report caption for the
            // new width.
            this.SplitContainer_SplitterMoved(null, null);
        }

        /// <summary>
        /// Shares its behaviour with a double-click on the splitter.
        /// </summary>
        private void ShowReportToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.SplitContainer_DoubleClick(null, null);
        }

        /// <summary>
        /// Toggles the report pane. If the splitter is short of the right edge, it is pushed to the
        /// far right, which closes Panel2 because Panel2MinSize is 0. Otherwise it moves to half of
        /// the form's width, not the container's. With a 583-pixel container and a 6-pixel
        /// splitter, the far-right distance is 577.
        /// </summary>
        private void SplitContainer_DoubleClick(object sender, EventArgs e)
        {
            if (this.splitContainer.SplitterDistance < this.splitContainer.Width - this.splitContainer.SplitterWidth)
            {
                this.splitContainer.SplitterDistance = this.splitContainer.Width - this.splitContainer.SplitterWidth;
                return;
            }
            this.splitContainer.SplitterDistance = this.Width / 2;
        }

        /// <summary>
        /// After any splitter move, a splitter within 6 pixels of the far right snaps to the far
        /// right, and the report item's caption is set. With width 583 and splitter width 6, any
        /// distance above 571 becomes 577 and the item reads "Show report"; a distance of 571 or
        /// less stays where it is and reads "Hide report".
        /// </summary>
        private void SplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Repaints the tab side at its new width before the snap test.
            this.splitContainer.Panel1.Refresh();
            if (this.splitContainer.SplitterDistance > this.splitContainer.Width - (this.splitContainer.SplitterWidth + 6))
            {
                this.splitContainer.SplitterDistance = this.splitContainer.Width - this.splitContainer.SplitterWidth;
                this.showReportMenuStripMenuItem.Text = "Show report";
                return;
            }
            this.showReportMenuStripMenuItem.Text = "Hide report";
        }

        /// <summary>
        /// Opens an independent MainForm that shares no fields with this one. originalCheck must be
        /// set before Show, because the new form's MainFormLoad reads it while Show is running.
        /// </summary>
        private void OpenWindowMenuStripMenuItemClick(object sender, EventArgs e)
        {
            MainForm mainForm = new MainForm();
            mainForm.originalCheck = false;
            mainForm.Show();
        }

        /// <summary>
        /// Lets the user choose a data file; OpenFileCalc does all of the reading.
        /// </summary>
        private void OpenMenuStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.openFile.ShowDialog() == DialogResult.OK)
            {
                if (this.openFile.FileName != null)
                {
                    this.OpenFileCalc(this.openFile.FileName);
                }
            }
        }

        /// <summary>
        /// Rebuilds the design from a data file. It clears the design, reads the header to pick a
        /// format level and reads the fixed number of value lines into an array. It swaps decimal
        /// separators if the file was written under the other separator, then writes each array
        /// slot into its control. Fields a level-2 file lacks keep the defaults from the clear, or
        /// are copied or derived from other slots.
        /// </summary>
        private void OpenFileCalc(string fileName)
        {
            // Clearing first gives every field a default, which is what level-2 files rely on for
            // fields they do not store.
            this.ClearMenuStripMenuItemClick(null, null);
            this.inOpenMenu = true;
            // Every unit picker is set to index 0 before any value is written. The saved indices
            // are applied again from values[3] to values[10] and values[136] to values[139],
            // before any measurement box is filled.
            this.weaponsControl.dcControl2.scale.SelectedIndex = this.armourControl.scale.SelectedIndex = 0;
            this.weaponsControl.dcControl1.scale.SelectedIndex = 0;
            this.weaponsControl.mineControl1.scale.SelectedIndex = 0;
            this.weaponsControl.torpControl2.scale.SelectedIndex = 0;
            this.weaponsControl.torpControl1.scale.SelectedIndex = 0;
            this.gunControl5.scale.SelectedIndex = 0;
            this.gunControl4.scale.SelectedIndex = 0;
            this.gunControl3.scale.SelectedIndex = 0;
            this.gunControl2.scale.SelectedIndex = 0;
            this.gunControl1.scale.SelectedIndex = 0;
            this.hullControl.scale.SelectedIndex = 0;
            // File.OpenText reads the file as UTF-8 text.
            StreamReader streamReader = File.OpenText(fileName);
            string header = streamReader.ReadLine();
            // Header to level: "SpringSharp Version 3.0" or "3,0" gives 3 with no message.
            // "SpringStyle Version 1.0" or "1.1" gives 1, "SpringSharp Version 2.0" gives 2, and
            // anything else gives 0. An empty file yields a null header, which fails every test
            // and so gets level 0.
            int formatLevel = 3;
            if (header != "SpringSharp Version 3.0" && header != "SpringSharp Version 3,0")
            {
                // This warning appears for every header except the two version-3 forms, whether
                // the file turns out loadable or not.
                MessageBox.Show("This file was saved in another version of SpringSharp.\r\n To keep the current file format save the changes using a different name", "SpringSharp", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (header == "SpringStyle Version 1.0" || header == "SpringStyle Version 1.1")
                {
                    formatLevel = 1;
                }
                else if (header == "SpringSharp Version 2.0")
                {
                    formatLevel = 2;
                }
                else
                {
                    formatLevel = 0;
                }
            }
            // Files at levels 0 and 1 are closed without reading further. Both this path and the
            // loading path go on to the common lines after the if. A rejected file therefore still
            // leaves the cleared design marked "(unsaved)", with the chosen file name in the
            // title.
            if (formatLevel < 2)
            {
                streamReader.Close();
                MessageBox.Show("Sorry, This file format is no longer supported\r\nThere are too many differences. It will be quicker to recreate the ship from scratch", "SpringSharp", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Freeboard is selected and then Hull. The hull control stays hidden from here
                // until the method's last line shows it again.
                this.tabControlMain.SelectedTab = this.tabFreeboard;
                this.tabControlMain.SelectedTab = this.tabHull;
                this.hullControl.Visible = false;
                // The values array is sized for the level-3 layout of 280 value lines. Level-2 files hold
                // only 136, so only the first 136 slots are filled and level-3-only indices are
                // never read for them.
                string[] values = new string[280];
                if (formatLevel == 2)
                {
                    // A level-2 file holds 136 value lines, so slots 136 to 279 stay null and are
                    // read only in level-3 branches.
                    this.loopCounter = 136;
                }
                else
                {
                    this.loopCounter = 280;
                }
                // ReadLine returns null once the file runs out, so a short file leaves null slots.
                // int.Parse throws on such a slot, while a Text property simply takes the null.
                for (int i = 0; i < this.loopCounter; i++)
                {
                    values[i] = streamReader.ReadLine();
                }
                // Everything after the value lines is the user's extra report text, kept as
                // written, including its line breaks.
                this.reportControl.additionalTextBox.Text = streamReader.ReadToEnd();
                streamReader.Close();
                // Character 21 of the header is the saved separator. "SpringSharp Version 3" is 21
                // characters long, so index 21 is the ',' or '.' before the final "0". When it
                // differs from the local separator, every value line has its separators swapped;
                // the first three lines are the typed name, country and type, and are kept as they are.
                if (header.Substring(21, 1) != this.usersDecimal)
                {
                    for (int j = 3; j < this.loopCounter; j++)
                    {
                        // The three Replace calls swap the two separators through a temporary '«'.
                        // On a comma culture, "1,234.5" becomes "1«234.5", then "1«234,5", then
                        // "1.234,5". Strings such as "True" pass through unchanged.
                        if (this.usersDecimal == ",")
                        {
                            values[j] = values[j].Replace(char.Parse(","), char.Parse("«"));
                            values[j] = values[j].Replace(char.Parse("."), char.Parse(","));
                            values[j] = values[j].Replace(char.Parse("«"), char.Parse("."));
                        }
                        else
                        {
                            values[j] = values[j].Replace(char.Parse("."), char.Parse("«"));
                            values[j] = values[j].Replace(char.Parse(","), char.Parse("."));
                            values[j] = values[j].Replace(char.Parse("«"), char.Parse(","));
                        }
                    }
                }
                this.hullControl.shipNameBox.Text = values[0];
                this.hullControl.shipCountryBox.Text = values[1];
                this.hullControl.shipTypeBox.Text = values[2];
                // Saved unit picker indices for the hull, the five batteries and the first torpedo
                // mount, with armour at values[10]. int.Parse throws if a slot holds anything but
                // a whole number.
                this.hullControl.scale.SelectedIndex = int.Parse(values[3]);
                this.gunControl1.scale.SelectedIndex = int.Parse(values[4]);
                this.gunControl2.scale.SelectedIndex = int.Parse(values[5]);
                this.gunControl3.scale.SelectedIndex = int.Parse(values[6]);
                this.gunControl4.scale.SelectedIndex = int.Parse(values[7]);
                this.gunControl5.scale.SelectedIndex = int.Parse(values[8]);
                this.weaponsControl.torpControl1.scale.SelectedIndex = int.Parse(values[9]);
                // A level-2 file stores one weapons unit index, so values[9] is applied to all
                // five weapon mounts. Level 3 stores one index per mount at values[136] to
                // values[139].
                if (formatLevel == 2)
                {
                    this.weaponsControl.torpControl2.scale.SelectedIndex = int.Parse(values[9]);
                    this.weaponsControl.mineControl1.scale.SelectedIndex = int.Parse(values[9]);
                    this.weaponsControl.dcControl1.scale.SelectedIndex = int.Parse(values[9]);
                    this.weaponsControl.dcControl2.scale.SelectedIndex = int.Parse(values[9]);
                }
                else
                {
                    this.weaponsControl.torpControl2.scale.SelectedIndex = int.Parse(values[136]);
                    this.weaponsControl.mineControl1.scale.SelectedIndex = int.Parse(values[137]);
                    this.weaponsControl.dcControl1.scale.SelectedIndex = int.Parse(values[138]);
                    this.weaponsControl.dcControl2.scale.SelectedIndex = int.Parse(values[139]);
                }
                // Armour's unit index is applied before the armour boxes are filled further down.
                this.armourControl.scale.SelectedIndex = int.Parse(values[10]);
                this.hullControl.dateHullBox.Text = values[11];
                this.armourControl.scale.SelectedIndex = int.Parse(values[10]);
                // Slots 127 to 133 (bulge beam, engine date and gun dates) lie inside the 136
                // lines both levels share. That is why these fields are read from slots far from
                // their neighbours.
                this.hullControl.dateEngineBox.Text = values[128];
                this.hullControl.lengthWLBox.Text = values[13];
                this.hullControl.beamBox.Text = values[14];
                this.hullControl.beamBulgesBox.Text = values[127];
                this.hullControl.draughtNormBox.Text = values[15];
                this.hullControl.blockNormBox.Text = values[17];
                // Freeboard slots run 18 to 30, in the interleaved order that
                // SaveMenuStripMenuItemClick writes them.
                this.freeboardControl.fcLengthBox.Text = values[26];
                this.freeboardControl.fdLengthBox.Text = values[23];
                if (formatLevel == 2)
                {
                    // A level-2 file gets its fd length recomputed from freeboardControl's
                    // fdLength and fcLength fields as they stand after the two boxes above are
                    // set. For example, fdLength 0.5 and fcLength 0.2 give (0.5 - 0.2) × 100 = 30.
                    this.freeboardControl.fdLengthBox.Text = ((this.freeboardControl.fdLength - this.freeboardControl.fcLength) * 100f).ToString();
                }
                this.freeboardControl.qdLengthBox.Text = values[20];
                this.freeboardControl.fcForBox.Text = values[29];
                this.freeboardControl.fcAftBox.Text = values[28];
                this.freeboardControl.fdForBox.Text = values[27];
                this.freeboardControl.fdAftBox.Text = values[25];
                this.freeboardControl.adForBox.Text = values[24];
                this.freeboardControl.adAftBox.Text = values[22];
                this.freeboardControl.qdForBox.Text = values[21];
                this.freeboardControl.qdAftBox.Text = values[18];
                // In level 2, values[16] holds a boolean text: a value starting "True" picks stern
                // item 1, and anything else leaves the cleared index 0. In level 3 the same slot
                // holds the stern index itself.
                if (formatLevel == 2)
                {
                    if (values[16].StartsWith("True"))
                    {
                        this.freeboardControl.stern.SelectedIndex = 1;
                    }
                }
                else
                {
                    this.freeboardControl.bow.SelectedIndex = int.Parse(values[134]);
                    this.freeboardControl.stern.SelectedIndex = int.Parse(values[16]);
                    // values[247] is the last slot any field is read from; slots 248 to 279 are
                    // never assigned to a control.
                    this.freeboardControl.sternWidthBox.Text = values[247];
                }
                this.freeboardControl.lengthBowBox.Text = values[30];
                // The ram length exists only in level 3; level-2 files keep the cleared "0".
                if (formatLevel > 2)
                {
                    this.freeboardControl.lengthRamBox.Text = values[135];
                }
                this.freeboardControl.lengthSternBox.Text = values[19];
                // Battery data sits in six-slot blocks starting at 31 + 6 × (battery − 1):
                // barrels, calibre, gun type, super mount G1, sub mount G1 and shell weight.
                // Battery 3, for example, uses 43 to 48.
                this.gunControl1.barrelsBox.Text = values[31];
                this.gunControl2.barrelsBox.Text = values[37];
                this.gunControl3.barrelsBox.Text = values[43];
                this.gunControl4.barrelsBox.Text = values[49];
                this.gunControl5.barrelsBox.Text = values[55];
                this.gunControl1.calibreBox.Text = values[32];
                this.gunControl2.calibreBox.Text = values[38];
                this.gunControl3.calibreBox.Text = values[44];
                this.gunControl4.calibreBox.Text = values[50];
                this.gunControl5.calibreBox.Text = values[56];
                // Calibre lengths exist only in level 3 (slots 140 to 144); level-2 files keep the
                // cleared "45".
                if (formatLevel > 2)
                {
                    this.gunControl1.calLengthBox.Text = values[140];
                    this.gunControl2.calLengthBox.Text = values[141];
                    this.gunControl3.calLengthBox.Text = values[142];
                    this.gunControl4.calLengthBox.Text = values[143];
                    this.gunControl5.calLengthBox.Text = values[144];
                }
                // Gun dates for batteries 1 to 5 sit in slots 129 to 133.
                this.gunControl1.dateBox.Text = values[129];
                this.gunControl2.dateBox.Text = values[130];
                this.gunControl3.dateBox.Text = values[131];
                this.gunControl4.dateBox.Text = values[132];
                this.gunControl5.dateBox.Text = values[133];
                this.gunControl1.gunType.SelectedIndex = int.Parse(values[33]);
                this.gunControl2.gunType.SelectedIndex = int.Parse(values[39]);
                this.gunControl3.gunType.SelectedIndex = int.Parse(values[45]);
                this.gunControl4.gunType.SelectedIndex = int.Parse(values[51]);
                this.gunControl5.gunType.SelectedIndex = int.Parse(values[57]);
                // Battery 1's magazine is at slot 61 in both levels. Batteries 2 to 5 use 145 to
                // 148 in level 3 and keep the cleared "150" in level 2.
                this.gunControl1.magazineBox.Text = values[61];
                if (formatLevel > 2)
                {
                    this.gunControl2.magazineBox.Text = values[145];
                    this.gunControl3.magazineBox.Text = values[146];
                    this.gunControl4.magazineBox.Text = values[147];
                    this.gunControl5.magazineBox.Text = values[148];
                }
                this.gunControl1.shellWeightBox.Text = values[36];
                this.gunControl2.shellWeightBox.Text = values[42];
                this.gunControl3.shellWeightBox.Text = values[48];
                this.gunControl4.shellWeightBox.Text = values[54];
                this.gunControl5.shellWeightBox.Text = values[60];
                // Gun armour comes in triples at 92 + 3 × (battery − 1): face, back and bottom.
                // Battery 5, for example, uses 104, 105 and 106.
                this.gunControl1.armFaceBox.Text = values[92];
                this.gunControl2.armFaceBox.Text = values[95];
                this.gunControl3.armFaceBox.Text = values[98];
                this.gunControl4.armFaceBox.Text = values[101];
                this.gunControl5.armFaceBox.Text = values[104];
                this.gunControl1.armBackBox.Text = values[93];
                this.gunControl2.armBackBox.Text = values[96];
                this.gunControl3.armBackBox.Text = values[99];
                this.gunControl4.armBackBox.Text = values[102];
                this.gunControl5.armBackBox.Text = values[105];
                this.gunControl1.armBottomBox.Text = values[94];
                this.gunControl2.armBottomBox.Text = values[97];
                this.gunControl3.armBottomBox.Text = values[100];
                this.gunControl4.armBottomBox.Text = values[103];
                this.gunControl5.armBottomBox.Text = values[106];
                // Mounts come in triples at 62 + 3 × (battery − 1): mount count, mount type and G1
                // layout. Battery 2, for example, uses 65, 66 and 67.
                this.gunControl1.mountsBox.Text = values[62];
                this.gunControl2.mountsBox.Text = values[65];
                this.gunControl3.mountsBox.Text = values[68];
                this.gunControl4.mountsBox.Text = values[71];
                this.gunControl5.mountsBox.Text = values[74];
                this.gunControl1.mountType.SelectedIndex = int.Parse(values[63]);
                this.gunControl2.mountType.SelectedIndex = int.Parse(values[66]);
                this.gunControl3.mountType.SelectedIndex = int.Parse(values[69]);
                this.gunControl4.mountType.SelectedIndex = int.Parse(values[72]);
                this.gunControl5.mountType.SelectedIndex = int.Parse(values[75]);
                this.gunControl1.layoutG1.SelectedIndex = int.Parse(values[64]);
                this.gunControl2.layoutG1.SelectedIndex = int.Parse(values[67]);
                this.gunControl3.layoutG1.SelectedIndex = int.Parse(values[70]);
                this.gunControl4.layoutG1.SelectedIndex = int.Parse(values[73]);
                this.gunControl5.layoutG1.SelectedIndex = int.Parse(values[76]);
                if (formatLevel > 2)
                {
                    // Guns per G1 mount are stored only in level 3, in slots 236 to 240.
                    this.gunControl1.gunsInMountG1.SelectedIndex = int.Parse(values[236]);
                    this.gunControl2.gunsInMountG1.SelectedIndex = int.Parse(values[237]);
                    this.gunControl3.gunsInMountG1.SelectedIndex = int.Parse(values[238]);
                    this.gunControl4.gunsInMountG1.SelectedIndex = int.Parse(values[239]);
                    this.gunControl5.gunsInMountG1.SelectedIndex = int.Parse(values[240]);
                }
                // These are set from the battery blocks for both levels. For level 3 they are
                // overwritten later from slots 211 to 220, which the save writes from the same
                // boxes.
                this.gunControl1.superMountG1Box.Text = values[34];
                this.gunControl2.superMountG1Box.Text = values[40];
                this.gunControl3.superMountG1Box.Text = values[46];
                this.gunControl4.superMountG1Box.Text = values[52];
                this.gunControl5.superMountG1Box.Text = values[58];
                this.gunControl1.subMountG1Box.Text = values[35];
                this.gunControl2.subMountG1Box.Text = values[41];
                this.gunControl3.subMountG1Box.Text = values[47];
                this.gunControl4.subMountG1Box.Text = values[53];
                this.gunControl5.subMountG1Box.Text = values[59];
                if (formatLevel == 2)
                {
                    // Level 2 has no G2 layout, so each battery's G1 layout index is copied into
                    // G2.
                    this.gunControl1.layoutG2.SelectedIndex = int.Parse(values[64]);
                    this.gunControl2.layoutG2.SelectedIndex = int.Parse(values[67]);
                    this.gunControl3.layoutG2.SelectedIndex = int.Parse(values[70]);
                    this.gunControl4.layoutG2.SelectedIndex = int.Parse(values[73]);
                    this.gunControl5.layoutG2.SelectedIndex = int.Parse(values[76]);
                }
                else
                {
                    // Level-3 G2 data runs in groups of five, one slot per battery: layout 149+,
                    // guns per mount 241+, super mount 154+, super-super check 159+, deck mount
                    // 164+, sub mount 169+ and sub-sub check 174+.
                    this.gunControl1.layoutG2.SelectedIndex = int.Parse(values[149]);
                    this.gunControl2.layoutG2.SelectedIndex = int.Parse(values[150]);
                    this.gunControl3.layoutG2.SelectedIndex = int.Parse(values[151]);
                    this.gunControl4.layoutG2.SelectedIndex = int.Parse(values[152]);
                    this.gunControl5.layoutG2.SelectedIndex = int.Parse(values[153]);
                    this.gunControl1.gunsInMountG2.SelectedIndex = int.Parse(values[241]);
                    this.gunControl2.gunsInMountG2.SelectedIndex = int.Parse(values[242]);
                    this.gunControl3.gunsInMountG2.SelectedIndex = int.Parse(values[243]);
                    this.gunControl4.gunsInMountG2.SelectedIndex = int.Parse(values[244]);
                    this.gunControl5.gunsInMountG2.SelectedIndex = int.Parse(values[245]);
                    this.gunControl1.superMountG2Box.Text = values[154];
                    this.gunControl2.superMountG2Box.Text = values[155];
                    this.gunControl3.superMountG2Box.Text = values[156];
                    this.gunControl4.superMountG2Box.Text = values[157];
                    this.gunControl5.superMountG2Box.Text = values[158];
                    // Only the exact text "True" checks the box. The save writes a bool with
                    // "{0}", giving "True" or "False", which the decimal swap leaves untouched.
                    this.gunControl1.superSuperChk.Checked = (values[159] == "True");
                    this.gunControl2.superSuperChk.Checked = (values[160] == "True");
                    this.gunControl3.superSuperChk.Checked = (values[161] == "True");
                    this.gunControl4.superSuperChk.Checked = (values[162] == "True");
                    this.gunControl5.superSuperChk.Checked = (values[163] == "True");
                    this.gunControl1.deckMountG2Box.Text = values[164];
                    this.gunControl2.deckMountG2Box.Text = values[165];
                    this.gunControl3.deckMountG2Box.Text = values[166];
                    this.gunControl4.deckMountG2Box.Text = values[167];
                    this.gunControl5.deckMountG2Box.Text = values[168];
                    this.gunControl1.subMountG2Box.Text = values[169];
                    this.gunControl2.subMountG2Box.Text = values[170];
                    this.gunControl3.subMountG2Box.Text = values[171];
                    this.gunControl4.subMountG2Box.Text = values[172];
                    this.gunControl5.subMountG2Box.Text = values[173];
                    this.gunControl1.subSubChk.Checked = (values[174] == "True");
                    this.gunControl2.subSubChk.Checked = (values[175] == "True");
                    this.gunControl3.subSubChk.Checked = (values[176] == "True");
                    this.gunControl4.subSubChk.Checked = (values[177] == "True");
                    this.gunControl5.subSubChk.Checked = (values[178] == "True");
                    // Slots 211 to 235 repeat the mount boxes. Reading them last means that, when
                    // the two copies in a file differ, these later slots decide the values shown.
                    this.gunControl1.superMountG1Box.Text = values[211];
                    this.gunControl2.superMountG1Box.Text = values[212];
                    this.gunControl3.superMountG1Box.Text = values[213];
                    this.gunControl4.superMountG1Box.Text = values[214];
                    this.gunControl5.superMountG1Box.Text = values[215];
                    this.gunControl1.subMountG1Box.Text = values[216];
                    this.gunControl2.subMountG1Box.Text = values[217];
                    this.gunControl3.subMountG1Box.Text = values[218];
                    this.gunControl4.subMountG1Box.Text = values[219];
                    this.gunControl5.subMountG1Box.Text = values[220];
                    this.gunControl1.superMountG2Box.Text = values[221];
                    this.gunControl2.superMountG2Box.Text = values[222];
                    this.gunControl3.superMountG2Box.Text = values[223];
                    this.gunControl4.superMountG2Box.Text = values[224];
                    this.gunControl5.superMountG2Box.Text = values[225];
                    this.gunControl1.deckMountG2Box.Text = values[226];
                    this.gunControl2.deckMountG2Box.Text = values[227];
                    this.gunControl3.deckMountG2Box.Text = values[228];
                    this.gunControl4.deckMountG2Box.Text = values[229];
                    this.gunControl5.deckMountG2Box.Text = values[230];
                    this.gunControl1.subMountG2Box.Text = values[231];
                    this.gunControl2.subMountG2Box.Text = values[232];
                    this.gunControl3.subMountG2Box.Text = values[233];
                    this.gunControl4.subMountG2Box.Text = values[234];
                    this.gunControl5.subMountG2Box.Text = values[235];
                }
                // Torpedo counts sit at 77 and 78 in both levels, and the first mount's size at
                // 79.
                this.weaponsControl.torpControl1.numberBox.Text = values[77];
                this.weaponsControl.torpControl2.numberBox.Text = values[78];
                if (formatLevel > 2)
                {
                    this.weaponsControl.torpControl1.loadsBox.Text = values[179];
                    this.weaponsControl.torpControl2.loadsBox.Text = values[180];
                }
                this.weaponsControl.torpControl1.sizeBox.Text = values[79];
                // Level 2 has only one torpedo size, so it is copied to the second mount.
                if (formatLevel == 2)
                {
                    this.weaponsControl.torpControl2.sizeBox.Text = values[79];
                }
                else
                {
                    this.weaponsControl.torpControl2.sizeBox.Text = values[181];
                    this.weaponsControl.torpControl1.lengthBox.Text = values[182];
                    this.weaponsControl.torpControl2.lengthBox.Text = values[183];
                    // Location pickers for torpedoes, mines and the other two weapon mounts are
                    // level-3 slots 184, 185, 189, 196 and 197.
                    this.weaponsControl.torpControl1.locationChoice.SelectedIndex = int.Parse(values[184]);
                    this.weaponsControl.torpControl2.locationChoice.SelectedIndex = int.Parse(values[185]);
                    this.weaponsControl.mineControl1.numberBox.Text = values[186];
                    this.weaponsControl.mineControl1.loadsBox.Text = values[187];
                    this.weaponsControl.mineControl1.sizeBox.Text = values[188];
                    this.weaponsControl.mineControl1.locationChoice.SelectedIndex = int.Parse(values[189]);
                    this.weaponsControl.dcControl1.numberBox.Text = values[190];
                    this.weaponsControl.dcControl2.numberBox.Text = values[191];
                    this.weaponsControl.dcControl1.loadsBox.Text = values[192];
                    this.weaponsControl.dcControl2.loadsBox.Text = values[193];
                    this.weaponsControl.dcControl1.sizeBox.Text = values[194];
                    this.weaponsControl.dcControl2.sizeBox.Text = values[195];
                    this.weaponsControl.dcControl1.locationChoice.SelectedIndex = int.Parse(values[196]);
                    this.weaponsControl.dcControl2.locationChoice.SelectedIndex = int.Parse(values[197]);
                }
                // Vital-space miscellaneous weight sits at slot 12, between the hull date and the
                // waterline length.
                this.weaponsControl.miscWeightVitalBox.Text = values[12];
                if (formatLevel > 2)
                {
                    // The other miscellaneous weights (198 to 200) and the void weight (246) exist
                    // only in level 3.
                    this.weaponsControl.miscWeightHullBox.Text = values[198];
                    this.weaponsControl.miscWeightDeckBox.Text = values[199];
                    this.weaponsControl.miscWeightAboveBox.Text = values[200];
                    this.weaponsControl.voidWeightBox.Text = values[246];
                }
                // Belt armour comes in triples from slot 80: main, ends and upper, each as
                // thickness, length and height.
                this.armourControl.beltMainBox.Text = values[80];
                this.armourControl.beltMainLengthBox.Text = values[81];
                this.armourControl.beltMainHeightBox.Text = values[82];
                this.armourControl.beltEndsBox.Text = values[83];
                this.armourControl.beltEndsLengthBox.Text = values[84];
                this.armourControl.beltEndsHeightBox.Text = values[85];
                this.armourControl.beltUpperBox.Text = values[86];
                this.armourControl.beltUpperLengthBox.Text = values[87];
                this.armourControl.beltUpperHeightBox.Text = values[88];
                if (formatLevel > 2)
                {
                    // Belt incline and bulge armour exist only in level 3, in slots 201 to 204.
                    this.armourControl.beltMainInclineBox.Text = values[201];
                    this.armourControl.bulgeBox.Text = values[202];
                    this.armourControl.bulgeLengthBox.Text = values[203];
                    this.armourControl.bulgeHeightBox.Text = values[204];
                }
                this.armourControl.bulkheadBox.Text = values[89];
                this.armourControl.bulkheadLengthBox.Text = values[90];
                this.armourControl.bulkheadHeightBox.Text = values[91];
                if (formatLevel == 2)
                {
                    // Level 2 stores no bulkhead beam, so it is set to hullControl.beam minus 20.
                    // A beam of 60 gives 40, shown as "40.00" in the local number format.
                    this.armourControl.bulkheadBeam = this.hullControl.beam - 20f;
                    this.armourControl.bulkheadBeamBox.Text = this.armourControl.bulkheadBeam.ToString("n2");
                }
                else
                {
                    // Level 3 stores the bulkhead type index and the beam text in slots 205 and
                    // 206.
                    this.armourControl.bulkheadType.SelectedIndex = int.Parse(values[205]);
                    this.armourControl.bulkheadBeamBox.Text = values[206];
                }
                this.armourControl.deckBox.Text = values[107];
                // Forecastle and quarterdeck deck armour and the deck coverage index are level-3
                // slots 207 to 209.
                if (formatLevel > 2)
                {
                    this.armourControl.deckFCBox.Text = values[207];
                    this.armourControl.deckQDBox.Text = values[208];
                    this.armourControl.deckCoverage.SelectedIndex = int.Parse(values[209]);
                }
                this.armourControl.conningForBox.Text = values[108];
                if (formatLevel > 2)
                {
                    this.armourControl.conningAftBox.Text = values[210];
                }
                this.engineControl.speedMaxBox.Text = values[109];
                this.engineControl.speedCruiseBox.Text = values[110];
                this.engineControl.rangeBox.Text = values[111];
                this.engineControl.shaftsBox.Text = values[112];
                this.engineControl.pctCoalBox.Text = values[113];
                // Checked-list states come from slots 114 to 125: five fuel items, three engine
                // items and four drive items. Only the exact text "True" checks an item.
                this.engineControl.fuelCheckedList.SetItemChecked(0, values[114] == "True");
                this.engineControl.fuelCheckedList.SetItemChecked(1, values[115] == "True");
                this.engineControl.fuelCheckedList.SetItemChecked(2, values[116] == "True");
                this.engineControl.fuelCheckedList.SetItemChecked(3, values[117] == "True");
                this.engineControl.fuelCheckedList.SetItemChecked(4, values[118] == "True");
                this.engineControl.engineCheckedList.SetItemChecked(0, values[119] == "True");
                this.engineControl.engineCheckedList.SetItemChecked(1, values[120] == "True");
                this.engineControl.engineCheckedList.SetItemChecked(2, values[121] == "True");
                this.engineControl.driveCheckedList.SetItemChecked(0, values[122] == "True");
                this.engineControl.driveCheckedList.SetItemChecked(1, values[123] == "True");
                this.engineControl.driveCheckedList.SetItemChecked(2, values[124] == "True");
                this.engineControl.driveCheckedList.SetItemChecked(3, values[125] == "True");
                // Trim sits at slot 126; the remaining level-2 fields follow from 127 onward.
                this.performanceControl.trimBox.Text = values[126];
            }
            // The flag is lowered before the three list handlers run, so they act on the loaded
            // checks.
            this.inOpenMenu = false;
            this.engineControl.FuelCheckedListSelectedIndexChanged(null, null);
            this.engineControl.EngineCheckedListSelectedIndexChanged(null, null);
            this.engineControl.DriveCheckedListSelectedIndexChanged(null, null);
            // A loaded design counts as unsaved, because only a save through
            // SaveMenuStripMenuItemClick clears this label.
            this.toolStripStatusUnsaved.Text = "(unsaved)";
            // The title uses the open dialog's file name, which is also set for a rejected file.
            this.Text = "SpringSharp - " + this.hullControl.shipNameBox.Text + " [" + this.openFile.FileName + "]";
            // Shows the hull page again now that the load is finished.
            this.hullControl.Visible = true;
        }

        /// <summary>
        /// Writes the data file: a header carrying the local decimal separator, then 280 value
        /// lines in the fixed order OpenFileCalc reads, then the report text. Each line written
        /// after the header is read back into values[k], where k counts from 0.
        /// </summary>
        private void SaveMenuStripMenuItemClick(object sender, EventArgs e)
        {
            // The data file is written only when the dialog returns OK.
            if (this.saveFile.ShowDialog() == DialogResult.OK)
            {
                if (this.saveFile.FileName != null)
                {
                    // File.CreateText creates the file, or empties an existing one, and writes
                    // UTF-8 text.
                    StreamWriter streamWriter = File.CreateText(this.saveFile.FileName);
                    // On a comma-decimal culture this writes "SpringSharp Version 3,0".
                    // OpenFileCalc then compares character 21 with its own separator.
                    streamWriter.WriteLine("SpringSharp Version 3" + this.usersDecimal + "0");
                    // Value lines start here at values[0]. Text boxes are written as typed, in the
                    // local number format, and pickers as their SelectedIndex. Each value must fit
                    // on one line, because the reader counts lines.
                    streamWriter.WriteLine("{0}", this.hullControl.shipNameBox.Text);
                    streamWriter.WriteLine("{0}", this.hullControl.shipCountryBox.Text);
                    streamWriter.WriteLine("{0}", this.hullControl.shipTypeBox.Text);
                    // Slots 3 to 10 are the unit picker indices: hull, five batteries, the first
                    // torpedo mount and armour.
                    streamWriter.WriteLine("{0}", this.hullControl.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl1.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl2.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl3.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl4.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl1.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.armourControl.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.hullControl.dateHullBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.miscWeightVitalBox.Text);
                    streamWriter.WriteLine("{0}", this.hullControl.lengthWLBox.Text);
                    streamWriter.WriteLine("{0}", this.hullControl.beamBox.Text);
                    streamWriter.WriteLine("{0}", this.hullControl.draughtNormBox.Text);
                    // Slot 16 is the stern index. Level-2 files held a boolean text here, which
                    // OpenFileCalc tests with StartsWith("True").
                    streamWriter.WriteLine("{0}", this.freeboardControl.stern.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.hullControl.blockNormBox.Text);
                    // Slots 18 to 30 hold the freeboard heights and lengths, in this interleaved
                    // order that OpenFileCalc mirrors.
                    streamWriter.WriteLine("{0}", this.freeboardControl.qdAftBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.lengthSternBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.qdLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.qdForBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.adAftBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.fdLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.adForBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.fdAftBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.fcLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.fdForBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.fcAftBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.fcForBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.lengthBowBox.Text);
                    // Slots 31 to 60 are the six-slot battery blocks, battery 1 first.
                    streamWriter.WriteLine("{0}", this.gunControl1.barrelsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.calibreBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.gunType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl1.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.shellWeightBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.barrelsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.calibreBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.gunType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl2.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.shellWeightBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.barrelsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.calibreBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.gunType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl3.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.shellWeightBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.barrelsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.calibreBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.gunType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl4.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.shellWeightBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.barrelsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.calibreBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.shellWeightBox.Text);
                    // Slot 61 is battery 1's magazine, followed by the mount triples in slots 62
                    // to 76.
                    streamWriter.WriteLine("{0}", this.gunControl1.magazineBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.mountsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.mountType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl1.layoutG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl2.mountsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.mountType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl2.layoutG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl3.mountsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.mountType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl3.layoutG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl4.mountsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.mountType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl4.layoutG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.mountsBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.mountType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.layoutG1.SelectedIndex);
                    // Slots 77 to 79 hold the torpedo counts and the first mount's size, followed
                    // by belt and bulkhead armour in slots 80 to 91.
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl1.numberBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl2.numberBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl1.sizeBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltMainBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltMainLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltMainHeightBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltEndsBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltEndsLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltEndsHeightBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltUpperBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltUpperLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltUpperHeightBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.bulkheadBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.bulkheadLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.bulkheadHeightBox.Text);
                    // Slots 92 to 106 hold gun armour, three per battery.
                    streamWriter.WriteLine("{0}", this.gunControl1.armFaceBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.armBackBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.armBottomBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.armFaceBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.armBackBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.armBottomBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.armFaceBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.armBackBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.armBottomBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.armFaceBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.armBackBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.armBottomBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.armFaceBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.armBackBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.armBottomBox.Text);
                    // Slots 107 to 113 hold deck armour, forward conning armour, then max speed,
                    // cruise speed, range, shafts and coal percentage.
                    streamWriter.WriteLine("{0}", this.armourControl.deckBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.conningForBox.Text);
                    streamWriter.WriteLine("{0}", this.engineControl.speedMaxBox.Text);
                    streamWriter.WriteLine("{0}", this.engineControl.speedCruiseBox.Text);
                    streamWriter.WriteLine("{0}", this.engineControl.rangeBox.Text);
                    streamWriter.WriteLine("{0}", this.engineControl.shaftsBox.Text);
                    streamWriter.WriteLine("{0}", this.engineControl.pctCoalBox.Text);
                    // Slots 114 to 125 are checked states written as "True" or "False" through
                    // bool.ToString.
                    streamWriter.WriteLine("{0}", this.engineControl.fuelCheckedList.GetItemChecked(0).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.fuelCheckedList.GetItemChecked(1).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.fuelCheckedList.GetItemChecked(2).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.fuelCheckedList.GetItemChecked(3).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.fuelCheckedList.GetItemChecked(4).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.engineCheckedList.GetItemChecked(0).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.engineCheckedList.GetItemChecked(1).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.engineCheckedList.GetItemChecked(2).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.driveCheckedList.GetItemChecked(0).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.driveCheckedList.GetItemChecked(1).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.driveCheckedList.GetItemChecked(2).ToString());
                    streamWriter.WriteLine("{0}", this.engineControl.driveCheckedList.GetItemChecked(3).ToString());
                    // Slot 126 is trim. Slots 127 to 135 follow with bulge beam, engine date, gun
                    // dates, bow and ram: the last lines a level-2 file holds.
                    streamWriter.WriteLine("{0}", this.performanceControl.trimBox.Text);
                    streamWriter.WriteLine("{0}", this.hullControl.beamBulgesBox.Text);
                    streamWriter.WriteLine("{0}", this.hullControl.dateEngineBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.dateBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.dateBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.dateBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.dateBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.dateBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.bow.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.freeboardControl.lengthRamBox.Text);
                    // From slot 136 onward, every line is read only for level-3 files.
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl2.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.mineControl1.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl1.scale.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl2.scale.SelectedIndex);
                    // Slots 140 to 148 hold calibre lengths, then the magazines of batteries 2 to
                    // 5.
                    streamWriter.WriteLine("{0}", this.gunControl1.calLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.calLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.calLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.calLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.calLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.magazineBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.magazineBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.magazineBox.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.magazineBox.Text);
                    // Slots 149 to 178 hold the G2 data in groups of five, one slot per battery.
                    streamWriter.WriteLine("{0}", this.gunControl1.layoutG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl2.layoutG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl3.layoutG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl4.layoutG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.layoutG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl1.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.superMountG2Box.Text);
                    // Each bool is written as "True" or "False", which OpenFileCalc compares
                    // exactly.
                    streamWriter.WriteLine("{0}", this.gunControl1.superSuperChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl2.superSuperChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl3.superSuperChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl4.superSuperChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl5.superSuperChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl1.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.subSubChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl2.subSubChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl3.subSubChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl4.subSubChk.Checked);
                    streamWriter.WriteLine("{0}", this.gunControl5.subSubChk.Checked);
                    // Slots 179 to 197 hold loads, sizes, lengths and locations for the torpedo,
                    // mine and other weapon mounts.
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl1.loadsBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl2.loadsBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl2.sizeBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl1.lengthBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl2.lengthBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl1.locationChoice.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.torpControl2.locationChoice.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.mineControl1.numberBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.mineControl1.loadsBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.mineControl1.sizeBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.mineControl1.locationChoice.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl1.numberBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl2.numberBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl1.loadsBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl2.loadsBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl1.sizeBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl2.sizeBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl1.locationChoice.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.weaponsControl.dcControl2.locationChoice.SelectedIndex);
                    // Slots 198 to 210 hold the other miscellaneous weights, belt incline, bulge,
                    // bulkhead type and beam, deck armour extras and aft conning armour.
                    streamWriter.WriteLine("{0}", this.weaponsControl.miscWeightHullBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.miscWeightDeckBox.Text);
                    streamWriter.WriteLine("{0}", this.weaponsControl.miscWeightAboveBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.beltMainInclineBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.bulgeBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.bulgeLengthBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.bulgeHeightBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.bulkheadType.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.armourControl.bulkheadBeamBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.deckFCBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.deckQDBox.Text);
                    streamWriter.WriteLine("{0}", this.armourControl.deckCoverage.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.armourControl.conningAftBox.Text);
                    // Slots 211 to 235 write the mount boxes a second time. OpenFileCalc reads
                    // these later copies last for level-3 files.
                    streamWriter.WriteLine("{0}", this.gunControl1.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.superMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.subMountG1Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.superMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.deckMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl1.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl2.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl3.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl4.subMountG2Box.Text);
                    streamWriter.WriteLine("{0}", this.gunControl5.subMountG2Box.Text);
                    // Slots 236 to 245 are the guns-per-mount indices, G1 then G2.
                    streamWriter.WriteLine("{0}", this.gunControl1.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl2.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl3.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl4.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl1.gunsInMountG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl2.gunsInMountG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl3.gunsInMountG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl4.gunsInMountG2.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG2.SelectedIndex);
                    // Slots 246 and 247 hold the void weight and the stern width.
                    streamWriter.WriteLine("{0}", this.weaponsControl.voidWeightBox.Text);
                    streamWriter.WriteLine("{0}", this.freeboardControl.sternWidthBox.Text);
                    // Slots 248 to 279 repeat one value 32 times, so the file always holds exactly
                    // 280 value lines before the report text that ReadToEnd picks up.
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    streamWriter.WriteLine("{0}", this.gunControl5.gunsInMountG1.SelectedIndex);
                    // Write, not WriteLine, so the file ends with the report text exactly as
                    // typed, and ReadToEnd returns it unchanged.
                    streamWriter.Write("{0}", this.reportControl.additionalTextBox.Text);
                    streamWriter.Close();
                    // Saving is the only step shown that clears the unsaved marker.
                    this.toolStripStatusUnsaved.Text = "";
                    // The title shows the ship name and the saved file's path.
                    this.Text = "SpringSharp - " + this.hullControl.shipNameBox.Text + " [" + this.saveFile.FileName + "]";
                }
            }
        }

        /// <summary>
        /// Resets the design to defaults while inOpenMenu is true. The engine list handlers and the trim
        /// recalculation then run after all fields are set.
        /// </summary>
        private void ClearMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.inOpenMenu = true;
            // Every fuel, engine and drive item is unchecked while the flag is up; their handlers
            // run again at the end.
            this.engineControl.fuelCheckedList.SetItemChecked(0, false);
            this.engineControl.fuelCheckedList.SetItemChecked(1, false);
            this.engineControl.fuelCheckedList.SetItemChecked(2, false);
            this.engineControl.fuelCheckedList.SetItemChecked(3, false);
            this.engineControl.fuelCheckedList.SetItemChecked(4, false);
            this.engineControl.engineCheckedList.SetItemChecked(0, false);
            this.engineControl.engineCheckedList.SetItemChecked(1, false);
            this.engineControl.engineCheckedList.SetItemChecked(2, false);
            this.engineControl.driveCheckedList.SetItemChecked(0, false);
            this.engineControl.driveCheckedList.SetItemChecked(1, false);
            this.engineControl.driveCheckedList.SetItemChecked(2, false);
            this.engineControl.driveCheckedList.SetItemChecked(3, false);
            // Both extra-mount check boxes of every battery are cleared.
            this.gunControl5.subSubChk.Checked = false;
            this.gunControl5.superSuperChk.Checked = false;
            this.gunControl4.subSubChk.Checked = false;
            this.gunControl4.superSuperChk.Checked = false;
            this.gunControl3.subSubChk.Checked = false;
            this.gunControl3.superSuperChk.Checked = false;
            this.gunControl2.subSubChk.Checked = false;
            this.gunControl2.superSuperChk.Checked = false;
            this.gunControl1.subSubChk.Checked = false;
            this.gunControl1.superSuperChk.Checked = false;
            // Each battery's UnlockShell is called before its shell weight is reset to "0".
            this.gunControl1.UnlockShell();
            this.gunControl2.UnlockShell();
            this.gunControl3.UnlockShell();
            this.gunControl4.UnlockShell();
            this.gunControl5.UnlockShell();
            // The hull's length and block button handlers run only when their boxes are enabled,
            // so a hull already in the other mode is left as it is.
            if (this.hullControl.lengthOABox.Enabled)
            {
                this.hullControl.LengthBtnClick(null, null);
            }
            if (this.hullControl.displacementNormBox.Enabled)
            {
                this.hullControl.BlockBtnClick(null, null);
            }
            // Placeholder texts for the three descriptive fields, which a save writes as slots 0
            // to 2 and the load never swaps.
            this.hullControl.shipNameBox.Text = "Enter ship name";
            this.hullControl.shipCountryBox.Text = "Enter country";
            this.hullControl.shipTypeBox.Text = "Enter ship type";
            // "1950" is the top year that DateCalc accepts as in range.
            this.hullControl.dateHullBox.Text = "1950";
            // Bow and stern both go back to their first item, which OpenFileCalc also relies on
            // for level-2 files.
            this.freeboardControl.bow.SelectedIndex = this.freeboardControl.stern.SelectedIndex = 0;
            this.hullControl.draughtNormBox.Text = "0";
            this.hullControl.beamBox.Text = "0";
            this.hullControl.lengthWLBox.Text = "0";
            // The block coefficient starts at "0.550", while the hull dimensions start at "0".
            this.hullControl.blockNormBox.Text = "0.550";
            // Default freeboard lengths: quarterdeck 15, forward deck 30, forecastle 20.
            this.freeboardControl.qdLengthBox.Text = "15";
            this.freeboardControl.fdLengthBox.Text = "30";
            this.freeboardControl.fcLengthBox.Text = "20";
            this.freeboardControl.lengthSternBox.Text = "0";
            this.freeboardControl.lengthRamBox.Text = "0";
            this.freeboardControl.lengthBowBox.Text = "0";
            this.freeboardControl.fcForBox.Text = "0";
            this.freeboardControl.fcAftBox.Text = "0";
            this.freeboardControl.fdForBox.Text = "0";
            this.freeboardControl.fdAftBox.Text = "0";
            this.freeboardControl.adForBox.Text = "0";
            this.freeboardControl.adAftBox.Text = "0";
            this.freeboardControl.qdForBox.Text = "0";
            this.freeboardControl.qdAftBox.Text = "0";
            this.gunControl1.subMountG2Box.Text = "0";
            this.gunControl1.deckMountG2Box.Text = "0";
            this.gunControl1.superMountG2Box.Text = "0";
            this.gunControl1.subMountG1Box.Text = "0";
            this.gunControl1.superMountG1Box.Text = "0";
            // Every gun box of every battery is set to "0", including the G1 and G2 boxes that the
            // save does not store.
            this.gunControl1.subG2Box.Text = "0";
            this.gunControl1.deckG2Box.Text = "0";
            this.gunControl1.superG2Box.Text = "0";
            this.gunControl1.shellWeightBox.Text = "0";
            this.gunControl1.subG1Box.Text = "0";
            this.gunControl1.superG1Box.Text = "0";
            this.gunControl1.calibreBox.Text = "0";
            this.gunControl1.barrelsBox.Text = "0";
            this.gunControl2.subMountG2Box.Text = "0";
            this.gunControl2.deckMountG2Box.Text = "0";
            this.gunControl2.superMountG2Box.Text = "0";
            this.gunControl2.subMountG1Box.Text = "0";
            this.gunControl2.superMountG1Box.Text = "0";
            this.gunControl2.subG2Box.Text = "0";
            this.gunControl2.deckG2Box.Text = "0";
            this.gunControl2.superG2Box.Text = "0";
            this.gunControl2.shellWeightBox.Text = "0";
            this.gunControl2.subG1Box.Text = "0";
            this.gunControl2.superG1Box.Text = "0";
            this.gunControl2.calibreBox.Text = "0";
            this.gunControl2.barrelsBox.Text = "0";
            this.gunControl3.subMountG2Box.Text = "0";
            this.gunControl3.deckMountG2Box.Text = "0";
            this.gunControl3.superMountG2Box.Text = "0";
            this.gunControl3.subMountG1Box.Text = "0";
            this.gunControl3.superMountG1Box.Text = "0";
            this.gunControl3.subG2Box.Text = "0";
            this.gunControl3.deckG2Box.Text = "0";
            this.gunControl3.superG2Box.Text = "0";
            this.gunControl3.shellWeightBox.Text = "0";
            this.gunControl3.subG1Box.Text = "0";
            this.gunControl3.superG1Box.Text = "0";
            this.gunControl3.calibreBox.Text = "0";
            this.gunControl3.barrelsBox.Text = "0";
            this.gunControl4.subMountG2Box.Text = "0";
            this.gunControl4.deckMountG2Box.Text = "0";
            this.gunControl4.superMountG2Box.Text = "0";
            this.gunControl4.subMountG1Box.Text = "0";
            this.gunControl4.superMountG1Box.Text = "0";
            this.gunControl4.subG2Box.Text = "0";
            this.gunControl4.deckG2Box.Text = "0";
            this.gunControl4.superG2Box.Text = "0";
            this.gunControl4.shellWeightBox.Text = "0";
            this.gunControl4.subG1Box.Text = "0";
            this.gunControl4.superG1Box.Text = "0";
            this.gunControl4.calibreBox.Text = "0";
            this.gunControl4.barrelsBox.Text = "0";
            this.gunControl5.subMountG2Box.Text = "0";
            this.gunControl5.deckMountG2Box.Text = "0";
            this.gunControl5.superMountG2Box.Text = "0";
            this.gunControl5.subMountG1Box.Text = "0";
            this.gunControl5.superMountG1Box.Text = "0";
            this.gunControl5.subG2Box.Text = "0";
            this.gunControl5.deckG2Box.Text = "0";
            this.gunControl5.superG2Box.Text = "0";
            this.gunControl5.shellWeightBox.Text = "0";
            this.gunControl5.subG1Box.Text = "0";
            this.gunControl5.superG1Box.Text = "0";
            this.gunControl5.calibreBox.Text = "0";
            this.gunControl5.barrelsBox.Text = "0";
            // Each battery's magazine starts at "150", the value level-2 files keep for batteries
            // 2 to 5.
            this.gunControl5.magazineBox.Text = "150";
            this.gunControl4.magazineBox.Text = "150";
            this.gunControl3.magazineBox.Text = "150";
            this.gunControl2.magazineBox.Text = "150";
            this.gunControl1.magazineBox.Text = "150";
            this.gunControl5.mountsBox.Text = "0";
            this.gunControl4.mountsBox.Text = "0";
            this.gunControl3.mountsBox.Text = "0";
            this.gunControl2.mountsBox.Text = "0";
            this.gunControl1.mountsBox.Text = "0";
            // Each calibre length starts at "45", the value level-2 files keep.
            this.gunControl5.calLengthBox.Text = "45";
            this.gunControl4.calLengthBox.Text = "45";
            this.gunControl3.calLengthBox.Text = "45";
            this.gunControl2.calLengthBox.Text = "45";
            this.gunControl1.calLengthBox.Text = "45";
            this.gunControl1.armBottomBox.Text = "0";
            this.gunControl1.armBackBox.Text = "0";
            this.gunControl1.armFaceBox.Text = "0";
            this.gunControl2.armBottomBox.Text = "0";
            this.gunControl2.armBackBox.Text = "0";
            this.gunControl2.armFaceBox.Text = "0";
            this.gunControl3.armBottomBox.Text = "0";
            this.gunControl3.armBackBox.Text = "0";
            this.gunControl3.armFaceBox.Text = "0";
            this.gunControl4.armBottomBox.Text = "0";
            this.gunControl4.armBackBox.Text = "0";
            this.gunControl4.armFaceBox.Text = "0";
            this.gunControl5.armBottomBox.Text = "0";
            this.gunControl5.armBackBox.Text = "0";
            this.gunControl5.armFaceBox.Text = "0";
            // Every torpedo, mine, other weapon and miscellaneous weight box is set to "0".
            this.weaponsControl.torpControl2.loadsBox.Text = "0";
            this.weaponsControl.torpControl1.loadsBox.Text = "0";
            this.weaponsControl.torpControl2.lengthBox.Text = "0";
            this.weaponsControl.torpControl1.lengthBox.Text = "0";
            this.weaponsControl.torpControl2.sizeBox.Text = "0";
            this.weaponsControl.torpControl1.sizeBox.Text = "0";
            this.weaponsControl.torpControl2.numberBox.Text = "0";
            this.weaponsControl.torpControl1.numberBox.Text = "0";
            this.weaponsControl.voidWeightBox.Text = "0";
            this.weaponsControl.miscWeightAboveBox.Text = "0";
            this.weaponsControl.miscWeightDeckBox.Text = "0";
            this.weaponsControl.miscWeightHullBox.Text = "0";
            this.weaponsControl.miscWeightVitalBox.Text = "0";
            this.weaponsControl.dcControl2.sizeBox.Text = "0";
            this.weaponsControl.dcControl1.sizeBox.Text = "0";
            this.weaponsControl.dcControl2.loadsBox.Text = "0";
            this.weaponsControl.dcControl1.loadsBox.Text = "0";
            this.weaponsControl.dcControl2.numberBox.Text = "0";
            this.weaponsControl.dcControl1.numberBox.Text = "0";
            this.weaponsControl.mineControl1.sizeBox.Text = "0";
            this.weaponsControl.mineControl1.loadsBox.Text = "0";
            this.weaponsControl.mineControl1.numberBox.Text = "0";
            // Every armour box is set to "0", including the bulkhead beam that a level-2 load
            // later recomputes.
            this.armourControl.beltMainInclineBox.Text = "0";
            this.armourControl.beltMainHeightBox.Text = "0";
            this.armourControl.beltMainLengthBox.Text = "0";
            this.armourControl.beltMainBox.Text = "0";
            this.armourControl.beltEndsHeightBox.Text = "0";
            this.armourControl.beltEndsLengthBox.Text = "0";
            this.armourControl.beltEndsBox.Text = "0";
            this.armourControl.beltUpperHeightBox.Text = "0";
            this.armourControl.beltUpperLengthBox.Text = "0";
            this.armourControl.beltUpperBox.Text = "0";
            this.armourControl.bulgeHeightBox.Text = "0";
            this.armourControl.bulgeLengthBox.Text = "0";
            this.armourControl.bulgeBox.Text = "0";
            this.armourControl.bulkheadBeamBox.Text = "0";
            this.armourControl.bulkheadHeightBox.Text = "0";
            this.armourControl.bulkheadLengthBox.Text = "0";
            this.armourControl.bulkheadBox.Text = "0";
            this.armourControl.conningAftBox.Text = "0";
            this.armourControl.conningForBox.Text = "0";
            this.armourControl.deckQDBox.Text = "0";
            this.armourControl.deckFCBox.Text = "0";
            this.armourControl.deckBox.Text = "0";
            // The engine's lock button handler runs only when engineLock is set, before the speed
            // and range boxes are reset.
            if (this.engineControl.engineLock)
            {
                this.engineControl.PowerLockbtnClick(null, null);
            }
            this.engineControl.pctCoalBox.Text = "0";
            this.engineControl.shaftsBox.Text = "0";
            this.engineControl.rangeBox.Text = "0";
            this.engineControl.speedCruiseBox.Text = "0";
            this.engineControl.speedMaxBox.Text = "0";
            // The engine weight factor starts at "100" and trim at "50".
            this.engineControl.engineWeightFactorBox.Text = "100";
            this.performanceControl.trimBox.Text = "50";
            // Report text, extra text and heading are reset, so any earlier report no longer
            // applies.
            this.reportControl.reportBox.Text = "";
            this.reportControl.additionalTextBox.Text = "";
            this.reportControl.reportlbl.Text = "Report - Report not created:";
            // The flag is cleared before the list handlers and the trim call, so those calls
            // re-read the cleared lists and recompute with the default values.
            this.inOpenMenu = false;
            this.engineControl.FuelCheckedListSelectedIndexChanged(null, null);
            this.engineControl.EngineCheckedListSelectedIndexChanged(null, null);
            this.engineControl.DriveCheckedListSelectedIndexChanged(null, null);
            // Trim is recomputed with null arguments once all defaults are in place.
            this.performanceControl.TrimBarScroll(null, null);
        }

        /// <summary>
        /// Shared by the Exit and Close items. It asks with the same wording as MainFormFormClosing
        /// and, only on Yes, disposes the form.
        /// </summary>
        private void ExitMenuStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.originalCheck)
            {
                if (MessageBox.Show("Do you want to close the program?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // base.Dispose() destroys the window and its controls directly.
                    base.Dispose();
                }
            }
            else if (MessageBox.Show("Do you want to close this ship?", "SpringSharp", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                base.Dispose();
            }
        }

        /// <summary>
        /// These edit commands act on the report box only, whichever control has the focus.
        /// </summary>
        private void UndoMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.Undo();
        }

        private void RedoMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.Redo();
        }

        private void CutMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.Cut();
        }

        private void CopyMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.Copy();
        }

        private void PasteMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.Paste();
        }

        /// <summary>
        /// Replacing the selection with an empty string deletes it; with nothing selected, the text
        /// is left as it is.
        /// </summary>
        private void DeleteMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.SelectedText = "";
        }

        private void SelectMenuStripMenuItemClick(object sender, EventArgs e)
        {
            // A report pane closed at the far right is first opened to half the form's width, so
            // the selection can be seen.
            if (this.splitContainer.SplitterDistance >= this.splitContainer.Width - this.splitContainer.SplitterWidth)
            {
                this.splitContainer.SplitterDistance = this.Width / 2;
            }
            this.reportControl.reportBox.Focus();
            this.reportControl.reportBox.SelectAll();
        }

        /// <summary>
        /// Builds the report and moves the split button to "Save report". The pane is opened if
        /// closed, and the text turns blue to mark it as current but unsaved.
        /// </summary>
        private void CreateMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.toolStripButton.Text = "Save report";
            // Reuses the save-report menu item's image as the button icon.
            this.toolStripButton.Image = this.saveReportStatusStripMenuItem.Image;
            this.saveReportStatusStripMenuItem.Enabled = true;
            // ReportMaker fills the report box. The status menu's save item is enabled just before
            // this, and ChangeStatus disables it again on the next design change.
            this.reportControl.ReportMaker();
            if (this.splitContainer.SplitterDistance >= this.splitContainer.Width - this.splitContainer.SplitterWidth)
            {
                this.splitContainer.SplitterDistance = this.Width / 2;
            }
            this.reportControl.reportBox.Focus();
            // Blue means current and unsaved, black means saved, and red, set by ChangeStatus,
            // means out of date.
            this.reportControl.reportBox.ForeColor = Color.Blue;
            this.toolTip1.SetToolTip(this.reportControl.reportBox, "Report up to date but not saved");
        }

        /// <summary>
        /// Acts only while the button reads "Save report", that is after
        /// CreateMenuStripMenuItemClick and before any change that runs ChangeStatus. Cancelling
        /// the dialog leaves everything as it was.
        /// </summary>
        private void SaveReportMenuStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.toolStripButton.Text == "Save report" && this.saveReport.ShowDialog() != DialogResult.Cancel)
            {
                // Saved as RichText whichever filter extension was chosen.
                this.reportControl.reportBox.SaveFile(this.saveReport.FileName, RichTextBoxStreamType.RichText);
                // Then saves the data file through its own dialog. The button moves to "Complete"
                // after that call returns, whether or not the second dialog was confirmed.
                this.SaveMenuStripMenuItemClick(null, null);
                this.toolStripButton.Text = "Complete";
                this.toolStripButton.Image = this.completeStatusStripMenuItem.Image;
                this.reportControl.reportBox.ForeColor = Color.Black;
                this.toolTip1.SetToolTip(this.reportControl.reportBox, "Report up to date and saved");
                this.reportControl.reportlbl.Text = "Report - Report current and saved:";
            }
        }

        private void BoldMenuStripMenuItemClick(object sender, EventArgs e)
        {
            // A selection over several fonts has no SelectionFont, and is left as it is.
            if (this.reportControl.reportBox.SelectionFont == null)
            {
                return;
            }
            if (this.reportControl.reportBox.SelectionFont.Bold)
            {
                // Style & ~(Style & Bold) removes only the bold bit. For example, Bold|Italic
                // becomes Italic; the new Font keeps the selection's family and size.
                this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style & ~(this.reportControl.reportBox.SelectionFont.Style & FontStyle.Bold));
                return;
            }
            this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style | FontStyle.Bold);
        }

        /// <summary>
        /// Same pattern as bold: a mixed selection is left alone, otherwise the italic bit is
        /// removed or added.
        /// </summary>
        private void ItalicMenuStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.reportControl.reportBox.SelectionFont == null)
            {
                return;
            }
            if (this.reportControl.reportBox.SelectionFont.Italic)
            {
                this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style & ~(this.reportControl.reportBox.SelectionFont.Style & FontStyle.Italic));
                return;
            }
            this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style | FontStyle.Italic);
        }

        /// <summary>
        /// Same pattern for underline.
        /// </summary>
        private void UnderlineMenuStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.reportControl.reportBox.SelectionFont == null)
            {
                return;
            }
            if (this.reportControl.reportBox.SelectionFont.Underline)
            {
                this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style & ~(this.reportControl.reportBox.SelectionFont.Style & FontStyle.Underline));
                return;
            }
            this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style | FontStyle.Underline);
        }

        /// <summary>
        /// Same pattern for strikeout.
        /// </summary>
        private void StrikeMenuStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.reportControl.reportBox.SelectionFont == null)
            {
                return;
            }
            if (this.reportControl.reportBox.SelectionFont.Strikeout)
            {
                this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style & ~(this.reportControl.reportBox.SelectionFont.Style & FontStyle.Strikeout));
                return;
            }
            this.reportControl.reportBox.SelectionFont = new Font(this.reportControl.reportBox.SelectionFont, this.reportControl.reportBox.SelectionFont.Style | FontStyle.Strikeout);
        }

        /// <summary>
        /// Applies to every paragraph the selection touches, or to the caret's paragraph.
        /// </summary>
        private void LeftMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void CentreMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void RightMenuStripMenuItemClick(object sender, EventArgs e)
        {
            this.reportControl.reportBox.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Shown modally, so this window waits until the About box closes.
        /// </summary>
        private void AboutMenuStripMenuItemClick(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// The status strip's drop-down items reuse the Report menu handlers.
        /// </summary>
        private void MakeReportStatusStripMenuItemClick(object sender, EventArgs e)
        {
            this.CreateMenuStripMenuItemClick(null, null);
        }

        private void SaveReportStatusStripMenuItemClick(object sender, EventArgs e)
        {
            this.SaveReportMenuStripMenuItemClick(null, null);
        }

        /// <summary>
        /// The caption decides the action. "Make report" builds the report and "Save report" saves
        /// it; "Incomplete" and "Complete" do nothing.
        /// </summary>
        private void ToolStripButtonButtonClick(object sender, EventArgs e)
        {
            string caption = this.toolStripButton.Text;
            if (caption == "Make report")
            {
                this.CreateMenuStripMenuItemClick(null, null);
            }
            else if (caption == "Save report")
            {
                this.SaveReportMenuStripMenuItemClick(null, null);
            }
        }

        /// <summary>
        /// Parses a year through IntegerCheck and checks that the text is four characters long and
        /// the value lies within 1850 to 1950. "1905" clears both messages. "0850" passes the
        /// length test but sets the range message. "01905" sets the format message. The parsed
        /// value is returned even when it is out of range.
        /// </summary>
        public int DateCalc(string checkString)
        {
            this.dateCheck = this.IntegerCheck(checkString);
            if (checkString.Length == 4)
            {
                // Each check first clears its own message, if it is the one shown, then may set it
                // again below.
                this.StatusCheck(true, "Year must be in CCYY format eg 1950");
                if (this.dateCheck >= 1850 && this.dateCheck <= 1950)
                {
                    this.StatusCheck(true, "Year must be 1850 to 1950");
                }
                else
                {
                    this.StatusCheck(false, "Year must be 1850 to 1950");
                }
            }
            else
            {
                this.StatusCheck(false, "Year must be in CCYY format eg 1950");
            }
            return this.dateCheck;
        }

        /// <summary>
        /// Maps a year to a factor. Years outside 1850 to 1950 give 0, years after 1890 give 1, and
        /// years in between rise linearly: 1850 gives 0.4, 1870 gives 0.7 and 1890 gives 1.
        /// </summary>
        public float DateAdjCalc(int checkDate)
        {
            float result;
            if (checkDate < 1850 || checkDate > 1950)
            {
                result = 0f;
            }
            else if (checkDate <= 1890)
            {
                // The subtraction is done in integers and then divided as a float. For 1870: 1 −
                // 20 / 66.666664 = 0.7.
                result = 1f - (1890 - checkDate) / 66.666664f;
            }
            else
            {
                result = 1f;
            }
            return result;
        }

        /// <summary>
        /// Parses a non-negative integer and marks the design unsaved. An unparsable string gives 0
        /// with an error status. An empty string gives 0.
        /// </summary>
        public int IntegerCheck(string checkString)
        {
            // Any parse marks the design unsaved, even if the value did not change.
            this.toolStripStatusUnsaved.Text = "(unsaved)";
            try
            {
                // The message is cleared first, so a field that was wrong and is now valid puts
                // the status back to OK.
                this.StatusCheck(true, "Error : Input value must be integer");
                if (checkString != "")
                {
                    // int.Parse uses the current culture, so "12.5" or any text with letters falls
                    // into the catch and gives 0.
                    this.validInt = int.Parse(checkString);
                }
                else
                {
                    this.validInt = 0;
                }
            }
            catch
            {
                this.StatusCheck(false, "Error : Input value must be integer");
                this.validInt = 0;
            }
            // A negative value is still returned, only flagged. For example, "-5" returns -5 and
            // shows the "must be positive" message if the status was OK.
            if (this.validInt < 0)
            {
                this.StatusCheck(false, "Error : Input value must be positive");
            }
            else
            {
                this.StatusCheck(true, "Error : Input value must be positive");
            }
            return this.validInt;
        }

        /// <summary>
        /// Parses a non-negative float in the current culture, with empty text giving 0 and bad
        /// text giving 0 plus an error. When metricStatus is 1, metric input is then turned into
        /// imperial. For example, 254 mm / 25.4 gives 10 in, and 3.048 m / 0.3048 gives 10 ft.
        /// </summary>
        public float FpCheck(string checkString, Con conversion, int metricStatus)
        {
            this.toolStripStatusUnsaved.Text = "(unsaved)";
            try
            {
                this.StatusCheck(true, "Error : Input value must be floating point");
                if (checkString != "")
                {
                    this.validFp = float.Parse(checkString);
                }
                else
                {
                    this.validFp = 0f;
                }
            }
            catch
            {
                this.StatusCheck(false, "Error : Input value must be floating point");
                this.validFp = 0f;
            }
            if (this.validFp < 0f)
            {
                this.StatusCheck(false, "Error : Input value must be positive");
            }
            else
            {
                this.StatusCheck(true, "Error : Input value must be positive");
            }
            // Only inches, feet and pounds are converted here; any other conversion value returns
            // the parsed number as it is.
            if (conversion == Con.inch2mm && metricStatus == 1)
            {
                this.validFp /= this.INCH2MM;
            }
            else if (conversion == Con.feet2metres && metricStatus == 1)
            {
                this.validFp /= this.FEET2METRES;
            }
            else if (conversion == Con.pounds2kg && metricStatus == 1)
            {
                this.validFp /= this.POUNDS2KG;
            }
            return this.validFp;
        }

        /// <summary>
        /// Same parsing as FpCheck without the sign check, so negative input is returned with no
        /// message. Only inch and foot input is converted; pounds are not.
        /// </summary>
        public float FpCheckNegAllowed(string checkString, Con conversion, int metricStatus)
        {
            this.toolStripStatusUnsaved.Text = "(unsaved)";
            try
            {
                this.StatusCheck(true, "Error : Input value must be floating point");
                if (checkString != "")
                {
                    this.validFp = float.Parse(checkString);
                }
                else
                {
                    this.validFp = 0f;
                }
            }
            catch
            {
                this.StatusCheck(false, "Error : Input value must be floating point");
                this.validFp = 0f;
            }
            if (conversion == Con.inch2mm && metricStatus == 1)
            {
                this.validFp /= this.INCH2MM;
            }
            else if (conversion == Con.feet2metres && metricStatus == 1)
            {
                this.validFp /= this.FEET2METRES;
            }
            return this.validFp;
        }

        /// <summary>
        /// Returns a fraction, not a percentage: 500 of 10000 gives 0.05. A displacement of zero or
        /// less gives 0 instead of dividing.
        /// </summary>
        public float PercentCalc(float weightGroup, float displacement)
        {
            float result;
            if (displacement > 0f)
            {
                result = weightGroup / displacement;
            }
            else
            {
                result = 0f;
            }
            return result;
        }

        /// <summary>
        /// Keeps a single status message. A false check replaces the text only while it starts with
        /// "OK", so the first error stays shown. A true check restores the OK line only when the
        /// shown text is that same message, or when the status is OK and checkString is "OK". The
        /// message text, not the field that raised it, decides which call clears it.
        /// </summary>
        public void StatusCheck(bool checkBool, string checkString)
        {
            if (checkBool)
            {
                if (this.toolStripStatus.Text == checkString || (this.toolStripStatus.Text.StartsWith("OK") && checkString == "OK"))
                {
                    // The OK line is rebuilt with the current composite strength, formatted "n2".
                    this.toolStripStatus.Text = "OK - Composite strength = " + this.performanceControl.strengthComp.ToString("n2");
                }
            }
            else if (this.toolStripStatus.Text.StartsWith("OK"))
            {
                // An error never overwrites another error; it replaces only an OK line.
                this.toolStripStatus.Text = checkString;
            }
        }

        /// <summary>
        /// Recomputes the completeness state after a design change. A composite strength showing
        /// "NaN" or below 0.5 gives "Incomplete" with generic hints; otherwise the button offers
        /// "Make report" and the labels show the computed coverage values. Every call then marks
        /// the existing report as out of date.
        /// </summary>
        public void ChangeStatus()
        {
            // The box text is compared because a NaN value fails every numeric comparison,
            // including the < 0.5 test.
            if (this.performanceControl.strengthCompositeBox.Text == "NaN" || this.performanceControl.strengthComp < 0.5)
            {
                this.toolStripButton.Text = "Incomplete";
                this.toolStripButton.Image = this.deleteMenuStripMenuItem.Image;
                this.armourControl.coveragelbl.Text = "Default length = distance between forecastle and quarterdeck from Freeboard page";
                this.freeboardControl.vitalspacelbl.Text = "For average belt length use 17.5% QD and FC length";
            }
            else
            {
                // With roomHull 1.0, vitalspace = (1 − 0.65) × 50 − 0.01 = 17.49.
                this.vitalspace = (1f - 0.65f * this.performanceControl.roomHull) * 50f - 0.01f;
                this.toolStripButton.Text = "Make report";
                this.toolStripButton.Image = this.makeReportStatusStripMenuItem.Image;
                // With length 500 and roomHull 1.0, this gives 325.01. On the metric armour scale
                // it becomes 325.01 × 0.3048, or about 99.06.
                this.lengthVitalSpace = this.hullControl.length * 0.65f * this.performanceControl.roomHull + 0.01f;
                if (this.armourControl.scale.SelectedIndex == 1)
                {
                    this.lengthVitalSpace *= this.FEET2METRES;
                }
                this.armourControl.coveragelbl.Text = "Minimum main belt length to cover machinery and magazines = " + this.lengthVitalSpace.ToString("n2");
                this.freeboardControl.vitalspacelbl.Text = "For average belt length use 17.5% QD and FC length, for minimum engine and magazine coverage use " + this.vitalspace.ToString("n2") + "%";
            }
            // Belt coverage is shown as a percentage with two decimals, so 0.5 displays as 50.00 %
            // in the local format.
            this.toolStripLabelArmourCoverage.Text = this.armourControl.beltCover.ToString("p2");
            // Each design change disables saving the report and turns it red, so a stale report
            // cannot be saved from the status menu.
            this.saveReportStatusStripMenuItem.Enabled = false;
            this.reportControl.reportBox.ForeColor = Color.Red;
            this.toolTip1.SetToolTip(this.reportControl.reportBox, "Report out of date - Recreate to reflect current figures");
            this.reportControl.reportlbl.Text = "Report - Report needs to be recreated:";
        }

        /// <summary>
        /// Multiplies an imperial value for display; it is the inverse of the division in FpCheck.
        /// For example, 10 in × 25.4 gives 254 mm, and 100 hp × 0.746 gives 74.6 kW.
        /// </summary>
        public float MetricCalc(float imperial, Con conversion)
        {
            float result;
            if (conversion == Con.inch2mm)
            {
                result = imperial * this.INCH2MM;
            }
            else if (conversion == Con.feet2metres)
            {
                result = imperial * this.FEET2METRES;
            }
            else if (conversion == Con.sqfeet2sqmetres)
            {
                result = imperial * this.SqFEET2SqMETRES;
            }
            else if (conversion == Con.pounds2kg)
            {
                result = imperial * this.POUNDS2KG;
            }
            else if (conversion == Con.hp2kw)
            {
                result = imperial * this.HP2KW;
            }
            else
            {
                // Any other conversion returns the value unchanged.
                result = imperial;
            }
            return result;
        }

        /// <summary>
        /// Disposes the component container, which holds the tooltip, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers. The report pane may
        /// close fully because Panel2MinSize is 0, and the 6-pixel splitter width feeds the snap
        /// tests. The Close item starts hidden and shares Alt+F4 and its handler with Exit. The
        /// status button starts as "Incomplete" with its Complete and Save report items disabled.
        /// Load and FormClosing are hooked last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new MenuStrip();
            this.fileMenuStripMenuItem = new ToolStripMenuItem();
            this.openWindowMenuStripMenuItem = new ToolStripMenuItem();
            this.menuStripSeparator1 = new ToolStripSeparator();
            this.openMenuStripMenuItem = new ToolStripMenuItem();
            this.saveMenuStripMenuItem = new ToolStripMenuItem();
            this.clearMenuStripMenuItem = new ToolStripMenuItem();
            this.menuStripSeparator2 = new ToolStripSeparator();
            this.closeMenuStripMenuItem = new ToolStripMenuItem();
            this.exitMenuStripMenuItem = new ToolStripMenuItem();
            this.editMenuStripMenuItem = new ToolStripMenuItem();
            this.undoMenuStripMenuItem = new ToolStripMenuItem();
            this.redoMenuStripMenuItem = new ToolStripMenuItem();
            this.menuStripSeparator3 = new ToolStripSeparator();
            this.cutMenuStripMenuItem = new ToolStripMenuItem();
            this.copyMenuStripMenuItem = new ToolStripMenuItem();
            this.pasteMenuStripMenuItem = new ToolStripMenuItem();
            this.deleteMenuStripMenuItem = new ToolStripMenuItem();
            this.menuStripSeparator4 = new ToolStripSeparator();
            this.selectMenuStripMenuItem = new ToolStripMenuItem();
            this.reportMenuStripMenuItem = new ToolStripMenuItem();
            this.createMenuStripMenuItem = new ToolStripMenuItem();
            this.saveReportMenuStripMenuItem = new ToolStripMenuItem();
            this.menuStripSeparator5 = new ToolStripSeparator();
            this.boldMenuStripMenuItem = new ToolStripMenuItem();
            this.italicMenuStripMenuItem = new ToolStripMenuItem();
            this.underlineMenuStripMenuItem = new ToolStripMenuItem();
            this.strikeMenuStripMenuItem = new ToolStripMenuItem();
            this.menuStripSeparator6 = new ToolStripSeparator();
            this.leftMenuStripMenuItem = new ToolStripMenuItem();
            this.centreMenuStripMenuItem = new ToolStripMenuItem();
            this.rightMenuStripMenuItem = new ToolStripMenuItem();
            this.helpMenuStripMenuItem = new ToolStripMenuItem();
            this.aboutMenuStripMenuItem = new ToolStripMenuItem();
            this.showSidebarMenuStripMenuItem = new ToolStripMenuItem();
            this.showReportMenuStripMenuItem = new ToolStripMenuItem();
            this.statusStrip = new StatusStrip();
            this.toolStripStatus = new ToolStripStatusLabel();
            this.toolStripStatusUnsaved = new ToolStripStatusLabel();
            this.toolStripButton = new ToolStripSplitButton();
            this.completeStatusStripMenuItem = new ToolStripMenuItem();
            this.saveReportStatusStripMenuItem = new ToolStripMenuItem();
            this.makeReportStatusStripMenuItem = new ToolStripMenuItem();
            this.toolStripSideBar = new ToolStrip();
            this.toolStripLabelPerformancelbl = new ToolStripLabel();
            this.toolStripLabelCompStengthlbl = new ToolStripLabel();
            this.toolStripLabelCompStength = new ToolStripLabel();
            this.toolStripLabelSeakeepinglbl = new ToolStripLabel();
            this.toolStripLabelSeakeeping = new ToolStripLabel();
            this.toolStripLabelStabilitylbl = new ToolStripLabel();
            this.toolStripLabelStability = new ToolStripLabel();
            this.toolStripLabelSteadinesslbl = new ToolStripLabel();
            this.toolStripLabelSteadiness = new ToolStripLabel();
            this.toolStripLabelHullSpacelbl = new ToolStripLabel();
            this.toolStripLabelHullSpace = new ToolStripLabel();
            this.toolStripLabelArmourCoveragelbl = new ToolStripLabel();
            this.toolStripLabelArmourCoverage = new ToolStripLabel();
            this.toolStripLabelWorkSpacelbl = new ToolStripLabel();
            this.toolStripLabelWorkSpace = new ToolStripLabel();
            this.toolStripLabelDisplacementlbl = new ToolStripLabel();
            this.toolStripLabelMaxlbl = new ToolStripLabel();
            this.toolStripLabelMax = new ToolStripLabel();
            this.toolStripLabelNormallbl = new ToolStripLabel();
            this.toolStripLabelNormal = new ToolStripLabel();
            this.toolStripLabelStandardlbl = new ToolStripLabel();
            this.toolStripLabelStandard = new ToolStripLabel();
            this.toolStripLabelLightlbl = new ToolStripLabel();
            this.toolStripLabelLight = new ToolStripLabel();
            this.toolStripLabelGunsEngineslbl = new ToolStripLabel();
            this.toolStripLabelBattery1 = new ToolStripLabel();
            this.toolStripLabelBattery2 = new ToolStripLabel();
            this.toolStripLabelBattery3 = new ToolStripLabel();
            this.toolStripLabelBattery4 = new ToolStripLabel();
            this.toolStripLabelBattery5 = new ToolStripLabel();
            this.toolStripLabelFuel = new ToolStripLabel();
            this.toolStripLabelEngine1 = new ToolStripLabel();
            this.toolStripLabelEngine2 = new ToolStripLabel();
            this.toolStripLabelDrive = new ToolStripLabel();
            this.splitContainer = new SplitContainer();
            this.tabControlMain = new TabControl();
            this.tabHull = new TabPage();
            this.hullControl = new HullControl();
            this.tabFreeboard = new TabPage();
            this.freeboardControl = new FreeboardControl();
            this.tabGun = new TabPage();
            this.tabControlGuns = new TabControl();
            this.tabGuns = new TabPage();
            this.gunsControl = new GunsControl();
            this.tabGun1 = new TabPage();
            this.gunControl1 = new GunControl();
            this.tabGun2 = new TabPage();
            this.gunControl2 = new GunControl();
            this.tabGun3 = new TabPage();
            this.gunControl3 = new GunControl();
            this.tabGun4 = new TabPage();
            this.gunControl4 = new GunControl();
            this.tabGun5 = new TabPage();
            this.gunControl5 = new GunControl();
            this.tabWeapon = new TabPage();
            this.weaponsControl = new WeaponsControl();
            this.tabArmour = new TabPage();
            this.pictureBox1 = new PictureBox();
            this.armourControl = new ArmourControl();
            this.tabEngine = new TabPage();
            this.engineControl = new EngineControl();
            this.tabPerformance = new TabPage();
            this.performanceControl = new PerformanceControl();
            this.reportControl = new ReportControl();
            this.openFile = new OpenFileDialog();
            this.saveFile = new SaveFileDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.saveReport = new SaveFileDialog();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStripSideBar.SuspendLayout();
            ((ISupportInitialize)this.splitContainer).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabHull.SuspendLayout();
            this.tabFreeboard.SuspendLayout();
            this.tabGun.SuspendLayout();
            this.tabControlGuns.SuspendLayout();
            this.tabGuns.SuspendLayout();
            this.tabGun1.SuspendLayout();
            this.tabGun2.SuspendLayout();
            this.tabGun3.SuspendLayout();
            this.tabGun4.SuspendLayout();
            this.tabGun5.SuspendLayout();
            this.tabWeapon.SuspendLayout();
            this.tabArmour.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.tabEngine.SuspendLayout();
            this.tabPerformance.SuspendLayout();
            this.SuspendLayout();
            this.menuStrip.ImageScalingSize = new Size(20, 20);
            this.menuStrip.Items.AddRange(new ToolStripItem[]
            {
                this.fileMenuStripMenuItem,
                this.editMenuStripMenuItem,
                this.reportMenuStripMenuItem,
                this.helpMenuStripMenuItem,
                this.showSidebarMenuStripMenuItem,
                this.showReportMenuStripMenuItem
            });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = ToolStripRenderMode.Professional;
            this.menuStrip.Size = new Size(793, 28);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            this.fileMenuStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.openWindowMenuStripMenuItem,
                this.menuStripSeparator1,
                this.openMenuStripMenuItem,
                this.saveMenuStripMenuItem,
                this.clearMenuStripMenuItem,
                this.menuStripSeparator2,
                this.closeMenuStripMenuItem,
                this.exitMenuStripMenuItem
            });
            this.fileMenuStripMenuItem.Name = "fileMenuStripMenuItem";
            this.fileMenuStripMenuItem.Size = new Size(46, 24);
            this.fileMenuStripMenuItem.Text = "&File";
            this.openWindowMenuStripMenuItem.Image = (Image)resources.GetObject("openWindowMenuStripMenuItem.Image");
            this.openWindowMenuStripMenuItem.Name = "openWindowMenuStripMenuItem";
            this.openWindowMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
            this.openWindowMenuStripMenuItem.Size = new Size(302, 26);
            this.openWindowMenuStripMenuItem.Text = "Open &New ship window";
            this.openWindowMenuStripMenuItem.Click += new EventHandler(this.OpenWindowMenuStripMenuItemClick);
            this.menuStripSeparator1.Name = "menuStripSeparator1";
            this.menuStripSeparator1.Size = new Size(299, 6);
            this.openMenuStripMenuItem.Image = (Image)resources.GetObject("openMenuStripMenuItem.Image");
            this.openMenuStripMenuItem.Name = "openMenuStripMenuItem";
            this.openMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            this.openMenuStripMenuItem.Size = new Size(302, 26);
            this.openMenuStripMenuItem.Text = "&Open data file";
            this.openMenuStripMenuItem.Click += new EventHandler(this.OpenMenuStripMenuItemClick);
            this.saveMenuStripMenuItem.Image = (Image)resources.GetObject("saveMenuStripMenuItem.Image");
            this.saveMenuStripMenuItem.Name = "saveMenuStripMenuItem";
            this.saveMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            this.saveMenuStripMenuItem.Size = new Size(302, 26);
            this.saveMenuStripMenuItem.Text = "&Save data file";
            this.saveMenuStripMenuItem.Click += new EventHandler(this.SaveMenuStripMenuItemClick);
            this.clearMenuStripMenuItem.Name = "clearMenuStripMenuItem";
            this.clearMenuStripMenuItem.Size = new Size(302, 26);
            this.clearMenuStripMenuItem.Text = "Clear &All";
            this.clearMenuStripMenuItem.Click += new EventHandler(this.ClearMenuStripMenuItemClick);
            this.menuStripSeparator2.Name = "menuStripSeparator2";
            this.menuStripSeparator2.Size = new Size(299, 6);
            this.closeMenuStripMenuItem.Image = (Image)resources.GetObject("closeMenuStripMenuItem.Image");
            this.closeMenuStripMenuItem.Name = "closeMenuStripMenuItem";
            this.closeMenuStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            this.closeMenuStripMenuItem.Size = new Size(302, 26);
            this.closeMenuStripMenuItem.Text = "&Close";
            this.closeMenuStripMenuItem.Visible = false;
            this.closeMenuStripMenuItem.Click += new EventHandler(this.ExitMenuStripMenuItemClick);
            this.exitMenuStripMenuItem.Name = "exitMenuStripMenuItem";
            this.exitMenuStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            this.exitMenuStripMenuItem.Size = new Size(302, 26);
            this.exitMenuStripMenuItem.Text = "E&xit";
            this.exitMenuStripMenuItem.Click += new EventHandler(this.ExitMenuStripMenuItemClick);
            this.editMenuStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.undoMenuStripMenuItem,
                this.redoMenuStripMenuItem,
                this.menuStripSeparator3,
                this.cutMenuStripMenuItem,
                this.copyMenuStripMenuItem,
                this.pasteMenuStripMenuItem,
                this.deleteMenuStripMenuItem,
                this.menuStripSeparator4,
                this.selectMenuStripMenuItem
            });
            this.editMenuStripMenuItem.Name = "editMenuStripMenuItem";
            this.editMenuStripMenuItem.Size = new Size(49, 24);
            this.editMenuStripMenuItem.Text = "Edit";
            this.undoMenuStripMenuItem.Image = (Image)resources.GetObject("undoMenuStripMenuItem.Image");
            this.undoMenuStripMenuItem.Name = "undoMenuStripMenuItem";
            this.undoMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.Z;
            this.undoMenuStripMenuItem.Size = new Size(206, 26);
            this.undoMenuStripMenuItem.Text = "&Undo";
            this.undoMenuStripMenuItem.Click += new EventHandler(this.UndoMenuStripMenuItemClick);
            this.redoMenuStripMenuItem.Image = (Image)resources.GetObject("redoMenuStripMenuItem.Image");
            this.redoMenuStripMenuItem.Name = "redoMenuStripMenuItem";
            this.redoMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.Y;
            this.redoMenuStripMenuItem.Size = new Size(206, 26);
            this.redoMenuStripMenuItem.Text = "&Redo";
            this.redoMenuStripMenuItem.Click += new EventHandler(this.RedoMenuStripMenuItemClick);
            this.menuStripSeparator3.Name = "menuStripSeparator3";
            this.menuStripSeparator3.Size = new Size(203, 6);
            this.cutMenuStripMenuItem.Image = (Image)resources.GetObject("cutMenuStripMenuItem.Image");
            this.cutMenuStripMenuItem.Name = "cutMenuStripMenuItem";
            this.cutMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.X;
            this.cutMenuStripMenuItem.Size = new Size(206, 26);
            this.cutMenuStripMenuItem.Text = "Cu&t";
            this.cutMenuStripMenuItem.Click += new EventHandler(this.CutMenuStripMenuItemClick);
            this.copyMenuStripMenuItem.Image = (Image)resources.GetObject("copyMenuStripMenuItem.Image");
            this.copyMenuStripMenuItem.Name = "copyMenuStripMenuItem";
            this.copyMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            this.copyMenuStripMenuItem.Size = new Size(206, 26);
            this.copyMenuStripMenuItem.Text = "&Copy";
            this.copyMenuStripMenuItem.Click += new EventHandler(this.CopyMenuStripMenuItemClick);
            this.pasteMenuStripMenuItem.Image = (Image)resources.GetObject("pasteMenuStripMenuItem.Image");
            this.pasteMenuStripMenuItem.Name = "pasteMenuStripMenuItem";
            this.pasteMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            this.pasteMenuStripMenuItem.Size = new Size(206, 26);
            this.pasteMenuStripMenuItem.Text = "&Paste";
            this.pasteMenuStripMenuItem.Click += new EventHandler(this.PasteMenuStripMenuItemClick);
            this.deleteMenuStripMenuItem.Image = (Image)resources.GetObject("deleteMenuStripMenuItem.Image");
            this.deleteMenuStripMenuItem.Name = "deleteMenuStripMenuItem";
            this.deleteMenuStripMenuItem.ShortcutKeys = Keys.Delete;
            this.deleteMenuStripMenuItem.Size = new Size(206, 26);
            this.deleteMenuStripMenuItem.Text = "&Delete";
            this.deleteMenuStripMenuItem.Click += new EventHandler(this.DeleteMenuStripMenuItemClick);
            this.menuStripSeparator4.Name = "menuStripSeparator4";
            this.menuStripSeparator4.Size = new Size(203, 6);
            this.selectMenuStripMenuItem.Name = "selectMenuStripMenuItem";
            this.selectMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            this.selectMenuStripMenuItem.Size = new Size(206, 26);
            this.selectMenuStripMenuItem.Text = "Select &All";
            this.selectMenuStripMenuItem.Click += new EventHandler(this.SelectMenuStripMenuItemClick);
            this.reportMenuStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.createMenuStripMenuItem,
                this.saveReportMenuStripMenuItem,
                this.menuStripSeparator5,
                this.boldMenuStripMenuItem,
                this.italicMenuStripMenuItem,
                this.underlineMenuStripMenuItem,
                this.strikeMenuStripMenuItem,
                this.menuStripSeparator6,
                this.leftMenuStripMenuItem,
                this.centreMenuStripMenuItem,
                this.rightMenuStripMenuItem
            });
            this.reportMenuStripMenuItem.Name = "reportMenuStripMenuItem";
            this.reportMenuStripMenuItem.Size = new Size(68, 24);
            this.reportMenuStripMenuItem.Text = "Report";
            this.createMenuStripMenuItem.Image = (Image)resources.GetObject("createMenuStripMenuItem.Image");
            this.createMenuStripMenuItem.Name = "createMenuStripMenuItem";
            this.createMenuStripMenuItem.Size = new Size(221, 26);
            this.createMenuStripMenuItem.Text = "&Create";
            this.createMenuStripMenuItem.Click += new EventHandler(this.CreateMenuStripMenuItemClick);
            this.saveReportMenuStripMenuItem.Image = (Image)resources.GetObject("saveReportMenuStripMenuItem.Image");
            this.saveReportMenuStripMenuItem.Name = "saveReportMenuStripMenuItem";
            this.saveReportMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.D;
            this.saveReportMenuStripMenuItem.Size = new Size(221, 26);
            this.saveReportMenuStripMenuItem.Text = "&Save report";
            this.saveReportMenuStripMenuItem.Click += new EventHandler(this.SaveReportMenuStripMenuItemClick);
            this.menuStripSeparator5.Name = "menuStripSeparator5";
            this.menuStripSeparator5.Size = new Size(218, 6);
            this.boldMenuStripMenuItem.Image = (Image)resources.GetObject("boldMenuStripMenuItem.Image");
            this.boldMenuStripMenuItem.Name = "boldMenuStripMenuItem";
            this.boldMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.B;
            this.boldMenuStripMenuItem.Size = new Size(221, 26);
            this.boldMenuStripMenuItem.Text = "&Bold";
            this.boldMenuStripMenuItem.Click += new EventHandler(this.BoldMenuStripMenuItemClick);
            this.italicMenuStripMenuItem.Image = (Image)resources.GetObject("italicMenuStripMenuItem.Image");
            this.italicMenuStripMenuItem.Name = "italicMenuStripMenuItem";
            this.italicMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.I;
            this.italicMenuStripMenuItem.Size = new Size(221, 26);
            this.italicMenuStripMenuItem.Text = "&Italic";
            this.italicMenuStripMenuItem.Click += new EventHandler(this.ItalicMenuStripMenuItemClick);
            this.underlineMenuStripMenuItem.Image = (Image)resources.GetObject("underlineMenuStripMenuItem.Image");
            this.underlineMenuStripMenuItem.Name = "underlineMenuStripMenuItem";
            this.underlineMenuStripMenuItem.ShortcutKeys = Keys.Control | Keys.U;
            this.underlineMenuStripMenuItem.Size = new Size(221, 26);
            this.underlineMenuStripMenuItem.Text = "&Underline";
            this.underlineMenuStripMenuItem.Click += new EventHandler(this.UnderlineMenuStripMenuItemClick);
            this.strikeMenuStripMenuItem.Image = (Image)resources.GetObject("strikeMenuStripMenuItem.Image");
            this.strikeMenuStripMenuItem.Name = "strikeMenuStripMenuItem";
            this.strikeMenuStripMenuItem.Size = new Size(221, 26);
            this.strikeMenuStripMenuItem.Text = "&Strikethru";
            this.strikeMenuStripMenuItem.Click += new EventHandler(this.StrikeMenuStripMenuItemClick);
            this.menuStripSeparator6.Name = "menuStripSeparator6";
            this.menuStripSeparator6.Size = new Size(218, 6);
            this.leftMenuStripMenuItem.Image = (Image)resources.GetObject("leftMenuStripMenuItem.Image");
            this.leftMenuStripMenuItem.Name = "leftMenuStripMenuItem";
            this.leftMenuStripMenuItem.Size = new Size(221, 26);
            this.leftMenuStripMenuItem.Text = "Align &Left";
            this.leftMenuStripMenuItem.Click += new EventHandler(this.LeftMenuStripMenuItemClick);
            this.centreMenuStripMenuItem.Image = (Image)resources.GetObject("centreMenuStripMenuItem.Image");
            this.centreMenuStripMenuItem.Name = "centreMenuStripMenuItem";
            this.centreMenuStripMenuItem.Size = new Size(221, 26);
            this.centreMenuStripMenuItem.Text = "Align &Centre";
            this.centreMenuStripMenuItem.Click += new EventHandler(this.CentreMenuStripMenuItemClick);
            this.rightMenuStripMenuItem.Image = (Image)resources.GetObject("rightMenuStripMenuItem.Image");
            this.rightMenuStripMenuItem.Name = "rightMenuStripMenuItem";
            this.rightMenuStripMenuItem.Size = new Size(221, 26);
            this.rightMenuStripMenuItem.Text = "Align &Right";
            this.rightMenuStripMenuItem.Click += new EventHandler(this.RightMenuStripMenuItemClick);
            this.helpMenuStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.aboutMenuStripMenuItem
            });
            this.helpMenuStripMenuItem.Name = "helpMenuStripMenuItem";
            this.helpMenuStripMenuItem.Size = new Size(55, 24);
            this.helpMenuStripMenuItem.Text = "Help";
            this.aboutMenuStripMenuItem.Image = (Image)resources.GetObject("aboutMenuStripMenuItem.Image");
            this.aboutMenuStripMenuItem.Name = "aboutMenuStripMenuItem";
            this.aboutMenuStripMenuItem.ShortcutKeys = Keys.F1;
            this.aboutMenuStripMenuItem.Size = new Size(157, 26);
            this.aboutMenuStripMenuItem.Text = "&About";
            this.aboutMenuStripMenuItem.Click += new EventHandler(this.AboutMenuStripMenuItemClick);
            this.showSidebarMenuStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.showSidebarMenuStripMenuItem.Name = "showSidebarMenuStripMenuItem";
            this.showSidebarMenuStripMenuItem.Size = new Size(108, 24);
            this.showSidebarMenuStripMenuItem.Text = "Hide sidebar";
            this.showSidebarMenuStripMenuItem.Click += new EventHandler(this.ShowSidebarToolStripMenuItemClick);
            this.showReportMenuStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.showReportMenuStripMenuItem.Name = "showReportMenuStripMenuItem";
            this.showReportMenuStripMenuItem.Size = new Size(104, 24);
            this.showReportMenuStripMenuItem.Text = "Show report";
            this.showReportMenuStripMenuItem.Click += new EventHandler(this.ShowReportToolStripMenuItemClick);
            this.statusStrip.AutoSize = false;
            this.statusStrip.Font = new Font("Tahoma", 8f);
            this.statusStrip.ImageScalingSize = new Size(20, 20);
            this.statusStrip.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripStatus,
                this.toolStripStatusUnsaved,
                this.toolStripButton
            });
            this.statusStrip.Location = new Point(0, 560);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = ToolStripRenderMode.Professional;
            this.statusStrip.Size = new Size(793, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip";
            this.toolStripStatus.AutoSize = false;
            this.toolStripStatus.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus.BorderStyle = Border3DStyle.RaisedOuter;
            this.toolStripStatus.Margin = new Padding(0, 0, 0, 1);
            this.toolStripStatus.Name = "toolStripStatus";
            this.toolStripStatus.Size = new Size(340, 21);
            this.toolStripStatus.Text = "OK";
            this.toolStripStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripStatusUnsaved.AutoSize = false;
            this.toolStripStatusUnsaved.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusUnsaved.BorderStyle = Border3DStyle.RaisedOuter;
            this.toolStripStatusUnsaved.Margin = new Padding(0, 0, 0, 1);
            this.toolStripStatusUnsaved.Name = "toolStripStatusUnsaved";
            this.toolStripStatusUnsaved.Size = new Size(61, 21);
            this.toolStripButton.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.completeStatusStripMenuItem,
                this.saveReportStatusStripMenuItem,
                this.makeReportStatusStripMenuItem
            });
            this.toolStripButton.Image = (Image)resources.GetObject("toolStripButton.Image");
            this.toolStripButton.ImageTransparentColor = Color.Magenta;
            this.toolStripButton.Margin = new Padding(0, 0, 0, 1);
            this.toolStripButton.Name = "toolStripButton";
            this.toolStripButton.Size = new Size(115, 21);
            this.toolStripButton.Text = "Incomplete";
            this.toolStripButton.ButtonClick += new EventHandler(this.ToolStripButtonButtonClick);
            this.completeStatusStripMenuItem.Enabled = false;
            this.completeStatusStripMenuItem.Image = (Image)resources.GetObject("completeStatusStripMenuItem.Image");
            this.completeStatusStripMenuItem.Name = "completeStatusStripMenuItem";
            this.completeStatusStripMenuItem.Size = new Size(163, 26);
            this.completeStatusStripMenuItem.Text = "Complete";
            this.saveReportStatusStripMenuItem.Enabled = false;
            this.saveReportStatusStripMenuItem.Image = (Image)resources.GetObject("saveReportStatusStripMenuItem.Image");
            this.saveReportStatusStripMenuItem.Name = "saveReportStatusStripMenuItem";
            this.saveReportStatusStripMenuItem.Size = new Size(163, 26);
            this.saveReportStatusStripMenuItem.Text = "Save report";
            this.saveReportStatusStripMenuItem.Click += new EventHandler(this.SaveReportStatusStripMenuItemClick);
            this.makeReportStatusStripMenuItem.Image = (Image)resources.GetObject("makeReportStatusStripMenuItem.Image");
            this.makeReportStatusStripMenuItem.Name = "makeReportStatusStripMenuItem";
            this.makeReportStatusStripMenuItem.Size = new Size(163, 26);
            this.makeReportStatusStripMenuItem.Text = "Make report";
            this.makeReportStatusStripMenuItem.Click += new EventHandler(this.MakeReportStatusStripMenuItemClick);
            this.toolStripSideBar.AutoSize = false;
            this.toolStripSideBar.Dock = DockStyle.Right;
            this.toolStripSideBar.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripSideBar.ImageScalingSize = new Size(20, 20);
            this.toolStripSideBar.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripLabelPerformancelbl,
                this.toolStripLabelCompStengthlbl,
                this.toolStripLabelCompStength,
                this.toolStripLabelSeakeepinglbl,
                this.toolStripLabelSeakeeping,
                this.toolStripLabelStabilitylbl,
                this.toolStripLabelStability,
                this.toolStripLabelSteadinesslbl,
                this.toolStripLabelSteadiness,
                this.toolStripLabelHullSpacelbl,
                this.toolStripLabelHullSpace,
                this.toolStripLabelArmourCoveragelbl,
                this.toolStripLabelArmourCoverage,
                this.toolStripLabelWorkSpacelbl,
                this.toolStripLabelWorkSpace,
                this.toolStripLabelDisplacementlbl,
                this.toolStripLabelMaxlbl,
                this.toolStripLabelMax,
                this.toolStripLabelNormallbl,
                this.toolStripLabelNormal,
                this.toolStripLabelStandardlbl,
                this.toolStripLabelStandard,
                this.toolStripLabelLightlbl,
                this.toolStripLabelLight,
                this.toolStripLabelGunsEngineslbl,
                this.toolStripLabelBattery1,
                this.toolStripLabelBattery2,
                this.toolStripLabelBattery3,
                this.toolStripLabelBattery4,
                this.toolStripLabelBattery5,
                this.toolStripLabelFuel,
                this.toolStripLabelEngine1,
                this.toolStripLabelEngine2,
                this.toolStripLabelDrive
            });
            this.toolStripSideBar.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripSideBar.Location = new Point(583, 28);
            this.toolStripSideBar.Name = "toolStripSideBar";
            this.toolStripSideBar.RenderMode = ToolStripRenderMode.Professional;
            this.toolStripSideBar.Size = new Size(210, 532);
            this.toolStripSideBar.TabIndex = 2;
            this.toolStripSideBar.Text = "toolStrip";
            this.toolStripLabelPerformancelbl.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.toolStripLabelPerformancelbl.Name = "toolStripLabelPerformancelbl";
            this.toolStripLabelPerformancelbl.Size = new Size(208, 17);
            this.toolStripLabelPerformancelbl.Text = "Performance:";
            this.toolStripLabelPerformancelbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelCompStengthlbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelCompStengthlbl.Name = "toolStripLabelCompStengthlbl";
            this.toolStripLabelCompStengthlbl.Size = new Size(208, 17);
            this.toolStripLabelCompStengthlbl.Text = "          Composite strength:";
            this.toolStripLabelCompStengthlbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelCompStength.Font = new Font("Tahoma", 8f);
            this.toolStripLabelCompStength.Name = "toolStripLabelCompStength";
            this.toolStripLabelCompStength.Size = new Size(208, 17);
            this.toolStripLabelCompStength.Text = "0.00";
            this.toolStripLabelSeakeepinglbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelSeakeepinglbl.Name = "toolStripLabelSeakeepinglbl";
            this.toolStripLabelSeakeepinglbl.Size = new Size(208, 17);
            this.toolStripLabelSeakeepinglbl.Text = "          Seakeeping:";
            this.toolStripLabelSeakeepinglbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelSeakeeping.Font = new Font("Tahoma", 8f);
            this.toolStripLabelSeakeeping.Name = "toolStripLabelSeakeeping";
            this.toolStripLabelSeakeeping.Size = new Size(208, 17);
            this.toolStripLabelSeakeeping.Text = "0.00";
            this.toolStripLabelStabilitylbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelStabilitylbl.Name = "toolStripLabelStabilitylbl";
            this.toolStripLabelStabilitylbl.Size = new Size(208, 17);
            this.toolStripLabelStabilitylbl.Text = "          Stability:";
            this.toolStripLabelStabilitylbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelStability.Font = new Font("Tahoma", 8f);
            this.toolStripLabelStability.Name = "toolStripLabelStability";
            this.toolStripLabelStability.Size = new Size(208, 17);
            this.toolStripLabelStability.Text = "0.00";
            this.toolStripLabelSteadinesslbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelSteadinesslbl.Name = "toolStripLabelSteadinesslbl";
            this.toolStripLabelSteadinesslbl.Size = new Size(208, 17);
            this.toolStripLabelSteadinesslbl.Text = "          Steadiness:";
            this.toolStripLabelSteadinesslbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelSteadiness.Font = new Font("Tahoma", 8f);
            this.toolStripLabelSteadiness.Name = "toolStripLabelSteadiness";
            this.toolStripLabelSteadiness.Size = new Size(208, 17);
            this.toolStripLabelSteadiness.Text = "0.00";
            this.toolStripLabelHullSpacelbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelHullSpacelbl.Name = "toolStripLabelHullSpacelbl";
            this.toolStripLabelHullSpacelbl.Size = new Size(208, 17);
            this.toolStripLabelHullSpacelbl.Text = "          Hull space:";
            this.toolStripLabelHullSpacelbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelHullSpace.Font = new Font("Tahoma", 8f);
            this.toolStripLabelHullSpace.Name = "toolStripLabelHullSpace";
            this.toolStripLabelHullSpace.Size = new Size(208, 17);
            this.toolStripLabelHullSpace.Text = "0.00";
            this.toolStripLabelArmourCoveragelbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelArmourCoveragelbl.Name = "toolStripLabelArmourCoveragelbl";
            this.toolStripLabelArmourCoveragelbl.Size = new Size(208, 17);
            this.toolStripLabelArmourCoveragelbl.Text = "          Armour coverage:";
            this.toolStripLabelArmourCoveragelbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelArmourCoverage.Font = new Font("Tahoma", 8f);
            this.toolStripLabelArmourCoverage.Name = "toolStripLabelArmourCoverage";
            this.toolStripLabelArmourCoverage.Size = new Size(208, 17);
            this.toolStripLabelArmourCoverage.Text = "0.00";
            this.toolStripLabelWorkSpacelbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelWorkSpacelbl.Name = "toolStripLabelWorkSpacelbl";
            this.toolStripLabelWorkSpacelbl.Size = new Size(208, 17);
            this.toolStripLabelWorkSpacelbl.Text = "          Work space:";
            this.toolStripLabelWorkSpacelbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelWorkSpace.Font = new Font("Tahoma", 8f);
            this.toolStripLabelWorkSpace.Name = "toolStripLabelWorkSpace";
            this.toolStripLabelWorkSpace.Size = new Size(208, 17);
            this.toolStripLabelWorkSpace.Text = "0.00";
            this.toolStripLabelDisplacementlbl.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.toolStripLabelDisplacementlbl.Name = "toolStripLabelDisplacementlbl";
            this.toolStripLabelDisplacementlbl.Size = new Size(208, 17);
            this.toolStripLabelDisplacementlbl.Text = "Displacement:";
            this.toolStripLabelDisplacementlbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelMaxlbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelMaxlbl.Name = "toolStripLabelMaxlbl";
            this.toolStripLabelMaxlbl.Size = new Size(208, 17);
            this.toolStripLabelMaxlbl.Text = "          Maximum displacement:";
            this.toolStripLabelMaxlbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelMax.Font = new Font("Tahoma", 8f);
            this.toolStripLabelMax.Name = "toolStripLabelMax";
            this.toolStripLabelMax.Size = new Size(208, 17);
            this.toolStripLabelMax.Text = "0 tons";
            this.toolStripLabelNormallbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelNormallbl.Name = "toolStripLabelNormallbl";
            this.toolStripLabelNormallbl.Size = new Size(208, 17);
            this.toolStripLabelNormallbl.Text = "          Normal displacement:";
            this.toolStripLabelNormallbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelNormal.Font = new Font("Tahoma", 8f);
            this.toolStripLabelNormal.Name = "toolStripLabelNormal";
            this.toolStripLabelNormal.Size = new Size(208, 17);
            this.toolStripLabelNormal.Text = "0 tons";
            this.toolStripLabelStandardlbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelStandardlbl.Name = "toolStripLabelStandardlbl";
            this.toolStripLabelStandardlbl.Size = new Size(208, 17);
            this.toolStripLabelStandardlbl.Text = "          Standard displacement:";
            this.toolStripLabelStandardlbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelStandard.Font = new Font("Tahoma", 8f);
            this.toolStripLabelStandard.Name = "toolStripLabelStandard";
            this.toolStripLabelStandard.Size = new Size(208, 17);
            this.toolStripLabelStandard.Text = "0 tons";
            this.toolStripLabelLightlbl.Font = new Font("Tahoma", 8f);
            this.toolStripLabelLightlbl.Name = "toolStripLabelLightlbl";
            this.toolStripLabelLightlbl.Size = new Size(208, 17);
            this.toolStripLabelLightlbl.Text = "          Light displacement:";
            this.toolStripLabelLightlbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelLight.Font = new Font("Tahoma", 8f);
            this.toolStripLabelLight.Name = "toolStripLabelLight";
            this.toolStripLabelLight.Size = new Size(208, 17);
            this.toolStripLabelLight.Text = "0 tons";
            this.toolStripLabelGunsEngineslbl.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.toolStripLabelGunsEngineslbl.Name = "toolStripLabelGunsEngineslbl";
            this.toolStripLabelGunsEngineslbl.Size = new Size(208, 17);
            this.toolStripLabelGunsEngineslbl.Text = "Guns and engines:";
            this.toolStripLabelGunsEngineslbl.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripLabelBattery1.Font = new Font("Tahoma", 8f);
            this.toolStripLabelBattery1.Name = "toolStripLabelBattery1";
            this.toolStripLabelBattery1.Size = new Size(76, 17);
            this.toolStripLabelBattery1.Text = "1st Battery";
            this.toolStripLabelBattery2.Font = new Font("Tahoma", 8f);
            this.toolStripLabelBattery2.Name = "toolStripLabelBattery2";
            this.toolStripLabelBattery2.Size = new Size(81, 17);
            this.toolStripLabelBattery2.Text = "2nd Battery";
            this.toolStripLabelBattery3.Font = new Font("Tahoma", 8f);
            this.toolStripLabelBattery3.Name = "toolStripLabelBattery3";
            this.toolStripLabelBattery3.Size = new Size(78, 17);
            this.toolStripLabelBattery3.Text = "3rd Battery";
            this.toolStripLabelBattery4.Font = new Font("Tahoma", 8f);
            this.toolStripLabelBattery4.Name = "toolStripLabelBattery4";
            this.toolStripLabelBattery4.Size = new Size(78, 17);
            this.toolStripLabelBattery4.Text = "4th Battery";
            this.toolStripLabelBattery5.Font = new Font("Tahoma", 8f);
            this.toolStripLabelBattery5.Name = "toolStripLabelBattery5";
            this.toolStripLabelBattery5.Size = new Size(78, 17);
            this.toolStripLabelBattery5.Text = "5th Battery";
            this.toolStripLabelFuel.Font = new Font("Tahoma", 8f);
            this.toolStripLabelFuel.Name = "toolStripLabelFuel";
            this.toolStripLabelFuel.Size = new Size(32, 17);
            this.toolStripLabelFuel.Text = "Fuel";
            this.toolStripLabelEngine1.Font = new Font("Tahoma", 8f);
            this.toolStripLabelEngine1.Name = "toolStripLabelEngine1";
            this.toolStripLabelEngine1.Size = new Size(49, 17);
            this.toolStripLabelEngine1.Text = "Engine";
            this.toolStripLabelEngine2.Font = new Font("Tahoma", 8f);
            this.toolStripLabelEngine2.Name = "toolStripLabelEngine2";
            this.toolStripLabelEngine2.Size = new Size(49, 17);
            this.toolStripLabelEngine2.Text = "Engine";
            this.toolStripLabelDrive.Font = new Font("Tahoma", 8f);
            this.toolStripLabelDrive.Name = "toolStripLabelDrive";
            this.toolStripLabelDrive.Size = new Size(40, 17);
            this.toolStripLabelDrive.Text = "Drive";
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Font = new Font("Tahoma", 8f);
            this.splitContainer.Location = new Point(0, 28);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.tabControlMain);
            this.splitContainer.Panel2.Controls.Add(this.reportControl);
            this.splitContainer.Panel2MinSize = 0;
            this.splitContainer.Size = new Size(583, 532);
            this.splitContainer.SplitterDistance = 506;
            this.splitContainer.SplitterWidth = 6;
            this.splitContainer.TabIndex = 3;
            this.splitContainer.SplitterMoved += new SplitterEventHandler(this.SplitContainer_SplitterMoved);
            this.splitContainer.DoubleClick += new EventHandler(this.SplitContainer_DoubleClick);
            this.tabControlMain.Controls.Add(this.tabHull);
            this.tabControlMain.Controls.Add(this.tabFreeboard);
            this.tabControlMain.Controls.Add(this.tabGun);
            this.tabControlMain.Controls.Add(this.tabWeapon);
            this.tabControlMain.Controls.Add(this.tabArmour);
            this.tabControlMain.Controls.Add(this.tabEngine);
            this.tabControlMain.Controls.Add(this.tabPerformance);
            this.tabControlMain.Dock = DockStyle.Fill;
            this.tabControlMain.Location = new Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new Size(506, 532);
            this.tabControlMain.TabIndex = 0;
            this.tabHull.AutoScroll = true;
            this.tabHull.BackColor = SystemColors.Window;
            this.tabHull.Controls.Add(this.hullControl);
            this.tabHull.ForeColor = SystemColors.WindowText;
            this.tabHull.Location = new Point(4, 25);
            this.tabHull.Name = "tabHull";
            this.tabHull.Padding = new Padding(3);
            this.tabHull.Size = new Size(498, 503);
            this.tabHull.TabIndex = 0;
            this.tabHull.Text = "Hull";
            this.hullControl.AutoScroll = true;
            this.hullControl.BackColor = SystemColors.Window;
            this.hullControl.Font = new Font("Tahoma", 8f);
            this.hullControl.ForeColor = SystemColors.WindowText;
            this.hullControl.Location = new Point(3, 6);
            this.hullControl.Name = "hullControl";
            this.hullControl.Size = new Size(470, 470);
            this.hullControl.TabIndex = 0;
            this.tabFreeboard.AutoScroll = true;
            this.tabFreeboard.BackColor = SystemColors.Window;
            this.tabFreeboard.Controls.Add(this.freeboardControl);
            this.tabFreeboard.ForeColor = SystemColors.WindowText;
            this.tabFreeboard.Location = new Point(4, 25);
            this.tabFreeboard.Name = "tabFreeboard";
            this.tabFreeboard.Padding = new Padding(3);
            this.tabFreeboard.Size = new Size(498, 503);
            this.tabFreeboard.TabIndex = 1;
            this.tabFreeboard.Text = "Freeboard";
            this.freeboardControl.AutoScroll = true;
            this.freeboardControl.BackColor = SystemColors.Window;
            this.freeboardControl.Font = new Font("Tahoma", 8f);
            this.freeboardControl.ForeColor = SystemColors.WindowText;
            this.freeboardControl.Location = new Point(3, 6);
            this.freeboardControl.Name = "freeboardControl";
            this.freeboardControl.Size = new Size(500, 450);
            this.freeboardControl.TabIndex = 0;
            this.tabGun.Controls.Add(this.tabControlGuns);
            this.tabGun.Location = new Point(4, 25);
            this.tabGun.Name = "tabGun";
            this.tabGun.Padding = new Padding(3);
            this.tabGun.Size = new Size(498, 503);
            this.tabGun.TabIndex = 2;
            this.tabGun.Text = "Guns";
            this.tabGun.UseVisualStyleBackColor = true;
            this.tabControlGuns.Controls.Add(this.tabGuns);
            this.tabControlGuns.Controls.Add(this.tabGun1);
            this.tabControlGuns.Controls.Add(this.tabGun2);
            this.tabControlGuns.Controls.Add(this.tabGun3);
            this.tabControlGuns.Controls.Add(this.tabGun4);
            this.tabControlGuns.Controls.Add(this.tabGun5);
            this.tabControlGuns.Dock = DockStyle.Fill;
            this.tabControlGuns.Location = new Point(3, 3);
            this.tabControlGuns.Name = "tabControlGuns";
            this.tabControlGuns.SelectedIndex = 0;
            this.tabControlGuns.Size = new Size(492, 497);
            this.tabControlGuns.TabIndex = 1;
            this.tabGuns.AutoScroll = true;
            this.tabGuns.BackColor = SystemColors.Window;
            this.tabGuns.Controls.Add(this.gunsControl);
            this.tabGuns.ForeColor = SystemColors.WindowText;
            this.tabGuns.Location = new Point(4, 25);
            this.tabGuns.Name = "tabGuns";
            this.tabGuns.Padding = new Padding(3);
            this.tabGuns.Size = new Size(484, 468);
            this.tabGuns.TabIndex = 0;
            this.tabGuns.Text = "Summary";
            this.gunsControl.AutoScroll = true;
            this.gunsControl.BackColor = SystemColors.Window;
            this.gunsControl.Font = new Font("Tahoma", 8f);
            this.gunsControl.ForeColor = SystemColors.WindowText;
            this.gunsControl.Location = new Point(3, 6);
            this.gunsControl.Name = "gunsControl";
            this.gunsControl.Size = new Size(452, 360);
            this.gunsControl.TabIndex = 0;
            this.tabGun1.AutoScroll = true;
            this.tabGun1.BackColor = SystemColors.Window;
            this.tabGun1.Controls.Add(this.gunControl1);
            this.tabGun1.ForeColor = SystemColors.WindowText;
            this.tabGun1.Location = new Point(4, 25);
            this.tabGun1.Name = "tabGun1";
            this.tabGun1.Padding = new Padding(3);
            this.tabGun1.Size = new Size(484, 472);
            this.tabGun1.TabIndex = 1;
            this.tabGun1.Text = "Main Battery";
            this.gunControl1.AutoScroll = true;
            this.gunControl1.BackColor = SystemColors.Window;
            this.gunControl1.Font = new Font("Tahoma", 8f);
            this.gunControl1.ForeColor = SystemColors.WindowText;
            this.gunControl1.Location = new Point(3, 6);
            this.gunControl1.Name = "gunControl1";
            this.gunControl1.Size = new Size(450, 500);
            this.gunControl1.TabIndex = 0;
            this.tabGun2.AutoScroll = true;
            this.tabGun2.BackColor = SystemColors.Window;
            this.tabGun2.Controls.Add(this.gunControl2);
            this.tabGun2.ForeColor = SystemColors.WindowText;
            this.tabGun2.Location = new Point(4, 25);
            this.tabGun2.Name = "tabGun2";
            this.tabGun2.Padding = new Padding(3);
            this.tabGun2.Size = new Size(484, 472);
            this.tabGun2.TabIndex = 2;
            this.tabGun2.Text = "2nd Battery";
            this.gunControl2.AutoScroll = true;
            this.gunControl2.BackColor = SystemColors.Window;
            this.gunControl2.Font = new Font("Tahoma", 8f);
            this.gunControl2.ForeColor = SystemColors.WindowText;
            this.gunControl2.Location = new Point(3, 6);
            this.gunControl2.Name = "gunControl2";
            this.gunControl2.Size = new Size(450, 500);
            this.gunControl2.TabIndex = 1;
            this.tabGun3.AutoScroll = true;
            this.tabGun3.BackColor = SystemColors.Window;
            this.tabGun3.Controls.Add(this.gunControl3);
            this.tabGun3.ForeColor = SystemColors.WindowText;
            this.tabGun3.Location = new Point(4, 25);
            this.tabGun3.Name = "tabGun3";
            this.tabGun3.Padding = new Padding(3);
            this.tabGun3.Size = new Size(484, 472);
            this.tabGun3.TabIndex = 3;
            this.tabGun3.Text = "3rd Battery";
            this.gunControl3.AutoScroll = true;
            this.gunControl3.BackColor = SystemColors.Window;
            this.gunControl3.Font = new Font("Tahoma", 8f);
            this.gunControl3.ForeColor = SystemColors.WindowText;
            this.gunControl3.Location = new Point(3, 6);
            this.gunControl3.Name = "gunControl3";
            this.gunControl3.Size = new Size(450, 500);
            this.gunControl3.TabIndex = 1;
            this.tabGun4.AutoScroll = true;
            this.tabGun4.BackColor = SystemColors.Window;
            this.tabGun4.Controls.Add(this.gunControl4);
            this.tabGun4.ForeColor = SystemColors.WindowText;
            this.tabGun4.Location = new Point(4, 25);
            this.tabGun4.Name = "tabGun4";
            this.tabGun4.Padding = new Padding(3);
            this.tabGun4.Size = new Size(484, 472);
            this.tabGun4.TabIndex = 4;
            this.tabGun4.Text = "4th battery";
            this.gunControl4.AutoScroll = true;
            this.gunControl4.BackColor = SystemColors.Window;
            this.gunControl4.Font = new Font("Tahoma", 8f);
            this.gunControl4.ForeColor = SystemColors.WindowText;
            this.gunControl4.Location = new Point(3, 6);
            this.gunControl4.Name = "gunControl4";
            this.gunControl4.Size = new Size(450, 500);
            this.gunControl4.TabIndex = 1;
            this.tabGun5.AutoScroll = true;
            this.tabGun5.BackColor = SystemColors.Window;
            this.tabGun5.Controls.Add(this.gunControl5);
            this.tabGun5.ForeColor = SystemColors.WindowText;
            this.tabGun5.Location = new Point(4, 25);
            this.tabGun5.Name = "tabGun5";
            this.tabGun5.Padding = new Padding(3);
            this.tabGun5.Size = new Size(484, 472);
            this.tabGun5.TabIndex = 5;
            this.tabGun5.Text = "5th Battery";
            this.gunControl5.AutoScroll = true;
            this.gunControl5.BackColor = SystemColors.Window;
            this.gunControl5.Font = new Font("Tahoma", 8f);
            this.gunControl5.ForeColor = SystemColors.WindowText;
            this.gunControl5.Location = new Point(3, 6);
            this.gunControl5.Name = "gunControl5";
            this.gunControl5.Size = new Size(450, 500);
            this.gunControl5.TabIndex = 1;
            this.tabWeapon.AutoScroll = true;
            this.tabWeapon.BackColor = SystemColors.Window;
            this.tabWeapon.Controls.Add(this.weaponsControl);
            this.tabWeapon.ForeColor = SystemColors.WindowText;
            this.tabWeapon.Location = new Point(4, 25);
            this.tabWeapon.Name = "tabWeapon";
            this.tabWeapon.Padding = new Padding(3);
            this.tabWeapon.Size = new Size(498, 503);
            this.tabWeapon.TabIndex = 3;
            this.tabWeapon.Text = "Weapons";
            this.weaponsControl.AutoScroll = true;
            this.weaponsControl.BackColor = SystemColors.Window;
            this.weaponsControl.Font = new Font("Tahoma", 8f);
            this.weaponsControl.ForeColor = SystemColors.WindowText;
            this.weaponsControl.Location = new Point(3, 6);
            this.weaponsControl.Name = "weaponsControl";
            this.weaponsControl.Size = new Size(480, 500);
            this.weaponsControl.TabIndex = 0;
            this.tabArmour.AutoScroll = true;
            this.tabArmour.BackColor = SystemColors.Window;
            this.tabArmour.Controls.Add(this.pictureBox1);
            this.tabArmour.Controls.Add(this.armourControl);
            this.tabArmour.ForeColor = SystemColors.WindowText;
            this.tabArmour.Location = new Point(4, 25);
            this.tabArmour.Name = "tabArmour";
            this.tabArmour.Padding = new Padding(3);
            this.tabArmour.Size = new Size(498, 503);
            this.tabArmour.TabIndex = 4;
            this.tabArmour.Text = "Armour";
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(74, 472);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(360, 391);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.armourControl.AutoScroll = true;
            this.armourControl.BackColor = SystemColors.Window;
            this.armourControl.Font = new Font("Tahoma", 8f);
            this.armourControl.ForeColor = SystemColors.WindowText;
            this.armourControl.Location = new Point(3, 6);
            this.armourControl.Name = "armourControl";
            this.armourControl.Size = new Size(500, 460);
            this.armourControl.TabIndex = 0;
            this.tabEngine.AutoScroll = true;
            this.tabEngine.BackColor = SystemColors.Window;
            this.tabEngine.Controls.Add(this.engineControl);
            this.tabEngine.ForeColor = SystemColors.WindowText;
            this.tabEngine.Location = new Point(4, 25);
            this.tabEngine.Name = "tabEngine";
            this.tabEngine.Padding = new Padding(3);
            this.tabEngine.Size = new Size(498, 503);
            this.tabEngine.TabIndex = 5;
            this.tabEngine.Text = "Engines";
            this.engineControl.AutoScroll = true;
            this.engineControl.BackColor = SystemColors.Window;
            this.engineControl.Font = new Font("Tahoma", 8f);
            this.engineControl.ForeColor = SystemColors.WindowText;
            this.engineControl.Location = new Point(3, 6);
            this.engineControl.Name = "engineControl";
            this.engineControl.Size = new Size(500, 500);
            this.engineControl.TabIndex = 0;
            this.tabPerformance.AutoScroll = true;
            this.tabPerformance.BackColor = SystemColors.Window;
            this.tabPerformance.Controls.Add(this.performanceControl);
            this.tabPerformance.ForeColor = SystemColors.WindowText;
            this.tabPerformance.Location = new Point(4, 25);
            this.tabPerformance.Name = "tabPerformance";
            this.tabPerformance.Padding = new Padding(3);
            this.tabPerformance.Size = new Size(498, 503);
            this.tabPerformance.TabIndex = 6;
            this.tabPerformance.Text = "Performance";
            this.performanceControl.AutoScroll = true;
            this.performanceControl.Font = new Font("Tahoma", 8f);
            this.performanceControl.Location = new Point(3, 6);
            this.performanceControl.Name = "performanceControl";
            this.performanceControl.Size = new Size(500, 460);
            this.performanceControl.TabIndex = 0;
            this.reportControl.Dock = DockStyle.Fill;
            this.reportControl.Font = new Font("Tahoma", 8f);
            this.reportControl.Location = new Point(0, 0);
            this.reportControl.Name = "reportControl";
            this.reportControl.Size = new Size(71, 532);
            this.reportControl.TabIndex = 0;
            this.saveFile.DefaultExt = "*.sship";
            this.saveFile.FileName = "Ship1";
            this.saveFile.Filter = "Ship Files (*.sship)|*.sship|Dat Files (*.dat)|*.dat";
            this.saveFile.Title = "Save SpringSharp data file";
            this.saveReport.DefaultExt = "*.ssr";
            this.saveReport.FileName = "Report1";
            this.saveReport.Filter = "SS Report files(.ssr)|*.ssr|RTF files(.rtf)|*.rtf";
            this.saveReport.Title = "Save SpringSharp Report";
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(793, 582);
            base.Controls.Add(this.splitContainer);
            base.Controls.Add(this.toolStripSideBar);
            base.Controls.Add(this.statusStrip);
            base.Controls.Add(this.menuStrip);
            base.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MainMenuStrip = this.menuStrip;
            base.Name = "MainForm";
            this.Text = "SpringSharpMono";
            base.FormClosing += new FormClosingEventHandler(this.MainFormFormClosing);
            base.Load += new EventHandler(this.MainFormLoad);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStripSideBar.ResumeLayout(false);
            this.toolStripSideBar.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabHull.ResumeLayout(false);
            this.tabFreeboard.ResumeLayout(false);
            this.tabGun.ResumeLayout(false);
            this.tabControlGuns.ResumeLayout(false);
            this.tabGuns.ResumeLayout(false);
            this.tabGun1.ResumeLayout(false);
            this.tabGun2.ResumeLayout(false);
            this.tabGun3.ResumeLayout(false);
            this.tabGun4.ResumeLayout(false);
            this.tabGun5.ResumeLayout(false);
            this.tabWeapon.ResumeLayout(false);
            this.tabArmour.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.tabEngine.ResumeLayout(false);
            this.tabPerformance.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
