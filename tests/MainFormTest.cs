/*
 * Writes a temporary file, sets the form's private path box through reflection, clicks Hash, and
 * checks both output boxes against uppercase hex strings.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Security;
using Xunit;

public class MainFormTest
{
	[Fact]
	public void HashButtonShowsMD5AndSHA1OfTheFile()
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, "abc");
		MainForm frm = new MainForm();
		// The form must be shown first, because PerformClick does nothing unless the button can be
		// selected.
		frm.Show();
		Field<TextBox>(frm, "txtFile").Text = path;
		Field<Button>(frm, "btnHash").PerformClick();
		Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Field<TextBox>(frm, "txtMD5").Text);
		Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", Field<TextBox>(frm, "txtSHA1").Text);
		frm.Dispose();
		File.Delete(path);
	}

	private static T Field<T>(MainForm frm, string name)
	{
		// Fields are looked up by exact private name. After a rename, GetField returns null and
		// the call throws.
		return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
	}
}
