/*
 * A Windows Forms window converts between a volume and a capacity value in either direction, using
 * a factor of 150 per 1000. Convert reads one filled box, checking volume first. It writes the
 * rounded result into the other box, or shows a warning when neither box gives a positive number.
 * Reset clears both boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Converter
{
    public class Main : Form
    {
        private double vol;
        private double cap;
        private TextBox tbVol;
        private TextBox tbCap;
        private Button btnCon;
        private Label label1;
        private Label label2;
        private Button btnReset;
        private IContainer components = null;
        public Main()
        {
            InitializeComponent();
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            tbVol.Text = "";
            tbCap.Text = "";
        }
        private void btnCon_Click(object sender, EventArgs e)
        {
            try
            {
                // The volume box wins when both are filled; a literal "0" counts as empty, so
                // capacity is used instead.
                if (tbVol.Text.Length > 0 && tbVol.Text != "0")
                {
                    vol = Double.Parse(tbVol.Text);
                    cap = 0;
                }
                else if (tbCap.Text.Length > 0 && tbCap.Text != "0")
                {
                    cap = Double.Parse(tbCap.Text);
                    vol = 0;
                }
            }
            catch (Exception)
            {
            }
            // A parse failure is swallowed and leaves the fields at 0, so non-numeric text reaches
            // the "use the numeric values" warning.
            if (vol > 0)
            {
                // For example, volume 20 gives 20*150/1000 = 3, and capacity 3 gives back 20.
                double res = (vol * 150) / 1000;
                res = Math.Round(res, 2);
                tbCap.Text = res.ToString();
                vol = 0;
            }
            else if (cap > 0)
            {
                double res = (cap * 1000) / 150;
                res = Math.Round(res, 2);
                tbVol.Text = res.ToString();
                cap = 0;
            }
            else if (tbVol.Text.Length > 0 || tbCap.Text.Length > 0)
            {
                MessageBox.Show("use the numeric values", "Something went to wrong", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("Enter Something", "Something went to wrong", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            this.tbVol = new TextBox();
            this.tbCap = new TextBox();
            this.btnCon = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnReset = new Button();
            base.SuspendLayout();
            this.tbVol.Font = new Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbVol.Location = new Point(211, 45);
            this.tbVol.Name = "tbVol";
            this.tbVol.Size = new Size(117, 29);
            this.tbVol.TabIndex = 0;
            this.tbVol.Tag = "Volume";
            this.tbCap.Font = new Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbCap.Location = new Point(211, 117);
            this.tbCap.Name = "tbCap";
            this.tbCap.Size = new Size(117, 29);
            this.tbCap.TabIndex = 1;
            this.btnCon.Font = new Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCon.Location = new Point(211, 186);
            this.btnCon.Name = "btnCon";
            this.btnCon.Size = new Size(117, 29);
            this.btnCon.TabIndex = 2;
            this.btnCon.Text = "Convert";
            this.btnCon.UseVisualStyleBackColor = true;
            this.btnCon.Click += new EventHandler(this.btnCon_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(36, 48);
            this.label1.Name = "label1";
            this.label1.Size = new Size(108, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Volume [L]";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(36, 120);
            this.label2.Name = "label2";
            this.label2.Size = new Size(162, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Capacity [CuM3]";
            this.btnReset.Font = new Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnReset.Location = new Point(36, 186);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(117, 29);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            base.ClientSize = new Size(384, 311);
            base.Controls.Add(this.btnReset);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCon);
            base.Controls.Add(this.tbCap);
            base.Controls.Add(this.tbVol);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.HelpButton = true;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "Main";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Converter";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
    }
