all:
	cd src && npm ci && mkdir -p bin && mcs -t:library -r:System.Web -out:bin/DropDownTest.dll *.cs

test: all
	./test.sh

run: all
	trap 'kill 0' EXIT; nginx -p . -c nginx.conf & fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
