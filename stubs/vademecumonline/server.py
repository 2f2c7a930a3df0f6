#!/usr/bin/env python3
"""Stand-in for the vademecum online medicines service, the third-party SOAP server that the client
classes of 003_LanneRixvademecumonline call and that can't be had here. It answers, on any path,
only the two operations that examples/Vademecum calls: GetAllProducts (StandartBinding) and
GetProductId(barcode) (VademecumBinding), from products.csv beside it; an unknown barcode or
operation answers a SOAP fault.

    python3 server.py PORT      (listens on 127.0.0.1:PORT)
"""
import csv
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.etree import ElementTree
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "products.csv"), newline="") as f:
    PRODUCTS = list(csv.DictReader(f))


def get_all_products(request):
    return "<describedProductArray>%s</describedProductArray>" % "".join(
        "<DescribedProduct><id>%s</id><Name>%s</Name><Barcode>%s</Barcode></DescribedProduct>"
        % (escape(p["id"]), escape(p["name"]), escape(p["barcode"])) for p in PRODUCTS)


def get_product_id(request):
    barcode = request.findtext("barcode")
    for p in PRODUCTS:
        if p["barcode"] == barcode:
            return "<id>%s</id>" % escape(p["id"])
    raise LookupError("Unknown barcode: %s" % barcode)


OPERATIONS = {"GetAllProducts": get_all_products, "GetProductId": get_product_id}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        envelope = ElementTree.fromstring(self.rfile.read(int(self.headers["Content-Length"])))
        request = envelope.find("{%s}Body" % SOAP)[0]
        namespace, name = request.tag[1:].split("}")
        try:
            if name not in OPERATIONS:
                raise LookupError("Unknown operation: %s" % name)
            # The response's wrapper is in the operation's namespace, its parts unqualified (rpc/literal).
            content = '<m:%sResponse xmlns:m="%s">%s</m:%sResponse>' % (name, namespace, OPERATIONS[name](request), name)
            status = 200
        except LookupError as e:
            content = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring><detail/></soap:Fault>" % escape(str(e))
            status = 500
        data = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>%s</soap:Body></soap:Envelope>'
                % (SOAP, content)).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
