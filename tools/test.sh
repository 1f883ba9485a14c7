#!/usr/bin/env bash
# 安装并启动所需环境，构建全部项目并运行测试（没有显示器时在 Xvfb 下运行）。
set -e
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build CopEntInput.slnx
if [ -z "$DISPLAY" ]; then
	exec xvfb-run -a -s "-screen 0 1280x900x24" dotnet test tests --no-build
else
	exec dotnet test tests --no-build
fi
