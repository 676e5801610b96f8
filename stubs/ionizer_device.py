#!/usr/bin/env python3
"""Stand-in for a DTY-BX01 ionizer unit (a device; it is not rebuilt).

It opens a pseudo-terminal, links its other end at /dev/ttyUSB0 (or the path given), keeps the unit's
state and answers the commands of the support software from that state (shared/PROTOCOL.md).
Every line it receives is printed to standard output as "> line", every reply as "< line".
"""
import argparse
import os
import select
import signal
import sys
import time
import tty

# Parameters the program sends: number -> (initial, minimum, maximum), figures of Parameter.infomation,
# plus 147 (basis duty SD) and 152 (basis voltage SV), the correction values.
PARAMETERS = {
    2: (200, 200, 400), 11: (0, 0, 1000), 14: (0, 0, 1), 15: (0, 0, 1), 16: (0, 0, 1),
    42: (1000, 500, 1000), 43: (100, 50, 490), 50: (1000, 100, 2000),
    140: (3000, 500, 3000), 141: (6000, 1000, 6000), 142: (1000, 0, 1000), 143: (3000, 50, 3000),
    144: (6000, 100, 6000), 145: (300, 50, 300), 146: (0, 0, 1), 148: (50, 50, 150),
    149: (50, 50, 150), 150: (50, 50, 150),
    147: (50, 0, 100), 152: (3000, 0, 7000),
}
# The unit's own alarm texts by code.
ALARM_TEXT = {10: "AL-01", 11: "AL-02", 30: "AL-04", 40: "AL-09", 50: "AL-0a", 51: "AL-0b", 53: "AL-c0",
              54: "AL-c1", 55: "AL-c2", 56: "AL-c3", 57: "AL-c4", 58: "AL-c5", 59: "AL-c7", 60: "AL-c8"}
DELAY = 1.0  # seconds before the unsolicited correction lines


class Unit:
    def __init__(self, args):
        self.type = args.type
        self.sensors = args.sensors                  # "1": sen.1 fitted, "12": sen.1 and sen.2, "": none
        self.values = [float(v) for v in args.values.split(",")]
        self.switches = args.switches
        self.params = {n: v[0] for n, v in PARAMETERS.items()}
        self.time_start = time.time()
        self.history = []                            # alarm lines, oldest first
        self.alarm = None                            # active alarm line
        self.forced = {}                             # output number -> 0 / 1
        self.step = None                             # correction step: None, "wait", "start"
        self.events = []                             # (due time, line)
        if args.alarm:
            self.alarm = self.raise_alarm(args.alarm)

    def raise_alarm(self, code):
        line = "%02d:%s" % (code, ALARM_TEXT.get(code, "AL-??"))
        self.history.append(line)
        return line

    def ng(self, code):
        return ["NG", self.raise_alarm(code)]

    def sensor(self, index):
        if index < 2 and str(index + 1) not in self.sensors:
            return "----"
        value = self.values[index]
        full = 20.0 if index == 2 or self.params[14 + index] == 1 else 2.0
        if abs(value) > full:
            return "+OVER" if value > 0 else "-OVER"
        return "%+.2f" % value

    def output(self, number):
        normal = {0: 0, 1: 1 if self.alarm else 0, 2: 0 if self.alarm else 1, 6: 0}[number]
        return self.forced.get(number, normal)

    def correction_pass(self, residual):
        """One pass with residual voltage v: END within parameter 43, else SV moves by v and NEXT."""
        if abs(residual) > self.params[42]:
            self.step = None
            return self.raise_alarm(56)
        if abs(residual) <= self.params[43]:
            self.step = None
            return "END"
        self.params[152] = min(max(self.params[152] + residual, 0), PARAMETERS[152][2])
        self.step = "wait"
        return "NEXT"

    def answer(self, line):
        words = line.replace(",", " ").split()
        if not words:
            return []
        cmd, ops = words[0], words[1:]
        try:
            ops = [int(o) for o in ops]
        except ValueError:
            return self.ng(51)
        if cmd == "?TYPE":
            return [str(self.type)]
        if cmd == "?VER":
            return ["1.00"]
        if cmd == "?ALLSENCLEAN":
            if self.alarm:
                return ["NG", self.alarm]
            seconds = int(time.time() - self.time_start)
            clock = "%04d:%02d:%02d" % (seconds // 3600, seconds // 60 % 60, seconds % 60)
            return [self.sensor(0), self.sensor(1), self.sensor(2), clock]
        if cmd == "?DO" and ops == [0]:
            return [str(self.output(0))]
        if cmd == "?ALLDIO":
            leds = "010" if self.alarm else "100"
            outputs = "".join(str(self.output(n)) for n in (6, 0, 1, 2))
            return [self.switches + outputs[0] + leds + outputs[1:], "OK"]
        if cmd == "DO" and len(ops) == 2 and ops[0] in (0, 1, 2, 6) and ops[1] in (0, 1, 2):
            if ops[1] == 2:
                self.forced.pop(ops[0], None)
            else:
                self.forced[ops[0]] = ops[1]
            return ["OK"]
        if cmd == "?PRM" and len(ops) == 1 and ops[0] in self.params:
            return [str(self.params[ops[0]])]
        if cmd == "WPRM" and len(ops) == 2 and ops[0] in self.params:
            if not PARAMETERS[ops[0]][1] <= ops[1] <= PARAMETERS[ops[0]][2]:
                return self.ng(51)
            self.params[ops[0]] = ops[1]
            return ["OK"]
        if cmd == "IPRM":
            self.params = {n: v[0] for n, v in PARAMETERS.items()}
            return ["OK"]
        if cmd == "?ERR" and len(ops) == 1:
            newest_first = self.history[::-1]
            return [newest_first[ops[0]] if ops[0] < len(newest_first) else "OK"]
        if cmd == "IERR":
            self.history = []
            self.alarm = None
            return ["OK"]
        if cmd == "ITIME":
            self.time_start = time.time()
            return ["OK"]
        if cmd == "?SENTYPE":
            return [{"1": "1", "12": "3"}.get(self.sensors, "0")]
        if cmd == "SREVISION":
            if self.type != 1 or self.sensors not in ("1", "12") or self.alarm:
                return self.ng(58)
            self.step = "wait"
            self.events = [(time.time() + DELAY, "START")]  # a new SREVISION restarts the wait
            return ["OK"]
        if cmd == "RVSET" and len(ops) == 1:
            if self.step != "start":
                return [self.raise_alarm(60)]
            return [self.correction_pass(ops[0])]
        if cmd == "EREVISION":
            self.step = None
            self.events = []
            return ["OK"]
        if cmd == "CREVISION":
            self.params[147], self.params[152] = PARAMETERS[147][0], PARAMETERS[152][0]
            return ["OK"]
        if cmd == "?RV":
            return ["SV:%d" % self.params[152], "SD:%d" % self.params[147], "OK"]
        return self.ng(50)

    def due(self, now):
        """Unsolicited lines whose time has come."""
        lines = [line for at, line in self.events if at <= now]
        self.events = [(at, line) for at, line in self.events if at > now]
        for line in lines:
            if line == "START":
                self.step = "start"
                if self.sensors == "12":
                    # with sen.1 and sen.2 the unit measures the residual voltage itself on sen.2
                    self.events.append((now + DELAY, "PASS"))
        out = [line for line in lines if line != "PASS"]
        if "PASS" in lines and self.step == "start":
            out.append(self.correction_pass(int(round(self.values[1] * 1000))))
        return out


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("path", nargs="?", default="/dev/ttyUSB0", help="where the port is linked")
    parser.add_argument("--type", type=int, default=1, help="ionizer type 1, 2 or 3")
    parser.add_argument("--sensors", default="1", help="fitted potential sensors: 1, 12 or empty")
    parser.add_argument("--values", default="+0.25,-1.20,+0.03", help="sen.1, sen.2, built-in sensor in kV")
    parser.add_argument("--switches", default="10010", help="switch 1-4 and reset switch, 0/1 each")
    parser.add_argument("--alarm", type=int, default=0, help="start with this alarm code active")
    args = parser.parse_args()

    unit = Unit(args)
    signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.path):
        os.remove(args.path)
    os.symlink(os.ttyname(slave), args.path)
    print("ready", args.path, flush=True)
    pending = b""
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.05)
            replies = unit.due(time.time())
            if ready:
                pending += os.read(master, 1024)
                while b"\n" in pending:
                    raw, pending = pending.split(b"\n", 1)
                    line = raw.decode("ascii", "replace").strip("\r")
                    print(">", line, flush=True)
                    replies += unit.answer(line)
            for reply in replies:
                print("<", reply, flush=True)
                os.write(master, (reply + "\r\n").encode("ascii"))
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(args.path):
            os.remove(args.path)


if __name__ == "__main__":
    sys.exit(main())
