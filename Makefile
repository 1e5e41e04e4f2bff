export LD_LIBRARY_PATH=bin
DLL=bin/Interop.Freehand_DLL.dll
$(shell mkdir -p bin)

$(DLL): src/*.cs
	mcs -target:library -out:$@ $^

bin/libole32.so: stubs/ole32.c
	gcc -shared -fPIC -o $@ $<

bin/tests.exe: tests/Tests.cs
bin/example.exe: example/Example.cs
bin/%.exe: $(DLL) stubs/Freehand.cs
	mcs -r:$(DLL) -out:$@ $(filter %.cs,$^)

test example: bin/libole32.so bin/tests.exe bin/example.exe
test:
	mono bin/tests.exe
example:
	mono bin/example.exe $(FILES)
