#!/bin/bash
# Serves src/ on http://127.0.0.1:8080/: Mono's FastCGI server behind nginx, both ended on exit.
cd "$(dirname "$0")"
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 & mono=$!
nginx -p "$PWD/" -c nginx.conf & web=$!
trap 'kill $mono $web' EXIT
trap exit INT TERM
wait -n
