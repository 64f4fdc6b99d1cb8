/*
 * Declares the managed COM bindings for an ActiveX control: the dispatch interface _DLGEOCX, the
 * coclass LGEOCXClass with the same members, the interface LGEOCX that lets C# code write new
 * LGEOCX() to create that class, and an empty source interface _DLGEOCXEvents. Every call on the
 * control reaches it through IDispatch by dispatch ID. Most members return a short status;
 * AboutBox, CloseDriver and ReadData return void. _DLGEOCXEvents_EventProvider keeps the control's
 * connection point container. After Init has looked up the connection point and created the sink
 * list, disposing the provider unadvises each listed sink by its cookie and then releases the
 * connection point.
 */
namespace MiteDor
{
    #region Definition of interface _DLGEOCXEvents_Event
    /// <summary>
    /// Declares no members, so LGEOCX, LGEOCXClass and the event provider gain no .NET events by
    /// implementing it.
    /// </summary>
    public interface _DLGEOCXEvents_Event
    {
    }
    #endregion

    #region Definition of Event Sink Skeleton

    #region _DLGEOCXEvents_SinkHelper
    /// <summary>
    /// The attributes hide the class from the type library and stop the runtime from generating a
    /// class interface, so COM sees it only through _DLGEOCXEvents, which declares no methods.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLGEOCXEvents_SinkHelper : _DLGEOCXEvents
    {
        /// <summary>
        /// The value Finalize passes to IConnectionPoint.Unadvise for this sink; Unadvise
        /// identifies a connection by this cookie, so it must be the one issued for this sink on
        /// the same connection point.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create sinks; the constructor only sets the
        /// cookie to 0 and registers nothing with the control.
        /// </summary>
        internal _DLGEOCXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion

    #region _DLGEOCXEvents_EventProvider
    /// <summary>
    /// Provides _DLGEOCXEvents events.
    /// </summary>
    internal sealed partial class _DLGEOCXEvents_EventProvider : _DLGEOCXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read by Init; if it is null when Init runs, the
        /// FindConnectionPoint call throws NullReferenceException.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Created only in Init, directly after m_ConnectionPoint is assigned, so whenever
        /// m_ConnectionPoint is non-null this list exists and Finalize can walk it; entries are
        /// cast to _DLGEOCXEvents_SinkHelper during that walk, so any other type stored here throws
        /// InvalidCastException there.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until Init completes a lookup; Finalize treats null as having nothing to
        /// unadvise or release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        #region _DLGEOCXEvents_EventProvider constructor

        // guid {9F0DE20E-B592-49DA-BDDD-B5BC05853315}
        private void Init()
        {
            // Receives the connection point from the out parameter; it is copied to the field only
            // after the lookup returns.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
            // Guid(byte[]) needs exactly 16 bytes and throws ArgumentException for any other
            // count; changing any byte asks the container for a different outgoing interface.
            System.Guid sourceIid =
                new System.Guid(new byte[] {
                                               14,
                                               226,
                                               13,
                                               159,
                                               146,
                                               181,
                                               218,
                                               73,
                                               189,
                                               221,
                                               181,
                                               188,
                                               5,
                                               133,
                                               51,
                                               21
                                           });
            // The container returns the connection point for this IID. Through the ComTypes
            // declaration a failing HRESULT surfaces as an exception, which leaves
            // m_ConnectionPoint and the sink list as they were.
            m_ConnectionPointContainer.FindConnectionPoint(ref sourceIid, out pICP);
            // Reached only after a successful lookup, so a non-null field always means the
            // container produced a connection point.
            m_ConnectionPoint = pICP;
            // Starts empty, so a Finalize straight after Init unadvises nothing and only releases
            // the connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer; null passes the cast and is stored as is. Init is not called
        /// here, so m_ConnectionPoint stays null and Finalize does nothing until Init has run.
        /// </summary>
        public _DLGEOCXEvents_EventProvider(object pUnk)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
        }
        #endregion

        /// <summary>
        /// Finalize here is an ordinary public method, not a C# finalizer, so the runtime never
        /// calls it on its own; cleanup happens only through Dispose or a direct call.
        /// SuppressFinalize only removes this object from runtime finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
            // Skips all cleanup when Init never ran or its lookup threw, which is also the only
            // case in which m_aEventSinkHelpers may be null.
            if (m_ConnectionPoint != null)
            {
                // Each entry is cast to _DLGEOCXEvents_SinkHelper as it is read; with the list
                // empty the loop body never runs.
                foreach (_DLGEOCXEvents_SinkHelper sink in m_aEventSinkHelpers)
                {
                    // A failing Unadvise throws, which ends the loop before the remaining sinks
                    // are detached and before ReleaseComObject runs.
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                // Decrements the runtime callable wrapper's reference count. The field still
                // points at the wrapper afterwards, so a later call through it can fail once the
                // count has reached zero.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
    #endregion

    #endregion

    #region Definition of CoClass MiteDor.LGEOCX
    /// <summary>
    /// 类 MiteDor.LGEOCXClass 的 COM 源接口
    /// Class MiteDor.LGEOCXClass 's COM Source Interface
    /// </summary>
    // guid {5ECD72E6-3891-4B33-B3AA-80EF91DA1F86}

    [System.Runtime.InteropServices.Guid("5ECD72E6-3891-4B33-B3AA-80EF91DA1F86")]
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.CoClass(typeof(LGEOCXClass))]
    public interface LGEOCX : _DLGEOCX, _DLGEOCXEvents_Event
    {
    }

    /// <summary>
    /// ComImport with this Guid makes new LGEOCXClass() create the COM object by CLSID; the
    /// attribute list carries the same GUID as LGEOCX. FCanCreate and FControl mark it as a
    /// creatable control. ComSourceInterfaces names _DLGEOCXEvents in the null-separated list
    /// format, ending in a double null.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.ComSourceInterfaces("MiteDor._DLGEOCXEvents\0\0"), System.Runtime.InteropServices.Guid("5ECD72E6-3891-4B33-B3AA-80EF91DA1F86")]
    public class LGEOCXClass : _DLGEOCX, LGEOCX, _DLGEOCXEvents_Event
    {
        /// <summary>
        /// Each extern InternalCall member is forwarded by the runtime to the COM object. The
        /// dispatch IDs must match the ones the control publishes and the ones in _DLGEOCX, or a
        /// call reaches a different member. PreserveSig hands back the control's own short result
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();
        [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short InitDriver();
        /// <summary>
        /// nType is passed through as a 32-bit integer; the meaning of the returned short comes
        /// from the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short OpenDriver(int nType);
        [System.Runtime.InteropServices.DispId(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void CloseDriver();
        /// <summary>
        /// ReadData is the only member without PreserveSig and returns nothing. The three ref
        /// object parameters are marshalled as VARIANTs by reference, so the control can replace
        /// the caller's timestamp, quality and data objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAddress, short wType, int nDataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvTimeStamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvQuality, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvData);
        /// <summary>
        /// nData goes to the control as a VARIANT by value, so it is not written back; wType and
        /// nDataLength travel alongside it unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short WriteData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAddress, short wType, int nDataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nData);
        /// <summary>
        /// lStatus is passed by reference, so the control can overwrite the caller's int while the
        /// short return carries the call's own result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short GetDrvStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDrvName, ref int lStatus);
        /// <summary>
        /// Takes the same seven parameters as ReadData with the same by-reference VARIANT
        /// marshalling, but returns a short status.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short ReadData2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAddress, short wType, int nDataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvTimeStamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvQuality, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvData);
        /// <summary>
        /// bEnable is a 32-bit int rather than a bool, so callers pass the integer value the
        /// control expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short SetEnable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, int bEnable);
        [System.Runtime.InteropServices.DispId(9), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short GetEnable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName);
        [System.Runtime.InteropServices.DispId(10), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short Start();
        [System.Runtime.InteropServices.DispId(11), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short Stop();
        [System.Runtime.InteropServices.DispId(12), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short CommStatus();
        /// <summary>
        /// The file name is marshalled as a BSTR; the control decides how the path is resolved.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short LoadCfgFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName);
        /// <summary>
        /// Like SetEnable, the flag is a 32-bit int, and GetSimul below reports the setting as a
        /// short.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short SetSimul(int bEnable);
        [System.Runtime.InteropServices.DispId(15), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern short GetSimul();
    }
    #endregion

    #region  Interface _DLGEOCX 
    /// <summary>
    /// _DLGEOCX 接口
    /// </summary>
    [System.Runtime.InteropServices.Guid("8055E4A9-9630-4A38-8C92-2A2812E829B7")]
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLGEOCX
    {
        /// <summary>
        /// The interface is IDispatch-only, so each call goes through IDispatch.Invoke with the
        /// member's dispatch ID. The IDs bind the members, not their order; they repeat those on
        /// LGEOCXClass one for one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void AboutBox();
        [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short InitDriver();
        [System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short OpenDriver(int nType);
        [System.Runtime.InteropServices.DispId(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void CloseDriver();
        /// <summary>
        /// As on the coclass, ReadData lacks PreserveSig while ReadData2 keeps it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAddress, short wType, int nDataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvTimeStamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvQuality, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvData);
        [System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short WriteData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAddress, short wType, int nDataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nData);
        [System.Runtime.InteropServices.DispId(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short GetDrvStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDrvName, ref int lStatus);
        [System.Runtime.InteropServices.DispId(7), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short ReadData2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szAddress, short wType, int nDataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvTimeStamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvQuality, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvData);
        [System.Runtime.InteropServices.DispId(8), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short SetEnable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName, int bEnable);
        [System.Runtime.InteropServices.DispId(9), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short GetEnable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceName);
        [System.Runtime.InteropServices.DispId(10), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short Start();
        [System.Runtime.InteropServices.DispId(11), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short Stop();
        [System.Runtime.InteropServices.DispId(12), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short CommStatus();
        [System.Runtime.InteropServices.DispId(13), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short LoadCfgFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName);
        [System.Runtime.InteropServices.DispId(14), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short SetSimul(int bEnable);
        [System.Runtime.InteropServices.DispId(15), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        short GetSimul();
    }
    #endregion

    #region  Interface _DLGEOCXEvents 
    /// <summary>
    /// The source interface the coclass names for its events; with no methods declared here, no
    /// event can be delivered to a managed sink implementing it.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9F0DE20E-B592-49DA-BDDD-B5BC05853315")]
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLGEOCXEvents
    {
    }
    #endregion
}
