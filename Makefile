# Builds the program, the COM stand-in (stubs/ole32) and the tests; runs the tests or the program.
NUGET_PACKAGES ?= $(HOME)/.nuget/packages
export LD_LIBRARY_PATH := $(CURDIR)/stubs/ole32

build:
	gcc -shared -fPIC -Wall -o stubs/ole32/libole32.so stubs/ole32/ole32.c
	dotnet build tests

test: build
	xvfb-run -a mono $(NUGET_PACKAGES)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
		tests/bin/Debug/net48/WindowsApp1.Tests.dll -parallel none

run: build
	mono src/bin/Debug/net48/WindowsApp1.exe

.PHONY: build test run
