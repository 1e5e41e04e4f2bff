/* Stand-in for ole32's CoCreateInstance: creation goes to the factory that stubs/Freehand.cs sets. */
static int (*factory)(void **);

void SetFactory(int (*f)(void **)) { factory = f; }

int CoCreateInstance(void *clsid, void *outer, int context, void *iid, void **ppv) { return factory(ppv); }
