/*
 * Loads the device panel for a group and a stored address. It checks the address its controls show
 * and store, how the area selector swaps the register and cell fields, and what the Enter button
 * stores. Panel fields are private, so Panels.Get reads them by reflection.
 */
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Drivers.SOLVIMEX_SYS;
using Xunit;

public class DeviceControlTests
{
	static DeviceControl Load(string group, string address, out DriverAPI api)
	{
		// The API starts without the driver's defaults, so the only stored address is the one
		// given here; a null address becomes a null entry.
		api = new DriverAPI(Panels.DefaultsFile, false);
		return Panels.Load<DeviceControl>(api, group, "dev,model", "0", "dev,address", address);
	}

	// The address that the panel's controls show.
	static string Shown(DeviceControl panel)
	{
		ComboBox type = Panels.Get<ComboBox>(panel, "cmbType");
		// Selector index 0 is the cell area; any other index gives the area whose upper-cased
		// text, with the register, forms the address.
		if (type.SelectedIndex != 0)
			return type.Text.ToUpper() + "/" + Panels.Get<ComboBox>(panel, "cmbReg").Text;
		ComboBox bit = Panels.Get<ComboBox>(panel, "cmbCellBit");
		// The bit part is added only while the bit selector is enabled, so a word address ends at
		// the row.
		return "CELL/" + Panels.Get<ComboBox>(panel, "cmbCellType").Text + ":" + Panels.Get<ComboBox>(panel, "cmbCellCol").Text
			+ Panels.Get<NumericUpDown>(panel, "udCellRow").Value + (bit.Enabled ? "." + bit.Text : "");
	}

	[Theory]
	[InlineData("guibitdevice", "CELL/INT:C12.5", "CELL/INT:C12.5")]
	[InlineData("guiworddevice", "CELL/FLOAT:Z399", "CELL/FLOAT:Z399")]
	[InlineData("guiworddevice", "IMAGE/ZoomIn", "IMAGE/ZoomIn")]
	[InlineData("guibitdevice", "IMAGE/ImageKnown", "IMAGE/ImageKnown")]
	[InlineData("guidsystemdevice", "SYSTEM/ReturnCode", "SYSTEM/ReturnCode")]
	// Refused by the codec or the group: the group's default address is stored and shown.
	[InlineData("guiworddevice", null, "CELL/INT:A0")]
	[InlineData("guiworddevice", "CELL/INT:A400", "CELL/INT:A0")]
	[InlineData("guiworddevice", "CELL/INT:A1.2", "CELL/INT:A0")]
	[InlineData("guiworddevice", "CELL/BYTE:A1", "CELL/INT:A0")]
	[InlineData("guiworddevice", "IMAGE/SoftPause", "CELL/INT:A0")]
	[InlineData("guiworddevice", "PLC/D100", "CELL/INT:A0")]
	[InlineData("guibitdevice", "CELL/INT:B3", "CELL/INT:A0.0")]
	[InlineData("guibitdevice", "CELL/INT:B3.32", "CELL/INT:A0.0")]
	[InlineData("guidsystemdevice", "CELL/INT:B3", "SYSTEM/JobFileName")]
	public void Load_ShowsTheStoredAddressOrTheGroupDefault(string group, string stored, string expected)
	{
		DriverAPI api;
		DeviceControl panel = Load(group, stored, out api);

		Assert.Equal(expected, Shown(panel));
		// The default also replaces the refused address in the store; for example, CELL/INT:A400
		// passes row 399 and becomes CELL/INT:A0.
		Assert.Equal(expected, api["dev,address"]);
	}

	[Theory]
	[InlineData("guibitdevice", "SoftPause", "Online")]
	[InlineData("guiworddevice", "OffsetX", "JobFileName")]
	public void TypeSwitch_ShowsTheGroupsRegistersOrTheCellFields(string group, string firstImage, string firstSystem)
	{
		DriverAPI api;
		DeviceControl panel = Load(group, null, out api);
		// The panel is shown so that Visible reports which fields the area switch shows or hides.
		using (Form form = Panels.Show(panel))
		{
			ComboBox type = Panels.Get<ComboBox>(panel, "cmbType");
			ComboBox reg = Panels.Get<ComboBox>(panel, "cmbReg");
			ComboBox col = Panels.Get<ComboBox>(panel, "cmbCellCol");

			type.SelectedIndex = 1;
			Assert.True(reg.Visible && !col.Visible);
			// The first register listed is the group's first image register: bit registers for the
			// bit group, word registers otherwise.
			Assert.Equal(firstImage, reg.Text);
			type.SelectedIndex = 2;
			Assert.Equal(firstSystem, reg.Text);
			type.SelectedIndex = 0;
			Assert.True(col.Visible && !reg.Visible);
			Assert.Empty(reg.Items);
		}
	}

	[Theory]
	[InlineData("guibitdevice", 0, "D", 7, "CELL/INT:D7.9")]
	[InlineData("guiworddevice", 1, "SaveIndex", 0, "IMAGE/SaveIndex")]
	[InlineData("guidsystemdevice", 2, "StartupJobFile", 0, "SYSTEM/StartupJobFile")]
	// A cell is no system address: nothing is stored and the panel stays open.
	[InlineData("guidsystemdevice", 0, "D", 7, null)]
	public void Enter_StoresTheBuiltAddressAndAsksToClose(string group, int type, string item, int row, string expected)
	{
		DriverAPI api;
		DeviceControl panel = Load(group, null, out api);
		// The address stored while loading, the group default, must remain when Enter is refused.
		object before = api["dev,address"];
		bool closed = false;
		panel.Closed += delegate { closed = true; };
		using (Form form = Panels.Show(panel))
		{
			Panels.Get<ComboBox>(panel, "cmbType").SelectedIndex = type;
			if (type == 0)
			{
				Panels.Get<ComboBox>(panel, "cmbCellCol").SelectedItem = item;
				Panels.Get<NumericUpDown>(panel, "udCellRow").Value = row;
				// Index 9 of the bit selector gives bit 9 in the expected address.
				Panels.Get<ComboBox>(panel, "cmbCellBit").SelectedIndex = 9;
			}
			else
				Panels.Get<ComboBox>(panel, "cmbReg").SelectedItem = item;

			Panels.Get<Button>(panel, "btnEnt").PerformClick();
		}
		// Closed is raised only when the built address is accepted and stored.
		Assert.Equal(expected != null, closed);
		Assert.Equal(expected ?? before, api["dev,address"]);
	}
}
