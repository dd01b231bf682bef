#!/usr/bin/env bash
# Starts CallaDor on http://127.0.0.1:$PORT/ (8080 by default): nginx in front of
# fastcgi-mono-server4, the site from $SITE (src/) and the service stand-in from $SERVICE
# (stubs/Vinculacion/, served as /vinculacion/; SERVICE= leaves it out). It builds nothing: run
# `dotnet build src/CallaDor.csproj` first. Makes App_Data/CallaDor.db from CallaDor.sql when it is
# missing. Stop it with Ctrl-C.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
SITE=${SITE:-$here/src}
SERVICE=${SERVICE-$here/stubs/Vinculacion}
PORT=${PORT:-8080}
RUN=${RUN:-$here/run}
export MONO_IOMAP=all

mkdir -p "$RUN"
[ -f "$SITE/App_Data/CallaDor.db" ] || sqlite3 "$SITE/App_Data/CallaDor.db" < "$SITE/App_Data/CallaDor.sql"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log off;
  client_max_body_size 20m;
  client_body_temp_path $RUN/body;
  fastcgi_temp_path $RUN/fastcgi;
  proxy_temp_path $RUN/proxy;
  uwsgi_temp_path $RUN/uwsgi;
  scgi_temp_path $RUN/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location = / { return 302 /Home.aspx; }
    include /etc/nginx/fastcgi_params;
    fastcgi_param PATH_INFO "";
    fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    location / { fastcgi_pass 127.0.0.1:$((PORT + 1)); }
    location /vinculacion/ { fastcgi_pass 127.0.0.1:$((PORT + 2)); }
  }
}
CONF

trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1)) &
if [ -n "$SERVICE" ]; then
  fastcgi-mono-server4 /applications=/vinculacion:"$SERVICE" /socket=tcp:127.0.0.1:$((PORT + 2)) &
fi
nginx -c "$RUN/nginx.conf" &
echo "CallaDor: http://127.0.0.1:$PORT/"
wait
