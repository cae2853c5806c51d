#!/bin/bash
# Starts PostgreSQL, applies the schema, builds the site and serves it on http://127.0.0.1:8080/
set -e
cd "$(dirname "$0")/src"
pg_ctlcluster 15 main start || true
runuser -u postgres -- psql -q -c "ALTER USER postgres PASSWORD 'postgres'" -f - < schema.sql
dotnet build
npm ci
while pkill -f 'nginx|fastcgi-mono-server4'; do sleep 1; done
fastcgi-mono-server4 /applications=/:$PWD /socket=tcp:127.0.0.1:9000 > /tmp/fastcgi.log 2>&1 &
cat > /tmp/nginx.conf <<CONF
events {}
http {
    server {
        listen 127.0.0.1:8080;
        root $PWD;
        location / {
            include /etc/nginx/fastcgi.conf;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
nginx -c /tmp/nginx.conf > /dev/null 2>&1
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/About && break; sleep 2; done
