/*
 * A settings panel for a networked device that moves values between its controls and the property
 * store m_api through DoDataExchange, loading when bSave is false and saving when it is true. On
 * load, each setter fills its control from the store and, while m_IsSummary is set, also hands a
 * summary string to AddSummary. The constructor fills m_TitleTbl with label captions under the
 * same "[node],name" keys the setters use, so a key renamed in one place must be renamed in the
 * other. Zoom and down-scale are stored as numbers derived from combo indexes, the image offsets
 * as signed zero-padded strings, and the name and password are limited to 15 letters, digits, '-'
 * or '_'.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.SOLVIMEX_SYS
{
	/// <summary>
	/// Machine LAN Setting
	/// </summary>
	public class MachineLANControl : BradeVel.BaseClasses.EditDriver.DriverControl
	{
		private System.Windows.Forms.Button bnDefault;
		private System.Windows.Forms.Label lbDestIpAddress;
		private System.Windows.Forms.NumericUpDown udDestPortNo;
		private System.Windows.Forms.Label lbDestPortNo;
		private BradeVel.BaseClasses.EditDriver.IPControl ipControl;
		private System.Windows.Forms.TabControl tabSetting;
		private System.Windows.Forms.NumericUpDown udImgOffsetY;
		private System.Windows.Forms.Label lbImgOffsetY;
		private System.Windows.Forms.NumericUpDown udImgOffsetX;
		private System.Windows.Forms.Label lbImgOffsetX;
		private System.Windows.Forms.Label lbImageOffset;
		private System.Windows.Forms.Label lbZoom;
		private System.Windows.Forms.TextBox txtUsrPasswd;
		private System.Windows.Forms.Label lbUsrPasswd;
		private System.Windows.Forms.TextBox txtUsrName;
		private System.Windows.Forms.Label lbUsrName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lbVideoPort;
		private System.Windows.Forms.NumericUpDown udVideoPort;
		private System.Windows.Forms.TabPage tabEquip;
		private System.Windows.Forms.TabPage tabImage;
		private System.Windows.Forms.ComboBox cmbZoom;
		private System.Windows.Forms.Label lblDownScale;
        private System.Windows.Forms.ComboBox cmbDownScale;

		/// <summary>
		/// Resource strings for the message box shown when the user name is blank.
		/// </summary>
		System.Resources.ResourceManager m_MyrmString;

		public MachineLANControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set string resources.
			string strResManagerName = string.Format( "{0}.String", this.GetType().Namespace );
			// The base name is the control's namespace plus ".String", looked up in the executing
			// assembly.
			m_MyrmString = new ResourceManager( strResManagerName, System.Reflection.Assembly.GetExecutingAssembly() );

			// Each entry pairs a property key with the caption of the label beside its control.
			m_TitleTbl[ string.Format( "[node],{0}", "ipaddress" )] = lbDestIpAddress.Text;
			m_TitleTbl[ string.Format( "[node],{0}", "portno" )] = lbDestPortNo.Text;
			m_TitleTbl[ string.Format( "[node],{0}", "DataChannelPort" )] = lbVideoPort.Text;
			m_TitleTbl[ string.Format( "[node],{0}", "UsrName" )] = lbUsrName.Text;
			m_TitleTbl[ string.Format( "[node],{0}", "UsrPasswd" )] = lbUsrPasswd.Text;
			// Both offset titles join the shared group label with the label of their own axis.
			m_TitleTbl[ string.Format( "[node],{0}", "ImgOffsetX" )] = lbImageOffset.Text + lbImgOffsetX.Text;
			m_TitleTbl[ string.Format( "[node],{0}", "ImgOffsetY" )] = lbImageOffset.Text + lbImgOffsetY.Text;
			m_TitleTbl[ string.Format( "[node],{0}", "CamZoom" )] = lbZoom.Text;
			m_TitleTbl[ string.Format( "[node],{0}", "DownScale" )] = lblDownScale.Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineLANControl));
			this.bnDefault = new System.Windows.Forms.Button();
			this.ipControl = new BradeVel.BaseClasses.EditDriver.IPControl();
			this.udDestPortNo = new System.Windows.Forms.NumericUpDown();
			this.lbDestPortNo = new System.Windows.Forms.Label();
			this.lbDestIpAddress = new System.Windows.Forms.Label();
			this.tabSetting = new System.Windows.Forms.TabControl();
			this.tabEquip = new System.Windows.Forms.TabPage();
			this.lbVideoPort = new System.Windows.Forms.Label();
			this.udVideoPort = new System.Windows.Forms.NumericUpDown();
			this.txtUsrPasswd = new System.Windows.Forms.TextBox();
			this.lbUsrPasswd = new System.Windows.Forms.Label();
			this.txtUsrName = new System.Windows.Forms.TextBox();
			this.lbUsrName = new System.Windows.Forms.Label();
			this.tabImage = new System.Windows.Forms.TabPage();
			this.cmbDownScale = new System.Windows.Forms.ComboBox();
			this.lblDownScale = new System.Windows.Forms.Label();
			this.cmbZoom = new System.Windows.Forms.ComboBox();
			this.lbZoom = new System.Windows.Forms.Label();
			this.udImgOffsetY = new System.Windows.Forms.NumericUpDown();
			this.lbImgOffsetY = new System.Windows.Forms.Label();
			this.udImgOffsetX = new System.Windows.Forms.NumericUpDown();
			this.lbImgOffsetX = new System.Windows.Forms.Label();
			this.lbImageOffset = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).BeginInit();
			this.tabSetting.SuspendLayout();
			this.tabEquip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udVideoPort)).BeginInit();
			this.tabImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udImgOffsetY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udImgOffsetX)).BeginInit();
			this.SuspendLayout();
			// 
			// bnDefault
			// 
			this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
			this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
			this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
			this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
			this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
			this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
			this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
			this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
			this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
			this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
			this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
			this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
			this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
			this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
			this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
			this.bnDefault.Text = resources.GetString("bnDefault.Text");
			this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
			this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// ipControl
			// 
			this.ipControl.AccessibleDescription = resources.GetString("ipControl.AccessibleDescription");
			this.ipControl.AccessibleName = resources.GetString("ipControl.AccessibleName");
			this.ipControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControl.Anchor")));
			this.ipControl.AutoScroll = ((bool)(resources.GetObject("ipControl.AutoScroll")));
			this.ipControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMargin")));
			this.ipControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMinSize")));
			this.ipControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControl.BackgroundImage")));
			this.ipControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControl.Dock")));
			this.ipControl.Enabled = ((bool)(resources.GetObject("ipControl.Enabled")));
			this.ipControl.Font = ((System.Drawing.Font)(resources.GetObject("ipControl.Font")));
			this.ipControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControl.ImeMode")));
			this.ipControl.Location = ((System.Drawing.Point)(resources.GetObject("ipControl.Location")));
			this.ipControl.Name = "ipControl";
			this.ipControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControl.RightToLeft")));
			this.ipControl.Size = ((System.Drawing.Size)(resources.GetObject("ipControl.Size")));
			this.ipControl.TabIndex = ((int)(resources.GetObject("ipControl.TabIndex")));
			this.ipControl.Visible = ((bool)(resources.GetObject("ipControl.Visible")));
			// 
			// udDestPortNo
			// 
			this.udDestPortNo.AccessibleDescription = resources.GetString("udDestPortNo.AccessibleDescription");
			this.udDestPortNo.AccessibleName = resources.GetString("udDestPortNo.AccessibleName");
			this.udDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udDestPortNo.Anchor")));
			this.udDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udDestPortNo.Dock")));
			this.udDestPortNo.Enabled = ((bool)(resources.GetObject("udDestPortNo.Enabled")));
			this.udDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("udDestPortNo.Font")));
			this.udDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udDestPortNo.ImeMode")));
			this.udDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("udDestPortNo.Location")));
			this.udDestPortNo.Maximum = new decimal(new int[] {
			                                                  	65535,
			                                                  	0,
			                                                  	0,
			                                                  	0});
			this.udDestPortNo.Minimum = new decimal(new int[] {
			                                                  	1,
			                                                  	0,
			                                                  	0,
			                                                  	0});
			this.udDestPortNo.Name = "udDestPortNo";
			this.udDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udDestPortNo.RightToLeft")));
			this.udDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("udDestPortNo.Size")));
			this.udDestPortNo.TabIndex = ((int)(resources.GetObject("udDestPortNo.TabIndex")));
			this.udDestPortNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udDestPortNo.TextAlign")));
			this.udDestPortNo.ThousandsSeparator = ((bool)(resources.GetObject("udDestPortNo.ThousandsSeparator")));
			this.udDestPortNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udDestPortNo.UpDownAlign")));
			this.udDestPortNo.Value = new decimal(new int[] {
			                                                	502,
			                                                	0,
			                                                	0,
			                                                	0});
			this.udDestPortNo.Visible = ((bool)(resources.GetObject("udDestPortNo.Visible")));
			// 
			// lbDestPortNo
			// 
			this.lbDestPortNo.AccessibleDescription = resources.GetString("lbDestPortNo.AccessibleDescription");
			this.lbDestPortNo.AccessibleName = resources.GetString("lbDestPortNo.AccessibleName");
			this.lbDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestPortNo.Anchor")));
			this.lbDestPortNo.AutoSize = ((bool)(resources.GetObject("lbDestPortNo.AutoSize")));
			this.lbDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestPortNo.Dock")));
			this.lbDestPortNo.Enabled = ((bool)(resources.GetObject("lbDestPortNo.Enabled")));
			this.lbDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("lbDestPortNo.Font")));
			this.lbDestPortNo.Image = ((System.Drawing.Image)(resources.GetObject("lbDestPortNo.Image")));
			this.lbDestPortNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.ImageAlign")));
			this.lbDestPortNo.ImageIndex = ((int)(resources.GetObject("lbDestPortNo.ImageIndex")));
			this.lbDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestPortNo.ImeMode")));
			this.lbDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("lbDestPortNo.Location")));
			this.lbDestPortNo.Name = "lbDestPortNo";
			this.lbDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestPortNo.RightToLeft")));
			this.lbDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("lbDestPortNo.Size")));
			this.lbDestPortNo.TabIndex = ((int)(resources.GetObject("lbDestPortNo.TabIndex")));
			this.lbDestPortNo.Text = resources.GetString("lbDestPortNo.Text");
			this.lbDestPortNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.TextAlign")));
			this.lbDestPortNo.Visible = ((bool)(resources.GetObject("lbDestPortNo.Visible")));
			// 
			// lbDestIpAddress
			// 
			this.lbDestIpAddress.AccessibleDescription = resources.GetString("lbDestIpAddress.AccessibleDescription");
			this.lbDestIpAddress.AccessibleName = resources.GetString("lbDestIpAddress.AccessibleName");
			this.lbDestIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestIpAddress.Anchor")));
			this.lbDestIpAddress.AutoSize = ((bool)(resources.GetObject("lbDestIpAddress.AutoSize")));
			this.lbDestIpAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestIpAddress.Dock")));
			this.lbDestIpAddress.Enabled = ((bool)(resources.GetObject("lbDestIpAddress.Enabled")));
			this.lbDestIpAddress.Font = ((System.Drawing.Font)(resources.GetObject("lbDestIpAddress.Font")));
			this.lbDestIpAddress.Image = ((System.Drawing.Image)(resources.GetObject("lbDestIpAddress.Image")));
			this.lbDestIpAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddress.ImageAlign")));
			this.lbDestIpAddress.ImageIndex = ((int)(resources.GetObject("lbDestIpAddress.ImageIndex")));
			this.lbDestIpAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestIpAddress.ImeMode")));
			this.lbDestIpAddress.Location = ((System.Drawing.Point)(resources.GetObject("lbDestIpAddress.Location")));
			this.lbDestIpAddress.Name = "lbDestIpAddress";
			this.lbDestIpAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestIpAddress.RightToLeft")));
			this.lbDestIpAddress.Size = ((System.Drawing.Size)(resources.GetObject("lbDestIpAddress.Size")));
			this.lbDestIpAddress.TabIndex = ((int)(resources.GetObject("lbDestIpAddress.TabIndex")));
			this.lbDestIpAddress.Text = resources.GetString("lbDestIpAddress.Text");
			this.lbDestIpAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddress.TextAlign")));
			this.lbDestIpAddress.Visible = ((bool)(resources.GetObject("lbDestIpAddress.Visible")));
			// 
			// tabSetting
			// 
			this.tabSetting.AccessibleDescription = resources.GetString("tabSetting.AccessibleDescription");
			this.tabSetting.AccessibleName = resources.GetString("tabSetting.AccessibleName");
			this.tabSetting.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabSetting.Alignment")));
			this.tabSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabSetting.Anchor")));
			this.tabSetting.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabSetting.Appearance")));
			this.tabSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabSetting.BackgroundImage")));
			this.tabSetting.Controls.Add(this.tabEquip);
			this.tabSetting.Controls.Add(this.tabImage);
			this.tabSetting.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabSetting.Dock")));
			this.tabSetting.Enabled = ((bool)(resources.GetObject("tabSetting.Enabled")));
			this.tabSetting.Font = ((System.Drawing.Font)(resources.GetObject("tabSetting.Font")));
			this.tabSetting.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabSetting.ImeMode")));
			this.tabSetting.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabSetting.ItemSize")));
			this.tabSetting.Location = ((System.Drawing.Point)(resources.GetObject("tabSetting.Location")));
			this.tabSetting.Name = "tabSetting";
			this.tabSetting.Padding = ((System.Drawing.Point)(resources.GetObject("tabSetting.Padding")));
			this.tabSetting.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabSetting.RightToLeft")));
			this.tabSetting.SelectedIndex = 0;
			this.tabSetting.ShowToolTips = ((bool)(resources.GetObject("tabSetting.ShowToolTips")));
			this.tabSetting.Size = ((System.Drawing.Size)(resources.GetObject("tabSetting.Size")));
			this.tabSetting.TabIndex = ((int)(resources.GetObject("tabSetting.TabIndex")));
			this.tabSetting.Text = resources.GetString("tabSetting.Text");
			this.tabSetting.Visible = ((bool)(resources.GetObject("tabSetting.Visible")));
			// 
			// tabEquip
			// 
			this.tabEquip.AccessibleDescription = resources.GetString("tabEquip.AccessibleDescription");
			this.tabEquip.AccessibleName = resources.GetString("tabEquip.AccessibleName");
			this.tabEquip.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabEquip.Anchor")));
			this.tabEquip.AutoScroll = ((bool)(resources.GetObject("tabEquip.AutoScroll")));
			this.tabEquip.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabEquip.AutoScrollMargin")));
			this.tabEquip.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabEquip.AutoScrollMinSize")));
			this.tabEquip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabEquip.BackgroundImage")));
			this.tabEquip.Controls.Add(this.lbVideoPort);
			this.tabEquip.Controls.Add(this.udVideoPort);
			this.tabEquip.Controls.Add(this.txtUsrPasswd);
			this.tabEquip.Controls.Add(this.lbUsrPasswd);
			this.tabEquip.Controls.Add(this.txtUsrName);
			this.tabEquip.Controls.Add(this.lbUsrName);
			this.tabEquip.Controls.Add(this.lbDestIpAddress);
			this.tabEquip.Controls.Add(this.ipControl);
			this.tabEquip.Controls.Add(this.lbDestPortNo);
			this.tabEquip.Controls.Add(this.udDestPortNo);
			this.tabEquip.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabEquip.Dock")));
			this.tabEquip.Enabled = ((bool)(resources.GetObject("tabEquip.Enabled")));
			this.tabEquip.Font = ((System.Drawing.Font)(resources.GetObject("tabEquip.Font")));
			this.tabEquip.ImageIndex = ((int)(resources.GetObject("tabEquip.ImageIndex")));
			this.tabEquip.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabEquip.ImeMode")));
			this.tabEquip.Location = ((System.Drawing.Point)(resources.GetObject("tabEquip.Location")));
			this.tabEquip.Name = "tabEquip";
			this.tabEquip.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabEquip.RightToLeft")));
			this.tabEquip.Size = ((System.Drawing.Size)(resources.GetObject("tabEquip.Size")));
			this.tabEquip.TabIndex = ((int)(resources.GetObject("tabEquip.TabIndex")));
			this.tabEquip.Text = resources.GetString("tabEquip.Text");
			this.tabEquip.ToolTipText = resources.GetString("tabEquip.ToolTipText");
			this.tabEquip.Visible = ((bool)(resources.GetObject("tabEquip.Visible")));
			// 
			// lbVideoPort
			// 
			this.lbVideoPort.AccessibleDescription = resources.GetString("lbVideoPort.AccessibleDescription");
			this.lbVideoPort.AccessibleName = resources.GetString("lbVideoPort.AccessibleName");
			this.lbVideoPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbVideoPort.Anchor")));
			this.lbVideoPort.AutoSize = ((bool)(resources.GetObject("lbVideoPort.AutoSize")));
			this.lbVideoPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbVideoPort.Dock")));
			this.lbVideoPort.Enabled = ((bool)(resources.GetObject("lbVideoPort.Enabled")));
			this.lbVideoPort.Font = ((System.Drawing.Font)(resources.GetObject("lbVideoPort.Font")));
			this.lbVideoPort.Image = ((System.Drawing.Image)(resources.GetObject("lbVideoPort.Image")));
			this.lbVideoPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbVideoPort.ImageAlign")));
			this.lbVideoPort.ImageIndex = ((int)(resources.GetObject("lbVideoPort.ImageIndex")));
			this.lbVideoPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbVideoPort.ImeMode")));
			this.lbVideoPort.Location = ((System.Drawing.Point)(resources.GetObject("lbVideoPort.Location")));
			this.lbVideoPort.Name = "lbVideoPort";
			this.lbVideoPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbVideoPort.RightToLeft")));
			this.lbVideoPort.Size = ((System.Drawing.Size)(resources.GetObject("lbVideoPort.Size")));
			this.lbVideoPort.TabIndex = ((int)(resources.GetObject("lbVideoPort.TabIndex")));
			this.lbVideoPort.Text = resources.GetString("lbVideoPort.Text");
			this.lbVideoPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbVideoPort.TextAlign")));
			this.lbVideoPort.Visible = ((bool)(resources.GetObject("lbVideoPort.Visible")));
			// 
			// udVideoPort
			// 
			this.udVideoPort.AccessibleDescription = resources.GetString("udVideoPort.AccessibleDescription");
			this.udVideoPort.AccessibleName = resources.GetString("udVideoPort.AccessibleName");
			this.udVideoPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udVideoPort.Anchor")));
			this.udVideoPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udVideoPort.Dock")));
			this.udVideoPort.Enabled = ((bool)(resources.GetObject("udVideoPort.Enabled")));
			this.udVideoPort.Font = ((System.Drawing.Font)(resources.GetObject("udVideoPort.Font")));
			this.udVideoPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udVideoPort.ImeMode")));
			this.udVideoPort.Location = ((System.Drawing.Point)(resources.GetObject("udVideoPort.Location")));
			this.udVideoPort.Maximum = new decimal(new int[] {
			                                                 	65535,
			                                                 	0,
			                                                 	0,
			                                                 	0});
			this.udVideoPort.Minimum = new decimal(new int[] {
			                                                 	1,
			                                                 	0,
			                                                 	0,
			                                                 	0});
			this.udVideoPort.Name = "udVideoPort";
			this.udVideoPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udVideoPort.RightToLeft")));
			this.udVideoPort.Size = ((System.Drawing.Size)(resources.GetObject("udVideoPort.Size")));
			this.udVideoPort.TabIndex = ((int)(resources.GetObject("udVideoPort.TabIndex")));
			this.udVideoPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udVideoPort.TextAlign")));
			this.udVideoPort.ThousandsSeparator = ((bool)(resources.GetObject("udVideoPort.ThousandsSeparator")));
			this.udVideoPort.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udVideoPort.UpDownAlign")));
			this.udVideoPort.Value = new decimal(new int[] {
			                                               	50000,
			                                               	0,
			                                               	0,
			                                               	0});
			this.udVideoPort.Visible = ((bool)(resources.GetObject("udVideoPort.Visible")));
			// 
			// txtUsrPasswd
			// 
			this.txtUsrPasswd.AccessibleDescription = resources.GetString("txtUsrPasswd.AccessibleDescription");
			this.txtUsrPasswd.AccessibleName = resources.GetString("txtUsrPasswd.AccessibleName");
			this.txtUsrPasswd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtUsrPasswd.Anchor")));
			this.txtUsrPasswd.AutoSize = ((bool)(resources.GetObject("txtUsrPasswd.AutoSize")));
			this.txtUsrPasswd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtUsrPasswd.BackgroundImage")));
			this.txtUsrPasswd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtUsrPasswd.Dock")));
			this.txtUsrPasswd.Enabled = ((bool)(resources.GetObject("txtUsrPasswd.Enabled")));
			this.txtUsrPasswd.Font = ((System.Drawing.Font)(resources.GetObject("txtUsrPasswd.Font")));
			this.txtUsrPasswd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtUsrPasswd.ImeMode")));
			this.txtUsrPasswd.Location = ((System.Drawing.Point)(resources.GetObject("txtUsrPasswd.Location")));
			this.txtUsrPasswd.MaxLength = ((int)(resources.GetObject("txtUsrPasswd.MaxLength")));
			this.txtUsrPasswd.Multiline = ((bool)(resources.GetObject("txtUsrPasswd.Multiline")));
			this.txtUsrPasswd.Name = "txtUsrPasswd";
			this.txtUsrPasswd.PasswordChar = ((char)(resources.GetObject("txtUsrPasswd.PasswordChar")));
			this.txtUsrPasswd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtUsrPasswd.RightToLeft")));
			this.txtUsrPasswd.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtUsrPasswd.ScrollBars")));
			this.txtUsrPasswd.Size = ((System.Drawing.Size)(resources.GetObject("txtUsrPasswd.Size")));
			this.txtUsrPasswd.TabIndex = ((int)(resources.GetObject("txtUsrPasswd.TabIndex")));
			this.txtUsrPasswd.Text = resources.GetString("txtUsrPasswd.Text");
			this.txtUsrPasswd.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtUsrPasswd.TextAlign")));
			this.txtUsrPasswd.Visible = ((bool)(resources.GetObject("txtUsrPasswd.Visible")));
			this.txtUsrPasswd.WordWrap = ((bool)(resources.GetObject("txtUsrPasswd.WordWrap")));
			this.txtUsrPasswd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsrPasswd_KeyPress);
			this.txtUsrPasswd.TextChanged += new System.EventHandler(this.txtUsrPasswd_TextChanged);
			// 
			// lbUsrPasswd
			// 
			this.lbUsrPasswd.AccessibleDescription = resources.GetString("lbUsrPasswd.AccessibleDescription");
			this.lbUsrPasswd.AccessibleName = resources.GetString("lbUsrPasswd.AccessibleName");
			this.lbUsrPasswd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbUsrPasswd.Anchor")));
			this.lbUsrPasswd.AutoSize = ((bool)(resources.GetObject("lbUsrPasswd.AutoSize")));
			this.lbUsrPasswd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbUsrPasswd.Dock")));
			this.lbUsrPasswd.Enabled = ((bool)(resources.GetObject("lbUsrPasswd.Enabled")));
			this.lbUsrPasswd.Font = ((System.Drawing.Font)(resources.GetObject("lbUsrPasswd.Font")));
			this.lbUsrPasswd.Image = ((System.Drawing.Image)(resources.GetObject("lbUsrPasswd.Image")));
			this.lbUsrPasswd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUsrPasswd.ImageAlign")));
			this.lbUsrPasswd.ImageIndex = ((int)(resources.GetObject("lbUsrPasswd.ImageIndex")));
			this.lbUsrPasswd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbUsrPasswd.ImeMode")));
			this.lbUsrPasswd.Location = ((System.Drawing.Point)(resources.GetObject("lbUsrPasswd.Location")));
			this.lbUsrPasswd.Name = "lbUsrPasswd";
			this.lbUsrPasswd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbUsrPasswd.RightToLeft")));
			this.lbUsrPasswd.Size = ((System.Drawing.Size)(resources.GetObject("lbUsrPasswd.Size")));
			this.lbUsrPasswd.TabIndex = ((int)(resources.GetObject("lbUsrPasswd.TabIndex")));
			this.lbUsrPasswd.Text = resources.GetString("lbUsrPasswd.Text");
			this.lbUsrPasswd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUsrPasswd.TextAlign")));
			this.lbUsrPasswd.Visible = ((bool)(resources.GetObject("lbUsrPasswd.Visible")));
			// 
			// txtUsrName
			// 
			this.txtUsrName.AccessibleDescription = resources.GetString("txtUsrName.AccessibleDescription");
			this.txtUsrName.AccessibleName = resources.GetString("txtUsrName.AccessibleName");
			this.txtUsrName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtUsrName.Anchor")));
			this.txtUsrName.AutoSize = ((bool)(resources.GetObject("txtUsrName.AutoSize")));
			this.txtUsrName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtUsrName.BackgroundImage")));
			this.txtUsrName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtUsrName.Dock")));
			this.txtUsrName.Enabled = ((bool)(resources.GetObject("txtUsrName.Enabled")));
			this.txtUsrName.Font = ((System.Drawing.Font)(resources.GetObject("txtUsrName.Font")));
			this.txtUsrName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtUsrName.ImeMode")));
			this.txtUsrName.Location = ((System.Drawing.Point)(resources.GetObject("txtUsrName.Location")));
			this.txtUsrName.MaxLength = ((int)(resources.GetObject("txtUsrName.MaxLength")));
			this.txtUsrName.Multiline = ((bool)(resources.GetObject("txtUsrName.Multiline")));
			this.txtUsrName.Name = "txtUsrName";
			this.txtUsrName.PasswordChar = ((char)(resources.GetObject("txtUsrName.PasswordChar")));
			this.txtUsrName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtUsrName.RightToLeft")));
			this.txtUsrName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtUsrName.ScrollBars")));
			this.txtUsrName.Size = ((System.Drawing.Size)(resources.GetObject("txtUsrName.Size")));
			this.txtUsrName.TabIndex = ((int)(resources.GetObject("txtUsrName.TabIndex")));
			this.txtUsrName.Text = resources.GetString("txtUsrName.Text");
			this.txtUsrName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtUsrName.TextAlign")));
			this.txtUsrName.Visible = ((bool)(resources.GetObject("txtUsrName.Visible")));
			this.txtUsrName.WordWrap = ((bool)(resources.GetObject("txtUsrName.WordWrap")));
			this.txtUsrName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsrName_KeyPress);
			this.txtUsrName.TextChanged += new System.EventHandler(this.txtUsrName_TextChanged);
			// 
			// lbUsrName
			// 
			this.lbUsrName.AccessibleDescription = resources.GetString("lbUsrName.AccessibleDescription");
			this.lbUsrName.AccessibleName = resources.GetString("lbUsrName.AccessibleName");
			this.lbUsrName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbUsrName.Anchor")));
			this.lbUsrName.AutoSize = ((bool)(resources.GetObject("lbUsrName.AutoSize")));
			this.lbUsrName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbUsrName.Dock")));
			this.lbUsrName.Enabled = ((bool)(resources.GetObject("lbUsrName.Enabled")));
			this.lbUsrName.Font = ((System.Drawing.Font)(resources.GetObject("lbUsrName.Font")));
			this.lbUsrName.Image = ((System.Drawing.Image)(resources.GetObject("lbUsrName.Image")));
			this.lbUsrName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUsrName.ImageAlign")));
			this.lbUsrName.ImageIndex = ((int)(resources.GetObject("lbUsrName.ImageIndex")));
			this.lbUsrName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbUsrName.ImeMode")));
			this.lbUsrName.Location = ((System.Drawing.Point)(resources.GetObject("lbUsrName.Location")));
			this.lbUsrName.Name = "lbUsrName";
			this.lbUsrName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbUsrName.RightToLeft")));
			this.lbUsrName.Size = ((System.Drawing.Size)(resources.GetObject("lbUsrName.Size")));
			this.lbUsrName.TabIndex = ((int)(resources.GetObject("lbUsrName.TabIndex")));
			this.lbUsrName.Text = resources.GetString("lbUsrName.Text");
			this.lbUsrName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUsrName.TextAlign")));
			this.lbUsrName.Visible = ((bool)(resources.GetObject("lbUsrName.Visible")));
			// 
			// tabImage
			// 
			this.tabImage.AccessibleDescription = resources.GetString("tabImage.AccessibleDescription");
			this.tabImage.AccessibleName = resources.GetString("tabImage.AccessibleName");
			this.tabImage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabImage.Anchor")));
			this.tabImage.AutoScroll = ((bool)(resources.GetObject("tabImage.AutoScroll")));
			this.tabImage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabImage.AutoScrollMargin")));
			this.tabImage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabImage.AutoScrollMinSize")));
			this.tabImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabImage.BackgroundImage")));
			this.tabImage.Controls.Add(this.cmbDownScale);
			this.tabImage.Controls.Add(this.lblDownScale);
			this.tabImage.Controls.Add(this.cmbZoom);
			this.tabImage.Controls.Add(this.lbZoom);
			this.tabImage.Controls.Add(this.udImgOffsetY);
			this.tabImage.Controls.Add(this.lbImgOffsetY);
			this.tabImage.Controls.Add(this.udImgOffsetX);
			this.tabImage.Controls.Add(this.lbImgOffsetX);
			this.tabImage.Controls.Add(this.lbImageOffset);
			this.tabImage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabImage.Dock")));
			this.tabImage.Enabled = ((bool)(resources.GetObject("tabImage.Enabled")));
			this.tabImage.Font = ((System.Drawing.Font)(resources.GetObject("tabImage.Font")));
			this.tabImage.ImageIndex = ((int)(resources.GetObject("tabImage.ImageIndex")));
			this.tabImage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabImage.ImeMode")));
			this.tabImage.Location = ((System.Drawing.Point)(resources.GetObject("tabImage.Location")));
			this.tabImage.Name = "tabImage";
			this.tabImage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabImage.RightToLeft")));
			this.tabImage.Size = ((System.Drawing.Size)(resources.GetObject("tabImage.Size")));
			this.tabImage.TabIndex = ((int)(resources.GetObject("tabImage.TabIndex")));
			this.tabImage.Text = resources.GetString("tabImage.Text");
			this.tabImage.ToolTipText = resources.GetString("tabImage.ToolTipText");
			this.tabImage.Visible = ((bool)(resources.GetObject("tabImage.Visible")));
			// 
			// cmbDownScale
			// 
			this.cmbDownScale.AccessibleDescription = resources.GetString("cmbDownScale.AccessibleDescription");
			this.cmbDownScale.AccessibleName = resources.GetString("cmbDownScale.AccessibleName");
			this.cmbDownScale.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbDownScale.Anchor")));
			this.cmbDownScale.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbDownScale.BackgroundImage")));
			this.cmbDownScale.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbDownScale.Dock")));
			this.cmbDownScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDownScale.Enabled = ((bool)(resources.GetObject("cmbDownScale.Enabled")));
			this.cmbDownScale.Font = ((System.Drawing.Font)(resources.GetObject("cmbDownScale.Font")));
			this.cmbDownScale.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbDownScale.ImeMode")));
			this.cmbDownScale.IntegralHeight = ((bool)(resources.GetObject("cmbDownScale.IntegralHeight")));
			this.cmbDownScale.ItemHeight = ((int)(resources.GetObject("cmbDownScale.ItemHeight")));
			this.cmbDownScale.Items.AddRange(new object[] {
			                                              	resources.GetString("cmbDownScale.Items"),
			                                              	resources.GetString("cmbDownScale.Items1"),
			                                              	resources.GetString("cmbDownScale.Items2")});
			this.cmbDownScale.Location = ((System.Drawing.Point)(resources.GetObject("cmbDownScale.Location")));
			this.cmbDownScale.MaxDropDownItems = ((int)(resources.GetObject("cmbDownScale.MaxDropDownItems")));
			this.cmbDownScale.MaxLength = ((int)(resources.GetObject("cmbDownScale.MaxLength")));
			this.cmbDownScale.Name = "cmbDownScale";
			this.cmbDownScale.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbDownScale.RightToLeft")));
			this.cmbDownScale.Size = ((System.Drawing.Size)(resources.GetObject("cmbDownScale.Size")));
			this.cmbDownScale.TabIndex = ((int)(resources.GetObject("cmbDownScale.TabIndex")));
			this.cmbDownScale.Text = resources.GetString("cmbDownScale.Text");
			this.cmbDownScale.Visible = ((bool)(resources.GetObject("cmbDownScale.Visible")));
			// 
			// lblDownScale
			// 
			this.lblDownScale.AccessibleDescription = resources.GetString("lblDownScale.AccessibleDescription");
			this.lblDownScale.AccessibleName = resources.GetString("lblDownScale.AccessibleName");
			this.lblDownScale.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDownScale.Anchor")));
			this.lblDownScale.AutoSize = ((bool)(resources.GetObject("lblDownScale.AutoSize")));
			this.lblDownScale.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDownScale.Dock")));
			this.lblDownScale.Enabled = ((bool)(resources.GetObject("lblDownScale.Enabled")));
			this.lblDownScale.Font = ((System.Drawing.Font)(resources.GetObject("lblDownScale.Font")));
			this.lblDownScale.Image = ((System.Drawing.Image)(resources.GetObject("lblDownScale.Image")));
			this.lblDownScale.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDownScale.ImageAlign")));
			this.lblDownScale.ImageIndex = ((int)(resources.GetObject("lblDownScale.ImageIndex")));
			this.lblDownScale.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDownScale.ImeMode")));
			this.lblDownScale.Location = ((System.Drawing.Point)(resources.GetObject("lblDownScale.Location")));
			this.lblDownScale.Name = "lblDownScale";
			this.lblDownScale.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDownScale.RightToLeft")));
			this.lblDownScale.Size = ((System.Drawing.Size)(resources.GetObject("lblDownScale.Size")));
			this.lblDownScale.TabIndex = ((int)(resources.GetObject("lblDownScale.TabIndex")));
			this.lblDownScale.Text = resources.GetString("lblDownScale.Text");
			this.lblDownScale.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDownScale.TextAlign")));
			this.lblDownScale.Visible = ((bool)(resources.GetObject("lblDownScale.Visible")));
			// 
			// cmbZoom
			// 
			this.cmbZoom.AccessibleDescription = resources.GetString("cmbZoom.AccessibleDescription");
			this.cmbZoom.AccessibleName = resources.GetString("cmbZoom.AccessibleName");
			this.cmbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbZoom.Anchor")));
			this.cmbZoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbZoom.BackgroundImage")));
			this.cmbZoom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbZoom.Dock")));
			this.cmbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZoom.Enabled = ((bool)(resources.GetObject("cmbZoom.Enabled")));
			this.cmbZoom.Font = ((System.Drawing.Font)(resources.GetObject("cmbZoom.Font")));
			this.cmbZoom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbZoom.ImeMode")));
			this.cmbZoom.IntegralHeight = ((bool)(resources.GetObject("cmbZoom.IntegralHeight")));
			this.cmbZoom.ItemHeight = ((int)(resources.GetObject("cmbZoom.ItemHeight")));
			this.cmbZoom.Items.AddRange(new object[] {
			                                         	resources.GetString("cmbZoom.Items"),
			                                         	resources.GetString("cmbZoom.Items1"),
			                                         	resources.GetString("cmbZoom.Items2"),
			                                         	resources.GetString("cmbZoom.Items3"),
			                                         	resources.GetString("cmbZoom.Items4"),
			                                         	resources.GetString("cmbZoom.Items5"),
			                                         	resources.GetString("cmbZoom.Items6"),
			                                         	resources.GetString("cmbZoom.Items7"),
			                                         	resources.GetString("cmbZoom.Items8"),
			                                         	resources.GetString("cmbZoom.Items9"),
			                                         	resources.GetString("cmbZoom.Items10"),
			                                         	resources.GetString("cmbZoom.Items11"),
			                                         	resources.GetString("cmbZoom.Items12"),
			                                         	resources.GetString("cmbZoom.Items13"),
			                                         	resources.GetString("cmbZoom.Items14"),
			                                         	resources.GetString("cmbZoom.Items15"),
			                                         	resources.GetString("cmbZoom.Items16"),
			                                         	resources.GetString("cmbZoom.Items17"),
			                                         	resources.GetString("cmbZoom.Items18"),
			                                         	resources.GetString("cmbZoom.Items19"),
			                                         	resources.GetString("cmbZoom.Items20"),
			                                         	resources.GetString("cmbZoom.Items21"),
			                                         	resources.GetString("cmbZoom.Items22"),
			                                         	resources.GetString("cmbZoom.Items23"),
			                                         	resources.GetString("cmbZoom.Items24"),
			                                         	resources.GetString("cmbZoom.Items25"),
			                                         	resources.GetString("cmbZoom.Items26"),
			                                         	resources.GetString("cmbZoom.Items27"),
			                                         	resources.GetString("cmbZoom.Items28"),
			                                         	resources.GetString("cmbZoom.Items29"),
			                                         	resources.GetString("cmbZoom.Items30"),
			                                         	resources.GetString("cmbZoom.Items31"),
			                                         	resources.GetString("cmbZoom.Items32"),
			                                         	resources.GetString("cmbZoom.Items33"),
			                                         	resources.GetString("cmbZoom.Items34")});
			this.cmbZoom.Location = ((System.Drawing.Point)(resources.GetObject("cmbZoom.Location")));
			this.cmbZoom.MaxDropDownItems = ((int)(resources.GetObject("cmbZoom.MaxDropDownItems")));
			this.cmbZoom.MaxLength = ((int)(resources.GetObject("cmbZoom.MaxLength")));
			this.cmbZoom.Name = "cmbZoom";
			this.cmbZoom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbZoom.RightToLeft")));
			this.cmbZoom.Size = ((System.Drawing.Size)(resources.GetObject("cmbZoom.Size")));
			this.cmbZoom.TabIndex = ((int)(resources.GetObject("cmbZoom.TabIndex")));
			this.cmbZoom.Text = resources.GetString("cmbZoom.Text");
			this.cmbZoom.Visible = ((bool)(resources.GetObject("cmbZoom.Visible")));
			// 
			// lbZoom
			// 
			this.lbZoom.AccessibleDescription = resources.GetString("lbZoom.AccessibleDescription");
			this.lbZoom.AccessibleName = resources.GetString("lbZoom.AccessibleName");
			this.lbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbZoom.Anchor")));
			this.lbZoom.AutoSize = ((bool)(resources.GetObject("lbZoom.AutoSize")));
			this.lbZoom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbZoom.Dock")));
			this.lbZoom.Enabled = ((bool)(resources.GetObject("lbZoom.Enabled")));
			this.lbZoom.Font = ((System.Drawing.Font)(resources.GetObject("lbZoom.Font")));
			this.lbZoom.Image = ((System.Drawing.Image)(resources.GetObject("lbZoom.Image")));
			this.lbZoom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbZoom.ImageAlign")));
			this.lbZoom.ImageIndex = ((int)(resources.GetObject("lbZoom.ImageIndex")));
			this.lbZoom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbZoom.ImeMode")));
			this.lbZoom.Location = ((System.Drawing.Point)(resources.GetObject("lbZoom.Location")));
			this.lbZoom.Name = "lbZoom";
			this.lbZoom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbZoom.RightToLeft")));
			this.lbZoom.Size = ((System.Drawing.Size)(resources.GetObject("lbZoom.Size")));
			this.lbZoom.TabIndex = ((int)(resources.GetObject("lbZoom.TabIndex")));
			this.lbZoom.Text = resources.GetString("lbZoom.Text");
			this.lbZoom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbZoom.TextAlign")));
			this.lbZoom.Visible = ((bool)(resources.GetObject("lbZoom.Visible")));
			// 
			// udImgOffsetY
			// 
			this.udImgOffsetY.AccessibleDescription = resources.GetString("udImgOffsetY.AccessibleDescription");
			this.udImgOffsetY.AccessibleName = resources.GetString("udImgOffsetY.AccessibleName");
			this.udImgOffsetY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udImgOffsetY.Anchor")));
			this.udImgOffsetY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udImgOffsetY.Dock")));
			this.udImgOffsetY.Enabled = ((bool)(resources.GetObject("udImgOffsetY.Enabled")));
			this.udImgOffsetY.Font = ((System.Drawing.Font)(resources.GetObject("udImgOffsetY.Font")));
			this.udImgOffsetY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udImgOffsetY.ImeMode")));
			this.udImgOffsetY.Location = ((System.Drawing.Point)(resources.GetObject("udImgOffsetY.Location")));
			this.udImgOffsetY.Maximum = new decimal(new int[] {
			                                                  	32767,
			                                                  	0,
			                                                  	0,
			                                                  	0});
			this.udImgOffsetY.Minimum = new decimal(new int[] {
			                                                  	32768,
			                                                  	0,
			                                                  	0,
			                                                  	-2147483648});
			this.udImgOffsetY.Name = "udImgOffsetY";
			this.udImgOffsetY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udImgOffsetY.RightToLeft")));
			this.udImgOffsetY.Size = ((System.Drawing.Size)(resources.GetObject("udImgOffsetY.Size")));
			this.udImgOffsetY.TabIndex = ((int)(resources.GetObject("udImgOffsetY.TabIndex")));
			this.udImgOffsetY.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udImgOffsetY.TextAlign")));
			this.udImgOffsetY.ThousandsSeparator = ((bool)(resources.GetObject("udImgOffsetY.ThousandsSeparator")));
			this.udImgOffsetY.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udImgOffsetY.UpDownAlign")));
			this.udImgOffsetY.Visible = ((bool)(resources.GetObject("udImgOffsetY.Visible")));
			// 
			// lbImgOffsetY
			// 
			this.lbImgOffsetY.AccessibleDescription = resources.GetString("lbImgOffsetY.AccessibleDescription");
			this.lbImgOffsetY.AccessibleName = resources.GetString("lbImgOffsetY.AccessibleName");
			this.lbImgOffsetY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbImgOffsetY.Anchor")));
			this.lbImgOffsetY.AutoSize = ((bool)(resources.GetObject("lbImgOffsetY.AutoSize")));
			this.lbImgOffsetY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbImgOffsetY.Dock")));
			this.lbImgOffsetY.Enabled = ((bool)(resources.GetObject("lbImgOffsetY.Enabled")));
			this.lbImgOffsetY.Font = ((System.Drawing.Font)(resources.GetObject("lbImgOffsetY.Font")));
			this.lbImgOffsetY.Image = ((System.Drawing.Image)(resources.GetObject("lbImgOffsetY.Image")));
			this.lbImgOffsetY.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbImgOffsetY.ImageAlign")));
			this.lbImgOffsetY.ImageIndex = ((int)(resources.GetObject("lbImgOffsetY.ImageIndex")));
			this.lbImgOffsetY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbImgOffsetY.ImeMode")));
			this.lbImgOffsetY.Location = ((System.Drawing.Point)(resources.GetObject("lbImgOffsetY.Location")));
			this.lbImgOffsetY.Name = "lbImgOffsetY";
			this.lbImgOffsetY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbImgOffsetY.RightToLeft")));
			this.lbImgOffsetY.Size = ((System.Drawing.Size)(resources.GetObject("lbImgOffsetY.Size")));
			this.lbImgOffsetY.TabIndex = ((int)(resources.GetObject("lbImgOffsetY.TabIndex")));
			this.lbImgOffsetY.Text = resources.GetString("lbImgOffsetY.Text");
			this.lbImgOffsetY.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbImgOffsetY.TextAlign")));
			this.lbImgOffsetY.Visible = ((bool)(resources.GetObject("lbImgOffsetY.Visible")));
			// 
			// udImgOffsetX
			// 
			this.udImgOffsetX.AccessibleDescription = resources.GetString("udImgOffsetX.AccessibleDescription");
			this.udImgOffsetX.AccessibleName = resources.GetString("udImgOffsetX.AccessibleName");
			this.udImgOffsetX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udImgOffsetX.Anchor")));
			this.udImgOffsetX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udImgOffsetX.Dock")));
			this.udImgOffsetX.Enabled = ((bool)(resources.GetObject("udImgOffsetX.Enabled")));
			this.udImgOffsetX.Font = ((System.Drawing.Font)(resources.GetObject("udImgOffsetX.Font")));
			this.udImgOffsetX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udImgOffsetX.ImeMode")));
			this.udImgOffsetX.Location = ((System.Drawing.Point)(resources.GetObject("udImgOffsetX.Location")));
			this.udImgOffsetX.Maximum = new decimal(new int[] {
			                                                  	32767,
			                                                  	0,
			                                                  	0,
			                                                  	0});
			this.udImgOffsetX.Minimum = new decimal(new int[] {
			                                                  	32768,
			                                                  	0,
			                                                  	0,
			                                                  	-2147483648});
			this.udImgOffsetX.Name = "udImgOffsetX";
			this.udImgOffsetX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udImgOffsetX.RightToLeft")));
			this.udImgOffsetX.Size = ((System.Drawing.Size)(resources.GetObject("udImgOffsetX.Size")));
			this.udImgOffsetX.TabIndex = ((int)(resources.GetObject("udImgOffsetX.TabIndex")));
			this.udImgOffsetX.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udImgOffsetX.TextAlign")));
			this.udImgOffsetX.ThousandsSeparator = ((bool)(resources.GetObject("udImgOffsetX.ThousandsSeparator")));
			this.udImgOffsetX.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udImgOffsetX.UpDownAlign")));
			this.udImgOffsetX.Visible = ((bool)(resources.GetObject("udImgOffsetX.Visible")));
			// 
			// lbImgOffsetX
			// 
			this.lbImgOffsetX.AccessibleDescription = resources.GetString("lbImgOffsetX.AccessibleDescription");
			this.lbImgOffsetX.AccessibleName = resources.GetString("lbImgOffsetX.AccessibleName");
			this.lbImgOffsetX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbImgOffsetX.Anchor")));
			this.lbImgOffsetX.AutoSize = ((bool)(resources.GetObject("lbImgOffsetX.AutoSize")));
			this.lbImgOffsetX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbImgOffsetX.Dock")));
			this.lbImgOffsetX.Enabled = ((bool)(resources.GetObject("lbImgOffsetX.Enabled")));
			this.lbImgOffsetX.Font = ((System.Drawing.Font)(resources.GetObject("lbImgOffsetX.Font")));
			this.lbImgOffsetX.Image = ((System.Drawing.Image)(resources.GetObject("lbImgOffsetX.Image")));
			this.lbImgOffsetX.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbImgOffsetX.ImageAlign")));
			this.lbImgOffsetX.ImageIndex = ((int)(resources.GetObject("lbImgOffsetX.ImageIndex")));
			this.lbImgOffsetX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbImgOffsetX.ImeMode")));
			this.lbImgOffsetX.Location = ((System.Drawing.Point)(resources.GetObject("lbImgOffsetX.Location")));
			this.lbImgOffsetX.Name = "lbImgOffsetX";
			this.lbImgOffsetX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbImgOffsetX.RightToLeft")));
			this.lbImgOffsetX.Size = ((System.Drawing.Size)(resources.GetObject("lbImgOffsetX.Size")));
			this.lbImgOffsetX.TabIndex = ((int)(resources.GetObject("lbImgOffsetX.TabIndex")));
			this.lbImgOffsetX.Text = resources.GetString("lbImgOffsetX.Text");
			this.lbImgOffsetX.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbImgOffsetX.TextAlign")));
			this.lbImgOffsetX.Visible = ((bool)(resources.GetObject("lbImgOffsetX.Visible")));
			// 
			// lbImageOffset
			// 
			this.lbImageOffset.AccessibleDescription = resources.GetString("lbImageOffset.AccessibleDescription");
			this.lbImageOffset.AccessibleName = resources.GetString("lbImageOffset.AccessibleName");
			this.lbImageOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbImageOffset.Anchor")));
			this.lbImageOffset.AutoSize = ((bool)(resources.GetObject("lbImageOffset.AutoSize")));
			this.lbImageOffset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbImageOffset.Dock")));
			this.lbImageOffset.Enabled = ((bool)(resources.GetObject("lbImageOffset.Enabled")));
			this.lbImageOffset.Font = ((System.Drawing.Font)(resources.GetObject("lbImageOffset.Font")));
			this.lbImageOffset.Image = ((System.Drawing.Image)(resources.GetObject("lbImageOffset.Image")));
			this.lbImageOffset.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbImageOffset.ImageAlign")));
			this.lbImageOffset.ImageIndex = ((int)(resources.GetObject("lbImageOffset.ImageIndex")));
			this.lbImageOffset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbImageOffset.ImeMode")));
			this.lbImageOffset.Location = ((System.Drawing.Point)(resources.GetObject("lbImageOffset.Location")));
			this.lbImageOffset.Name = "lbImageOffset";
			this.lbImageOffset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbImageOffset.RightToLeft")));
			this.lbImageOffset.Size = ((System.Drawing.Size)(resources.GetObject("lbImageOffset.Size")));
			this.lbImageOffset.TabIndex = ((int)(resources.GetObject("lbImageOffset.TabIndex")));
			this.lbImageOffset.Text = resources.GetString("lbImageOffset.Text");
			this.lbImageOffset.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbImageOffset.TextAlign")));
			this.lbImageOffset.Visible = ((bool)(resources.GetObject("lbImageOffset.Visible")));
			// 
			// MachineLANControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.tabSetting);
			this.Controls.Add(this.bnDefault);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineLANControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).EndInit();
			this.tabSetting.ResumeLayout(false);
			this.tabEquip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.udVideoPort)).EndInit();
			this.tabImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.udImgOffsetY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udImgOffsetX)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		///<summary>
		/// Data Exchange
		///</summary>
		public override uint DoDataExchange(bool bSave)
		{
			SetDestIpAddress( bSave );
			SetDestPortNo( bSave );
			SetVideoPortNo( bSave );
			if( SetUsrName( bSave ) == false ) return UInt32.MaxValue;
			SetUsrPasswd( bSave );
			if( SetImage( bSave ) == false ) return UInt32.MaxValue;

			return 0;
		}

		///<summary>
		/// Set DestIpAddress
		///</summary>
		private void SetDestIpAddress( bool bSave )
		{
			DDX_Text( bSave, ipControl, string.Format( "[node],{0}", "ipaddress" ) );
		}

		///<summary>
		/// Set DestPortNo
		///</summary>
		private void SetDestPortNo( bool bSave )
		{
			DDX_Text( bSave, udDestPortNo, string.Format( "[node],{0}", "portno" ) );
		}

		/// <summary>
		/// Exchanges the data-channel port spinner, range 1 to 65535, under "DataChannelPort".
		/// </summary>
		private void SetVideoPortNo( bool bSave )
		{
			DDX_Text( bSave, udVideoPort, string.Format( "[node],{0}", "DataChannelPort" ) );
		}

		///<summary>
		/// Set ImageSetting
		///</summary>
		private bool SetImage( bool bSave )
		{
			SetImageOffsetX( bSave );
			SetImageOffsetY( bSave );
			SetZoom( bSave );
			SetDownScale( bSave );
			return true;
		}


		///<summary>
		/// Set Image X Offset
		///</summary>
		private void SetImageOffsetX( bool bSave )
		{
			// The offsets go through DDX_TextS rather than DDX_Text so that values between -32768
			// and 32767 are stored with an explicit sign.
			DDX_TextS( bSave, udImgOffsetX, string.Format( "[node],{0}", "ImgOffsetX" ) );
		}

		///<summary>
		/// Set Image Y Offset
		///</summary>
		private void SetImageOffsetY( bool bSave )
		{
			DDX_TextS( bSave, udImgOffsetY, string.Format( "[node],{0}", "ImgOffsetY" ) );
		}

		///<summary>
		/// Set Zoom
		///</summary>
		private void SetZoom( bool bSave )
		{
			int nZoom;
			if( bSave )
			{
				// Indexes 0 to 2 are stored as 101 to 103, and indexes 3 and up as 1 and up; for
				// example, index 0 is saved as 101 and index 5 as 3.
				nZoom = cmbZoom.SelectedIndex;
				if( nZoom < 3 )
				{
					nZoom += 101;
				}
				else
				{
					nZoom -= 2;
				}
				m_api[ string.Format( "[node],{0}", "CamZoom" )] = nZoom.ToString();
			}
			else
			{
				nZoom = Int32.Parse( m_api[ string.Format( "[node],{0}", "CamZoom" )].ToString() );
				// This reverses the save mapping: a stored 3 becomes index 5 and a stored 101
				// becomes index 0; a value with no matching item makes the SelectedIndex setter
				// throw.
				if( nZoom < 100 )
				{
					nZoom += 2;
				}
				else
				{
					nZoom -= 101;
				}
				
				cmbZoom.SelectedIndex = nZoom;
				if( m_IsSummary == true )
				{
					// The summary keeps only the item text before its first space, so every zoom
					// item needs a space in its text.
					string sSelectedItem = cmbZoom.SelectedItem.ToString();
					AddSummary( string.Format( "[node],{0}", "CamZoom" ), sSelectedItem.Substring( 0, sSelectedItem.IndexOf(' ') ) );
				}
			}
		}

		///<summary>
		/// Set DownScale
		///</summary>
		private void SetDownScale( bool bSave )
		{
			if( bSave )
			{
				// Down-scale is stored as the bare combo index, 0 to 2, and is loaded back as an
				// index without conversion.
				m_api[ string.Format( "[node],{0}", "DownScale" )] = cmbDownScale.SelectedIndex.ToString();
			}
			else
			{
				cmbDownScale.SelectedIndex = Int32.Parse( m_api[ string.Format( "[node],{0}", "DownScale" )].ToString() );
				if( m_IsSummary == true )
				{
					AddSummary( string.Format( "[node],{0}", "DownScale" ), cmbDownScale.SelectedItem.ToString() );
				}
			}
		}


		///<summary>
		/// Set User Name
		///</summary>
		private bool SetUsrName( bool bSave )
		{
			if( bSave )
			{
				// The check of the input value is not necessary
				// since it has restricted it with the control
				if( txtUsrName.Text.Length == 0 )
				{
					// After the error, the stored name is put back into the box, and false makes
					// DoDataExchange stop there.
					MessageBox.Show( m_MyrmString.GetString( "NO_BLANK_NAME" ),
						m_MyrmString.GetString( "PLC_SETTING_ERR_TITLE" ),
						MessageBoxButtons.OK,
						MessageBoxIcon.Hand );

					txtUsrName.Text = m_api[ string.Format( "[node],{0}", "UsrName" )].ToString();
					return false;
				}
				m_api[ string.Format( "[node],{0}", "UsrName" )] = txtUsrName.Text;
			}
			else
			{
				txtUsrName.Text = m_api[ string.Format( "[node],{0}", "UsrName" )].ToString();
				if( m_IsSummary )
				{
					AddSummary( string.Format( "[node],{0}", "UsrName" ), txtUsrName.Text );
				}
			}
			return true;
		}


		///<summary>
		/// Set Password
		///</summary>
		private void SetUsrPasswd( bool bSave )
		{
			if( bSave )
			{
				// The password is stored exactly as typed, so an empty box saves an empty string.
				m_api[ string.Format( "[node],{0}", "UsrPasswd" )] = (txtUsrPasswd.Text.Length == 0) ? string.Empty : txtUsrPasswd.Text;

			}
			else
			{
				object pass = m_api[ string.Format( "[node],{0}", "UsrPasswd" )];
				// A missing stored password shows as an empty box, and the summary always shows a
				// mask instead of the text.
				txtUsrPasswd.Text = ( pass == null ) ? string.Empty : pass.ToString();

				if( m_IsSummary )
				{
					AddSummary( string.Format( "[node],{0}", "UsrPasswd" ), "****" );
				}
			}
		}

		///<summary>
		/// Exchanges a signed value between a control and its property.
		/// @param[in] bSave true to save, false to load
		/// @param[in] ctl target control (NumericUpDown, TextBox)
		/// @param[in] strPropertyName property name
		///</summary>
		public void DDX_TextS(bool bSave, Control ctl, string strPropertyName)
		{
			if(bSave)
			{
				if(ctl is NumericUpDown)
				{
					//NumericUpDown
					if( this.CheckSpinInput(ctl, false)==false ) return;
					NumericUpDown upd = ctl as NumericUpDown;
					try
					{
						int hlen;
						string s = "";
						if(upd.Hexadecimal)
						{
							hlen = ((int)upd.Maximum).ToString("X").Length;
							// In hex mode the text is parsed as a 16-bit hex number, and the
							// stored value is the uppercase hex of Value with no sign or padding.
							decimal val = System.Convert.ToInt16(ctl.Text, 16);
							if(val > upd.Maximum || val < upd.Minimum)
							{
								// Out-of-range input is discarded by reloading the control from
								// the store.
								this.DDX_Text(false, ctl, strPropertyName);
								return;
							}
							string hs = ((int)upd.Value).ToString("X");
							s = s + hs;
						}
						else
						{
							// The width hlen is the longer of the Maximum and Minimum strings,
							// with any minus sign counted; for the offsets, "-32768" gives 6.
							hlen = upd.Maximum.ToString().Length;
							int hl = upd.Minimum.ToString().Length;
							if(hl > hlen)
								hlen = hl;
							if(decimal.Parse(ctl.Text) > upd.Maximum || decimal.Parse(ctl.Text) < upd.Minimum)
							{
								this.DDX_Text(false, ctl, strPropertyName);
								return;
							}
							int val = (int)upd.Value;
							if(val < 0)
							{
								val = -val;
								s = "-";
							}
							else
							{
								s = "+";
							}

							// Pads the digits to hlen-1 places after the sign; for example, -42
							// becomes "-00042" and 7 becomes "+00007".
							for(int hint = val.ToString().Length; hint < hlen-1; hint++)
							{
								s = s + "0"; 
							}
							s = s + val;
						}
						m_api[strPropertyName] = s;
					}
					catch(Exception)
					{
						// Any parse or conversion error also reverts the control to the stored
						// value.
						this.DDX_Text(false, ctl, strPropertyName);
						return;
					}
				}
				else
				{
					//TextBox
					m_api[strPropertyName] = ctl.Text;
				}
			}
			else
			{
				// Handlers are attached only on a control's first load, and the key recorded in
				// m_Event keeps later loads from attaching them again.
				if(ctl is NumericUpDown && m_Event[ctl]==null)
				{
					this.m_Event[ctl] = strPropertyName;
					ctl.Leave += new EventHandler(LeaveSpin);
					ctl.Enter += new EventHandler(EnterControl);
					ctl.KeyDown += new KeyEventHandler(SpinKeyDown);
				}
				else if(ctl is TextBox && m_Event[ctl]==null)
				{
					this.m_Event[ctl] = strPropertyName;
					ctl.Leave += new EventHandler(LeaveTextBox);
					ctl.Enter += new EventHandler(EnterControl);
				}

				// A property with no stored value gets its default, which is written back into the
				// store before it is shown.
				if(m_api[strPropertyName] == null)
				{
					string s;
					this.m_api.GetDefaultProperty(strPropertyName, out s);
					m_api[strPropertyName] = s;
				}
					
				if(m_api[strPropertyName] != null)
				{
					ctl.Text = (string)m_api[strPropertyName];
					// Hidden controls are left out of the summary.
					if(m_IsSummary && ctl.Visible)
					{
						AddSummary(strPropertyName, ctl.Text);
					}
				}
			}
		}

		
		///<summary>
		/// Gets the default value of a property.
		/// @param[in] strPropertyName property name
		/// @return default value
		///</summary>
		public virtual string GetDefaultProperty(string strPropertyName)
		{
			// Without a property store there is no default, so the result is null.
			if(m_api == null)
			{
				return null;
			}

			string strVal;
			m_api.GetDefaultProperty(strPropertyName, out strVal);
			return strVal;
		}

		#region Event handlers

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			// Hands the reset to SetDefaultValue with true.
			this.SetDefaultValue(true);
		}

		private void txtUsrName_TextChanged(object sender, System.EventArgs e)
		{
			// Rebuilds the text from allowed characters only and stops after 15 of them; for
			// example, "ab c!d" becomes "abcd". This covers text that arrives without passing the
			// per-key check, such as pasted text.
			string text = this.txtUsrName.Text;
			string result = "";
			int num = 0;
			for(int i=0; i<text.Length; i++)
			{
				if('0' <= text[i] && text[i] <= '9'
					|| 'A' <= text[i] && text[i] <= 'Z'
					|| 'a' <= text[i] && text[i] <= 'z'
					|| text[i] == '-'
					|| text[i] == '_')
				{
					result += text[i];
					num++;
				}

				if(num == 15)
					break;
			}
			this.txtUsrName.Text = result;
		}

		/// <summary>
		/// Applies the same filter and 15-character limit to the password.
		/// </summary>
		private void txtUsrPasswd_TextChanged(object sender, System.EventArgs e)
		{
			string text = this.txtUsrPasswd.Text;
			string result = "";
			int num = 0;
			for(int i=0; i<text.Length; i++)
			{
				if('0' <= text[i] && text[i] <= '9'
					|| 'A' <= text[i] && text[i] <= 'Z'
					|| 'a' <= text[i] && text[i] <= 'z'
					|| text[i] == '-'
					|| text[i] == '_')
				{
					result += text[i];
					num++;
				}

				if(num == 15)
					break;
			}
			this.txtUsrPasswd.Text = result;
		}

		private void txtUsrName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Control characters such as Backspace always pass, and an allowed character passes
			// only while the box holds fewer than 15 characters; any other key is swallowed by
			// setting Handled.
			if(Char.IsControl(e.KeyChar)
				|| (this.txtUsrName.Text.Length < 15
				&& ('0' <= e.KeyChar && e.KeyChar <= '9'
				|| 'A' <= e.KeyChar && e.KeyChar <= 'Z'
				|| 'a' <= e.KeyChar && e.KeyChar <= 'z'
				|| e.KeyChar == '-'
				|| e.KeyChar == '_')))
			{
				return;
			}                              
			e.Handled = true;
		}
		private void txtUsrPasswd_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Applies the same key rule to the password box.
			if(Char.IsControl(e.KeyChar)
				|| (this.txtUsrPasswd.Text.Length < 15
				&& ('0' <= e.KeyChar && e.KeyChar <= '9'
				|| 'A' <= e.KeyChar && e.KeyChar <= 'Z'
				|| 'a' <= e.KeyChar && e.KeyChar <= 'z'
				|| e.KeyChar == '-'
				|| e.KeyChar == '_')))
			{
				return;
			}
			e.Handled = true;
		}
		#endregion
	}
}
