/*
 * Declares COM interop types for a component that runs jobs on a named file and reports StartJob
 * and EndJob events. Calls to StartJob, EndJob and doit go through the _Freehand_Class interface,
 * and the runtime dispatches them to the COM object. For events, the event provider finds the
 * component's connection point for the __Freehand_Class source interface and advises a sink helper
 * on it. The component then calls the sink, which forwards each call to the delegates attached
 * through the provider's event accessors. The provider's constructor must run before any handler
 * is added, because those accessors write into the sink it creates.
 */
namespace Freehand_DLL {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(((short)(512)))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class @__Freehand_Class_SinkHelper : Freehand_DLL.__Freehand_Class {

        /// <summary>
        /// Holds the combined handlers added through the provider; it is null until the first
        /// handler is added and again after all are removed.
        /// </summary>
        public __Freehand_Class_StartJobEventHandler m_StartJobDelegate;

        public __Freehand_Class_EndJobEventHandler m_EndJobDelegate;

        /// <summary>
        /// Receives the cookie from IConnectionPoint.Advise, which identifies this sink's
        /// subscription on the connection point; it stays 0 until Advise fills it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the component through the __Freehand_Class sink interface; the null check
        /// turns an event with no handlers into a no-op instead of a NullReferenceException.
        /// </summary>
        public void StartJob(string fileName) {
            if ((m_StartJobDelegate != null)) {
                m_StartJobDelegate(fileName);
            }
        }

        /// <summary>
        /// Follows the same null-checked forwarding as StartJob, for the end event, which carries
        /// no arguments.
        /// </summary>
        public void EndJob() {
            if ((m_EndJobDelegate != null)) {
                m_EndJobDelegate();
            }
        }

        internal @__Freehand_Class_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_StartJobDelegate = null;
            this.m_EndJobDelegate = null;
        }
    }

    /// <summary>
    /// Runtime-backed class for the component; its extern members have no managed body, and the
    /// runtime forwards each call to the COM object under the listed DispId.
    /// </summary>
    [ComImport()]
    [Guid("7DDEDB97-187E-4827-8931-D440BD19480D")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("Freehand_DLL.__Freehand_Class\0\0")]
    public class @Freehand_ClassClass : Freehand_DLL._Freehand_Class, Freehand_DLL.Freehand_Class, Freehand_DLL.__Freehand_Class_Event {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void StartJob([MarshalAs(UnmanagedType.BStr), In()] string fileName);

        /// <summary>
        /// Unlike StartJob, this returns a bool from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern bool EndJob();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern bool doit([MarshalAs(UnmanagedType.BStr), In()] string fileName);

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event __Freehand_Class_StartJobEventHandler __Freehand_Class_Event_StartJob;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event __Freehand_Class_EndJobEventHandler __Freehand_Class_Event_EndJob;
    }

    /// <summary>
    /// The coclass interface; new Freehand_Class() makes the component.
    /// </summary>
    [ComImport()]
    [Guid("20F26AF8-F420-4FB4-AE26-BDFDD58C4357")]
    [CoClass(typeof(Freehand_ClassClass))]
    public interface @Freehand_Class : Freehand_DLL._Freehand_Class, Freehand_DLL.__Freehand_Class_Event {
    }

    /// <summary>
    /// The events of the __Freehand_Class source interface.
    /// </summary>
    [ComEventInterface(typeof(Freehand_DLL.__Freehand_Class), typeof(Freehand_DLL.__Freehand_Class_EventProvider))]
    [TypeLibType(((short)(16)))]
    [ComVisible(false)]
    public interface @__Freehand_Class_Event {

        event __Freehand_Class_StartJobEventHandler __Freehand_Class_Event_StartJob;

        event __Freehand_Class_EndJobEventHandler __Freehand_Class_Event_EndJob;
    }

    /// <summary>
    /// Advises one sink helper on the component; on Mono a caller creates it.
    /// </summary>
    public sealed class @__Freehand_Class_EventProvider : Freehand_DLL.__Freehand_Class_Event {

        private __Freehand_Class_SinkHelper m_sink;

        public @__Freehand_Class_EventProvider(object @component) {
            // The source interface's IID selects which connection point to look up; the cast
            // throws InvalidCastException if the component is not an IConnectionPointContainer.
            Guid @iid = typeof(Freehand_DLL.__Freehand_Class).GUID;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint @point;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(@component)).FindConnectionPoint(ref @iid, out @point);
            // The sink is created before Advise so that its cookie field can receive Advise's out
            // value directly.
            this.m_sink = new __Freehand_Class_SinkHelper();
            @point.Advise(this.m_sink, out this.m_sink.m_dwCookie);
        }

        public event __Freehand_Class_StartJobEventHandler __Freehand_Class_Event_StartJob {
            // Handlers are combined on the sink's delegate field, so every subscriber receives
            // each event, and removing one leaves the others attached.
            add { this.m_sink.m_StartJobDelegate += value; }
            remove { this.m_sink.m_StartJobDelegate -= value; }
        }

        public event __Freehand_Class_EndJobEventHandler __Freehand_Class_Event_EndJob {
            add { this.m_sink.m_EndJobDelegate += value; }
            remove { this.m_sink.m_EndJobDelegate -= value; }
        }
    }

    [ComImport()]
    [TypeLibType(((short)(4304)))]
    [Guid("20F26AF8-F420-4FB4-AE26-BDFDD58C4357")]
    public interface _Freehand_Class {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void StartJob([MarshalAs(UnmanagedType.BStr), In()] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        bool EndJob();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        bool doit([MarshalAs(UnmanagedType.BStr), In()] string fileName);
    }

    [ComImport()]
    [TypeLibType(((short)(4240)))]
    [InterfaceType(((short)(2)))]
    [Guid("80B74D58-AD45-4DAA-8F01-B63C3229B044")]
    public interface __Freehand_Class {

        /// <summary>
        /// PreserveSig keeps these sink methods exactly as declared, with no HRESULT return
        /// translated into exceptions.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void StartJob([MarshalAs(UnmanagedType.BStr), In()] string fileName);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void EndJob();
    }

    /// <summary>
    /// Matches the sink's StartJob signature, with the file name marshalled as a BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Freehand_Class_StartJobEventHandler([MarshalAs(UnmanagedType.BStr), In()] string fileName);

    [ComVisible(false)]
    public delegate void __Freehand_Class_EndJobEventHandler();
}
