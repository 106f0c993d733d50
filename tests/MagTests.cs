using System;
using System.Windows.Forms;
using flapdekamoji;
using Xunit;

public class MagTests
{
	// Calls ShowMiniForm; once the dialog is shown, acts on it and closes it. What act throws is
	// rethrown after ShowMiniForm returns, so a failure cannot leave the dialog open.
	static string Show(string text, Action<Form> act)
	{
		Exception error = null;
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			Form mag = Application.OpenForms["Mag"];
			if (mag == null || !mag.Visible) return;
			timer.Stop();
			try { act(mag); } catch (Exception ex) { error = ex; }
			mag.Close();
		};
		timer.Start();
		string result = Mag.ShowMiniForm(text);
		timer.Dispose();
		if (error != null) throw error;
		return result;
	}

	static Control Find(Form mag, string name) => mag.Controls.Find(name, true)[0];

	[Fact]
	public void ShowsTheTextAndHandsItBackOnClose()
	{
		string shown = null;
		string result = Show("拡大する文字", mag => shown = Find(mag, "Mag_text").Text);
		Assert.Equal("拡大する文字", shown);
		Assert.Equal("拡大する文字", result);
	}

	[Fact]
	public void SliderSetsTheTextSizeAndShowsIt()
	{
		string first = null, after = null;
		float size = 0;
		Show("a", mag =>
		{
			first = Find(mag, "textBox1").Text;
			((TrackBar)Find(mag, "trackBar1")).Value = 60;
			after = Find(mag, "textBox1").Text;
			size = Find(mag, "Mag_text").Font.Size;
		});
		Assert.Equal("20", first);
		Assert.Equal("60", after);
		Assert.Equal(60f, size);
	}
}
