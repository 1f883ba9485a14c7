#!/usr/bin/env bash
# 在干净的 Debian 机器上准备运行环境：安装缺少的软件包，启动数据库并建库，启动所需的替身服务。
set -e
cd "$(dirname "$0")/.."
SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo
PKGS="mono-devel libgdiplus xvfb xauth fonts-wqy-zenhei mariadb-server"
MISSING=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || MISSING="$MISSING $p"; done
if [ -n "$MISSING" ]; then
	$SUDO apt-get update -qq
	DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq $MISSING >/dev/null
fi
# 数据库：MariaDB（Oracle 模式由程序的每个会话设置）
if ! mariadb-admin ping >/dev/null 2>&1 && ! $SUDO mariadb-admin ping >/dev/null 2>&1; then
	$SUDO service mariadb start >/dev/null 2>&1 || ($SUDO mysqld_safe >/dev/null 2>&1 &)
	for i in $(seq 1 30); do $SUDO mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
$SUDO mariadb -e "CREATE DATABASE IF NOT EXISTS cop CHARACTER SET utf8mb4; CREATE USER IF NOT EXISTS 'cop'@'localhost' IDENTIFIED BY 'cop'; CREATE USER IF NOT EXISTS 'cop'@'127.0.0.1' IDENTIFIED BY 'cop'; GRANT ALL ON cop.* TO 'cop'@'localhost'; GRANT ALL ON cop.* TO 'cop'@'127.0.0.1';"
if [ -f db/schema.sql ]; then
	mariadb -ucop -pcop cop < db/schema.sql
fi
# 打印：CUPS 与一台 PDF 打印机（预览与打印都要有效的打印机；PDF 印到 ~/PDF）；测试以 ipptool 查打印作业
for p in cups printer-driver-cups-pdf cups-ipp-utils; do
	if ! dpkg -s "$p" >/dev/null 2>&1; then
		$SUDO apt-get update -qq
		DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq --no-install-recommends cups printer-driver-cups-pdf cups-ipp-utils >/dev/null
		break
	fi
done
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
	$SUDO service cups start >/dev/null 2>&1 || $SUDO cupsd
	for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 1; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
	$SUDO lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
fi
lpstat -d 2>/dev/null | grep -q ":" || $SUDO lpoptions -d PDF >/dev/null
# 备案数据下载服务的替身（stubs/RefService）：端口取自 shell/App.config 的 RefServiceUrl，未在监听时于后台启动
command -v python3 >/dev/null || { $SUDO apt-get update -qq; DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq python3 >/dev/null; }
REF_PORT=$(sed -n 's|.*"RefServiceUrl" value="http://127.0.0.1:\([0-9]*\)/".*|\1|p' shell/App.config)
if ! (exec 3<>/dev/tcp/127.0.0.1/$REF_PORT) 2>/dev/null; then
	nohup python3 stubs/RefService/ref_service.py $REF_PORT >/dev/null 2>&1 &
	for i in $(seq 1 20); do (exec 3<>/dev/tcp/127.0.0.1/$REF_PORT) 2>/dev/null && break; sleep 0.5; done
fi
