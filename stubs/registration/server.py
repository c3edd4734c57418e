#!/usr/bin/env python3
"""Stand-in for the registration web service, a server that can't be had here.

It answers the two SOAP 1.1 document/literal operations of the program's proxy
(SELNERIORegistration/Service.cs) on the loopback address and always refuses: TransferMachine
answers false and Validate answers a SOAP fault. Nothing in a request can change that.

Usage: server.py [PORT]   (default 8731, the port of the program's default setting)
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

NAMESPACE = 'http://registration.example/'
ENVELOPE = ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
            '<soap:Body>{}</soap:Body></soap:Envelope>')
FAULT = '<soap:Fault><faultcode>soap:{}</faultcode><faultstring>{}</faultstring><detail /></soap:Fault>'


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        self.rfile.read(int(self.headers.get('Content-Length', 0)))
        action = self.headers.get('SOAPAction', '').strip('"')
        if action == NAMESPACE + 'TransferMachine':
            status = 200
            body = ('<TransferMachineResponse xmlns="{0}"><TransferMachineResult>false'
                    '</TransferMachineResult></TransferMachineResponse>').format(NAMESPACE)
        elif action == NAMESPACE + 'Validate':
            status, body = 500, FAULT.format('Client', 'The registration is refused.')
        else:
            status, body = 500, FAULT.format('Client', 'Unknown operation.')
        data = ENVELOPE.format(body).encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8731
    print('Registration stand-in on http://localhost:{}/Service.asmx'.format(port), flush=True)
    HTTPServer(('127.0.0.1', port), Handler).serve_forever()
