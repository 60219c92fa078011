#!/usr/bin/python3
"""Stand-in for a Codesys PLC sending network variables (NV).

    nv_plc.py COBID HEX [HEX ...]

Each HEX is the data of one subindex (0, 1, ...). Every second it sends one UDP frame per subindex
from 127.0.0.2:1202 to 127.0.0.1:1202: the 20-byte NV header ("-S3", COB-ID, subindex, count,
size) and the data. A frame sent to it with its COB-ID replaces that subindex's data; a boot-up
request (serial byte 6) is answered with the asked subindex at once.
"""
import select, socket, struct, sys, time

cobid = int(sys.argv[1])
data = [bytearray.fromhex(h) for h in sys.argv[2:]]
sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
sock.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
sock.bind(("127.0.0.2", 1202))

def send(sub):
    payload = bytes(data[sub])
    header = struct.pack("<B3sI4HI", 0, b"-S3", 0, cobid, sub, 1, 20 + len(payload), 0)
    sock.sendto(header + payload, ("127.0.0.1", 1202))

next_send = 0.0
while True:
    if time.time() >= next_send:
        for sub in range(len(data)):
            send(sub)
        next_send = time.time() + 1
    if select.select([sock], [], [], max(0.0, next_send - time.time()))[0]:
        frame = sock.recv(4096)
        if len(frame) < 20 or frame[1:4] != b"-S3":
            continue
        serial, frame_cobid, sub = frame[4], *struct.unpack_from("<2H", frame, 8)
        if frame_cobid != cobid or sub >= len(data):
            continue
        if serial == 6:
            send(sub)
        else:
            data[sub][:len(frame) - 20] = frame[20:20 + len(data[sub])]
