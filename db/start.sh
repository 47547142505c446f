#!/usr/bin/env bash
# Starts the MariaDB server that VService uses and loads its database:
#  - installs mariadb-server from Debian's packages if it is missing;
#  - writes the server settings the code needs (see CNF below) and starts the server on 127.0.0.1:3306,
#    unless one already answers there with those settings (a running server is restarted only when
#    lower_case_table_names differs, which cannot change while it runs);
#  - drops and creates the database `vservice` and the user vservice/vservice (src/configuration.ini),
#    then loads db/schema.sql.
# Run it as root; it can be run again at any time (it then only reloads the empty database).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"

CNF=/etc/mysql/mariadb.conf.d/90-vservice.cnf
LOG=/var/log/mysql/vservice-mariadbd.log
# The code spells table names in two cases (artikliView/artikliview, PP/pp, stNivelacije/stnivelacije),
# and runs `select *, sum(..)` without GROUP BY: so lower_case_table_names=1 and no ONLY_FULL_GROUP_BY;
# it passes typed text as numbers (an empty rabat box), which only a non-strict mode takes as 0.
SQL_MODE="ERROR_FOR_DIVISION_BY_ZERO,NO_AUTO_CREATE_USER,NO_ENGINE_SUBSTITUTION"

mkdir -p "$(dirname "$CNF")"
cat > "$CNF" <<EOF
# Written by VService db/start.sh: the settings VService needs.
[mysqld]
bind-address = 127.0.0.1
port = 3306
lower_case_table_names = 1
sql_mode = $SQL_MODE
character-set-server = utf8mb4
collation-server = utf8mb4_general_ci
EOF

if ! dpkg -s mariadb-server >/dev/null 2>&1; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mariadb-server
fi

admin() { mariadb-admin --no-defaults --protocol=tcp -h 127.0.0.1 -P 3306 "$@"; }
root_sql() { mariadb -uroot --protocol=socket -S /run/mysqld/mysqld.sock "$@"; }
alive() { admin ping >/dev/null 2>&1 && root_sql -N -e 'select 1' >/dev/null 2>&1; }

start_server() {
  install -d -o mysql -g mysql /run/mysqld
  install -d -o mysql -g adm /var/log/mysql
  if [ ! -d /var/lib/mysql/mysql ]; then
    install -d -o mysql -g mysql /var/lib/mysql
    mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  fi
  # setsid: the server outlives this script and the shell that ran it.
  setsid mariadbd --user=mysql >>"$LOG" 2>&1 < /dev/null &
  for _ in $(seq 1 60); do
    alive && return 0
    sleep 1
  done
  echo "db/start.sh: MariaDB did not answer on 127.0.0.1:3306; see $LOG" >&2
  exit 1
}

if alive; then
  lctn="$(root_sql -N -e 'select @@global.lower_case_table_names')"
  if [ "$lctn" != "1" ]; then
    echo "db/start.sh: restarting MariaDB with lower_case_table_names=1 (it runs with $lctn)"
    root_sql -e 'shutdown'
    for _ in $(seq 1 60); do admin ping >/dev/null 2>&1 || break; sleep 1; done
    start_server
  fi
else
  if admin ping >/dev/null 2>&1; then
    echo "db/start.sh: a server answers on 127.0.0.1:3306 but root cannot log in through /run/mysqld/mysqld.sock" >&2
    exit 1
  fi
  start_server
fi
# sql_mode can change while the server runs (the config file keeps it for the next start).
root_sql -e "SET GLOBAL sql_mode = '$SQL_MODE'"

root_sql <<'EOF'
DROP DATABASE IF EXISTS vservice;
CREATE DATABASE vservice CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
DROP USER IF EXISTS 'vservice'@'localhost', 'vservice'@'127.0.0.1';
CREATE USER 'vservice'@'localhost' IDENTIFIED BY 'vservice';
CREATE USER 'vservice'@'127.0.0.1' IDENTIFIED BY 'vservice';
GRANT ALL PRIVILEGES ON vservice.* TO 'vservice'@'localhost', 'vservice'@'127.0.0.1';
EOF
root_sql vservice < "$here/schema.sql"

# The program's own way in: user vservice over TCP.
mariadb --no-defaults --protocol=tcp -h 127.0.0.1 -P 3306 -uvservice -pvservice vservice -N \
  -e "select concat('db/start.sh: vservice ready, ', count(*), ' tables and views') from information_schema.tables where table_schema = 'vservice'"
