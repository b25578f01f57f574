#!/usr/bin/env bash
# Builds the site, starts what it needs on 127.0.0.1 (Mono's FastCGI server behind nginx) and
# prints the page's address. Everything it started is stopped by PID when it exits (Ctrl-C).
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
run=$(mktemp -d)
pids=()
stop() {
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
    for pid in "${pids[@]}"; do wait "$pid" 2>/dev/null || true; done
    rm -rf "$run"
}
trap stop EXIT
trap 'exit 0' INT TERM

dotnet build src -nologo -v q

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
