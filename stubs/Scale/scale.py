#!/usr/bin/env python3
# A plain stand-in for the scale on a serial port (a device): it makes a pseudo-terminal and keeps
# writing stable weight lines to it, in the layout WelriBex.BelvaTro._f_getVaznTarazoo reads for the
# scale model set in the program's parameters (FrParameters._TarazzooModel).
#
# Run:  python3 scale.py <weight> [--model AND_FX300|AND_GF|AND_FX|VIBRA] [--link PATH] [--every SECONDS]
#   <weight>   the weight in grams the scale shows, e.g. 12.34
#   --model    the line layout (default AND_FX300):
#                AND_FX300, AND_GF  "ST,+00012.34  g"  (weight from index 4)
#                AND_FX             "ST12.34  g"       (5 characters from index 2)
#                VIBRA              "+0012.34 g S"     (7 characters from index 1, "S" at 11 = stable)
#   --link     also make a symbolic link PATH to the terminal, so the port can have a fixed name
#   --every    seconds between lines (default 0.2)
#   --off      the scale is off: the terminal is made but nothing is written to it
# It prints the terminal's path (/dev/pts/N) and runs until stopped.
#
# Pointing the program at it: Mono's SerialPort opens the port name as a file path, so put the
# printed /dev/pts/N, or the --link PATH, into db/Tarazzoo_COM.txt beside Telbelio.exe. With the
# shipped value "COM1" the program opens the relative path "COM1" in its working folder, so
# "--link <working folder>/COM1" also reaches it without changing the setting.
# Mono 6.8's SerialPort.Open refuses a pseudo-terminal (it has no DTR/RTS lines); run the program
# with LD_PRELOAD=<this folder>/ptymodem.so (see ptymodem.c) so the open goes through.
import argparse, errno, os, pty, signal, time, tty

def line(weight, model):
    if model in ("AND_FX300", "AND_GF"):
        return "ST,+%s  g\r\n" % ("%.2f" % weight).rjust(8, "0")
    if model == "AND_FX":
        text = ("%.2f" % weight) if weight < 100 else ("%.1f" % weight) if weight < 1000 else "%d" % weight
        return "ST%s  g\r\n" % text.rjust(5, "0")[:5]
    if model == "VIBRA":
        return "+%s g S\r\n" % ("%.2f" % weight).rjust(7, "0")
    raise SystemExit("unknown model " + model)

def stop(*_):
    raise KeyboardInterrupt

def main():
    ap = argparse.ArgumentParser(description="scale stand-in on a pseudo-terminal")
    ap.add_argument("weight", type=float)
    ap.add_argument("--model", default="AND_FX300")
    ap.add_argument("--link")
    ap.add_argument("--every", type=float, default=0.2)
    ap.add_argument("--off", action="store_true")
    a = ap.parse_args()
    data = b"" if a.off else line(a.weight, a.model).encode("ascii")

    master, slave = pty.openpty()
    tty.setraw(slave)                      # no line-ending translation on the way in
    os.set_blocking(master, False)         # lines nobody reads are dropped, never block
    path = os.ttyname(slave)
    if a.link:
        if os.path.islink(a.link):
            os.remove(a.link)
        os.symlink(path, a.link)
    print(path, flush=True)
    signal.signal(signal.SIGTERM, stop)
    try:
        while True:
            try:
                os.write(master, data)
            except OSError as e:
                if e.errno not in (errno.EAGAIN, errno.EWOULDBLOCK, errno.EIO):
                    raise
            time.sleep(a.every)
    except KeyboardInterrupt:
        pass
    finally:
        if a.link and os.path.islink(a.link):
            os.remove(a.link)

if __name__ == "__main__":
    main()
