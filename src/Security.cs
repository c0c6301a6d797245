/*
 * Runs MainForm as the main window, then disposes it after its message loop exits.
 */
using System;
using System.Security.Cryptography;

namespace Security
{
	public sealed class Startup
	{
		private Startup() { }

		[STAThread]
		static void Main() 
		{
			MainForm frm = new MainForm();
			System.Windows.Forms.Application.Run(frm);
			frm.Dispose();
		}
	}
}
