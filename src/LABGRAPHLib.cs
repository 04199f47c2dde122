/*
 * Gives managed code a typed way to drive a COM control and to hook its events. _DLabGraph
 * declares 22 dispatch members with DispIds 13 to 34, LabGraphClass repeats them as extern methods
 * with the same DispIds, and LabGraph joins _DLabGraph with the event interface. Each call leaves
 * managed code as an IDispatch invocation keyed by DispId, and its arguments and result pass
 * through the interop marshaler. Events go through _DLabGraphEvents_EventProvider. It keeps the
 * control's connection point container, Init finds the event connection point and starts a sink
 * list, and Dispose, once a connection point exists, unadvises each listed sink by its cookie and
 * then releases the point.
 */
namespace LABGRAPHLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Serves as the object the control calls back into. It implements the event interface, which
    /// has no members, and ClassInterfaceType.None gives it no class interface of its own. FHidden
    /// keeps it out of type browsers, and its only state is the cookie.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DLabGraphEvents_SinkHelper : _DLabGraphEvents {
        /// <summary>
        /// The cookie under which this sink's connection was registered. Finalize passes it to
        /// Unadvise, so it must hold the value that Advise returned for this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so sinks can be created only inside this assembly, and each
        /// one starts with a cookie of 0.
        /// </summary>
        internal _DLabGraphEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Connects managed code to the control's event connection point. The constructor keeps the
    /// container, Init locates the connection point and creates the sink list, and Dispose runs
    /// Finalize to unadvise the listed sinks and release the point. The ComEventInterface attribute
    /// on _DLabGraphEvents_Event names this class as that interface's provider.
    /// </summary>
    internal sealed class _DLabGraphEvents_EventProvider : _DLabGraphEvents_Event, System.IDisposable {
        /// <summary>
        /// Set by the constructor and held from then on; Init asks it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sinks whose cookies Finalize unadvises. It is null until Init runs, and Init
        /// then gives it an empty list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until FindConnectionPoint succeeds in Init. Finalize treats that null as the
        /// sign that there is nothing to tear down.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The order of steps matters here. The connection point lookup runs first and the list is
        /// created only after it, so a lookup that throws leaves both fields null.
        /// </summary>
        private void Init() {
            // Guid(byte[]) needs exactly 16 bytes. It reads the first four, then two, then two as
            // little-endian integers, and takes the last eight in order.
            System.Guid g = new System.Guid(new byte[] {105, 11, 55, 236, 112, 190, 209, 17, 172, 46, 68, 69, 83, 84, 0, 0});
            // The ComTypes declaration of FindConnectionPoint does not preserve signatures, so a
            // failing HRESULT such as CONNECT_E_NOCONNECTION is thrown as a COMException here. It
            // does not come back as a null connection point.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the container and does nothing else; no connection point is looked up until Init
        /// runs.
        /// </summary>
        public _DLabGraphEvents_EventProvider(object pUnk) {
            // The cast performs a QueryInterface on the COM object. An object that does not
            // support IConnectionPointContainer throws InvalidCastException here, before any field
            // is set.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
        }

        /// <summary>
        /// The public way to dispose: it runs the same teardown as Finalize and then tells the GC
        /// not to finalize this object.
        /// </summary>
        public void Dispose() {
            // SuppressFinalize is reached only when this teardown returns without throwing.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The teardown that Dispose runs: every sink is unadvised by its cookie and the connection
        /// point is released. Where Init never ran there is no connection point and nothing to undo.
        /// </summary>
        public void Finalize() {
            // A null connection point also means the sink list may still be null, so this check
            // must come before the loop touches the list.
            if (m_ConnectionPoint == null) {
                return;
            }
            // Each ArrayList entry is cast to the sink helper type. An entry of any other type
            // throws InvalidCastException and ends the loop.
            foreach (_DLabGraphEvents_SinkHelper sink in m_aEventSinkHelpers) {
                // The ComTypes declaration of Unadvise does not preserve signatures either. A
                // cookie the point does not recognise therefore throws a COMException, which
                // leaves the remaining sinks advised and skips the release below.
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            }
            // ReleaseComObject decrements the runtime callable wrapper's reference count and
            // returns the new count, which is not used here.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        }
    }

    /// <summary>
    /// The control's event dispinterface, whose IID Init builds from bytes. It declares no events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("EC370B69-BE70-11D1-AC2E-444553540000")]
    public interface _DLabGraphEvents {
    }

    /// <summary>
    /// The .NET side of _DLabGraphEvents; the runtime reaches its connection point through the
    /// provider named here.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DLabGraphEvents), typeof(_DLabGraphEvents_EventProvider))]
    public interface _DLabGraphEvents_Event {
    }

    /// <summary>
    /// The control's coclass interface: new LabGraph() creates a LabGraphClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EC370B68-BE70-11D1-AC2E-444553540000")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(LabGraphClass))]
    public interface LabGraph : _DLabGraph, _DLabGraphEvents_Event {
    }
    
    
    /// <summary>
    /// Represents the control's creatable class. The runtime creates the COM object by this Guid,
    /// FCanCreate and FControl mark it as a creatable control, and ComSourceInterfaces names
    /// _DLabGraphEvents as its event source in a null-separated list that ends in two nulls. Every
    /// member below is extern with no managed body, and each call reaches the live object through
    /// _DLabGraph by its DispId, so each DispId must match the one on the matching _DLabGraph
    /// member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("LABGRAPHLib._DLabGraphEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("EC370B6A-BE70-11D1-AC2E-444553540000")]
    public class LabGraphClass : _DLabGraph, LabGraph, _DLabGraphEvents_Event {
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its whole effect lies in the control's state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveTolerance();
        
        /// <summary>
        /// Refls goes by reference as a single double, so the control can read it and write a value
        /// back into the caller's variable; IllObs is a plain int. The bool result arrives as a
        /// VARIANT_BOOL, where -1 maps to true and 0 to false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool SetStandardByRefl(ref double Refls, int IllObs);
        
        /// <summary>
        /// Takes three doubles by value, so unlike SetStandardByRefl it writes nothing back to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool SetStandardByLab(double L, double a, double b);
        
        /// <summary>
        /// hDC is typed as a 32-bit int under the OLE_HANDLE alias, so a handle held as an IntPtr
        /// must be converted before the call. The four bounds are plain ints passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool RenderOnDC([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hDC, int Left, int Top, int Right, int Bottom);
        
        /// <summary>
        /// MarkerShape is marshaled as a BSTR, so a null string reaches the control as a null BSTR
        /// and an empty string as a zero-length BSTR. MarkerColor here is a plain int, not an
        /// OLE_COLOR uint as in AddPointByDeltaLabSquare.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int AddPointByLab(double L, double a, double b, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MarkerShape, int MarkerColor, int MarkerSize);
        
        /// <summary>
        /// Takes the same marker arguments as AddPointByLab. It starts from pRefls passed by
        /// reference plus an int, the same kinds of argument that SetStandardByRefl takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int AddPointByRefl(ref double pRefls, int IllumObs, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MarkerShape, int MarkerColor, int MarkerSize);
        
        /// <summary>
        /// nPoint picks the point. pL, pa and pb are ref, so their current values go in and
        /// whatever the control stores in them comes back into the caller's variables, separately
        /// from the bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool GetPoint(int nPoint, ref double pL, ref double pa, ref double pb);
        
        /// <summary>
        /// Takes no arguments; only the bool result reports back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool RemoveSeries();
        
        /// <summary>
        /// Both arguments are plain ints passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool SetCurrentPoint(int nPt, int MarkerColor);
        
        /// <summary>
        /// Takes no arguments, so it can act only on state the control already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool PlotPoint();
        
        /// <summary>
        /// Has the same argument types as AddPointByLab. AddPointByDeltaLabSquare takes the same
        /// three doubles but a uint OLE_COLOR and a double size, and returns nothing, so the two
        /// cannot be swapped at a call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int AddPointByDeltaLab(double dL, double da, double db, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MarkerShape, int MarkerColor, int MarkerSize);
        
        /// <summary>
        /// nType comes with six doubles, d1 to d6, all passed by value. The other tolerance-adding
        /// members, at DispIds 30 and 32 to 34, take fewer doubles plus a uint OLE_COLOR and return
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int AddTolerance(int nType, double d1, double d2, double d3, double d4, double d5, double d6);
        
        /// <summary>
        /// nNewValue is an OLE_COLOR held as a uint. In its plain form the low byte is red, then
        /// green, then blue, so 0x000000FF is pure red and 0x00FF0000 is pure blue;
        /// ColorTranslator.ToOle(Color.Red) gives 255.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetAdornmentColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nNewValue);
        
        /// <summary>
        /// Uses the same OLE_COLOR layout as SetAdornmentColor. A value with 0x80 in the high byte
        /// names a system color index rather than an RGB triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetHueAngleLineColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nNewValue);
        
        /// <summary>
        /// Takes no arguments and returns no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void HideButtons();
        
        /// <summary>
        /// ZoomIn and ZoomOut take no arguments, so no zoom amount is passed from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ZoomIn();
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ZoomOut();
        
        /// <summary>
        /// Takes a single double and an OLE_COLOR. The other void tolerance members take three or
        /// four doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddDETolerance(double de, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint tolColor);
        
        /// <summary>
        /// Unlike the other point-adding members it returns nothing, so no int comes back for this
        /// point, and its MarkerSize is a double rather than an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddPointByDeltaLabSquare(double dL, double da, double db, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint MarkerColor, double MarkerSize);
        
        /// <summary>
        /// Takes four doubles, dL, lc, lh and dPhi, by value, then the tolerance color.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddEllipseTolarance(double dL, double lc, double lh, double dPhi, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint toleranceColor);
        
        /// <summary>
        /// Takes three doubles and an OLE_COLOR, all by value, and returns no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddLchTolerance(double dL, double dc, double dH, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint tolColor);
        
        /// <summary>
        /// Has the same argument types as AddLchTolerance: three doubles by value, then a uint
        /// OLE_COLOR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AddCMCTolerance(double dL, double dc, double df, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint color);
    }
    
    /// <summary>
    /// Declares the dispatch interface that carries every call. InterfaceIsIDispatch makes each
    /// call an IDispatch invocation keyed by DispId rather than a vtable slot, so neither managed
    /// names nor declaration order decide which member runs. FHidden and FDispatchable mark it as
    /// hidden from browsers and callable through IDispatch, and its Guid is the same as LabGraph's.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("EC370B68-BE70-11D1-AC2E-444553540000")]
    public interface _DLabGraph {
        
        /// <summary>
        /// DispIds run from 13 through 34 with no gaps across the 22 members, each one equal to its
        /// LabGraphClass counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RemoveTolerance();
        
        /// <summary>
        /// Because this is a dispatch interface, the ref double travels as a by-reference VARIANT
        /// holding a double; that is how a value written by the control gets back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetStandardByRefl(ref double Refls, int IllObs);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetStandardByLab(double L, double a, double b);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool RenderOnDC([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int hDC, int Left, int Top, int Right, int Bottom);
        
        /// <summary>
        /// The string argument is converted to a BSTR inside its VARIANT argument for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int AddPointByLab(double L, double a, double b, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MarkerShape, int MarkerColor, int MarkerSize);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int AddPointByRefl(ref double pRefls, int IllumObs, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MarkerShape, int MarkerColor, int MarkerSize);
        
        /// <summary>
        /// Of the four arguments, only the three ref doubles can carry values back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool GetPoint(int nPoint, ref double pL, ref double pa, ref double pb);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool RemoveSeries();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetCurrentPoint(int nPt, int MarkerColor);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool PlotPoint();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int AddPointByDeltaLab(double dL, double da, double db, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MarkerShape, int MarkerColor, int MarkerSize);
        
        /// <summary>
        /// Seven arguments passed by value with an int result, the longest argument list in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int AddTolerance(int nType, double d1, double d2, double d3, double d4, double d5, double d6);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetAdornmentColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nNewValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetHueAngleLineColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nNewValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void HideButtons();
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ZoomIn();
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ZoomOut();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddDETolerance(double de, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint tolColor);
        
        /// <summary>
        /// The only point-adding member declared void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddPointByDeltaLabSquare(double dL, double da, double db, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint MarkerColor, double MarkerSize);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddEllipseTolarance(double dL, double lc, double lh, double dPhi, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint toleranceColor);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddLchTolerance(double dL, double dc, double dH, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint tolColor);
        
        /// <summary>
        /// The last member, at DispId 34. Any member added here needs a DispId the control
        /// recognises, declared the same way on LabGraphClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddCMCTolerance(double dL, double dc, double df, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint color);
    }
}
