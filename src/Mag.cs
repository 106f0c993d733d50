/*
 * Shows a string in a modal dialog where a track bar enlarges its font. ShowMiniForm builds the
 * form with the string, blocks in ShowDialog, then returns the text captured at closing and
 * disposes the form. Load fills the text box and Shown applies the starting size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace flapdekamoji
{
	public class Mag : Form
	{
		private string[] argumentValues;
		public string ReturnValue;
		private IContainer components;
		private Panel panel1;
		private RichTextBox Mag_text;
		private TextBox textBox1;
		private Label label1;
		private TrackBar trackBar1;
		public Mag(params string[] argumentValues)
		{
			this.argumentValues = argumentValues;
			this.InitializeComponent();
		}
		private void Mag_Load(object sender, EventArgs e)
		{
			// Needs at least one argument; ShowMiniForm always passes one.
			this.Mag_text.Text = this.argumentValues[0];
		}
		private void TrackBar1_ValueChanged(object sender, EventArgs e)
		{
			this.textBox1.Text = this.trackBar1.Value.ToString();
			// A new regular-style font in the same family, sized in points to the bar value, so
			// bold or italic is not kept.
			Font font = new Font(this.Mag_text.Font.FontFamily, this.trackBar1.Value, FontStyle.Regular);
			Font old = this.Mag_text.Font;
			this.Mag_text.Font = font;
			// Until the first change Mag_text shows the form's own font, which stays.
			if (old != base.Font)
			{
				old.Dispose();
			}
		}
		private void Mag_Shown(object sender, EventArgs e)
		{
			// The initial value 20 is set before ValueChanged is wired, so this applies it to the
			// size box and the text at first.
			this.TrackBar1_ValueChanged(sender, e);
		}
		public static string ShowMiniForm(string s)
		{
			Mag mag = new Mag(s);
			mag.ShowDialog();
			// FormClosing sets ReturnValue, so read it after ShowDialog returns and before
			// Dispose.
			string returnValue = mag.ReturnValue;
			mag.Dispose();
			return returnValue;
		}
		private void Mag_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs however the dialog is closed, so ShowMiniForm gets the text on every close.
			this.ReturnValue = this.Mag_text.Text;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The top panel holds the size label, the read-only size box and a track bar running from
		/// 20 to 100. The read-only text box fills the rest of the form.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Mag));
			this.panel1 = new Panel();
			this.textBox1 = new TextBox();
			this.label1 = new Label();
			this.trackBar1 = new TrackBar();
			this.Mag_text = new RichTextBox();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.trackBar1).BeginInit();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.trackBar1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Margin = new Padding(3, 5, 3, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1156, 65);
			this.panel1.TabIndex = 0;
			this.textBox1.Location = new Point(813, 18);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new Size(86, 24);
			this.textBox1.TabIndex = 5;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(697, 21);
			this.label1.Name = "label1";
			this.label1.Size = new Size(115, 17);
			this.label1.TabIndex = 4;
			this.label1.Text = "現在の文字サイズ：";
			this.trackBar1.Location = new Point(905, 9);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Minimum = 20;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new Size(243, 45);
			this.trackBar1.TabIndex = 3;
			this.trackBar1.TickFrequency = 5;
			this.trackBar1.TickStyle = TickStyle.Both;
			this.trackBar1.Value = 20;
			this.trackBar1.ValueChanged += new EventHandler(this.TrackBar1_ValueChanged);
			this.Mag_text.Dock = DockStyle.Fill;
			this.Mag_text.Location = new Point(0, 65);
			this.Mag_text.Margin = new Padding(3, 5, 3, 5);
			this.Mag_text.Name = "Mag_text";
			this.Mag_text.ReadOnly = true;
			this.Mag_text.Size = new Size(1156, 567);
			this.Mag_text.TabIndex = 1;
			this.Mag_text.Text = "";
			base.AutoScaleDimensions = new SizeF(8f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1156, 632);
			base.Controls.Add(this.Mag_text);
			base.Controls.Add(this.panel1);
			base.Font = new Font("Meiryo UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Margin = new Padding(3, 5, 3, 5);
			base.MaximizeBox = false;
			base.Name = "Mag";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "拡大画面 - flap デカ＞文字";
			base.FormClosing += new FormClosingEventHandler(this.Mag_FormClosing);
			base.Load += new EventHandler(this.Mag_Load);
			base.Shown += new EventHandler(this.Mag_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.trackBar1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
