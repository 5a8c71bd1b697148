using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    public class ReportControl : UserControl
    {
        public RichTextBox reportBox;
        public TextBox additionalTextBox;
        public Label reportlbl;

        public ReportControl()
        {
            this.InitializeComponent();
        }

        public void ReportMaker()
        {
        }

        private void InitializeComponent()
        {
            this.reportBox = new System.Windows.Forms.RichTextBox();
            this.additionalTextBox = new System.Windows.Forms.TextBox();
            this.reportlbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // reportBox
            //
            this.reportBox.Location = new System.Drawing.Point(8, 8);
            this.reportBox.Name = "reportBox";
            this.reportBox.Size = new System.Drawing.Size(80, 20);
            //
            // additionalTextBox
            //
            this.additionalTextBox.Location = new System.Drawing.Point(8, 32);
            this.additionalTextBox.Name = "additionalTextBox";
            this.additionalTextBox.Size = new System.Drawing.Size(80, 20);
            //
            // reportlbl
            //
            this.reportlbl.Location = new System.Drawing.Point(8, 56);
            this.reportlbl.Name = "reportlbl";
            this.reportlbl.Size = new System.Drawing.Size(80, 20);
            //
            // ReportControl
            //
            this.Controls.Add(this.reportBox);
            this.Controls.Add(this.additionalTextBox);
            this.Controls.Add(this.reportlbl);
            this.Name = "ReportControl";
            this.ResumeLayout(false);
        }
    }
}
