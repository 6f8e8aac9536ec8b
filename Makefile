# Builds the site Securfid_WEB into one assembly, tests it and runs it
WEB = Securfid_WEB
BIN = $(WEB)/bin
SOURCES = $(shell find $(WEB) -name '*.cs')
TEST = build/test

all: $(BIN)/Securfid_WEB.dll $(BIN)/System.Data.SqlServerCe.dll $(WEB)/App_Data/SECURFID.sdf $(WEB)/App_Data/TGE.sdf

$(BIN)/Securfid_WEB.dll: $(SOURCES)
	mkdir -p $(BIN)
	mcs -target:library -out:$@ -r:System.Web -r:System.Web.Mvc \
	    -r:System.Data -r:System.Data.Linq -r:System.Configuration -r:System.ComponentModel.DataAnnotations $(SOURCES)

# stand-in for SQL Server Compact (see stubs/SqlServerCe.cs)
$(BIN)/System.Data.SqlServerCe.dll: stubs/SqlServerCe.cs
	mkdir -p $(BIN)
	mcs -target:library -out:$@ -r:System.Data -r:Mono.Data.Sqlite $<

# the databases are made from the schema when missing
%/SECURFID.sdf: | $(WEB)/App_Data/configs.sql $(WEB)/App_Data/rfid.sql
	cat $| | sqlite3 $@
%/TGE.sdf: | $(WEB)/App_Data/rfid.sql
	cat $| | sqlite3 $@

# the site on http://127.0.0.1:8080/, served from the folder $(1) that holds $(WEB)
serve = nginx -p $(1)/ -c $(CURDIR)/nginx.conf & fastcgi-mono-server4 /applications=/:$(1)/$(WEB) /socket=tcp:127.0.0.1:9080

run: all
	$(call serve,$(CURDIR))

# the tests run against a copy of the site with new databases
test: all
	rm -rf $(TEST) && mkdir -p $(TEST)/$(WEB) && cp -r $(WEB)/. $(TEST)/$(WEB) && rm $(TEST)/$(WEB)/App_Data/*.sdf
	$(MAKE) $(TEST)/$(WEB)/App_Data/SECURFID.sdf $(TEST)/$(WEB)/App_Data/TGE.sdf $(TEST)/SECURFID.sdf
	cp $(BIN)/*.dll $(TEST) && cp $(WEB)/Web.config $(TEST)/Securfid_WEB.Tests.dll.config
	mcs -target:library -out:$(TEST)/Securfid_WEB.Tests.dll -pkg:nunit -r:$(TEST)/Securfid_WEB.dll \
	    -r:System.Data -r:System.Data.Linq -r:System.Configuration tests/*.cs
	$(call serve,$(CURDIR)/$(TEST)) & site=$$!; \
	for i in $$(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/ && break; sleep 1; done; \
	nunit-console -nologo -noresult $(TEST)/Securfid_WEB.Tests.dll; r=$$?; \
	kill $$site $$(cat /tmp/securfid-nginx.pid); exit $$r

.PHONY: all run test
