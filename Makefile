MCS = mcs -nologo -r:System.Runtime.Remoting.dll
vpath %.cs example tests

all: bin/SpellingListClient.dll bin/SpellingListServer.exe bin/Example.exe bin/version.txt bin/news.txt

bin/SpellingListClient.dll: src/Service.cs stubs/RemotingClientProxy.cs
	mkdir -p bin
	$(MCS) -target:library -out:$@ $^

bin/SpellingListServer.exe: stubs/Server.cs
	mkdir -p bin
	$(MCS) -out:$@ $^

bin/%.exe: %.cs bin/SpellingListClient.dll
	$(MCS) -r:bin/SpellingListClient.dll -out:$@ $<

bin/%.txt: stubs/%.txt
	cp $< $@

server: all
	cd bin && mono SpellingListServer.exe

test: all bin/Tests.exe
	cd bin && rm -rf uploads* words.txt downloads.txt mail && mono Tests.exe

.PHONY: all server test
