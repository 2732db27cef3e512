#!/usr/bin/env python3
# Stand-in for the update server that Update.checkVersion and the Info & Update window talk to
# (a plain HTTP host). It serves a release folder: versions.txt, one "file=version" line per
# released file (Configuratore.exe, FastUpdate.exe), and the files themselves. The program finds it
# through the IMPOSTAZIONI setting UpdateServer (default http://127.0.0.1:8090/).
# Start: python3 stubs/UpdateServer/update_server.py [--port 8090] [--dir stubs/UpdateServer/release]
# Every request is logged on stdout as "GET /path".
import argparse, functools, http.server, os, sys

class Handler(http.server.SimpleHTTPRequestHandler):
    def log_message(self, fmt, *args):
        sys.stdout.write("%s %s\n" % (self.command, self.path))
        sys.stdout.flush()

def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--port", type=int, default=8090)
    ap.add_argument("--dir", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "release"))
    a = ap.parse_args()
    srv = http.server.ThreadingHTTPServer(("127.0.0.1", a.port), functools.partial(Handler, directory=a.dir))
    sys.stdout.write("listening 127.0.0.1:%d %s\n" % (a.port, a.dir))
    sys.stdout.flush()
    srv.serve_forever()

if __name__ == "__main__":
    main()
