#!/usr/bin/env bash
# Installs the Debian packages that are missing, builds the site and runs the tests.
set -e
cd "$(dirname "$0")"
packages="mono-devel libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light sqlite3"
if ! dpkg -s $packages > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
dotnet test tests/ToDoProtoType.Tests
