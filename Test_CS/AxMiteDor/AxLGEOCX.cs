/*
 * Wraps the device COM object, made from the ProgID "MiteDor.LGEOCX", in a WinForms control.
 * OnCreateControl creates the object, and each method passes its arguments and return code
 * straight through to it. ocx stays null until the control is created, so every method needs a
 * created control first.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MiteDor;

namespace AxMiteDor {
	// A plain Control, not an AxHost: Mono's AxHost throws NotSupportedException when it creates its handle.
	public class AxLGEOCX : Control {
		private _DLGEOCX ocx;

		protected override void OnCreateControl() {
			base.OnCreateControl();
			// An empty server name creates the object on the local machine.
			ocx = (_DLGEOCX)Interaction.CreateObject("MiteDor.LGEOCX", "");
		}

		public virtual short GetSimul() {
			return ocx.GetSimul();
		}

		public virtual short SetSimul(int bEnable) {
			return ocx.SetSimul(bEnable);
		}

		public virtual short CommStatus() {
			return ocx.CommStatus();
		}

		public virtual short Start() {
			return ocx.Start();
		}

		public virtual short Stop() {
			return ocx.Stop();
		}

		public virtual short ReadData2(string szDeviceName, string szAddress, short wType, int nDataLength, ref object pvTimeStamp, ref object pvQuality, ref object pvData) {
			return ocx.ReadData2(szDeviceName, szAddress, wType, nDataLength, ref pvTimeStamp, ref pvQuality, ref pvData);
		}

		public virtual short WriteData(string szDeviceName, string szAddress, short wType, int nDataLength, object nData) {
			return ocx.WriteData(szDeviceName, szAddress, wType, nDataLength, nData);
		}
	}
}
