// Runs a job on each file named, printing the component's notifications and each result.
using System;
using Freehand_DLL;

class Example {
    static void Main(string[] files) {
        Freehand.Register();
        Freehand_Class freehand = new Freehand_Class();
        __Freehand_Class_EventProvider events = new __Freehand_Class_EventProvider(freehand);
        events.__Freehand_Class_Event_StartJob += file => Console.WriteLine("job started: " + file);
        events.__Freehand_Class_Event_EndJob += () => Console.WriteLine("job ended");
        foreach (string file in files) Console.WriteLine(file + (freehand.doit(file) ? ": done" : ": failed"));
    }
}
