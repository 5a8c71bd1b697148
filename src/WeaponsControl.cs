using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    public class WeaponsControl : UserControl
    {
        public float weight;
        public float miscWeight;
        public float pctWeaponWeight;
        public float pctMiscWeight;
        public float deckArea;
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
        public TextBox descriptionBox;

        public WeaponsControl()
        {
            this.InitializeComponent();
        }

        public void SpaceNweightCalc()
        {
        }

        private void InitializeComponent()
        {
            this.torpControl1 = new WeaponControl();
            this.torpControl2 = new WeaponControl();
            this.mineControl1 = new WeaponControl();
            this.dcControl1 = new WeaponControl();
            this.dcControl2 = new WeaponControl();
            this.miscWeightVitalBox = new System.Windows.Forms.TextBox();
            this.miscWeightHullBox = new System.Windows.Forms.TextBox();
            this.miscWeightDeckBox = new System.Windows.Forms.TextBox();
            this.miscWeightAboveBox = new System.Windows.Forms.TextBox();
            this.voidWeightBox = new System.Windows.Forms.TextBox();
            this.descriptionBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // torpControl1
            //
            this.torpControl1.Location = new System.Drawing.Point(8, 8);
            this.torpControl1.Name = "torpControl1";
            this.torpControl1.Size = new System.Drawing.Size(80, 20);
            //
            // torpControl2
            //
            this.torpControl2.Location = new System.Drawing.Point(8, 32);
            this.torpControl2.Name = "torpControl2";
            this.torpControl2.Size = new System.Drawing.Size(80, 20);
            //
            // mineControl1
            //
            this.mineControl1.Location = new System.Drawing.Point(8, 56);
            this.mineControl1.Name = "mineControl1";
            this.mineControl1.Size = new System.Drawing.Size(80, 20);
            //
            // dcControl1
            //
            this.dcControl1.Location = new System.Drawing.Point(8, 80);
            this.dcControl1.Name = "dcControl1";
            this.dcControl1.Size = new System.Drawing.Size(80, 20);
            //
            // dcControl2
            //
            this.dcControl2.Location = new System.Drawing.Point(8, 104);
            this.dcControl2.Name = "dcControl2";
            this.dcControl2.Size = new System.Drawing.Size(80, 20);
            //
            // miscWeightVitalBox
            //
            this.miscWeightVitalBox.Location = new System.Drawing.Point(8, 128);
            this.miscWeightVitalBox.Name = "miscWeightVitalBox";
            this.miscWeightVitalBox.Size = new System.Drawing.Size(80, 20);
            //
            // miscWeightHullBox
            //
            this.miscWeightHullBox.Location = new System.Drawing.Point(8, 152);
            this.miscWeightHullBox.Name = "miscWeightHullBox";
            this.miscWeightHullBox.Size = new System.Drawing.Size(80, 20);
            //
            // miscWeightDeckBox
            //
            this.miscWeightDeckBox.Location = new System.Drawing.Point(8, 176);
            this.miscWeightDeckBox.Name = "miscWeightDeckBox";
            this.miscWeightDeckBox.Size = new System.Drawing.Size(80, 20);
            //
            // miscWeightAboveBox
            //
            this.miscWeightAboveBox.Location = new System.Drawing.Point(8, 200);
            this.miscWeightAboveBox.Name = "miscWeightAboveBox";
            this.miscWeightAboveBox.Size = new System.Drawing.Size(80, 20);
            //
            // voidWeightBox
            //
            this.voidWeightBox.Location = new System.Drawing.Point(8, 224);
            this.voidWeightBox.Name = "voidWeightBox";
            this.voidWeightBox.Size = new System.Drawing.Size(80, 20);
            //
            // descriptionBox
            //
            this.descriptionBox.Location = new System.Drawing.Point(8, 248);
            this.descriptionBox.Name = "descriptionBox";
            this.descriptionBox.Size = new System.Drawing.Size(80, 20);
            //
            // WeaponsControl
            //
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
            this.Controls.Add(this.descriptionBox);
            this.Name = "WeaponsControl";
            this.ResumeLayout(false);
        }
    }
}
