src/bin/站内搜索.dll: src/*.cs src/*/*.cs
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Web,System.Web.Extensions,System.Data,Mono.Data.Sqlite $^
src/App_Data/search.db: src/App_Data/schema.sql
	sqlite3 $@ < $<
deps:
	apt-get update
	apt-get install -y mono-devel mono-fastcgi-server4 nginx-light
start: src/bin/站内搜索.dll src/App_Data/search.db
	nginx -p . -c nginx.conf & fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
test:
	bash test.sh
