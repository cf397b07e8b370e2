#!/usr/bin/env python3
"""Stand-in for the unit itself: the RS485 wireless unit ("RF modem") the program configures over a
serial line. It plays the generic RS485 unit, or the contact-I/O unit when the name given at start
begins with "DryContactNode".

It opens a pseudo-terminal, prints the path of the device end as the first line on stdout, and speaks
the unit's text protocol there: "~KEY?" queries and "~KEY=value" sets ending in
CR, replies of one line each ending in CR LF. Every setting it is sent is kept as its wire code, every
query (and every set) is answered from that state, and ~INIT= restores the factory settings. What it
refuses gets "error".

Firmware traits follow the start arguments: "WMZ5000" (or "WM-Z5000") in the name allows 76800 bps
and gives ~ENCE the "net encryption is" wording, other generic names get "encrypt is"; the version
is what ~VER? reports. The name "-" gives a port with no unit on it: nothing ever answers.

Usage: unit.py [NAME [VERSION]]   (defaults: GenericRFModem_920MHz_WMZ5000_Ver1.7.0 2.6)
Each command and its reply are logged to stderr.
"""
import copy
import os
import re
import signal
import sys
import tty

NAME = sys.argv[1] if len(sys.argv) > 1 else 'GenericRFModem_920MHz_WMZ5000_Ver1.7.0'
VERSION = sys.argv[2] if len(sys.argv) > 2 else '2.6'
CONTACT = NAME.startswith('DryContactNode')
WMZ = re.search(r'WM-?Z5000', NAME) is not None
ENC = 'net encryption is' if WMZ or CONTACT else 'encrypt is'

SPEEDS = (2400, 4800, 9600, 19200, 38400, 57600, 115200, 76800)
FORMATS = {0: 'Ascii 10', 1: 'Binary BE', 2: 'Ascii 16', 5: 'Binary LE'}
METHODS = {1: 'disable', 2: 'BCC', 3: 'CRC', 4: 'SUM'}
CODES = [c for c in range(1, 256) if c != 0x7E]
MASKS = (192, 224, 240, 248, 252)


def words(*texts, first=1):
    """A setting with a fixed list of codes: code -> reply."""
    return dict(enumerate(texts, first))


CHOICES = {
    'BAUD': {c: 'baudrate is %d bps' % s for c, s in enumerate(SPEEDS) if c < 7 or WMZ or CONTACT},
    'DBIT': words('databit is 8 bit', 'databit is 7 bit'),
    'PARI': words('parity is none', 'parity is even', 'parity is odd'),
    'SBIT': words('stopbit is 1 bit', 'stopbit is 2 bit'),
    'INTF': words('intfport is RS485', 'intfport is USB'),
    'FLOW': words('flowctl is disable', 'flowctl is Xon/Xoff', 'flowctl is Rts/Cts'),
    'SNCP': words('Synchronize Params is disable', 'Synchronize Params is enable'),
    'EGRP': words('group is fix', 'group is extended'),
    'NETENCENABLE': words('net encryption is disable', 'net encryption is enable'),
    'AESMODE': words('aesmode is aes128', 'aesmode is aes256'),
    'ENCE': words(ENC + ' disable', ENC + ' enable'),
    'WHITE': words('whitening off', 'whitening on', first=0),
    'THR': words('thrmode is mark', 'thrmode is time', 'thrmode is size'),
    'FMT2': words('format2 is disable', 'format2 is enable'),
    'DEVE': words('devi is disable', 'devi is enable', 'devi is fix'),
    'BTYP': words('bind type is group', 'bind type is each'),
    'CHMODE': words('applied ch num range is 24-38', 'applied ch num range is 33-61', first=0),
    'OPMODE': words('op mode is fsk mode', 'op mode is lora mode', first=0),
    'KEEPSIGNAL': words('Keep signal is OFF ', 'Keep signal is ON ', first=0),
}


def check_text(v):
    if v[0] == 1:
        return 'chk is disable'
    return 'chk is %s, stx is %sincluded, offset is %d, length is %d, format is %s' % (
        METHODS[v[0]], '' if v[1] == 2 else 'not ', v[2], v[3], FORMATS[v[4]])


# key -> (allowed values of each comma-separated field, reply text from the stored value)
SETTINGS = {key: ((texts,), texts.get) for key, texts in CHOICES.items()}
SETTINGS.update({
    'HODR': ((range(10001),), lambda v: 'hodr is %d' % v),
    'ENCR': ((range(256),) * 16, lambda v: 'encrypt key is ' + ','.join('0x%02X' % b for b in v)),
    'ENCKEY': ((range(256),) * 32, lambda v: 'enc key is set'),
    'SLNT': ((range(4, 101),), lambda v: 'silent is %d' % v),
    'STX': ((CODES,), lambda v: 'stx is 0x%02X' % v),
    'STX2': ((CODES,), lambda v: 'stx2 is 0x%02X' % v),
    'ETX': ((CODES, range(10)), lambda v: 'etx is 0x%02X, offset is %d' % v),
    'ETX2': ((CODES, range(10)), lambda v: 'etx2 is 0x%02X, offset2 is %d' % v),
    'DEVI': ((range(100), range(7), FORMATS),
             lambda v: 'offset is %d, length is %d, format is %s' % (v[0], v[1], FORMATS[v[2]])),
    'DEVI2': ((range(100), range(7), FORMATS),
              lambda v: 'offset2 is %d, length2 is %d, format2 is %s' % (v[0], v[1], FORMATS[v[2]])),
    'BCAD': ((range(65536),), lambda v: 'bcast is %d' % v),
    'CHK': ((METHODS, (1, 2), range(-99, 100), range(1, 5), FORMATS), check_text),
    'AWT': ((range(26),), lambda v: 'awt is %d' % v),
    'BINDDO': ((range(1, 4),) * 3, lambda v: 'DO bind setting is DO1=%d,DO2=%d,DO3=%d' % v),
    'CONTACT': ((range(2),) * 3, lambda v: 'contact is DO1=%s,DO2=%s,DO3=%s' % tuple('ab'[x] for x in v)),
    'OFFDELAY': ((range(1201),), lambda v: 'off delay time is %d msec' % v),
    'ONDELAY': ((range(1201),), lambda v: 'on delay time is %d msec' % v),
    'KEEP': (([0] + list(range(30, 3601)),), lambda v: 'keep timer is %d sec' % v),
    'DIDELAY': ((range(101),), lambda v: 'DI state delay is %d.%d sec' % divmod(v, 10)),
    'CH': ((range(24, 61),), lambda v: 'ch is %d' % v),
    'ID': ((range(100),), lambda v: 'id is %d' % v),
    'GRP': ((range(65535),), lambda v: 'grp is %d' % v),
})
GENERIC_ONLY = {'THR', 'SLNT', 'STX', 'ETX', 'FMT2', 'STX2', 'ETX2', 'DEVE', 'DEVI', 'DEVI2', 'BCAD', 'CHK',
                'BTYP', 'BIND'}
CONTACT_ONLY = {'ALLPARAM', 'AWT', 'BINDDO', 'CONTACT', 'OFFDELAY', 'ONDELAY', 'KEEP', 'KEEPSIGNAL', 'DIDELAY',
                'CHMODE', 'OPMODE', 'CH', 'ID', 'GRP'}

FACTORY = dict(BAUD=2, DBIT=1, PARI=1, SBIT=1, INTF=1, FLOW=1, HODR=0, SNCP=1, EGRP=1, NETENCENABLE=1, AESMODE=1,
               ENCE=1, ENCR=(0,) * 16, ENCKEY=(0,) * 32, WHITE=0, THR=1, SLNT=4, STX=0x02, ETX=(0x03, 0), FMT2=1,
               STX2=0x04, ETX2=(0x05, 0), DEVE=1, DEVI=(1, 2, 0), DEVI2=(1, 2, 0), BCAD=0xFFFF, CHK=(1, 1, 0, 2, 0),
               BTYP=1, GROUPS=[], EACHS={}, AWT=0, BINDDO=(1, 2, 3), CONTACT=(0, 0, 0), OFFDELAY=0, ONDELAY=0,
               KEEP=0, KEEPSIGNAL=0, DIDELAY=0, CHMODE=1, OPMODE=0, CH=33, ID=0, GRP=100)
state = copy.deepcopy(FACTORY)


def number(text):
    return int(text, 16) if text[:2].lower() == '0x' else int(text, 10)


def bind(args):
    """~BIND? lists the entries of the current binding type; ~BIND=% clears all; ~BIND=id,mask,key adds
    a group entry (echo "id, mask key"), ~BIND=unit,node an each entry (echo "node, unit")."""
    groups, eachs = state['GROUPS'], state['EACHS']
    if args is None:
        kind = 'each' if state['BTYP'] == 2 else 'group'
        if kind == 'each':
            entries = ['%d, %d' % (node, unit) for unit, node in sorted(eachs.items())]
        else:
            entries = ['%d, %d %d' % entry for entry in groups]
        return ['bind %s entries are' % kind] + entries if entries else ['bind %s is no entry' % kind]
    if args == '%':
        groups.clear()
        eachs.clear()
        return ['all bind entries are cleared']
    f = tuple(number(x) for x in args.split(','))
    if len(f) == 3 and f[0] in range(100) and f[1] in MASKS and f[2] % (256 - f[1]) == 0 and f[2] <= 96:
        if f not in groups:
            groups.append(f)
        return ['%d, %d %d' % f]
    if len(f) == 2 and f[0] in range(1, 100) and f[1] in range(100):
        eachs[f[0]] = f[1]
        return ['%d, %d' % (f[1], f[0])]
    return ['error']


def answer(line):
    """The reply lines to one command line."""
    global state
    match = re.fullmatch(r'~([A-Z0-9]+)(\?|=(.*))', line)
    if not match:
        return ['error']
    key, args = match.group(1), match.group(3)
    if key in (GENERIC_ONLY if CONTACT else CONTACT_ONLY):
        return ['error']
    if args is None and key in ('CONNECT', 'NAME', 'VER', 'CMDIF'):
        return [{'CONNECT': 'ok', 'NAME': NAME, 'VER': VERSION, 'CMDIF': 'UART'}[key]]
    if args == '' and key == 'INIT':
        state = copy.deepcopy(FACTORY)
        return ['node was initialized']
    if args == '' and key == 'ENCREST':
        state['ENCKEY'] = FACTORY['ENCKEY']
        return ['enc reset']
    if args is None and key == 'ALLPARAM':
        return [SETTINGS[k][1](state[k]) for k in ('BAUD', 'SBIT', 'PARI', 'DBIT', 'INTF', 'FLOW')]
    if key == 'BIND':
        try:
            return bind(args)
        except ValueError:
            return ['error']
    if key not in SETTINGS:
        return ['error']
    allowed, text = SETTINGS[key]
    if args is not None:
        try:
            values = tuple(number(x) for x in args.split(','))
        except ValueError:
            return ['error']
        if len(values) != len(allowed) or any(v not in a for v, a in zip(values, allowed)):
            return ['error']
        state[key] = values[0] if len(values) == 1 else values
    return [text(state[key])]


def main():
    master, slave = os.openpty()
    tty.setraw(slave)  # the device end stays open here too, so the program may close and reopen it
    print(os.ttyname(slave), flush=True)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    pending = b''
    while True:
        pending += os.read(master, 4096)
        if NAME == '-':
            pending = b''
            continue
        *lines, pending = re.split(rb'[\r\n]', pending)
        for raw in lines:
            line = raw.decode('ascii', 'replace')
            if not line:
                continue
            replies = answer(line)
            sys.stderr.write('> %s\n%s' % (line, ''.join('< %s\n' % r for r in replies)))
            sys.stderr.flush()
            os.write(master, ''.join(r + '\r\n' for r in replies).encode('ascii'))


if __name__ == '__main__':
    main()
