#!/usr/bin/env python3
"""Stand-in for the radio: plays the radio's side of the clone protocol on one end of a pty pair.

No radio is here, so this holds a memory image and talks to the program over a socat pty pair
whose other end the program opens as its COM port (README, "The radio stand-in").

  radio.py PORT HEADER send FILE [--bad-sum]   the radio sends FILE (Comm > Receive on the PC)
  radio.py PORT HEADER receive FILE            the radio takes an image into FILE (Comm > Send)

HEADER is the 20 hex digits of the clone header (the ComHeader resource). Line format: 19200
baud, 8 data bits, no parity, 2 stop bits (a pty carries bytes whatever it is set to).

send: the header, then wait for the PC's answer; a NACK, or silence for 2 s (the PC was not yet
listening), sends the header again. After the ACK: a start byte, the 32576-byte image and the
checksum, (image bytes + header bytes) mod 256 (--bad-sum sends it off by one).
receive: wait for the PC's 10-byte header, answer the header and ACK after more than 70 ms (the
PC discards input for 70 ms after each write), read 509 blocks of 64 bytes and the checksum,
check it and write the image to FILE.
"""
import os
import select
import sys
import time

ACK, NACK = 0x06, 0x0F
IMAGE_SIZE = 509 * 64


def read_exact(fd, count, timeout=None):
    """Up to count bytes; fewer if timeout seconds pass with nothing more."""
    data = b""
    while len(data) < count:
        ready, _, _ = select.select([fd], [], [], timeout)
        if not ready:
            break
        data += os.read(fd, count - len(data))
    return data


def write_all(fd, data):
    while data:
        data = data[os.write(fd, data):]


def send(fd, header, path, bad_sum):
    with open(path, "rb") as f:
        image = f.read()[:IMAGE_SIZE]
    while True:
        write_all(fd, header)
        answer = read_exact(fd, 1, timeout=2)
        if answer == bytes([ACK]):
            break
        print("NACK" if answer == bytes([NACK]) else "no answer", flush=True)
    checksum = (sum(image) + sum(header) + (1 if bad_sum else 0)) % 256
    write_all(fd, bytes([0]) + image + bytes([checksum]))
    print("sent", len(image), "bytes", flush=True)


def receive(fd, header, path):
    got = read_exact(fd, len(header))
    print("header", got.hex(), flush=True)
    time.sleep(0.1)
    write_all(fd, header + bytes([ACK]))
    data = read_exact(fd, IMAGE_SIZE + 1, timeout=10)
    image, checksum = data[:IMAGE_SIZE], data[IMAGE_SIZE:]
    with open(path, "wb") as f:
        f.write(image)
    ok = len(checksum) == 1 and (sum(image) + sum(header)) % 256 == checksum[0]
    print("received", len(image), "bytes, checksum", "ok" if ok else "error", flush=True)


def main():
    port, header, mode, path = sys.argv[1:5]
    fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
    if mode == "send":
        send(fd, bytes.fromhex(header), path, "--bad-sum" in sys.argv)
    else:
        receive(fd, bytes.fromhex(header), path)


if __name__ == "__main__":
    main()
