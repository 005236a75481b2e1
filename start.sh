#!/bin/bash
# Installs what is missing, builds the site, starts MariaDB, loads db/schema.sql, and starts
# mono-fastcgi-server4 and nginx on http://127.0.0.1:8080/. Running it again is harmless.
set -e
cd "$(dirname "$0")"
root=$(pwd)

missing=""
for p in mono-devel mono-fastcgi-server4 nginx-light mariadb-server curl; do
    dpkg -s $p > /dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi

dotnet build src/Dashboard.csproj -nologo -v q

if ! mysqladmin ping --silent > /dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe > /tmp/labmis-mariadb.log 2>&1 &)
    for i in $(seq 60); do mysqladmin ping --silent > /dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE DATABASE IF NOT EXISTS labmis;
    CREATE USER IF NOT EXISTS 'labmis'@'localhost' IDENTIFIED BY 'labmis';
    GRANT ALL ON labmis.* TO 'labmis'@'localhost';"
mysql labmis < db/schema.sql

if ! pgrep -f fastcgi-mono-server4 > /dev/null; then
    (setsid fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 > /tmp/labmis-fastcgi.log 2>&1 &)
fi
if ! [ -s /tmp/labmis-nginx.pid ] || ! kill -0 "$(cat /tmp/labmis-nginx.pid)" 2> /dev/null; then
    nginx -p "$root/src/" -c "$root/nginx.conf"
fi
# The first request compiles the pages.
for i in $(seq 120); do
    curl -sf -o /dev/null http://localhost:8080/frmLogin.aspx && break
    sleep 1
done
echo "Dashboard: http://localhost:8080/Report_Mis_Dashboard.aspx"
