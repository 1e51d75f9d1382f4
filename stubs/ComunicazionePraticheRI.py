#!/usr/bin/env python3
"""Stand-in for the remote ComunicazionePraticheRI SOAP service, which can't be had here.

It serves the test service at /test/ComunicazionePraticheRI and the production one at
/prod/ComunicazionePraticheRI on 127.0.0.1:8731 (the addresses in src/App.config), each with
its own practices, kept in memory. Credentials are not checked: sign-in is not rebuilt.

ManagePratica reads a reply only from the Message of the exception that the call throws.
Under Mono's WCF the one exception whose Message carries the service's text is the
FaultException of a SOAP fault with no <detail>, whose Message is the faultstring. So every
call is answered with an HTTP 500 SOAP 1.1 fault whose faultstring is a short lead text
followed by the reply element as XML.
"""
import base64
import datetime
import hashlib
import http.server
import io
import sys
import xml.etree.ElementTree as ET
import zipfile
from xml.sax.saxutils import escape

PORT = 8731
NS2 = 'http://webtelemaco.infocamere.it/wscu/service/'
SERVICES = {'/test/ComunicazionePraticheRI': ('TEST', {}), '/prod/ComunicazionePraticheRI': ('PROD', {})}
ESITO = {'controllaPratica': 'CONTROLLATA', 'inviaPratica': 'INVIATA'}


def local(tag):
    return tag.rsplit('}', 1)[-1]


def error(why):
    return f'<ns2:PraticheRIWsError xmlns:ns2="{NS2}">{escape(why)}</ns2:PraticheRIWsError>'


def receive(operation, request, prefix, practices):
    fields = {local(child.tag): (child.text or '') for child in request}
    try:
        pratica = base64.b64decode(fields.get('pratica', ''), validate=True)
        presentazione = base64.b64decode(fields.get('presentazione', ''), validate=True)
    except ValueError:
        return error('pratica o presentazione non in base64')
    sign = ' '.join(str(b) for b in hashlib.sha1(pratica).digest())
    if fields.get('praticaSha1Sign', '').strip() != sign:
        return error('firma SHA-1 della pratica non valida')
    try:
        with zipfile.ZipFile(io.BytesIO(pratica)) as archive:
            if not any(not name.endswith('/') for name in archive.namelist()):
                return error('la pratica non contiene file')
    except zipfile.BadZipFile:
        return error('la pratica non e\' un archivio zip')
    try:
        ET.fromstring(presentazione)
    except ET.ParseError as e:
        return error(f'presentazione non valida: {e}')
    praticaId = f'{prefix}{len(practices) + 1:08d}'
    practices[praticaId] = (operation, datetime.datetime.now().replace(microsecond=0))
    return f'<ns2:PraticaID xmlns:ns2="{NS2}">{praticaId}</ns2:PraticaID>'


def esito(request, practices):
    praticaId = (request.text or '').strip()
    if praticaId not in practices:
        return error(f'pratica {praticaId} non trovata')
    operation, when = practices[praticaId]
    return (f'<ns2:Esito xmlns:ns2="{NS2}" id="{praticaId}" dt-esecuzione="{when.isoformat()}">'
            f'<valore>{ESITO[operation]}</valore></ns2:Esito>')


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if self.path not in SERVICES:
            self.send_error(404)
            return
        prefix, practices = SERVICES[self.path]
        try:
            envelope = ET.fromstring(body)
            soapBody = next(e for e in envelope if local(e.tag) == 'Body')
            request = soapBody[0]
        except (ET.ParseError, StopIteration, IndexError):
            reply = error('richiesta SOAP non valida')
        else:
            name = local(request.tag)
            if name == 'ControllaPraticaRequest':
                reply = receive('controllaPratica', request, prefix, practices)
            elif name == 'PraticaRequest':
                reply = receive('inviaPratica', request, prefix, practices)
            elif name == 'PraticaID':
                reply = esito(request, practices)
            else:
                reply = error(f'operazione sconosciuta: {name}')
        fault = ('<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>'
                 '<soap:Fault><faultcode>soap:Server</faultcode>'
                 f'<faultstring>Risposta del servizio: {escape(reply)}</faultstring>'
                 '</soap:Fault></soap:Body></soap:Envelope>').encode('utf-8')
        self.send_response(500)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(fault)))
        self.end_headers()
        self.wfile.write(fault)


if __name__ == '__main__':
    http.server.HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
