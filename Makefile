SITE = site

all:
	mkdir -p $(SITE)/bin
	mcs -t:library -r:System.Web -r:System.Configuration -out:$(SITE)/bin/topup.dll $$(find src -name '*.cs')
	cp src/*.aspx src/web.config $(SITE)/
	cp -r stubs/. $(SITE)/

start: all
	nginx -p $(SITE) -c $(CURDIR)/nginx.conf & fastcgi-mono-server4 /applications=/:$(SITE) /socket=tcp:127.0.0.1:9000

test: all
	bash tests/topup.sh

.PHONY: all start test
