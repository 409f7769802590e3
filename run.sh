#!/usr/bin/env bash
# ./run.sh test | ./run.sh service | ./run.sh client ACTION...
set -eu
cd "$(dirname "$0")"
root=$(pwd)
db=WebApplication1/App_Data/Northwind.db

make_db() {
    rm -f "$db"
    sqlite3 "$db" < WebApplication1/App_Data/Northwind.sql
}

start_service() {
    mkdir -p .run
    fastcgi-mono-server4 /applications=/:"$root/WebApplication1" /socket=tcp:127.0.0.1:8091 > .run/fastcgi.log 2>&1 &
    nginx -p "$root/" -c nginx.conf -e .run/error.log &
    trap 'kill $(jobs -p) 2> /dev/null' EXIT
}

case "${1:-}" in
    test)
        make_db
        dotnet build tests/Tests.csproj
        start_service
        for i in $(seq 60); do
            curl -sf -o /dev/null http://127.0.0.1:8090/NorthwindService.asmx?wsdl && break
            sleep 1
        done
        dotnet test tests/Tests.csproj --no-build
        ;;
    service)
        [ -f "$db" ] || make_db
        dotnet build WebApplication1/WebApplication1.csproj
        start_service
        echo "Serving http://127.0.0.1:8090/NorthwindService.asmx; Ctrl+C stops it."
        wait
        ;;
    client)
        shift
        dotnet build SilverlightApplication1/Host/Host.csproj > /dev/null
        mono SilverlightApplication1/Host/bin/Host.exe "$@"
        ;;
    *)
        echo "usage: ./run.sh test | ./run.sh service | ./run.sh client ACTION..." >&2
        exit 2
        ;;
esac
