/*
 * Fixed-size dialog that shows the program name and a one-line description. Its OK button returns
 * DialogResult.OK and is also the accept button, so Enter closes it when shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpringSharpMono
{
    /// <summary>
    /// Help > About: the program's title and what it does.
    /// </summary>
    public class AboutForm : Form
    {
        private Label titlelbl;
        private Label descriptionlbl;
        private Button okBtn;

        public AboutForm()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.titlelbl = new Label();
            this.descriptionlbl = new Label();
            this.okBtn = new Button();
            this.SuspendLayout();
            //
            // titlelbl
            //
            this.titlelbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.titlelbl.Location = new Point(12, 12);
            this.titlelbl.Name = "titlelbl";
            this.titlelbl.Size = new Size(300, 24);
            this.titlelbl.TabIndex = 0;
            this.titlelbl.Text = "SpringSharpMono";
            //
            // descriptionlbl
            //
            this.descriptionlbl.Location = new Point(12, 44);
            this.descriptionlbl.Name = "descriptionlbl";
            this.descriptionlbl.Size = new Size(300, 64);
            this.descriptionlbl.TabIndex = 1;
            this.descriptionlbl.Text = "Warship design calculator: weights, displacements and performance from hull, armament, armour and machinery.";
            //
            // okBtn
            //
            this.okBtn.DialogResult = DialogResult.OK;
            this.okBtn.Location = new Point(237, 116);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "OK";
            //
            // AboutForm
            //
            this.AcceptButton = this.okBtn;
            this.ClientSize = new Size(324, 151);
            this.Controls.Add(this.titlelbl);
            this.Controls.Add(this.descriptionlbl);
            this.Controls.Add(this.okBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About SpringSharpMono";
            this.ResumeLayout(false);
        }
    }
}
