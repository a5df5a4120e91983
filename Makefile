# FenYe: Mono 编译 src/ 网站, nginx 与 fastcgi-mono-server4 代替 IIS
DB = src/App_Data/News.db

.PHONY: run test

# 由 News.sql 建库
$(DB): src/App_Data/News.sql
	rm -f $@ && sqlite3 $@ < $<

# http://127.0.0.1:8080/Admin/Default.aspx, Ctrl+C 停止
run: $(DB)
	fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:9000 & m=$$!; \
	trap 'kill $$m' EXIT; trap 'exit 130' INT TERM; \
	nginx -p $(CURDIR)/ -c $(CURDIR)/conf/nginx.conf -e stderr -g 'daemon off;'

# 测试页 tests/Pages 放在 src/ 的副本旁, 端口 8081 与 9001
test: $(DB)
	rm -rf build && mkdir build && cp -r src build/site && cp -r tests/Pages build/site/Test
	sed 's/:8080/:8081/; s/:9000/:9001/; s/root src/root site/' conf/nginx.conf > build/nginx.conf
	mcs -pkg:nunit -target:library -out:build/Tests.dll tests/*.cs
	fastcgi-mono-server4 /applications=/:$(CURDIR)/build/site /socket=tcp:127.0.0.1:9001 & m=$$!; \
	nginx -p $(CURDIR)/build/ -c $(CURDIR)/build/nginx.conf -e stderr -g 'daemon off;' & n=$$!; \
	trap 'kill $$m $$n' EXIT; \
	for i in $$(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8081/Admin/Default.aspx && break; sleep 1; done; \
	nunit-console -nologo -noresult build/Tests.dll
