// Stand-in for the device control (the registered COM class "MiteDor.LGEOCX" that talks to the
// controller). It keeps the simulation and communication switches and the written values in
// memory; members that no job calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MiteDor.Stubs
{
	[ProgId("MiteDor.LGEOCX")]
	public class LGEOCX : _DLGEOCX
	{
		private bool simul;
		private bool comm;
		private Dictionary<string, object[]> values = new Dictionary<string, object[]>();

		public short SetSimul(int bEnable)
		{
			simul = bEnable != 0;
			return 1;
		}

		public short GetSimul()
		{
			return (short)(simul ? 1 : 0);
		}

		public short Start()
		{
			comm = true;
			return 1;
		}

		public short Stop()
		{
			comm = false;
			return 1;
		}

		public short CommStatus()
		{
			return (short)(comm ? 1 : 0);
		}

		/// <summary>
		/// nData is one value or an array; the first nDataLength values are kept.
		/// </summary>
		public short WriteData(string szDeviceName, string szAddress, short wType, int nDataLength, object nData)
		{
			Array data = nData as Array ?? new object[] { nData };
			object[] kept = new object[nDataLength];
			Array.Copy(data, kept, Math.Min(nDataLength, data.Length));
			values[szDeviceName + "\0" + szAddress] = kept;
			return 1;
		}

		/// <summary>
		/// wType VT_UI2 reads ushort values, VT_BOOL bool values; 0 or false where
		/// nothing was written.
		/// </summary>
		public short ReadData2(string szDeviceName, string szAddress, short wType, int nDataLength, ref object pvTimeStamp, ref object pvQuality, ref object pvData)
		{
			if (wType != (short)VarEnum.VT_UI2 && wType != (short)VarEnum.VT_BOOL)
				throw new NotSupportedException("wType " + wType);
			object[] kept;
			values.TryGetValue(szDeviceName + "\0" + szAddress, out kept);
			Array data = Array.CreateInstance(wType == (short)VarEnum.VT_UI2 ? typeof(ushort) : typeof(bool), nDataLength);
			for (int i = 0; i < nDataLength; i++)
			{
				object value = kept != null && i < kept.Length && kept[i] != null ? kept[i] : 0;
				if (wType == (short)VarEnum.VT_UI2)
					data.SetValue(unchecked((ushort)Convert.ToInt32(value)), i);
				else
					data.SetValue(Convert.ToBoolean(value), i);
			}
			pvData = data;
			pvTimeStamp = DateTime.Now;
			return 1;
		}

		public void AboutBox() { throw new NotSupportedException(); }
		public short InitDriver() { throw new NotSupportedException(); }
		public short OpenDriver(int nType) { throw new NotSupportedException(); }
		public void CloseDriver() { throw new NotSupportedException(); }
		public void ReadData(string szDeviceName, string szAddress, short wType, int nDataLength, ref object pvTimeStamp, ref object pvQuality, ref object pvData) { throw new NotSupportedException(); }
		public short GetDrvStatus(string szDrvName, ref int lStatus) { throw new NotSupportedException(); }
		public short SetEnable(string szDeviceName, int bEnable) { throw new NotSupportedException(); }
		public short GetEnable(string szDeviceName) { throw new NotSupportedException(); }
		public short LoadCfgFile(string szFileName) { throw new NotSupportedException(); }
	}
}
