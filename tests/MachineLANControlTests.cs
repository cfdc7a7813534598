/*
 * Loads the LAN panel over the driver's defaults with every node setting replaced. It then checks
 * loading, saving, the refused blank user name, the Default button, the summary, and the key
 * filter of the name and password boxes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Drivers.SOLVIMEX_SYS;
using Xunit;

public class MachineLANControlTests
{
	static MachineLANControl Load(out DriverAPI api)
	{
		// The store starts with the defaults, so any setting not given here keeps its default.
		api = new DriverAPI(Panels.DefaultsFile, true);
		return Panels.Load<MachineLANControl>(api, null,
			"[node],ipaddress", "127.0.0.2", "[node],portno", "600", "[node],DataChannelPort", "50010",
			"[node],UsrName", "op_1", "[node],UsrPasswd", "pw-9", "[node],ImgOffsetX", "-00042",
			"[node],ImgOffsetY", "+00007", "[node],CamZoom", "5", "[node],DownScale", "2");
	}

	[Fact]
	public void LoadAndSave_EverySetting()
	{
		DriverAPI api;
		MachineLANControl panel = Load(out api);

		Assert.Equal("127.0.0.2", Panels.Get<IPControl>(panel, "ipControl").Text);
		Assert.Equal("op_1", Panels.Get<TextBox>(panel, "txtUsrName").Text);
		// The zoom and down-scale selectors show the stored value as an index: CamZoom 5 is index
		// 7, and DownScale 2 is index 2.
		Assert.Equal(7, Panels.Get<ComboBox>(panel, "cmbZoom").SelectedIndex);
		Assert.Equal(2, Panels.Get<ComboBox>(panel, "cmbDownScale").SelectedIndex);

		Panels.Get<NumericUpDown>(panel, "udImgOffsetY").Text = "123";
		// These texts are set without Value; saving first takes a number in range from the text
		// into Value.
		Panels.Get<NumericUpDown>(panel, "udDestPortNo").Text = "8080";
		Panels.Get<TextBox>(panel, "txtUsrPasswd").Text = "secret";
		Panels.Get<ComboBox>(panel, "cmbZoom").SelectedIndex = 1;
		Panels.Get<ComboBox>(panel, "cmbDownScale").SelectedIndex = 0;
		Assert.Equal(0u, panel.UpdateData(true));

		Assert.Equal("127.0.0.2", api["[node],ipaddress"]);
		Assert.Equal("8080", api["[node],portno"]);
		Assert.Equal("50010", api["[node],DataChannelPort"]);
		Assert.Equal("op_1", api["[node],UsrName"]);
		Assert.Equal("secret", api["[node],UsrPasswd"]);
		Assert.Equal("-00042", api["[node],ImgOffsetX"]);
		// The offset is saved with its sign and padded to five digits: 123 becomes +00123, like
		// the loaded -00042.
		Assert.Equal("+00123", api["[node],ImgOffsetY"]);
		// Zoom index 1 saves 102, so the stored zoom value is not the index.
		Assert.Equal("102", api["[node],CamZoom"]);
		Assert.Equal("0", api["[node],DownScale"]);
	}

	[Fact]
	public void Save_RefusesABlankUserName()
	{
		DriverAPI api;
		MachineLANControl panel = Load(out api);
		TextBox name = Panels.Get<TextBox>(panel, "txtUsrName");
		name.Text = "";
		uint result = 0;

		// The message box blocks until AnswerMessageBox's timer finds it modal, closes it and
		// keeps its caption.
		string caption = Panels.AnswerMessageBox(delegate { result = panel.UpdateData(true); });

		Assert.Equal("Machine setting error", caption);
		// A refused save returns UInt32.MaxValue, puts the stored name back in the box and leaves
		// the store unchanged.
		Assert.Equal(UInt32.MaxValue, result);
		Assert.Equal("op_1", name.Text);
		Assert.Equal("op_1", api["[node],UsrName"]);
	}

	[Fact]
	public void DefaultButton_PutsBackTheDriversDefaults()
	{
		DriverAPI api;
		MachineLANControl panel = Load(out api);
		using (Form form = Panels.Show(panel))
		{
			Panels.Get<Button>(panel, "bnDefault").PerformClick();
		}

		DriverAPI defaults = new DriverAPI(Panels.DefaultsFile, true);
		foreach (string name in new string[] { "ipaddress", "portno", "DataChannelPort", "UsrName", "UsrPasswd", "ImgOffsetX", "ImgOffsetY", "CamZoom", "DownScale" })
			Assert.Equal(defaults["[node]," + name], api["[node]," + name]);
		Assert.Equal("127.0.0.1", Panels.Get<IPControl>(panel, "ipControl").Text);
		Assert.Equal("admin", Panels.Get<TextBox>(panel, "txtUsrName").Text);
		Assert.Equal(0, Panels.Get<ComboBox>(panel, "cmbZoom").SelectedIndex);
	}

	[Fact]
	public void Summary_TitlesEachSettingAndHidesThePassword()
	{
		DriverAPI api;
		MachineLANControl panel = Load(out api);

		// The image offsets are summed up only while they are shown.
		Assert.Equal(new string[] {
			"IP address: 127.0.0.2", "Port: 600", "Data channel port: 50010", "User name: op_1",
			"Password: ****", "Zoom: x5", "Down-scale: 1/4" }, panel.GetSummary());
	}

	[Theory]
	[InlineData("txtUsrName")]
	[InlineData("txtUsrPasswd")]
	public void NameAndPassword_KeepOnlyTheAllowedCharacters(string field)
	{
		DriverAPI api;
		MachineLANControl panel = Load(out api);
		TextBox box = Panels.Get<TextBox>(panel, field);
		// OnKeyPress is protected, so it is called by reflection; Handled set to true means the
		// key is refused.
		MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
		Func<char, bool> refused = delegate (char c)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(c);
			onKeyPress.Invoke(box, new object[] { e });
			return e.Handled;
		};

		box.Text = "ab c!d-e_Z9";		// pasted
		// Text set by code is filtered too: the space and '!' are dropped, while letters, digits,
		// '-' and '_' are kept.
		Assert.Equal("abcd-e_Z9", box.Text);
		Assert.True(refused('!'));
		Assert.False(refused('a'));

		box.Text = "0123456789abcdefghij";
		// The text is cut to 15 characters; at that length a letter is refused, but backspace
		// still passes.
		Assert.Equal("0123456789abcde", box.Text);
		Assert.True(refused('a'));
		Assert.False(refused('\b'));
	}
}
