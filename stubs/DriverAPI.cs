// Stand-in for the editor's SDK (BradeVel.BaseClasses.EditDriver): the API object that the editor hands
// to a driver panel as m_api. It holds one node's or device's properties, the driver's defaults and the
// device-address codec that the panels validate against.
using System;
using System.Collections;
using System.IO;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverAPI
	{
		private static readonly string[] CellTypes = { "INT", "FLOAT", "STR" };
		private static readonly string[] ImageBitRegs = { "SoftPause", "HardPause", "ImageKnown", "CommunicationGood" };
		private static readonly string[] ImageWordRegs = { "OffsetX", "OffsetY", "ZoomIn", "ZoomOut", "SaveVolume", "SaveIndex", "DownScale" };
		private static readonly string[] SystemBitRegs = { "Online", "Live", "SetEvent0", "SetEvent1", "SetEvent2", "SetEvent3", "SetEvent4", "SetEvent5", "SetEvent6", "SetEvent7", "SetEvent8" };
		private static readonly string[] SystemWordRegs = { "JobFileName", "StoreJobFile", "StartupJobFile", "ReturnCode" };

		// Item layout: area (0 cell, 1 image, 2 system), cell type or register index, column, row high,
		// row low, bit (NoBit on a word address).
		private const byte AreaCell = 0, AreaImage = 1, AreaSystem = 2, NoBit = 0xFF;

		private Hashtable m_Props = new Hashtable();
		private Hashtable m_Defaults = new Hashtable();

		/// <param name="strDefaultsFile">the driver's defaults, as name=value lines</param>
		/// <param name="bNewNode">true: the store starts with the defaults, as a new node does</param>
		public DriverAPI(string strDefaultsFile, bool bNewNode)
		{
			ReadLines(m_Defaults, strDefaultsFile);
			if (bNewNode)
			{
				foreach (DictionaryEntry entry in m_Defaults)
					m_Props[entry.Key] = entry.Value;
			}
		}

		public object this[string name]
		{
			get { return m_Props[name]; }
			set { m_Props[name] = value; }
		}

		public void GetDefaultProperty(string name, out string value)
		{
			value = (string)m_Defaults[name];
		}

		/// <summary>Reads name=value lines over the stored properties.</summary>
		public void Read(string path)
		{
			ReadLines(m_Props, path);
		}

		/// <summary>Writes the stored properties as name=value lines, sorted by name.</summary>
		public void Write(string path)
		{
			ArrayList names = new ArrayList(m_Props.Keys);
			names.Sort(StringComparer.Ordinal);
			using (StreamWriter writer = new StreamWriter(path))
			{
				foreach (string name in names)
					writer.WriteLine(name + "=" + m_Props[name]);
			}
		}

		private static void ReadLines(Hashtable table, string path)
		{
			foreach (string line in File.ReadAllLines(path))
			{
				int eq = line.IndexOf('=');
				if (eq > 0)
					table[line.Substring(0, eq)] = line.Substring(eq + 1);
			}
		}

		public int StringToDeviceItem(ushort model, string addr, ref byte[] item, bool bBit)
		{
			byte[] da = { 0, 0, 0, 0, 0, NoBit };
			int slash = addr.IndexOf('/');
			string area = slash < 0 ? addr : addr.Substring(0, slash);
			string rest = slash < 0 ? "" : addr.Substring(slash + 1);

			if (area == "IMAGE" || area == "SYSTEM")
			{
				da[0] = area == "IMAGE" ? AreaImage : AreaSystem;
				int reg = Array.IndexOf(Registers(da[0], bBit), rest);
				if (reg < 0) return -1;
				da[1] = (byte)reg;
				if (bBit) da[5] = 0;
			}
			else if (area == "CELL")
			{
				int colon = rest.IndexOf(':');
				if (colon < 0) return -1;
				int type = Array.IndexOf(CellTypes, rest.Substring(0, colon));
				string cell = rest.Substring(colon + 1);
				if (type < 0 || cell.Length < 2 || cell[0] < 'A' || cell[0] > 'Z') return -1;
				da[1] = (byte)type;
				da[2] = (byte)(cell[0] - 'A');

				int period = cell.IndexOf('.');
				if ((period >= 0) != bBit) return -1;		// a bit part on bit addresses only
				int row = ParseNumber(period < 0 ? cell.Substring(1) : cell.Substring(1, period - 1), 399);
				if (row < 0) return -1;
				da[3] = (byte)(row >> 8);
				da[4] = (byte)row;
				if (bBit)
				{
					int bit = ParseNumber(cell.Substring(period + 1), 31);
					if (bit < 0) return -1;
					da[5] = (byte)bit;
				}
			}
			else
				return -1;

			item = da;
			return 0;
		}

		public int DeviceItemToString(ushort model, byte[] item, ref string addr, bool bBit)
		{
			if (item == null || item.Length != 6 || (item[5] != NoBit) != bBit) return -1;

			if (item[0] == AreaImage || item[0] == AreaSystem)
			{
				string[] regs = Registers(item[0], bBit);
				if (item[1] >= regs.Length) return -1;
				addr = (item[0] == AreaImage ? "IMAGE/" : "SYSTEM/") + regs[item[1]];
				return 0;
			}
			int row = (item[3] << 8) | item[4];
			if (item[0] != AreaCell || item[1] >= CellTypes.Length || item[2] > 25 || row > 399 || (bBit && item[5] > 31))
				return -1;
			addr = "CELL/" + CellTypes[item[1]] + ":" + (char)('A' + item[2]) + row;
			if (bBit) addr += "." + item[5];
			return 0;
		}

		public bool IsSystemDeviceItem(byte[] item)
		{
			return item != null && item.Length > 0 && item[0] == AreaSystem;
		}

		/// <param name="type">0: system group, 1: bit group, 2: other groups</param>
		public int GetDefaultAddress(ushort model, byte type, ref byte[] item)
		{
			if (type == 0) item = new byte[] { AreaSystem, 0, 0, 0, 0, NoBit };
			else if (type == 1) item = new byte[] { AreaCell, 0, 0, 0, 0, 0 };
			else if (type == 2) item = new byte[] { AreaCell, 0, 0, 0, 0, NoBit };
			else return -1;
			return 0;
		}

		private static string[] Registers(byte area, bool bBit)
		{
			if (area == AreaImage) return bBit ? ImageBitRegs : ImageWordRegs;
			return bBit ? SystemBitRegs : SystemWordRegs;
		}

		// Digits only, at most max; -1 otherwise.
		private static int ParseNumber(string s, int max)
		{
			if (s.Length == 0 || s.Length > 3) return -1;
			int n = 0;
			foreach (char c in s)
			{
				if (c < '0' || c > '9') return -1;
				n = n * 10 + (c - '0');
			}
			return n > max ? -1 : n;
		}
	}
}
