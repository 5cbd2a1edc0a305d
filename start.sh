#!/usr/bin/env bash
# Starts the web service stand-in, waits for it, runs SolvoVio on the phone stand-in against it,
# and stops the stand-in when the program ends. Usage: ./start.sh [theme]   (default my-mivetia)
set -euo pipefail
cd "$(dirname "$0")"
port="${SOLVOVIO_PORT:-5080}"
dotnet build SolvoVio.sln -v q -nologo >/dev/null
dotnet run --no-build --project stubs/Backend -- --urls "http://127.0.0.1:$port" --sessions "$HOME/.solvovio-backend-sessions.json" >/tmp/solvovio-backend.log 2>&1 &
backend=$!
trap 'kill $backend 2>/dev/null && wait $backend || true' EXIT
for _ in $(seq 1 100); do
  curl -s -o /dev/null "http://127.0.0.1:$port/" && break
  sleep 0.2
done
SOLVOVIO_SERVER_URI="http://127.0.0.1:$port/ws/" dotnet run --no-build --project SolvoVio -- "$@"
