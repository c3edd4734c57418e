#!/usr/bin/env python3
"""Stand-in for a RevoBolt lock on its serial cable, a device that can't be had here.

It plays the lock on a pseudo-terminal linked as the given port (for example /dev/ttyUSB7) and
answers the four commands the program sends with replies computed from the lock's state, read
from a JSON file laid out as lock.json beside this file. Every reply starts with the count of
the bytes that follow, echoes the command code and ends with a check byte (the XOR of the bytes
between). The program opens the port with ptyshim.so preloaded (see the README).

Usage: lock.py STATE.json /dev/ttyUSB7
"""
import json
import os
import pty
import signal
import sys
import time
import tty

PAGE_SIZE = 40


def read_exact(fd, count):
    data = b''
    while len(data) < count:
        data += os.read(fd, count - len(data))
    return data


def answer(state, command):
    """The reply to one command, or None for a command the lock does not know."""
    code = command[0]
    events = state['events']
    if code == 0x01:  # type and version
        body = [state['lock_type']] + list(bytes.fromhex(state['serial_number'])) + state['firmware']
    elif code == 0x07:  # parameters; each user mask is sent high byte first
        body = [state['active_users'] >> 8, state['active_users'] & 0xFF,
                state['registered_users'] >> 8, state['registered_users'] & 0xFF,
                state['users'], state['four_eyes'], state['buzzer_volume'], state['opening_delay'],
                state['opening_window'], state['safety'], state['battery']]
    elif code == 0x03:  # number of events
        body = [len(events)]
    elif code == 0x05:  # one page of events
        page = command[1]
        body = [page] + events[page * PAGE_SIZE:(page + 1) * PAGE_SIZE]
    else:
        return None
    reply = [code] + body
    check = 0
    for value in reply:
        check ^= value
    reply.append(check)
    return bytes([len(reply)] + reply)


def main():
    with open(sys.argv[1]) as file:
        state = json.load(file)
    link = sys.argv[2]
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    print('RevoBolt lock stand-in on ' + link, flush=True)
    try:
        while True:
            # A command is its length byte followed by that many bytes.
            command = read_exact(master, read_exact(master, 1)[0])
            reply = answer(state, command)
            if reply:
                # A slow lock (state 'pause', in seconds) sends the second half of each reply
                # after that pause.
                half = len(reply) // 2
                os.write(master, reply[:half])
                time.sleep(state.get('pause', 0))
                os.write(master, reply[half:])
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
