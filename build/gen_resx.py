#!/usr/bin/env python3
"""Writes the .resx files that the forms and the Properties/Resources classes read, in their plainest form:
blank placeholder images and icons, ImageList streams of blank images, grid ColumnInfo with the columns that the
form's code reads (format at the top of stubs/ComponentOne/FlexGrid/C1FlexGrid.cs), other strings empty.
Each grid column gets a plain width by its data type and caption (col_width).
Usage: python3 build/gen_resx.py [repo root]   (run again whenever forms change; unchanged files are left alone)
       python3 build/gen_resx.py --widths [repo root]   (gives the grid columns of the existing .resx files that have
       no width the same width, leaving the rest of each file as it is)"""
import base64, collections, glob, os, re, struct, sys
from xml.sax.saxutils import escape, unescape

ARGS = [a for a in sys.argv[1:] if a != '--widths']
ROOT = os.path.abspath(ARGS[0] if ARGS else os.path.join(os.path.dirname(__file__), '..'))
PNG = 'iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAEklEQVR42mNgGAWjYBSMAggAAAQQAAGvRYgsAAAAAElFTkSuQmCC'  # 16x16 transparent
ICO = ('AAABAAEAEBACAAEAAQCwAAAAFgAAACgAAAAQAAAAIAAAAAEAAQAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////AAAAAAAA'
       'AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAD/////////////////'
       '////////////////////////////////////////////////////////////////////')  # 16x16, all transparent
WAV = (b'RIFF' + struct.pack('<I', 38) + b'WAVEfmt ' + struct.pack('<IHHIIHH', 16, 1, 1, 8000, 8000, 1, 8) +
       b'data' + struct.pack('<I', 2) + b'\x80\x80')  # 2 samples of silence; streams are file references (.wav beside)
def sources(*pattern):
    """The files of the program (app/, with the copies in app/Excluded, less its build output) and of the tormerix library."""
    found = []
    for project in ('app', 'tormerix'):
        for path in glob.glob(os.path.join(ROOT, project, '**', *pattern), recursive=True):
            rel = os.path.relpath(path, os.path.join(ROOT, project)).split(os.sep)
            if rel[0] not in ('bin', 'obj'):
                found.append(path)
    return sorted(found)
TYPES = {'Bitmap': 'System.Drawing.Bitmap, System.Drawing', 'Icon': 'System.Drawing.Icon, System.Drawing'}
CONV = {'toint': 'Int32', 'ToInt32': 'Int32', 'int': 'Int32', 'tolng': 'Int64', 'ToInt64': 'Int64', 'long': 'Int64',
        'todec': 'Decimal', 'round': 'Decimal', 'ToDecimal': 'Decimal', 'decimal': 'Decimal', 'ToDouble': 'Double',
        'double': 'Double', 'todate': 'DateTime', 'isdatevalid': 'DateTime', 'ToDateTime': 'DateTime',
        'DateTime': 'DateTime', 'tobool': 'Boolean', 'ToBoolean': 'Boolean', 'bool': 'Boolean',
        'totimespan': 'TimeSpan', 'ToString': 'String', 'string': 'String', 'isstrnullempty': 'String'}
TOKENS = re.compile(r'@"(?:[^"]|"")*"|"(?:\\.|[^"\\\n])*"|\'(?:\\.|[^\'\\\n])+\'|//[^\n]*|/\*.*?\*/', re.S)


def imagelist_stream(n):
    """Serialized ImageListStreamer holding n blank 16x16 images (comctl32 ImageList_Write data, RLE as 'MSFt')."""
    rows = max(1, (n + 3) // 4) * 16
    def bmp(bpp, pal, bits):
        off = 54 + len(pal)
        return (b'BM' + struct.pack('<IHHI', off + len(bits), 0, 0, off) +
                struct.pack('<IiiHHIIiiII', 40, 64, rows, 1, bpp, 0, 0, 3780, 3780, 0, 0) + pal + bits)
    raw = (struct.pack('<2sHHHHhhIH4h', b'IL', 0x101, n, n, 4, 16, 16, 0xFFFFFFFF, 0x21, -1, -1, -1, -1) +
           bmp(32, b'', bytes(64 * 4 * rows)) + bmp(1, b'\0\0\0\0\xff\xff\xff\0', b'\xff' * (8 * rows)))
    rle, i = bytearray(b'MSFt'), 0
    while i < len(raw):
        j = i
        while j < len(raw) and j - i < 255 and raw[j] == raw[i]:
            j += 1
        rle += bytes([j - i, raw[i]])
        i = j
    asm = b'System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089'
    cls = b'System.Windows.Forms.ImageListStreamer'
    data = (b'\0\1\0\0\0\xff\xff\xff\xff\1\0\0\0\0\0\0\0' + b'\x0c\2\0\0\0' + bytes([len(asm)]) + asm +
            b'\5\1\0\0\0' + bytes([len(cls)]) + cls + b'\1\0\0\0\4Data\7\2\2\0\0\0' + b'\x09\3\0\0\0' +
            b'\x0f\3\0\0\0' + struct.pack('<I', len(rle)) + b'\2' + bytes(rle) + b'\x0b')
    return base64.b64encode(data).decode()


def strip(text):
    """Source without comments, and a copy with string/char contents blanked (for brace matching)."""
    code = TOKENS.sub(lambda m: '' if m.group(0)[0] == '/' else m.group(0), text)
    blank = TOKENS.sub(lambda m: m.group(0)[0] + ' ' * (len(m.group(0)) - 1), code)
    return code, blank


def classes(code, blank):
    """[(class name, body text, body text with strings blanked)] in file order."""
    out = []
    for m in re.finditer(r'\bclass\s+(\w+)[^{;]*\{', blank):
        depth, i = 0, m.end() - 1
        while i < len(blank):
            depth += {'{': 1, '}': -1}.get(blank[i], 0)
            if depth == 0:
                break
            i += 1
        out.append((m.group(1), code[m.start():i + 1], blank[m.start():i + 1]))
    return out


def args_at(code, blank, i):
    """Top-level arguments of the bracket/paren opening at blank[i]; returns (args, index after its closing)."""
    depth, start, args = 0, i + 1, []
    for j in range(i, len(blank)):
        c = blank[j]
        depth += (c in '([{') - (c in ')]}')
        if (c == ',' and depth == 1) or depth == 0:
            args.append(code[start:j].strip())
            start = j + 1
            if depth == 0:
                return args, j + 1
    return args, len(blank)


def col_width(dtype, caption):
    """Pixels for a column: a minimum by data type (text wider than numbers), or more where the caption needs it."""
    base = {'Boolean': 40, 'DateTime': 80, 'TimeSpan': 60, 'Int32': 60, 'Int64': 70, 'Decimal': 80, 'Double': 80}
    return max(base.get(dtype, 120), 7 * len(caption) + 12)


def column_info(grid, code, blank):
    named, fixed, maxidx, types = [], {}, -1, collections.defaultdict(collections.Counter)
    for m in re.finditer(r'(?<![\w.])(?:this\s*\.\s*)?%s\b' % re.escape(grid), blank):
        p, cols, cell, rest = m.end(), [], False, blank[m.end():m.end() + 200]
        sub = re.match(r'\s*(\[|\.\s*Cols\s*\[|\.\s*Cols\s*\.\s*IndexOf\s*\(|\.\s*Rows\s*\[[^]]*\]\s*\[|\.\s*(GetData|SetData'
                       r'|GetDataDisplay|[GS]etCell(?:Style|Image|Check)|GetCellRange|Select|StartEditing|ShowCell|GetCellRect)\s*\()', rest)
        if not sub:
            continue
        a, p = args_at(code, blank, p + sub.end() - 1)
        method = sub.group(2)
        if sub.group(1) == '[':
            cols, cell = a[1:2] if len(a) == 2 else [], True
        elif method:
            cols = a[1:2] + (a[3:4] if len(a) == 4 and method in ('GetCellRange', 'Select') else [])
            cell = method in ('GetData', 'SetData')
            if method == 'SetData' and len(a) > 2 and a[2] in ('true', 'false') and cols:
                types[cols[0]].update(['Boolean'])
        else:
            cols, cell = a[:1], 'Rows' in sub.group(1)
            n = re.match(r'\s*\.\s*Name\s*=\s*"([^"\\]*)"', code[p:p + 200])
            if n and 'Cols' in sub.group(1) and cols[0].isdigit():
                fixed.setdefault(n.group(1), int(cols[0]))
        for col in cols:
            if col.isdigit():
                maxidx = max(maxidx, int(col))
            elif re.fullmatch(r'"[^"\\]+"', col):
                if col not in named:
                    named.append(col)
                if cell:
                    before = re.search(r'(?:\b(\w+)\s*\(|\(\s*(\w+)\s*\))\s*(?:\(\s*object\s*\)\s*)?$', blank[max(0, m.start() - 60):m.start()])
                    after = re.match(r'\s*\??\.\s*(ToString)\s*\(|\s*=\s*(true|false)\b', blank[p:p + 40])
                    for t in (before and (before.group(1) or before.group(2)), after and (after.group(1) or 'bool')):
                        if t in CONV:
                            types[col].update([CONV[t]])
    index, free = {'"%s"' % k: v for k, v in fixed.items()}, 0
    for col in named:
        while col not in index:
            if free not in index.values():
                index[col] = free
            free += 1
    entries = []
    for col, i in sorted(index.items(), key=lambda x: x[1]):
        strong = [k for k, _ in types[col].most_common() if k != 'String']
        dtype = strong[0] if strong else ('String' if types[col] else None)
        name = col[1:-1]
        cap = (name[:1].upper() + name[1:]).replace('_', ' ')
        entries.append('%d{Name:"%s";Caption:"%s";%sWidth:%d;}' % (i, name, cap, 'DataType:System.%s;' % dtype if dtype else '',
                                                                    col_width(dtype, cap)))
    count = max([maxidx] + list(index.values())) + 1
    return '%d,0,1,1,0,95,Columns:%s' % (count, '\t'.join(entries))


def col_names(info):
    return set(re.findall(r'Name:"((?:[^"\\]|\\.)*)"', info))


def imagelist_count(il, text):
    keys = set(re.findall(r'\b%s\s*\.\s*Images\s*\[\s*"([^"]+)"' % re.escape(il), text))
    set_idx = [int(x) for x in re.findall(r'\b%s\s*\.\s*Images\s*\.\s*SetKeyName\s*\(\s*(\d+)' % re.escape(il), text)]
    ints = [int(x) for x in re.findall(r'\b%s\s*\.\s*Images\s*\[\s*(\d+)\s*\]' % re.escape(il), text)]
    return max([len(keys)] + [i + 1 for i in set_idx + ints])


def entry(name, kind, value=''):
    if kind == 'String':
        return '  <data name="%s" xml:space="preserve"><value>%s</value></data>\n' % (escape(name, {'"': '&quot;'}), escape(value))
    if kind == 'ImageList':
        return '  <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64"><value>%s</value></data>\n' % (name, value)
    if kind == 'Stream':
        return ('  <data name="%s" type="System.Resources.ResXFileRef, System.Windows.Forms"><value>%s.wav;System.IO.MemoryStream, '
                'mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></data>\n' % (name, name))
    if kind == 'Bytes':  # plain base64 value, no mimetype: stored as byte[] (empty)
        return '  <data name="%s" type="System.Byte[], mscorlib"><value></value></data>\n' % escape(name, {'"': '&quot;'})
    data = {'Bitmap': PNG, 'Icon': ICO}[kind]
    return ('  <data name="%s" type="%s" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>\n'
            % (escape(name, {'"': '&quot;'}), TYPES[kind], data))


def write(path, body):
    text = ('<?xml version="1.0" encoding="utf-8"?>\n<root>\n'
            '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
            '  <resheader name="version"><value>2.0</value></resheader>\n'
            '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms</value></resheader>\n'
            '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms</value></resheader>\n'
            + ''.join(body) + '</root>\n')
    # An existing file is kept: its grid columns may have been put in the order the form needs.
    if not os.path.exists(path):
        with open(path, 'w', encoding='utf-8', newline='\n') as f:
            f.write(text)


def mend_widths():
    """Adds Width (col_width) to each ColumnInfo column entry of the existing .resx files that has none."""
    def entry_width(m):
        e = m.group(0)
        if 'Width:' in e:
            return e
        dtype = re.search(r'DataType:System\.(\w+);', e)
        cap = re.search(r'Caption:"((?:[^"\\]|\\.)*)";', e) or re.search(r'Name:"((?:[^"\\]|\\.)*)";', e)
        return e[:-1] + 'Width:%d;}' % col_width(dtype and dtype.group(1), unescape(cap.group(1)) if cap else '')
    mended = 0
    for path in sources('*.resx'):
        text = open(path, encoding='utf-8-sig').read()
        new = re.sub(r'(\.ColumnInfo"[^>]*><value>[^<]*?Columns:)([^<]*)', lambda m: m.group(1) + re.sub(
            r'\d+\{(?:"(?:[^"\\]|\\.)*"|[^}"])*\}', entry_width, m.group(2)), text)
        if new != text:
            with open(path, 'w', encoding='utf-8', newline='\n') as f:
                f.write(new)
            mended += 1
    print('%d resx given column widths' % mended)


def main():
    files = sources('*.cs')
    decl = collections.defaultdict(list)   # (dir, class) -> [(file, body, blanked body)]
    first = {}                             # file -> first class declared in it
    uses = collections.defaultdict(list)   # (dir, class) -> [(resource name, call)]
    for f in files:
        code, blank = strip(open(f, encoding='utf-8-sig', errors='replace').read())
        for cls, body, bbody in classes(code, blank):
            first.setdefault(f, cls)
            decl[(os.path.dirname(f), cls)].append((f, body, bbody))
            for m in re.finditer(r'(\w+)\s*=\s*new\s+(?:global::)?(?:System\.ComponentModel\.)?ComponentResourceManager\s*'
                                 r'\(\s*typeof\s*\(\s*(?:[\w.]+\.)?(\w+)\s*\)\s*\)', body):
                for call, name in re.findall(r'\b%s\s*\.\s*(GetObject|GetString)\s*\(\s*"([^"]+)"' % m.group(1), body):
                    key = (os.path.dirname(f), m.group(2))
                    if (name, call) not in uses[key]:
                        uses[key].append((name, call))
                    if not decl.get(key):
                        decl[key].append((f, body, bbody))
    written, logical = 0, []
    for (d, cls), names in sorted(uses.items()):
        mine = decl[(d, cls)]
        paths = [f for f, _, _ in mine]
        code, blank = '\n'.join(b for _, b, _ in mine), '\n'.join(b for _, _, b in mine)
        main_cs = ([f for f in paths if os.path.basename(f).lower() == cls.lower() + '.cs'] +
                   sorted((f for f in paths if first.get(f) == cls), key=lambda f: ('designer' in f.lower(), len(f), f)) + paths)[0]
        base = os.path.basename(main_cs)[:-3] if first.get(main_cs) == cls else cls
        out = os.path.join(d, base + '.resx')
        old = open(out, encoding='utf-8').read() if os.path.exists(out) else ''
        body = []
        for name, call in names:
            ctl, _, prop = name.rpartition('.')
            if call == 'GetString':
                info = column_info(ctl, code, blank) if prop == 'ColumnInfo' else ''
                # A grid keeps the columns its file was given by hand where they hold every column its code names.
                kept = re.search(r'<data name="%s" xml:space="preserve"><value>([^<]*Columns:[^<]+)</value>' % re.escape(name), old)
                kept = kept and unescape(kept.group(1))
                body.append(entry(name, 'String', kept if kept and col_names(info) <= col_names(kept) else info))
            elif prop == 'ImageStream':
                body.append(entry(name, 'ImageList', imagelist_stream(imagelist_count(ctl, code))))
            else:
                body.append(entry(name, 'Icon' if prop == 'Icon' else 'Bitmap'))
        write(out, body)
        written += 1
        if first.get(os.path.join(d, base + '.cs')) != cls:
            ns = re.search(r'\bnamespace\s+([\w.]+)', open(main_cs, encoding='utf-8-sig', errors='replace').read())
            logical.append((os.path.relpath(out, ROOT), (ns.group(1) + '.' if ns else '') + cls + '.resources'))
    for rd in sources('Properties', 'Resources.Designer.cs'):
        src = open(rd, encoding='utf-8-sig').read()
        body = []
        for typ, call, name in re.findall(r'static\s+([\w.:\[\]]+)\s+\w+\s*\{\s*get\s*\{[^}]*?ResourceManager\s*\.\s*'
                                          r'(GetObject|GetString|GetStream)\s*\(\s*"([^"]+)"', src):
            kind = ('String' if call == 'GetString' else 'Stream' if call == 'GetStream' else 'Icon' if typ.endswith('Icon')
                    else 'Bytes' if typ.endswith('[]') else 'Bitmap')
            body.append(entry(name, kind))
            wav = os.path.join(os.path.dirname(rd), name + '.wav')
            if kind == 'Stream' and not (os.path.exists(wav) and open(wav, 'rb').read() == WAV):
                with open(wav, 'wb') as f:
                    f.write(WAV)
        out = os.path.join(os.path.dirname(rd), 'Resources.resx')
        write(out, body)
        written += 1
        ns = re.search(r'ResourceManager\("([\w.]+)"', src)
        logical.append((os.path.relpath(out, ROOT), (ns.group(1) if ns else '?') + '.resources'))
    print('%d resx written or up to date' % written)
    print('Need ManifestResourceName metadata (name below less ".resources"); the DependentUpon convention cannot derive it:')
    for path, name in logical:
        print('  %s  ->  %s' % (path, name))


if __name__ == '__main__':
    mend_widths() if '--widths' in sys.argv[1:] else main()
