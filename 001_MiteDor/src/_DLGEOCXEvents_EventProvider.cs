using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace MiteDor
{
	internal sealed partial class _DLGEOCXEvents_EventProvider : _DLGEOCXEvents_Event, IDisposable
	{
		private IConnectionPointContainer  m_ConnectionPointContainer;
		private ArrayList  m_aEventSinkHelpers;
		private IConnectionPoint  m_ConnectionPoint;

		// local functions

		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			// Guid(byte[]) reads the first three fields little-endian, so this table must keep
			// that byte order.
			Guid _uuid = new Guid(new byte[] {0x0E, 0xE2, 0x0D, 0x9F, 0x92, 0xB5, 0xDA, 0x49, 0xBD, 0xDD, 0xB5, 0xBC, 0x05, 0x85, 0x33, 0x15});
			m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint) pConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		// constructor

		public _DLGEOCXEvents_EventProvider(object container)
		{
			// Throws InvalidCastException when the container doesn't implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

		#region IDisposable Members

		public void Dispose()
		{
			Finalize();
			// Cleanup has already run, so the finalizer is skipped.
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
