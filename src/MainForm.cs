/*
 * Builds a small window where a path is typed or picked with a file dialog. The Hash button passes
 * that path to DTHasher and shows the MD5 and SHA-1 results in two read-only boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlreRel;

namespace Security
{
	public class MainForm : Form
	{
		private TextBox txtFile = new TextBox();
		private Button btnBrowse = new Button();
		private Button btnHash = new Button();
		private TextBox txtMD5 = new TextBox();
		private TextBox txtSHA1 = new TextBox();

		public MainForm()
		{
			Text = "Security";
			ClientSize = new Size(440, 105);
			txtFile.SetBounds(10, 10, 250, 20);
			btnBrowse.SetBounds(270, 8, 75, 23);
			btnBrowse.Text = "Browse...";
			btnBrowse.Click += new EventHandler(btnBrowse_Click);
			btnHash.SetBounds(355, 8, 75, 23);
			btnHash.Text = "Hash";
			btnHash.Click += new EventHandler(btnHash_Click);
			Controls.AddRange(new Control[] { txtFile, btnBrowse, btnHash });
			// Rows sit 30 pixels apart. AddHashBox places each label 3 pixels below its box's top,
			// so top 45 puts the label at 48.
			AddHashBox("MD5:", txtMD5, 45);
			AddHashBox("SHA-1:", txtSHA1, 75);
		}

		private void AddHashBox(string name, TextBox box, int top)
		{
			Label lbl = new Label();
			lbl.Text = name;
			lbl.SetBounds(10, top + 3, 50, 20);
			box.ReadOnly = true;
			box.SetBounds(60, top, 370, 20);
			Controls.Add(lbl);
			Controls.Add(box);
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			// Cancelling the dialog leaves the current path text unchanged.
			if (dlg.ShowDialog() == DialogResult.OK)
				txtFile.Text = dlg.FileName;
			dlg.Dispose();
		}

		private void btnHash_Click(object sender, EventArgs e)
		{
			// Both hashes use whatever text is in the path box, so a typed path works the same as
			// a browsed one.
			txtMD5.Text = DTHasher.GetMD5Hash(txtFile.Text);
			txtSHA1.Text = DTHasher.GetSHA1Hash(txtFile.Text);
		}
	}
}
