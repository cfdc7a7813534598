/*
 * A WinForms user control for editing a device address string kept in m_api["dev,address"], in one
 * of three forms chosen by cmbType. Index 0 builds "CELL/" plus type, column, row and an optional
 * bit. Indexes 1 and 2 prefix a register name from cmbReg with "IMAGE/" or "SYSTEM/".
 * DoDataExchange(true) builds the string, round-trips it through StringToDeviceItem and
 * DeviceItemToString, and stores the re-formatted result; DoDataExchange(false) parses the stored
 * address back into the controls and falls back to a default address. Group selects bit or word
 * mode and the register names offered, and SetAddressTypeLayout switches which controls are shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.SOLVIMEX_SYS
{
	/// <summary>
	/// Group, m_api, UpdateData and PerformClosed are not declared in this class and are used as
	/// members of DriverControl.
	/// </summary>
	public class DeviceControl : DriverControl
	{
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Three items: index 1 means image, index 2 means system, and any other index, including
		/// -1, takes the cell path in DoDataExchange.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Button btnEnt;
		/// <summary>
		/// The load path maps cell types INT, FLOAT and STR to indexes 0, 1 and 2.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbCellType;
		/// <summary>
		/// Twenty-six items; the load path selects one by the column letter minus 'A'.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbCellCol;
		/// <summary>
		/// Maximum is set to 399 in InitializeComponent, so rows run from 0 to 399.
		/// </summary>
		private System.Windows.Forms.NumericUpDown udCellRow;
		private System.Windows.Forms.Label lblRegister;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblCol;
		private System.Windows.Forms.Label lblRow;
		private System.Windows.Forms.Label lblCellBit;
		/// <summary>
		/// Thirty-two items, selected by bit number 0 to 31 when an address is loaded.
		/// </summary>
		private System.Windows.Forms.ComboBox	cmbCellBit;
		private System.Windows.Forms.Label lblName;
		/// <summary>
		/// Has no design-time items; SetImageRegister fills it to match cmbType and Group.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbReg;

		public DeviceControl()
		{
			InitializeComponent();

			// Gives the cell combos a selection, so SelectedItem is not null when a cell address
			// is built before the user picks anything.
			cmbCellBit.SelectedIndex = 0;
			cmbCellCol.SelectedIndex = 0;
			cmbCellType.SelectedIndex = 0;
			udCellRow.Value = 0;
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 폼 디자이너 생성 코드
		/// <summary>
		/// Every layout and text property is read from the resource set for this type; only the
		/// combo lists, udCellRow.Maximum and the event hookups are in code.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.btnEnt = new System.Windows.Forms.Button();
			this.lblCellBit = new System.Windows.Forms.Label();
			this.cmbCellBit = new System.Windows.Forms.ComboBox();
			this.lblRow = new System.Windows.Forms.Label();
			this.lblCol = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.udCellRow = new System.Windows.Forms.NumericUpDown();
			this.cmbCellCol = new System.Windows.Forms.ComboBox();
			this.cmbCellType = new System.Windows.Forms.ComboBox();
			this.lblRegister = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.cmbReg = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.udCellRow)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbType
			// 
			this.cmbType.AccessibleDescription = ((string)(resources.GetObject("cmbType.AccessibleDescription")));
			this.cmbType.AccessibleName = ((string)(resources.GetObject("cmbType.AccessibleName")));
			this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbType.Anchor")));
			this.cmbType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbType.BackgroundImage")));
			this.cmbType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbType.Dock")));
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Enabled = ((bool)(resources.GetObject("cmbType.Enabled")));
			this.cmbType.Font = ((System.Drawing.Font)(resources.GetObject("cmbType.Font")));
			this.cmbType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbType.ImeMode")));
			this.cmbType.IntegralHeight = ((bool)(resources.GetObject("cmbType.IntegralHeight")));
			this.cmbType.ItemHeight = ((int)(resources.GetObject("cmbType.ItemHeight")));
			this.cmbType.Items.AddRange(new object[] {
														 resources.GetString("cmbType.Items"),
														 resources.GetString("cmbType.Items1"),
														 resources.GetString("cmbType.Items2")});
			this.cmbType.Location = ((System.Drawing.Point)(resources.GetObject("cmbType.Location")));
			this.cmbType.MaxDropDownItems = ((int)(resources.GetObject("cmbType.MaxDropDownItems")));
			this.cmbType.MaxLength = ((int)(resources.GetObject("cmbType.MaxLength")));
			this.cmbType.Name = "cmbType";
			this.cmbType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbType.RightToLeft")));
			this.cmbType.Size = ((System.Drawing.Size)(resources.GetObject("cmbType.Size")));
			this.cmbType.TabIndex = ((int)(resources.GetObject("cmbType.TabIndex")));
			this.cmbType.Text = resources.GetString("cmbType.Text");
			this.cmbType.Visible = ((bool)(resources.GetObject("cmbType.Visible")));
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			// 
			// btnEnt
			// 
			this.btnEnt.AccessibleDescription = ((string)(resources.GetObject("btnEnt.AccessibleDescription")));
			this.btnEnt.AccessibleName = ((string)(resources.GetObject("btnEnt.AccessibleName")));
			this.btnEnt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEnt.Anchor")));
			this.btnEnt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEnt.BackgroundImage")));
			this.btnEnt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEnt.Dock")));
			this.btnEnt.Enabled = ((bool)(resources.GetObject("btnEnt.Enabled")));
			this.btnEnt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEnt.FlatStyle")));
			this.btnEnt.Font = ((System.Drawing.Font)(resources.GetObject("btnEnt.Font")));
			this.btnEnt.Image = ((System.Drawing.Image)(resources.GetObject("btnEnt.Image")));
			this.btnEnt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEnt.ImageAlign")));
			this.btnEnt.ImageIndex = ((int)(resources.GetObject("btnEnt.ImageIndex")));
			this.btnEnt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEnt.ImeMode")));
			this.btnEnt.Location = ((System.Drawing.Point)(resources.GetObject("btnEnt.Location")));
			this.btnEnt.Name = "btnEnt";
			this.btnEnt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEnt.RightToLeft")));
			this.btnEnt.Size = ((System.Drawing.Size)(resources.GetObject("btnEnt.Size")));
			this.btnEnt.TabIndex = ((int)(resources.GetObject("btnEnt.TabIndex")));
			this.btnEnt.Text = resources.GetString("btnEnt.Text");
			this.btnEnt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEnt.TextAlign")));
			this.btnEnt.Visible = ((bool)(resources.GetObject("btnEnt.Visible")));
			this.btnEnt.Click += new System.EventHandler(this.btnEnt_Click);
			// 
			// lblCellBit
			// 
			this.lblCellBit.AccessibleDescription = ((string)(resources.GetObject("lblCellBit.AccessibleDescription")));
			this.lblCellBit.AccessibleName = ((string)(resources.GetObject("lblCellBit.AccessibleName")));
			this.lblCellBit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCellBit.Anchor")));
			this.lblCellBit.AutoSize = ((bool)(resources.GetObject("lblCellBit.AutoSize")));
			this.lblCellBit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCellBit.Dock")));
			this.lblCellBit.Enabled = ((bool)(resources.GetObject("lblCellBit.Enabled")));
			this.lblCellBit.Font = ((System.Drawing.Font)(resources.GetObject("lblCellBit.Font")));
			this.lblCellBit.Image = ((System.Drawing.Image)(resources.GetObject("lblCellBit.Image")));
			this.lblCellBit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCellBit.ImageAlign")));
			this.lblCellBit.ImageIndex = ((int)(resources.GetObject("lblCellBit.ImageIndex")));
			this.lblCellBit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCellBit.ImeMode")));
			this.lblCellBit.Location = ((System.Drawing.Point)(resources.GetObject("lblCellBit.Location")));
			this.lblCellBit.Name = "lblCellBit";
			this.lblCellBit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCellBit.RightToLeft")));
			this.lblCellBit.Size = ((System.Drawing.Size)(resources.GetObject("lblCellBit.Size")));
			this.lblCellBit.TabIndex = ((int)(resources.GetObject("lblCellBit.TabIndex")));
			this.lblCellBit.Text = resources.GetString("lblCellBit.Text");
			this.lblCellBit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCellBit.TextAlign")));
			this.lblCellBit.Visible = ((bool)(resources.GetObject("lblCellBit.Visible")));
			// 
			// cmbCellBit
			// 
			this.cmbCellBit.AccessibleDescription = ((string)(resources.GetObject("cmbCellBit.AccessibleDescription")));
			this.cmbCellBit.AccessibleName = ((string)(resources.GetObject("cmbCellBit.AccessibleName")));
			this.cmbCellBit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCellBit.Anchor")));
			this.cmbCellBit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCellBit.BackgroundImage")));
			this.cmbCellBit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCellBit.Dock")));
			this.cmbCellBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCellBit.Enabled = ((bool)(resources.GetObject("cmbCellBit.Enabled")));
			this.cmbCellBit.Font = ((System.Drawing.Font)(resources.GetObject("cmbCellBit.Font")));
			this.cmbCellBit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCellBit.ImeMode")));
			this.cmbCellBit.IntegralHeight = ((bool)(resources.GetObject("cmbCellBit.IntegralHeight")));
			this.cmbCellBit.ItemHeight = ((int)(resources.GetObject("cmbCellBit.ItemHeight")));
			this.cmbCellBit.Items.AddRange(new object[] {
															resources.GetString("cmbCellBit.Items"),
															resources.GetString("cmbCellBit.Items1"),
															resources.GetString("cmbCellBit.Items2"),
															resources.GetString("cmbCellBit.Items3"),
															resources.GetString("cmbCellBit.Items4"),
															resources.GetString("cmbCellBit.Items5"),
															resources.GetString("cmbCellBit.Items6"),
															resources.GetString("cmbCellBit.Items7"),
															resources.GetString("cmbCellBit.Items8"),
															resources.GetString("cmbCellBit.Items9"),
															resources.GetString("cmbCellBit.Items10"),
															resources.GetString("cmbCellBit.Items11"),
															resources.GetString("cmbCellBit.Items12"),
															resources.GetString("cmbCellBit.Items13"),
															resources.GetString("cmbCellBit.Items14"),
															resources.GetString("cmbCellBit.Items15"),
															resources.GetString("cmbCellBit.Items16"),
															resources.GetString("cmbCellBit.Items17"),
															resources.GetString("cmbCellBit.Items18"),
															resources.GetString("cmbCellBit.Items19"),
															resources.GetString("cmbCellBit.Items20"),
															resources.GetString("cmbCellBit.Items21"),
															resources.GetString("cmbCellBit.Items22"),
															resources.GetString("cmbCellBit.Items23"),
															resources.GetString("cmbCellBit.Items24"),
															resources.GetString("cmbCellBit.Items25"),
															resources.GetString("cmbCellBit.Items26"),
															resources.GetString("cmbCellBit.Items27"),
															resources.GetString("cmbCellBit.Items28"),
															resources.GetString("cmbCellBit.Items29"),
															resources.GetString("cmbCellBit.Items30"),
															resources.GetString("cmbCellBit.Items31")});
			this.cmbCellBit.Location = ((System.Drawing.Point)(resources.GetObject("cmbCellBit.Location")));
			this.cmbCellBit.MaxDropDownItems = ((int)(resources.GetObject("cmbCellBit.MaxDropDownItems")));
			this.cmbCellBit.MaxLength = ((int)(resources.GetObject("cmbCellBit.MaxLength")));
			this.cmbCellBit.Name = "cmbCellBit";
			this.cmbCellBit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCellBit.RightToLeft")));
			this.cmbCellBit.Size = ((System.Drawing.Size)(resources.GetObject("cmbCellBit.Size")));
			this.cmbCellBit.TabIndex = ((int)(resources.GetObject("cmbCellBit.TabIndex")));
			this.cmbCellBit.Text = resources.GetString("cmbCellBit.Text");
			this.cmbCellBit.Visible = ((bool)(resources.GetObject("cmbCellBit.Visible")));
			// 
			// lblRow
			// 
			this.lblRow.AccessibleDescription = ((string)(resources.GetObject("lblRow.AccessibleDescription")));
			this.lblRow.AccessibleName = ((string)(resources.GetObject("lblRow.AccessibleName")));
			this.lblRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblRow.Anchor")));
			this.lblRow.AutoSize = ((bool)(resources.GetObject("lblRow.AutoSize")));
			this.lblRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblRow.Dock")));
			this.lblRow.Enabled = ((bool)(resources.GetObject("lblRow.Enabled")));
			this.lblRow.Font = ((System.Drawing.Font)(resources.GetObject("lblRow.Font")));
			this.lblRow.Image = ((System.Drawing.Image)(resources.GetObject("lblRow.Image")));
			this.lblRow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRow.ImageAlign")));
			this.lblRow.ImageIndex = ((int)(resources.GetObject("lblRow.ImageIndex")));
			this.lblRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblRow.ImeMode")));
			this.lblRow.Location = ((System.Drawing.Point)(resources.GetObject("lblRow.Location")));
			this.lblRow.Name = "lblRow";
			this.lblRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblRow.RightToLeft")));
			this.lblRow.Size = ((System.Drawing.Size)(resources.GetObject("lblRow.Size")));
			this.lblRow.TabIndex = ((int)(resources.GetObject("lblRow.TabIndex")));
			this.lblRow.Text = resources.GetString("lblRow.Text");
			this.lblRow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRow.TextAlign")));
			this.lblRow.Visible = ((bool)(resources.GetObject("lblRow.Visible")));
			// 
			// lblCol
			// 
			this.lblCol.AccessibleDescription = ((string)(resources.GetObject("lblCol.AccessibleDescription")));
			this.lblCol.AccessibleName = ((string)(resources.GetObject("lblCol.AccessibleName")));
			this.lblCol.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCol.Anchor")));
			this.lblCol.AutoSize = ((bool)(resources.GetObject("lblCol.AutoSize")));
			this.lblCol.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCol.Dock")));
			this.lblCol.Enabled = ((bool)(resources.GetObject("lblCol.Enabled")));
			this.lblCol.Font = ((System.Drawing.Font)(resources.GetObject("lblCol.Font")));
			this.lblCol.Image = ((System.Drawing.Image)(resources.GetObject("lblCol.Image")));
			this.lblCol.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCol.ImageAlign")));
			this.lblCol.ImageIndex = ((int)(resources.GetObject("lblCol.ImageIndex")));
			this.lblCol.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCol.ImeMode")));
			this.lblCol.Location = ((System.Drawing.Point)(resources.GetObject("lblCol.Location")));
			this.lblCol.Name = "lblCol";
			this.lblCol.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCol.RightToLeft")));
			this.lblCol.Size = ((System.Drawing.Size)(resources.GetObject("lblCol.Size")));
			this.lblCol.TabIndex = ((int)(resources.GetObject("lblCol.TabIndex")));
			this.lblCol.Text = resources.GetString("lblCol.Text");
			this.lblCol.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCol.TextAlign")));
			this.lblCol.Visible = ((bool)(resources.GetObject("lblCol.Visible")));
			// 
			// lblType
			// 
			this.lblType.AccessibleDescription = ((string)(resources.GetObject("lblType.AccessibleDescription")));
			this.lblType.AccessibleName = ((string)(resources.GetObject("lblType.AccessibleName")));
			this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblType.Anchor")));
			this.lblType.AutoSize = ((bool)(resources.GetObject("lblType.AutoSize")));
			this.lblType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblType.Dock")));
			this.lblType.Enabled = ((bool)(resources.GetObject("lblType.Enabled")));
			this.lblType.Font = ((System.Drawing.Font)(resources.GetObject("lblType.Font")));
			this.lblType.Image = ((System.Drawing.Image)(resources.GetObject("lblType.Image")));
			this.lblType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblType.ImageAlign")));
			this.lblType.ImageIndex = ((int)(resources.GetObject("lblType.ImageIndex")));
			this.lblType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblType.ImeMode")));
			this.lblType.Location = ((System.Drawing.Point)(resources.GetObject("lblType.Location")));
			this.lblType.Name = "lblType";
			this.lblType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblType.RightToLeft")));
			this.lblType.Size = ((System.Drawing.Size)(resources.GetObject("lblType.Size")));
			this.lblType.TabIndex = ((int)(resources.GetObject("lblType.TabIndex")));
			this.lblType.Text = resources.GetString("lblType.Text");
			this.lblType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblType.TextAlign")));
			this.lblType.Visible = ((bool)(resources.GetObject("lblType.Visible")));
			// 
			// udCellRow
			// 
			this.udCellRow.AccessibleDescription = ((string)(resources.GetObject("udCellRow.AccessibleDescription")));
			this.udCellRow.AccessibleName = ((string)(resources.GetObject("udCellRow.AccessibleName")));
			this.udCellRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udCellRow.Anchor")));
			this.udCellRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udCellRow.Dock")));
			this.udCellRow.Enabled = ((bool)(resources.GetObject("udCellRow.Enabled")));
			this.udCellRow.Font = ((System.Drawing.Font)(resources.GetObject("udCellRow.Font")));
			this.udCellRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udCellRow.ImeMode")));
			this.udCellRow.Location = ((System.Drawing.Point)(resources.GetObject("udCellRow.Location")));
			this.udCellRow.Maximum = new System.Decimal(new int[] {
																	  399,
																	  0,
																	  0,
																	  0});
			this.udCellRow.Name = "udCellRow";
			this.udCellRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udCellRow.RightToLeft")));
			this.udCellRow.Size = ((System.Drawing.Size)(resources.GetObject("udCellRow.Size")));
			this.udCellRow.TabIndex = ((int)(resources.GetObject("udCellRow.TabIndex")));
			this.udCellRow.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udCellRow.TextAlign")));
			this.udCellRow.ThousandsSeparator = ((bool)(resources.GetObject("udCellRow.ThousandsSeparator")));
			this.udCellRow.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udCellRow.UpDownAlign")));
			this.udCellRow.Visible = ((bool)(resources.GetObject("udCellRow.Visible")));
			// 
			// cmbCellCol
			// 
			this.cmbCellCol.AccessibleDescription = ((string)(resources.GetObject("cmbCellCol.AccessibleDescription")));
			this.cmbCellCol.AccessibleName = ((string)(resources.GetObject("cmbCellCol.AccessibleName")));
			this.cmbCellCol.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCellCol.Anchor")));
			this.cmbCellCol.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCellCol.BackgroundImage")));
			this.cmbCellCol.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCellCol.Dock")));
			this.cmbCellCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCellCol.Enabled = ((bool)(resources.GetObject("cmbCellCol.Enabled")));
			this.cmbCellCol.Font = ((System.Drawing.Font)(resources.GetObject("cmbCellCol.Font")));
			this.cmbCellCol.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCellCol.ImeMode")));
			this.cmbCellCol.IntegralHeight = ((bool)(resources.GetObject("cmbCellCol.IntegralHeight")));
			this.cmbCellCol.ItemHeight = ((int)(resources.GetObject("cmbCellCol.ItemHeight")));
			this.cmbCellCol.Items.AddRange(new object[] {
															resources.GetString("cmbCellCol.Items"),
															resources.GetString("cmbCellCol.Items1"),
															resources.GetString("cmbCellCol.Items2"),
															resources.GetString("cmbCellCol.Items3"),
															resources.GetString("cmbCellCol.Items4"),
															resources.GetString("cmbCellCol.Items5"),
															resources.GetString("cmbCellCol.Items6"),
															resources.GetString("cmbCellCol.Items7"),
															resources.GetString("cmbCellCol.Items8"),
															resources.GetString("cmbCellCol.Items9"),
															resources.GetString("cmbCellCol.Items10"),
															resources.GetString("cmbCellCol.Items11"),
															resources.GetString("cmbCellCol.Items12"),
															resources.GetString("cmbCellCol.Items13"),
															resources.GetString("cmbCellCol.Items14"),
															resources.GetString("cmbCellCol.Items15"),
															resources.GetString("cmbCellCol.Items16"),
															resources.GetString("cmbCellCol.Items17"),
															resources.GetString("cmbCellCol.Items18"),
															resources.GetString("cmbCellCol.Items19"),
															resources.GetString("cmbCellCol.Items20"),
															resources.GetString("cmbCellCol.Items21"),
															resources.GetString("cmbCellCol.Items22"),
															resources.GetString("cmbCellCol.Items23"),
															resources.GetString("cmbCellCol.Items24"),
															resources.GetString("cmbCellCol.Items25")});
			this.cmbCellCol.Location = ((System.Drawing.Point)(resources.GetObject("cmbCellCol.Location")));
			this.cmbCellCol.MaxDropDownItems = ((int)(resources.GetObject("cmbCellCol.MaxDropDownItems")));
			this.cmbCellCol.MaxLength = ((int)(resources.GetObject("cmbCellCol.MaxLength")));
			this.cmbCellCol.Name = "cmbCellCol";
			this.cmbCellCol.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCellCol.RightToLeft")));
			this.cmbCellCol.Size = ((System.Drawing.Size)(resources.GetObject("cmbCellCol.Size")));
			this.cmbCellCol.TabIndex = ((int)(resources.GetObject("cmbCellCol.TabIndex")));
			this.cmbCellCol.Text = resources.GetString("cmbCellCol.Text");
			this.cmbCellCol.Visible = ((bool)(resources.GetObject("cmbCellCol.Visible")));
			// 
			// cmbCellType
			// 
			this.cmbCellType.AccessibleDescription = ((string)(resources.GetObject("cmbCellType.AccessibleDescription")));
			this.cmbCellType.AccessibleName = ((string)(resources.GetObject("cmbCellType.AccessibleName")));
			this.cmbCellType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCellType.Anchor")));
			this.cmbCellType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCellType.BackgroundImage")));
			this.cmbCellType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCellType.Dock")));
			this.cmbCellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCellType.Enabled = ((bool)(resources.GetObject("cmbCellType.Enabled")));
			this.cmbCellType.Font = ((System.Drawing.Font)(resources.GetObject("cmbCellType.Font")));
			this.cmbCellType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCellType.ImeMode")));
			this.cmbCellType.IntegralHeight = ((bool)(resources.GetObject("cmbCellType.IntegralHeight")));
			this.cmbCellType.ItemHeight = ((int)(resources.GetObject("cmbCellType.ItemHeight")));
			this.cmbCellType.Items.AddRange(new object[] {
															 resources.GetString("cmbCellType.Items"),
															 resources.GetString("cmbCellType.Items1"),
															 resources.GetString("cmbCellType.Items2")});
			this.cmbCellType.Location = ((System.Drawing.Point)(resources.GetObject("cmbCellType.Location")));
			this.cmbCellType.MaxDropDownItems = ((int)(resources.GetObject("cmbCellType.MaxDropDownItems")));
			this.cmbCellType.MaxLength = ((int)(resources.GetObject("cmbCellType.MaxLength")));
			this.cmbCellType.Name = "cmbCellType";
			this.cmbCellType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCellType.RightToLeft")));
			this.cmbCellType.Size = ((System.Drawing.Size)(resources.GetObject("cmbCellType.Size")));
			this.cmbCellType.TabIndex = ((int)(resources.GetObject("cmbCellType.TabIndex")));
			this.cmbCellType.Text = resources.GetString("cmbCellType.Text");
			this.cmbCellType.Visible = ((bool)(resources.GetObject("cmbCellType.Visible")));
			// 
			// lblRegister
			// 
			this.lblRegister.AccessibleDescription = ((string)(resources.GetObject("lblRegister.AccessibleDescription")));
			this.lblRegister.AccessibleName = ((string)(resources.GetObject("lblRegister.AccessibleName")));
			this.lblRegister.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblRegister.Anchor")));
			this.lblRegister.AutoSize = ((bool)(resources.GetObject("lblRegister.AutoSize")));
			this.lblRegister.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblRegister.Dock")));
			this.lblRegister.Enabled = ((bool)(resources.GetObject("lblRegister.Enabled")));
			this.lblRegister.Font = ((System.Drawing.Font)(resources.GetObject("lblRegister.Font")));
			this.lblRegister.Image = ((System.Drawing.Image)(resources.GetObject("lblRegister.Image")));
			this.lblRegister.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRegister.ImageAlign")));
			this.lblRegister.ImageIndex = ((int)(resources.GetObject("lblRegister.ImageIndex")));
			this.lblRegister.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblRegister.ImeMode")));
			this.lblRegister.Location = ((System.Drawing.Point)(resources.GetObject("lblRegister.Location")));
			this.lblRegister.Name = "lblRegister";
			this.lblRegister.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblRegister.RightToLeft")));
			this.lblRegister.Size = ((System.Drawing.Size)(resources.GetObject("lblRegister.Size")));
			this.lblRegister.TabIndex = ((int)(resources.GetObject("lblRegister.TabIndex")));
			this.lblRegister.Text = resources.GetString("lblRegister.Text");
			this.lblRegister.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRegister.TextAlign")));
			this.lblRegister.Visible = ((bool)(resources.GetObject("lblRegister.Visible")));
			// 
			// lblName
			// 
			this.lblName.AccessibleDescription = ((string)(resources.GetObject("lblName.AccessibleDescription")));
			this.lblName.AccessibleName = ((string)(resources.GetObject("lblName.AccessibleName")));
			this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblName.Anchor")));
			this.lblName.AutoSize = ((bool)(resources.GetObject("lblName.AutoSize")));
			this.lblName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblName.Dock")));
			this.lblName.Enabled = ((bool)(resources.GetObject("lblName.Enabled")));
			this.lblName.Font = ((System.Drawing.Font)(resources.GetObject("lblName.Font")));
			this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
			this.lblName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblName.ImageAlign")));
			this.lblName.ImageIndex = ((int)(resources.GetObject("lblName.ImageIndex")));
			this.lblName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblName.ImeMode")));
			this.lblName.Location = ((System.Drawing.Point)(resources.GetObject("lblName.Location")));
			this.lblName.Name = "lblName";
			this.lblName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblName.RightToLeft")));
			this.lblName.Size = ((System.Drawing.Size)(resources.GetObject("lblName.Size")));
			this.lblName.TabIndex = ((int)(resources.GetObject("lblName.TabIndex")));
			this.lblName.Text = resources.GetString("lblName.Text");
			this.lblName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblName.TextAlign")));
			this.lblName.Visible = ((bool)(resources.GetObject("lblName.Visible")));
			// 
			// cmbReg
			// 
			this.cmbReg.AccessibleDescription = ((string)(resources.GetObject("cmbReg.AccessibleDescription")));
			this.cmbReg.AccessibleName = ((string)(resources.GetObject("cmbReg.AccessibleName")));
			this.cmbReg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbReg.Anchor")));
			this.cmbReg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbReg.BackgroundImage")));
			this.cmbReg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbReg.Dock")));
			this.cmbReg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReg.Enabled = ((bool)(resources.GetObject("cmbReg.Enabled")));
			this.cmbReg.Font = ((System.Drawing.Font)(resources.GetObject("cmbReg.Font")));
			this.cmbReg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbReg.ImeMode")));
			this.cmbReg.IntegralHeight = ((bool)(resources.GetObject("cmbReg.IntegralHeight")));
			this.cmbReg.ItemHeight = ((int)(resources.GetObject("cmbReg.ItemHeight")));
			this.cmbReg.Location = ((System.Drawing.Point)(resources.GetObject("cmbReg.Location")));
			this.cmbReg.MaxDropDownItems = ((int)(resources.GetObject("cmbReg.MaxDropDownItems")));
			this.cmbReg.MaxLength = ((int)(resources.GetObject("cmbReg.MaxLength")));
			this.cmbReg.Name = "cmbReg";
			this.cmbReg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbReg.RightToLeft")));
			this.cmbReg.Size = ((System.Drawing.Size)(resources.GetObject("cmbReg.Size")));
			this.cmbReg.TabIndex = ((int)(resources.GetObject("cmbReg.TabIndex")));
			this.cmbReg.Text = resources.GetString("cmbReg.Text");
			this.cmbReg.Visible = ((bool)(resources.GetObject("cmbReg.Visible")));
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.cmbReg);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblRegister);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.btnEnt);
			this.Controls.Add(this.lblCellBit);
			this.Controls.Add(this.cmbCellBit);
			this.Controls.Add(this.lblRow);
			this.Controls.Add(this.lblCol);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.udCellRow);
			this.Controls.Add(this.cmbCellCol);
			this.Controls.Add(this.cmbCellType);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.DeviceControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.udCellRow)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region DeviceControl class 멤버 함수

		private void DeviceControl_Load(object sender, System.EventArgs e)
		{
		}
		
		private void btnEnt_Click(object sender, System.EventArgs e)
		{
			// The screen closes only when UpdateData reports 0; on any other result it stays open
			// for correction.
			if (UpdateData( true ) == 0) 	// 유효성 체크 
			{
				PerformClosed( this, new System.EventArgs() );		// DriverControl의 Clase에 Event를 보내 화면을 닫는다.
			}

		}
			
		/// <summary>
		/// 설정된 address값을 저장한다.
		/// </summary>
		/// <param name="bSave">true=저장한다, false=불러온다.</param>
		/// <returns>성공하면 0, 실패하면 -1을 돌려준다.</returns>
		/// <remarks>이 함수는 EDIT Driver에서 자동으로 호출되며, EDIT Driver가 <i>UpdateData</i>, <i>ModeCheck</i> 기능을 대행한다.</remarks>
		public override uint DoDataExchange( bool bSave )
		{
			ushort dev_model;
			string addr;
			bool b_bit;
			byte[] da = null;
			bool b_valid;

			try
			{
				// UInt32.MaxValue is the failure value throughout; 0 means success.
				if (Group == null) return UInt32.MaxValue;		// device 그룹이 아니면 return
				
				dev_model = Convert.ToUInt16( m_api["dev,model"] );		// device의 model값을 구한다.

				if (bSave)	//사용자가 설정한 값을 address로 변환
				{
					b_bit = false;
					if (Group == "guibitdevice") b_bit = true;
					
					// The layout is chosen by cmbType's index, so an unselected cmbType (-1)
					// builds a cell address.
					if (cmbType.SelectedIndex == 1)				// image 영역 address 변환에 대비
					{
						// An image or system address needs a selected register name.
						if (cmbReg.SelectedIndex == -1) return UInt32.MaxValue;
						addr = "IMAGE/" + cmbReg.Text;
					}
					else if (cmbType.SelectedIndex == 2)		// system 영역 address 변환에 대비
					{
						if (cmbReg.SelectedIndex == -1) return UInt32.MaxValue;
						addr = "SYSTEM/" + cmbReg.Text;
					}
					else										// cell 영역 address 변환에 대비
					{
						// For example, cell type item T, column item C, row 12 and bit 3 give
						// "CELL/T:C12.3"; the bit part is added only in bit mode.
						addr = "CELL/" + cmbCellType.SelectedItem.ToString() + ":" + cmbCellCol.SelectedItem.ToString() + udCellRow.Value.ToString();
						if (b_bit)  addr += "." + cmbCellBit.SelectedItem.ToString();
					}

					// 32자를 넘지 않으면서 중간 address string과 dev device로 변환한 address string이 같은 지
					if (addr.Length <= 32 && m_api.StringToDeviceItem(dev_model,addr,ref da,b_bit) == 0 &&
						m_api.DeviceItemToString(dev_model,da,ref addr,b_bit) == 0 &&
						(Group != "guidsystemdevice" || m_api.IsSystemDeviceItem(da)) )
					{
						// Reached only if the text has at most 32 characters, parses, formats
						// back, and for guidsystemdevice is a system item. addr now holds the text
						// written by DeviceItemToString, not the raw combo text.
						m_api["dev,address"] = addr;		// address 값을 설정한다.
						return 0;
					}
				}
				else	// 기존 address의 값을 dialog control에 보여줌
				{
					// A null value skips parsing and goes straight to the default address.
					addr = (string)m_api["dev,address"] ;
					
					b_bit = false;
					if (Group == "guibitdevice")
					{
						b_bit = true;
						// Nothing in this class enables cmbCellType again.
						cmbCellType.Enabled = false;			// bit address일 때는 type 을 선택할 수 없음
					}

					if (addr != null && m_api.StringToDeviceItem(dev_model, addr,ref da, b_bit) == 0)
					{
						if (Group != "guidsystemdevice" || m_api.IsSystemDeviceItem(da))
						{
							// Uses the formatted form so the prefix checks below see one spelling;
							// its return value is not checked.
							m_api.DeviceItemToString(dev_model,da, ref addr, b_bit);
							if (addr.IndexOf("IMAGE") == 0)
							{
								cmbType.SelectedIndex = 1;
								SetAddressTypeLayout(false);
								// Removes "IMAGE/" (6 characters); the SYSTEM branch removes
								// "SYSTEM/" (7) and the cell branch removes "CELL/" (5).
								addr = addr.Substring(6);
								cmbReg.SelectedItem = addr;
								return 0;
							}
							else if (addr.IndexOf("SYSTEM") == 0)
							{
								cmbType.SelectedIndex = 2;
								SetAddressTypeLayout(false);
								addr = addr.Substring(7);
								cmbReg.SelectedItem = addr;
								return 0;
							}
							else
							{
								cmbType.SelectedIndex = 0;
								SetAddressTypeLayout(true);

								b_valid = true;

								addr = addr.Substring(5);
								// Example trace: "CELL/FLOAT:B12.3" becomes "FLOAT:B12.3", then
								// "B12.3", giving column index 1. The text "12.3" then gives bit 3
								// and row 12.
								if (addr.IndexOf("INT") == 0)
								{
									addr = addr.Substring(4);
									cmbCellType.SelectedIndex = 0;
								}
								else if (addr.IndexOf("FLOAT") == 0)
								{
									addr = addr.Substring(6);
									cmbCellType.SelectedIndex = 1;
								}
								else if (addr.IndexOf("STR") == 0)
								{
									addr = addr.Substring(4);
									cmbCellType.SelectedIndex = 2;
								}
								else
									b_valid = false;

								if (b_valid)
								{
									char col = addr[0];
									addr = addr.Substring(1);
									// Assumes an uppercase letter A to Z to stay within the 26
									// items.
									cmbCellCol.SelectedIndex = col - 'A';
									
									if (Group == "guibitdevice")
									{
										cmbCellBit.Enabled = true;
										
										int bit = 0;
										int period = addr.IndexOf('.');
										if (period != -1)
										{
											// A bit part that is not a number makes int.Parse
											// throw, and the catch below returns failure.
											bit = int.Parse(addr.Substring(period+1));
											cmbCellBit.SelectedIndex = bit;
											addr = addr.Substring(0, period);
										}
									}
									else
									{
										cmbCellBit.SelectedIndex = 0;
										cmbCellBit.Enabled = false;
									}

									// A row above 399 makes NumericUpDown.Value throw
									// ArgumentOutOfRangeException, which is caught below.
									udCellRow.Value = int.Parse(addr);
									cmbType.Focus();
									return 0;
								}
							}
						}
					}

					// 기존 address의 값이 유효하지 않으면 약속된 기본 address로 설정
					byte default_type;
					// Type code passed to GetDefaultAddress: 0 for system, 1 for bit and 2 for the
					// remaining groups.
					if (Group == "guidsystemdevice") default_type = 0;
					else if (Group == "guibitdevice") default_type = 1;
					else default_type = 2;

					if ( m_api.GetDefaultAddress( dev_model, default_type, ref da ) == 0 &&
						m_api.DeviceItemToString( dev_model,da, ref addr, b_bit ) == 0 )
					{
						m_api["dev,address"] = addr;
						// Runs the load path again on the stored default, so the controls are
						// filled by the parsing code above.
						return DoDataExchange( bSave );
					}
				}
			}
			catch
			{
				// Any exception, including a failed parse or a cast, is reported as failure.
				return UInt32.MaxValue;
			}
			return UInt32.MaxValue;
		}

		/// <summary>
		/// image 영역/system 영역 address에 따른 compbobox의 register 명을 결정한다.
		/// </summary>
		private void SetImageRegister()
		{
			// The list is cleared on every call, so a cell address leaves cmbReg empty.
			cmbReg.Items.Clear();		// 기존의 mapping된 register아이템 clear
				
			if (cmbType.SelectedIndex == 0)		// cell address일 때는 register mapping을 수행하지 않는다.
				return;
			else if (cmbType.SelectedIndex == 1)	// image 영역 address 
			{
				if (Group == "guibitdevice")	// bit register를 설정하는 경우 bit 아이템을 mapping
				{
					cmbReg.Items.Add("SoftPause");
					cmbReg.Items.Add("HardPause");
					cmbReg.Items.Add("ImageKnown");
					cmbReg.Items.Add("CommunicationGood");
				}
				else						// image 영역 register 설정
				{
					cmbReg.Items.Add("OffsetX");
					cmbReg.Items.Add("OffsetY");
					cmbReg.Items.Add("ZoomIn");
					cmbReg.Items.Add("ZoomOut");
					cmbReg.Items.Add("SaveVolume");
					cmbReg.Items.Add("SaveIndex");
					cmbReg.Items.Add("DownScale");
				}
			}
			else				// system 영역 address 
			{
				if (Group == "guibitdevice")	// bit register를 설정하는 경우 bit 아이템을 mapping
				{
					cmbReg.Items.Add("Online");
					cmbReg.Items.Add("Live");
					cmbReg.Items.Add("SetEvent0");
					cmbReg.Items.Add("SetEvent1");
					cmbReg.Items.Add("SetEvent2");
					cmbReg.Items.Add("SetEvent3");
					cmbReg.Items.Add("SetEvent4");
					cmbReg.Items.Add("SetEvent5");
					cmbReg.Items.Add("SetEvent6");
					cmbReg.Items.Add("SetEvent7");
					cmbReg.Items.Add("SetEvent8");
				}
				else						// integer register 설정
				{
					cmbReg.Items.Add("JobFileName");
					cmbReg.Items.Add("StoreJobFile");
					cmbReg.Items.Add("StartupJobFile");
					cmbReg.Items.Add("ReturnCode");
				}

			}
			// Reached only for image and system addresses; it selects the first register name.
			cmbReg.SelectedIndex = 0;
		}

		/// <summary>
		/// address type에 따라 combobox의 layout을 설정한다.
		/// address type이 image 영역/system 영역일 때는 image register를 combobox에 mapping한다.
		/// </summary>
		/// <param name="bIsCell">true=cell address</param>
		private void SetAddressTypeLayout(bool bIsCell)
		{
			// Refills cmbReg before it is shown, so its names match the current cmbType and Group.
			SetImageRegister();

			if (bIsCell)		// cell 영역 address
			{
				lblType.Visible = true;
				cmbCellType.Visible = true;
				lblCol.Visible = true;
				cmbCellCol.Visible = true;
				lblRow.Visible = true;
				udCellRow.Visible = true;
				lblCellBit.Visible = true;
				cmbCellBit.Visible = true;
			
				lblName.Visible = false;
				cmbReg.Visible = false;

				// Bit selection is enabled only for guibitdevice; word addresses leave the bit
				// fixed.
				if (Group == "guibitdevice") 	// bit register를 설정하는 경우 bit 설정 활성화 
					cmbCellBit.Enabled = true;
				else
					cmbCellBit.Enabled = false;

			}
			else				// image/system 영역 address
			{
				lblType.Visible = false;
				cmbCellType.Visible = false;
				lblCol.Visible = false;
				cmbCellCol.Visible = false;
				lblRow.Visible = false;
				udCellRow.Visible = false;
				lblCellBit.Visible = false;
				cmbCellBit.Visible = false;

				lblName.Visible = true;
				cmbReg.Visible = true;
			}

		}
		#endregion

		#region control event 처리 함수

		// address type을 변경했을 때,
		private void cmbType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Setting cmbType.SelectedIndex in DoDataExchange may also raise this handler before
			// SetAddressTypeLayout is called there directly.
			SetAddressTypeLayout(cmbType.SelectedIndex == 0);
		}

		#endregion

	}
}
