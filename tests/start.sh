#!/usr/bin/env bash
# Serves the page, opens it in headless Chromium and looks for the app's start line in the console.
cd "$(dirname "$0")/.."
url=http://127.0.0.1:5123/
dotnet build src >&2 || exit 1
ASPNETCORE_URLS=$url dotnet run --no-build --project src >/dev/null 2>&1 &
pid=$!
for i in $(seq 60); do curl -sf $url >/dev/null && break; sleep 1; done
log=$(chromium --headless --no-sandbox --disable-gpu --disable-quic --no-first-run \
  --disable-background-networking --disable-component-update --disable-sync \
  --user-data-dir="$(mktemp -d)" --enable-logging=stderr --virtual-time-budget=1000000 --dump-dom $url 2>&1)
kill $pid
if grep -q '"DralaLix.App started in #out, fr-FR"' <<<"$log"; then
  echo "1 passed, 0 failed"
else
  echo "0 passed, 1 failed"; exit 1
fi
