using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    public class PerformanceControl : UserControl
    {
        public float dispMaxLoad;
        public float dispLight, dispStandard, dispNormal, cost, roomDeck, stability, steadiness, seaboat, recoil, flotation;
        public float structWeight, strengthCross, strengthLong, superFactorLong;
        public int trim;
        public float roomHull;
        public float strengthComp;
        public TextBox trimBox;
        public TextBox dispNormalBox;
        public TextBox strengthCompositeBox;

        public PerformanceControl()
        {
            this.InitializeComponent();
        }

        public void CostCalc()
        {
        }

        public void DisplacementsCalc()
        {
        }

        public void FlotationCalc()
        {
        }

        public void RecoilCalc()
        {
        }

        public void RoomDeckCalc()
        {
        }

        public void RoomHullCalc()
        {
        }

        public void SeaboatCalc()
        {
        }

        public void StabilityCalc()
        {
        }

        public void StrengthCrossCalc()
        {
        }

        public void StrengthLongCalc()
        {
        }

        public void StructWeightCalc()
        {
        }

        public void SuperFactorLongCalc()
        {
        }

        public void TrimBarScroll(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.trimBox = new System.Windows.Forms.TextBox();
            this.dispNormalBox = new System.Windows.Forms.TextBox();
            this.strengthCompositeBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // trimBox
            //
            this.trimBox.Location = new System.Drawing.Point(8, 8);
            this.trimBox.Name = "trimBox";
            this.trimBox.Size = new System.Drawing.Size(80, 20);
            //
            // dispNormalBox
            //
            this.dispNormalBox.Location = new System.Drawing.Point(8, 32);
            this.dispNormalBox.Name = "dispNormalBox";
            this.dispNormalBox.Size = new System.Drawing.Size(80, 20);
            //
            // strengthCompositeBox
            //
            this.strengthCompositeBox.Location = new System.Drawing.Point(8, 56);
            this.strengthCompositeBox.Name = "strengthCompositeBox";
            this.strengthCompositeBox.Size = new System.Drawing.Size(80, 20);
            //
            // PerformanceControl
            //
            this.Controls.Add(this.trimBox);
            this.Controls.Add(this.dispNormalBox);
            this.Controls.Add(this.strengthCompositeBox);
            this.Name = "PerformanceControl";
            this.ResumeLayout(false);
        }
    }
}
