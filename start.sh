#!/usr/bin/env bash
# Starts the service: Mono's ASP.NET host (fastcgi-mono-server4) on 127.0.0.1:9000 behind nginx on
# 127.0.0.1:8080. Build first (dotnet build src/HydroServer). Stops both on Ctrl-C or TERM.
root="$(cd "$(dirname "$0")" && pwd)/src/HydroServer"
conf=/tmp/hydroserver-nginx.conf
cat > "$conf" <<CONF
daemon off;
pid /tmp/hydroserver-nginx.pid;
error_log /tmp/hydroserver-nginx-error.log;
events {}
http {
  access_log /tmp/hydroserver-nginx-access.log;
  server {
    listen 127.0.0.1:8080;
    root $root;
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:9000 &
mono_pid=$!
nginx -c "$conf" &
nginx_pid=$!
trap 'kill $nginx_pid $mono_pid 2>/dev/null; wait' INT TERM EXIT
wait
