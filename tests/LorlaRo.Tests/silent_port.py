# A serial port on which nothing answers: a pseudo-terminal linked as the given name.
import os, pty, signal, sys, time
master, slave = pty.openpty()
os.symlink(os.ttyname(slave), sys.argv[1])
signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
print('silent port on ' + sys.argv[1], flush=True)
try:
    time.sleep(600)
finally:
    os.remove(sys.argv[1])
