// Stand-in for the Freehand_DLL COM component; Register() hands it to stubs/ole32.c.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Freehand_DLL;

public class Freehand : _Freehand_Class, IConnectionPointContainer, IConnectionPoint {
    delegate int Factory(out IntPtr ppv);
    static Factory factory;

    [DllImport("ole32")]
    static extern void SetFactory(Factory f);

    public static void Register() {
        factory = (out IntPtr ppv) => { ppv = Marshal.GetIUnknownForObject(new Freehand()); return 0; };
        SetFactory(factory);
    }

    List<__Freehand_Class> sinks = new List<__Freehand_Class>();
    string job;

    public void StartJob(string fileName) {
        job = fileName;
        foreach (__Freehand_Class sink in sinks) sink.StartJob(fileName);
    }

    public bool EndJob() {
        foreach (__Freehand_Class sink in sinks) sink.EndJob();
        bool done = job != null && File.Exists(job);
        job = null;
        return done;
    }

    public bool doit(string fileName) {
        StartJob(fileName);
        return EndJob();
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
        ppCP = riid == typeof(__Freehand_Class).GUID ? this : null;
    }

    public void Advise(object pUnkSink, out int pdwCookie) {
        sinks.Add((__Freehand_Class)pUnkSink);
        pdwCookie = sinks.Count;
    }

    /// <summary>
    /// These throw in this stub, unlike COM connection points; there Unadvise, for one, ends the
    /// connection whose cookie Advise returned.
    /// </summary>
    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
    public void Unadvise(int dwCookie) => throw new NotImplementedException();
    public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
}
