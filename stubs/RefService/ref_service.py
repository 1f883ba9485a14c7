#!/usr/bin/env python3
# 替身：代替海关的备案数据下载服务（Renlera.REF.RefClient 所连的 Cop_CGAC_DownData）。
# 真正的服务在海关一侧，此处没有；本服务在 127.0.0.1 上以 HTTP 应答，数据取自同目录的 records.json。
#
# 请求：POST /Cop/Cop_CGAC_DownData，正文为客户端拼好的参数串
#   OPER_TYPE=E|D&OPER_INFO=单位代码||操作员代码&SAIC_NO=..&CGAC_CO=..&SEQ_NO=..[&CO_NAME=][&verifyData=..]
#   OPER_TYPE=E 查企业：CGAC_CO 海关十位编码，SEQ_NO 统一编号，SAIC_NO 组织机构代码；
#   OPER_TYPE=D 查报关员：CGAC_CO 报关员证号，SEQ_NO 统一编号，SAIC_NO 资格证书号。
#   非空的条件都须相符，空的不计。
# 应答（以“$$”分段）：
#   失败：-1$$提示信息（第一段不足 6 个字符，界面显示第三段）
#   成功：OPER_TYPE||单位代码||操作员代码||记录数$$行$$行...
#   每行为“表名||列名=值||列名=值...”：企业为 B_CUS_BASE 一行，随后其 B_CUS_INV、B_CUS_MAN 各行；
#   报关员为 B_DECL_BASE 一行。日期为 yyyyMMdd。
# 用法：python3 ref_service.py [端口]
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'records.json')

ENT_KEYS = (('CGAC_CO', 'REG_CO_CGAC'), ('SEQ_NO', 'ENT_SEQ_NO'), ('SAIC_NO', 'SAIC_SYS_NO'))
DECL_KEYS = (('CGAC_CO', 'DECL_CARD'), ('SEQ_NO', 'OP_SEQ_NO'), ('SAIC_NO', 'DECL_ZG_CODE'))


def params(body):
	result = {}
	for pair in body.split('&'):
		name, sep, value = pair.partition('=')
		if sep:
			result[name] = value.strip()
	return result


def row(table, record):
	return '||'.join([table] + ['%s=%s' % (k, v) for k, v in record.items()])


def matches(record, keys, p):
	given = [(column, p.get(name, '')) for name, column in keys if p.get(name, '')]
	return given and all(record.get(column, '') == value for column, value in given)


def down_data(p):
	with open(DATA, encoding='utf-8') as f:
		data = json.load(f)
	oper_type = p.get('OPER_TYPE', '')
	rows = []
	if oper_type == 'E':
		found = [e for e in data['enterprises'] if matches(e['base'], ENT_KEYS, p)]
		for e in found:
			rows.append(row('B_CUS_BASE', e['base']))
			rows += [row('B_CUS_INV', r) for r in e['investors']]
			rows += [row('B_CUS_MAN', r) for r in e['managers']]
		missing = '备案数据中没有该企业！'
	elif oper_type == 'D':
		found = [d for d in data['declarants'] if matches(d, DECL_KEYS, p)]
		rows = [row('B_DECL_BASE', d) for d in found]
		missing = '备案数据中没有该报关员！'
	else:
		return '-1$$操作类型错误：' + oper_type
	if not found:
		return '-1$$' + missing
	head = '||'.join([oper_type, p.get('OPER_INFO', ''), str(len(found))])
	return '$$'.join([head] + rows)


class Handler(BaseHTTPRequestHandler):
	def do_POST(self):
		body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
		if self.path.rstrip('/') == '/Cop/Cop_CGAC_DownData':
			reply = down_data(params(body))
		else:
			reply = '-1$$没有该服务：' + self.path
		data = reply.encode('utf-8')
		self.send_response(200)
		self.send_header('Content-Type', 'text/plain; charset=utf-8')
		self.send_header('Content-Length', str(len(data)))
		self.end_headers()
		self.wfile.write(data)


if __name__ == '__main__':
	port = int(sys.argv[1]) if len(sys.argv) > 1 else 18640
	ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
