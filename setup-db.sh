#!/usr/bin/env bash
# Installs MariaDB from Debian's packages, starts it on localhost and creates the project's
# database wmt and its user wmt (password wmt), who may create and drop the databases named wmt*.
set -euo pipefail
if ! command -v mariadbd >/dev/null; then
    apt-get update
    apt-get install -y mariadb-server
fi
service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS wmt;
CREATE USER IF NOT EXISTS 'wmt'@'localhost' IDENTIFIED BY 'wmt';
GRANT ALL PRIVILEGES ON \`wmt%\`.* TO 'wmt'@'localhost';"
