using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    public class ArmourControl : UserControl
    {
        public float weight;
        public float weightBelts;
        public float weightBulkhead;
        public float weightDeck;
        public float weightConning;
        public float pctWeightBelts;
        public float pctWeightBulkhead;
        public float pctWeightDeck;
        public float pctWeightConning;
        public float beltCover;
        public float bulkheadBeam;
        public float beltMain, beltMainLength, beltMainHeight, beltMainIncline, beltEnds, beltEndsLength, beltEndsHeight;
        public float beltUpper, beltUpperLength, beltUpperHeight, bulge, bulgeLength, bulgeHeight;
        public float bulkhead, bulkheadLength, bulkheadHeight, deck, deckFC, deckQD, conningFor, conningAft;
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
        public TextBox gunsWeightBox;
        public ComboBox bulkheadType;
        public ComboBox deckCoverage;
        public ComboBox scale;
        public Label coveragelbl;

        public ArmourControl()
        {
            this.InitializeComponent();
        }

        public void WeightBeltMainCalc()
        {
        }

        public void WeightBeltEndsCalc()
        {
        }

        public void WeightBeltUpperCalc()
        {
        }

        public void WeightBulkheadCalc()
        {
        }

        public void WeightDeckCalc()
        {
        }

        public void WeightConningCalc()
        {
        }

        public void BeltCoverCalc()
        {
        }

        public void WeightCalc()
        {
        }

        private void InitializeComponent()
        {
            this.beltMainBox = new System.Windows.Forms.TextBox();
            this.beltMainLengthBox = new System.Windows.Forms.TextBox();
            this.beltMainHeightBox = new System.Windows.Forms.TextBox();
            this.beltMainInclineBox = new System.Windows.Forms.TextBox();
            this.beltEndsBox = new System.Windows.Forms.TextBox();
            this.beltEndsLengthBox = new System.Windows.Forms.TextBox();
            this.beltEndsHeightBox = new System.Windows.Forms.TextBox();
            this.beltUpperBox = new System.Windows.Forms.TextBox();
            this.beltUpperLengthBox = new System.Windows.Forms.TextBox();
            this.beltUpperHeightBox = new System.Windows.Forms.TextBox();
            this.bulgeBox = new System.Windows.Forms.TextBox();
            this.bulgeLengthBox = new System.Windows.Forms.TextBox();
            this.bulgeHeightBox = new System.Windows.Forms.TextBox();
            this.bulkheadBox = new System.Windows.Forms.TextBox();
            this.bulkheadLengthBox = new System.Windows.Forms.TextBox();
            this.bulkheadHeightBox = new System.Windows.Forms.TextBox();
            this.bulkheadBeamBox = new System.Windows.Forms.TextBox();
            this.deckBox = new System.Windows.Forms.TextBox();
            this.deckFCBox = new System.Windows.Forms.TextBox();
            this.deckQDBox = new System.Windows.Forms.TextBox();
            this.conningForBox = new System.Windows.Forms.TextBox();
            this.conningAftBox = new System.Windows.Forms.TextBox();
            this.gunsWeightBox = new System.Windows.Forms.TextBox();
            this.bulkheadType = new System.Windows.Forms.ComboBox();
            this.deckCoverage = new System.Windows.Forms.ComboBox();
            this.scale = new System.Windows.Forms.ComboBox();
            this.coveragelbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // beltMainBox
            //
            this.beltMainBox.Location = new System.Drawing.Point(8, 8);
            this.beltMainBox.Name = "beltMainBox";
            this.beltMainBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltMainLengthBox
            //
            this.beltMainLengthBox.Location = new System.Drawing.Point(8, 32);
            this.beltMainLengthBox.Name = "beltMainLengthBox";
            this.beltMainLengthBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltMainHeightBox
            //
            this.beltMainHeightBox.Location = new System.Drawing.Point(8, 56);
            this.beltMainHeightBox.Name = "beltMainHeightBox";
            this.beltMainHeightBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltMainInclineBox
            //
            this.beltMainInclineBox.Location = new System.Drawing.Point(8, 80);
            this.beltMainInclineBox.Name = "beltMainInclineBox";
            this.beltMainInclineBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltEndsBox
            //
            this.beltEndsBox.Location = new System.Drawing.Point(8, 104);
            this.beltEndsBox.Name = "beltEndsBox";
            this.beltEndsBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltEndsLengthBox
            //
            this.beltEndsLengthBox.Location = new System.Drawing.Point(8, 128);
            this.beltEndsLengthBox.Name = "beltEndsLengthBox";
            this.beltEndsLengthBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltEndsHeightBox
            //
            this.beltEndsHeightBox.Location = new System.Drawing.Point(8, 152);
            this.beltEndsHeightBox.Name = "beltEndsHeightBox";
            this.beltEndsHeightBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltUpperBox
            //
            this.beltUpperBox.Location = new System.Drawing.Point(8, 176);
            this.beltUpperBox.Name = "beltUpperBox";
            this.beltUpperBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltUpperLengthBox
            //
            this.beltUpperLengthBox.Location = new System.Drawing.Point(8, 200);
            this.beltUpperLengthBox.Name = "beltUpperLengthBox";
            this.beltUpperLengthBox.Size = new System.Drawing.Size(80, 20);
            //
            // beltUpperHeightBox
            //
            this.beltUpperHeightBox.Location = new System.Drawing.Point(8, 224);
            this.beltUpperHeightBox.Name = "beltUpperHeightBox";
            this.beltUpperHeightBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulgeBox
            //
            this.bulgeBox.Location = new System.Drawing.Point(8, 248);
            this.bulgeBox.Name = "bulgeBox";
            this.bulgeBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulgeLengthBox
            //
            this.bulgeLengthBox.Location = new System.Drawing.Point(8, 272);
            this.bulgeLengthBox.Name = "bulgeLengthBox";
            this.bulgeLengthBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulgeHeightBox
            //
            this.bulgeHeightBox.Location = new System.Drawing.Point(8, 296);
            this.bulgeHeightBox.Name = "bulgeHeightBox";
            this.bulgeHeightBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulkheadBox
            //
            this.bulkheadBox.Location = new System.Drawing.Point(8, 320);
            this.bulkheadBox.Name = "bulkheadBox";
            this.bulkheadBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulkheadLengthBox
            //
            this.bulkheadLengthBox.Location = new System.Drawing.Point(8, 344);
            this.bulkheadLengthBox.Name = "bulkheadLengthBox";
            this.bulkheadLengthBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulkheadHeightBox
            //
            this.bulkheadHeightBox.Location = new System.Drawing.Point(8, 368);
            this.bulkheadHeightBox.Name = "bulkheadHeightBox";
            this.bulkheadHeightBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulkheadBeamBox
            //
            this.bulkheadBeamBox.Location = new System.Drawing.Point(8, 392);
            this.bulkheadBeamBox.Name = "bulkheadBeamBox";
            this.bulkheadBeamBox.Size = new System.Drawing.Size(80, 20);
            //
            // deckBox
            //
            this.deckBox.Location = new System.Drawing.Point(8, 416);
            this.deckBox.Name = "deckBox";
            this.deckBox.Size = new System.Drawing.Size(80, 20);
            //
            // deckFCBox
            //
            this.deckFCBox.Location = new System.Drawing.Point(8, 440);
            this.deckFCBox.Name = "deckFCBox";
            this.deckFCBox.Size = new System.Drawing.Size(80, 20);
            //
            // deckQDBox
            //
            this.deckQDBox.Location = new System.Drawing.Point(8, 464);
            this.deckQDBox.Name = "deckQDBox";
            this.deckQDBox.Size = new System.Drawing.Size(80, 20);
            //
            // conningForBox
            //
            this.conningForBox.Location = new System.Drawing.Point(8, 488);
            this.conningForBox.Name = "conningForBox";
            this.conningForBox.Size = new System.Drawing.Size(80, 20);
            //
            // conningAftBox
            //
            this.conningAftBox.Location = new System.Drawing.Point(8, 512);
            this.conningAftBox.Name = "conningAftBox";
            this.conningAftBox.Size = new System.Drawing.Size(80, 20);
            //
            // gunsWeightBox
            //
            this.gunsWeightBox.Location = new System.Drawing.Point(8, 536);
            this.gunsWeightBox.Name = "gunsWeightBox";
            this.gunsWeightBox.Size = new System.Drawing.Size(80, 20);
            //
            // bulkheadType
            //
            this.bulkheadType.Location = new System.Drawing.Point(8, 560);
            this.bulkheadType.Name = "bulkheadType";
            this.bulkheadType.Size = new System.Drawing.Size(80, 20);
            //
            // deckCoverage
            //
            this.deckCoverage.Location = new System.Drawing.Point(8, 584);
            this.deckCoverage.Name = "deckCoverage";
            this.deckCoverage.Size = new System.Drawing.Size(80, 20);
            //
            // scale
            //
            this.scale.Location = new System.Drawing.Point(8, 608);
            this.scale.Name = "scale";
            this.scale.Size = new System.Drawing.Size(80, 20);
            //
            // coveragelbl
            //
            this.coveragelbl.Location = new System.Drawing.Point(8, 632);
            this.coveragelbl.Name = "coveragelbl";
            this.coveragelbl.Size = new System.Drawing.Size(80, 20);
            //
            // ArmourControl
            //
            this.Controls.Add(this.beltMainBox);
            this.Controls.Add(this.beltMainLengthBox);
            this.Controls.Add(this.beltMainHeightBox);
            this.Controls.Add(this.beltMainInclineBox);
            this.Controls.Add(this.beltEndsBox);
            this.Controls.Add(this.beltEndsLengthBox);
            this.Controls.Add(this.beltEndsHeightBox);
            this.Controls.Add(this.beltUpperBox);
            this.Controls.Add(this.beltUpperLengthBox);
            this.Controls.Add(this.beltUpperHeightBox);
            this.Controls.Add(this.bulgeBox);
            this.Controls.Add(this.bulgeLengthBox);
            this.Controls.Add(this.bulgeHeightBox);
            this.Controls.Add(this.bulkheadBox);
            this.Controls.Add(this.bulkheadLengthBox);
            this.Controls.Add(this.bulkheadHeightBox);
            this.Controls.Add(this.bulkheadBeamBox);
            this.Controls.Add(this.deckBox);
            this.Controls.Add(this.deckFCBox);
            this.Controls.Add(this.deckQDBox);
            this.Controls.Add(this.conningForBox);
            this.Controls.Add(this.conningAftBox);
            this.Controls.Add(this.gunsWeightBox);
            this.Controls.Add(this.bulkheadType);
            this.Controls.Add(this.deckCoverage);
            this.Controls.Add(this.scale);
            this.Controls.Add(this.coveragelbl);
            this.Name = "ArmourControl";
            this.ResumeLayout(false);
        }
    }
}
