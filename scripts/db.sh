#!/usr/bin/env bash
# Installs what the program needs from Debian, starts MariaDB on 127.0.0.1 when none runs, and
# loads db/schema.sql into the database named by $1 (apotek by default). With "fresh" as $2 the
# database is dropped first.
set -e
cd "$(dirname "$0")/.."
db=${1:-apotek}
need=""
command -v mono >/dev/null || need="$need mono-devel"
command -v mariadbd >/dev/null || need="$need mariadb-server"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v curl >/dev/null || need="$need curl"
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
if ! mysqladmin ping -h127.0.0.1 --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >/tmp/mariadb.log 2>&1 &)
  for i in $(seq 60); do mysqladmin ping -h127.0.0.1 --silent 2>/dev/null && break; sleep 1; done
fi
[ "$2" = fresh ] && mysql -uroot -e "DROP DATABASE IF EXISTS \`$db\`"
mysql -uroot -e "CREATE DATABASE IF NOT EXISTS \`$db\`;
  CREATE USER IF NOT EXISTS 'apotek'@'localhost' IDENTIFIED BY 'apotek';
  CREATE USER IF NOT EXISTS 'apotek'@'127.0.0.1' IDENTIFIED BY 'apotek';
  GRANT ALL ON \`$db\`.* TO 'apotek'@'localhost';
  GRANT ALL ON \`$db\`.* TO 'apotek'@'127.0.0.1';"
mysql -uroot "$db" < db/schema.sql
