#!/usr/bin/env bash
# Serves the site with fastcgi-mono-server4 behind nginx on 127.0.0.1.
# Usage: ./start.sh [SITE_DIR] [PORT]   (defaults: ToDoProtoType, $PORT or 8080)
# It runs until its process id is killed, and then stops both servers.
set -e
root=$(cd "$(dirname "$0")" && pwd)
src=$root/ToDoProtoType
site=$(cd "${1:-$src}" && pwd)
port=${2:-${PORT:-8080}}
dll=$src/bin/ToDoProtoType.dll
if [ ! -f "$dll" ] || [ -n "$(find "$src" "$root/stubs" -name '*.cs' -newer "$dll" ! -path '*/obj/*' ! -name TemplateController.cs)" ]; then
    dotnet build "$src/ToDoProtoType.csproj"
fi
[ -f "$site/App_Data/ToDoApplications.sdf" ] || sqlite3 "$site/App_Data/ToDoApplications.sdf" < "$site/App_Data/ToDoApplications.sql"
run=$(mktemp -d)
sed -e "s|@PORT@|$port|g; s|@SITE@|$site|g; s|@RUN@|$run|g" "$root/nginx.conf" > "$run/nginx.conf"
export MONO_IOMAP=all
fastcgi-mono-server4 /applications=/:"$site"/ /socket=unix:"$run/fastcgi.sock" & fastcgi=$!
nginx -c "$run/nginx.conf" & web=$!
trap 'kill $fastcgi $web 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "Serving $site at http://127.0.0.1:$port/ (stop: kill $$)"
wait
