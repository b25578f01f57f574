#!/usr/bin/env bash
# Builds the site, starts what it needs on 127.0.0.1 (Mono's FastCGI server behind nginx) and
# prints the page's address. Everything it started is stopped by PID when it exits (Ctrl-C).
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
run=$(mktemp -d)
chmod 755 "$run"   # nginx's workers keep large request bodies there
pids=()
stop() {
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
    for pid in "${pids[@]}"; do wait "$pid" 2>/dev/null || true; done
    rm -rf "$run"
}
trap stop EXIT
trap 'exit 0' INT TERM

dotnet build src -nologo -v q
dotnet build stubs/SqlServer -nologo -v q

# The SQL Server stand-in, on the port that web.config's connection string names, with a fresh
# database made from the schema and the sample data.
db_port=$(sed -n 's/.*Data Source=127.0.0.1,\([0-9]*\);.*/\1/p' src/web.config)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$db_port" src/App_Data/WRLJOB.sql src/App_Data/SampleData.sql > "$run/sqlserver.log" 2>&1 &
pids+=($!)
until grep -q listening "$run/sqlserver.log"; do
    kill -0 "${pids[-1]}" || { cat "$run/sqlserver.log"; exit 1; }
    sleep 0.2
done

fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:$fastcgi_port > "$run/fastcgi.log" 2>&1 &
pids+=($!)

cat > "$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $root/src;
        location / {
            fastcgi_pass 127.0.0.1:$fastcgi_port;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c "$run/nginx.conf" -p "$run" &
pids+=($!)

# The first request makes Mono start the application; wait for it to answer.
for i in $(seq 120); do
    curl -s -o /dev/null "http://127.0.0.1:$port/Home.aspx" && break
    sleep 1
done
echo "http://127.0.0.1:$port/CompanyUploadedJobView.aspx"
wait
