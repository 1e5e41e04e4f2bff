/*
 * Checks the Freehand component end to end, printing ok or FAIL for each check and returning the
 * failure count as the exit code: jobs on a temp file and on a missing name, then the order of
 * events with a handler added and later removed.
 */
using System;
using System.IO;
using Freehand_DLL;

class Tests {
    static int passed, failed;

    static void Check(string name, bool ok) {
        Console.WriteLine((ok ? "ok " : "FAIL ") + name);
        if (ok) passed++; else failed++;
    }

    static int Main() {
        Freehand.Register();
        Freehand_Class freehand = new Freehand_Class();
        string file = Path.GetTempFileName();

        bool doit = freehand.doit(file) && !freehand.doit(file + "~");
        freehand.StartJob(file);
        // The first EndJob clears the current job, so the second call has no file to check and
        // gives false.
        Check("job: true on an existing file, once", doit && freehand.EndJob() && !freehand.EndJob());

        string log = "";
        var events = new __Freehand_Class_EventProvider(freehand);
        __Freehand_Class_StartJobEventHandler started = f => log += f + ";";
        events.__Freehand_Class_Event_StartJob += started;
        events.__Freehand_Class_Event_EndJob += () => log += "end;";
        freehand.doit(file);
        events.__Freehand_Class_Event_StartJob -= started;
        freehand.doit(file);
        Check("events: StartJob(file), EndJob; not once removed", log == file + ";end;end;");

        File.Delete(file);
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }
}
