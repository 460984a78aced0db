#!/bin/bash
# Stops the nginx and fastcgi-mono-server4 that start.sh started.
cd "$(dirname "$0")/.."
run=$(pwd)/run
for f in nginx fastcgi; do
   [ -f "$run/$f.pid" ] || continue
   pid=$(cat "$run/$f.pid")
   kill "$pid" 2>/dev/null
   for i in $(seq 10); do kill -0 "$pid" 2>/dev/null || break; sleep 1; done
   kill -9 "$pid" 2>/dev/null
   rm -f "$run/$f.pid"
done
exit 0
