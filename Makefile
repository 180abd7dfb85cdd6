# Builds the program, its stand-ins and the tests; `make test` runs the tests under Xvfb and
# `make run` starts the program pointed at the camera stand-in on this machine.
XBUILD = xbuild /nologo /v:minimal
CAMERAS = CAM:STUDIO-1,02:00:00:00:00:01,127.0.0.1,80 \
	CAM:STUDIO-2,02:00:00:00:00:02,127.0.0.2,80,8080 \
	CCU:HALL-A,02:00:00:00:00:03,127.0.0.3,49152

build:
	$(XBUILD) RP150Tool.csproj
	$(XBUILD) stubs/camera/CameraStub.csproj
	$(XBUILD) tests/RP150Tool.Tests.csproj
	gcc -shared -fPIC -o bin/libuser32.so stubs/user32/user32.c
	cp bin/libuser32.so tests/bin/

test: build
	xvfb-run -a nunit-console -nologo tests/bin/RP150Tool.Tests.dll

# The program's own config keeps RemoteHost at its default; this copy points it at 127.0.0.1.
run: build
	mkdir -p run
	cp bin/RP150Tool.exe bin/libuser32.so run/
	sed 's/255\.255\.255\.255/127.0.0.1/' bin/RP150Tool.exe.config > run/RP150Tool.exe.config
	mono stubs/camera/bin/CameraStub.exe $(CAMERAS) & stub=$$!; \
	mono run/RP150Tool.exe; kill $$stub

.PHONY: build test run
