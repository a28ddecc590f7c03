#!/usr/bin/env bash
# Installs what DataListDemo needs and sets up its database: Firebird 3 stands in for InterBase,
# with the database path of TWebForm1's connection string mapped by an alias. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."
password='<password>'
database='C:\BiblData\IB_BIBL.gdb'
file=/var/lib/firebird/3.0/data/ib_bibl.fdb

packages="mono-complete mono-fastcgi-server4 nginx firebird3.0-server curl"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi

grep -qF "$database" /etc/firebird/3.0/databases.conf ||
  echo "$database = $file" >> /etc/firebird/3.0/databases.conf

if ! pgrep -x fbguard >/dev/null; then
  echo "alter user sysdba password '$password';" |
    isql-fb -q -user sysdba /var/lib/firebird/3.0/system/security3.fdb
  /usr/sbin/fbguard -daemon -forever
  for i in $(seq 30); do (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 1; done
fi

if [ ! -f "$file" ]; then
  { echo "CREATE DATABASE 'localhost:$database' USER 'SYSDBA' PASSWORD '$password';"; cat db/schema.sql; } |
    isql-fb -q
fi
