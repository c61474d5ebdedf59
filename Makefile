bin/Setup.exe: bin/CARunExe.dll stubs/Setup.cs
	mcs -r:bin/CARunExe.dll -r:System.Configuration.Install -out:$@ stubs/Setup.cs

bin/CARunExe.dll: src/RunExe.cs
	mkdir -p bin
	mcs -t:library -r:System.Configuration.Install -r:System.Windows.Forms -out:$@ $<

.PHONY: test
test: bin/Setup.exe
	xvfb-run -a bash test/run.sh
