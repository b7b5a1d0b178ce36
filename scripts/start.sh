#!/usr/bin/env bash
# Starts the site on 127.0.0.1: PostgreSQL with the schema and fresh demo data, fastcgi-mono-server4 and nginx.
# Needs the build (dotnet build src) and the site's npm packages. PORT (8085) and FASTCGI_PORT (9085) may be set.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$PWD
port=${PORT:-8085}
fastcgi_port=${FASTCGI_PORT:-9085}
mkdir -p run

pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
SELECT 'CREATE ROLE pharmacy LOGIN PASSWORD ''pharmacy''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'pharmacy') \gexec
SELECT 'CREATE DATABASE pharmacy OWNER pharmacy' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'pharmacy') \gexec
SQL
PGPASSWORD=pharmacy psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U pharmacy pharmacy -f db/schema.sql -f db/demo.sql

# A server left by an earlier start is stopped first.
[ -f run/nginx.pid ] && kill "$(cat run/nginx.pid)" 2>/dev/null || true
[ -f run/fastcgi.pid ] && kill "$(cat run/fastcgi.pid)" 2>/dev/null || true
sleep 1

nohup fastcgi-mono-server4 /applications=/:"$root"/site/ /socket=tcp:127.0.0.1:"$fastcgi_port" > run/fastcgi.log 2>&1 &
echo $! > run/fastcgi.pid

cat > run/nginx.conf <<CONF
daemon on;
pid $root/run/nginx.pid;
error_log $root/run/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $root/run/client_body;
    fastcgi_temp_path $root/run/fastcgi_temp;
    proxy_temp_path $root/run/proxy_temp;
    uwsgi_temp_path $root/run/uwsgi_temp;
    scgi_temp_path $root/run/scgi_temp;
    server {
        listen 127.0.0.1:$port;
        root $root/site;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fastcgi_port;
        }
    }
}
CONF
nginx -c "$root/run/nginx.conf"

# The first request compiles the master page and the sign-in page: wait for it.
for i in $(seq 1 60); do
    curl -fs -o /dev/null "http://127.0.0.1:$port/SignIn.aspx" && break
    sleep 2
done
echo "Sign in: http://127.0.0.1:$port/SignIn.aspx"
