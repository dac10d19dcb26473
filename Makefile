# Build every part, the native stand-ins of stubs/, and run the tests (see README.md).
export MONO_IOMAP=all

PROGRAM_DIR = SeldaLia/bin/Release/net48
TESTS_DIR = tests/bin/Release/net48
XUNIT = $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
STUBS = $(filter-out cable,$(patsubst stubs/%.c,%,$(wildcard stubs/*.c)))

.PHONY: build test run

build:
	dotnet build DFS.sln -c Release
	for dir in $(PROGRAM_DIR) $(TESTS_DIR); do \
		mkdir -p $$dir; \
		gcc -shared -fPIC -O2 -o $$dir/libcable.so stubs/cable.c -lm -lpthread || exit 1; \
		for stub in $(STUBS); do gcc -shared -fPIC -O2 -o $$dir/lib$$stub.so stubs/$$stub.c -L$$dir -lcable '-Wl,-rpath,$$ORIGIN' -lm || exit 1; done; \
	done

test: build
	cd $(TESTS_DIR) && xvfb-run -a -s "-screen 0 1400x1000x24" mono $(XUNIT) Tests.dll -parallel none -noshadow

run: build
	cd $(PROGRAM_DIR) && MONO_HELP_VIEWER=xchm mono SeldaLia.exe
