#!/bin/sh
# Starts MariaDB, the stand-in for the SelsaRo database server, if it isn't running, creates the user that
# the connection strings name and (re)loads stubs/selsaro.sql, which resets the data.
set -e
cd "$(dirname "$0")"
mysqladmin ping >/dev/null 2>&1 || service mariadb start
mysql --default-character-set=utf8mb4 < selsaro.sql
mysql -e "CREATE USER IF NOT EXISTS 'selsaro'@'localhost' IDENTIFIED BY 'selsaro';
  GRANT ALL ON selsaro.* TO 'selsaro'@'localhost'; GRANT FILE ON *.* TO 'selsaro'@'localhost';"
