# Stand-in for the document engine of TX Text Control's ServerTextControl: keeps Writer documents
# open in a headless LibreOffice and works on them for the C# stand-in (ServerTextControl.cs).
# One command a line on stdin, fields split by tabs; answers "ok<TAB>value" or "err<TAB>message".
# Text goes in and out through files. At the end of stdin LibreOffice is ended and the folder of
# the profile (the caller's work folder) removed.
import os, shutil, subprocess, sys, time, uno
from com.sun.star.beans import PropertyValue
from com.sun.star.text.ControlCharacter import PARAGRAPH_BREAK


def props(**kw):
    out = []
    for k, v in kw.items():
        p = PropertyValue()
        p.Name, p.Value = k, v
        out.append(p)
    return tuple(out)


def url(path):
    return uno.systemPathToFileUrl(os.path.abspath(path))


profile = sys.argv[1]
pipe = "txbridge%d" % os.getpid()
office = subprocess.Popen(["soffice", "--headless", "--invisible", "--norestore", "--nologo", "--nodefault",
                           "-env:UserInstallation=" + url(profile), "--accept=pipe,name=%s;urp;" % pipe],
                          stdin=subprocess.DEVNULL, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
local = uno.getComponentContext()
resolver = local.ServiceManager.createInstanceWithContext("com.sun.star.bridge.UnoUrlResolver", local)
for i in range(600):
    try:
        ctx = resolver.resolve("uno:pipe,name=%s;urp;StarOffice.ComponentContext" % pipe)
        break
    except Exception:
        if office.poll() is not None or i == 599:
            raise
        time.sleep(0.1)
desktop = ctx.ServiceManager.createInstanceWithContext("com.sun.star.frame.Desktop", ctx)
docs = {}


def whole(doc):
    cursor = doc.Text.createTextCursor()
    cursor.gotoStart(False)
    cursor.gotoEnd(True)
    return cursor


def used_styles(doc):
    styles = doc.StyleFamilies.getByName("PageStyles")
    return [styles.getByName(n) for n in styles.ElementNames if styles.getByName(n).isInUse()]


def new():
    key = str(len(docs) and max(int(k) for k in docs) + 1 or 1)
    docs[key] = desktop.loadComponentFromURL("private:factory/swriter", "_blank", 0, props(Hidden=True))
    # A new document starts in Courier New 9, the font that 017 takes to be the default (it sets
    # a font only where it differs); Writer's own default would be Liberation Serif 12.
    style = docs[key].StyleFamilies.getByName("ParagraphStyles").getByName("Standard")
    style.CharFontName, style.CharHeight = "Courier New", 9.0
    return key


def load(key, path, filt, options=""):
    doc = desktop.loadComponentFromURL(url(path), "_blank", 0, props(Hidden=True, FilterName=filt, FilterOptions=options))
    if doc is None:
        raise RuntimeError("cannot load " + path)
    docs.pop(key).close(True)
    docs[key] = doc
    # A page break read as a change of page style is lost when saved as RTF; a break before the
    # paragraph keeps it.
    for i, par in enumerate(doc.Text.createEnumeration()):
        if i > 0 and par.supportsService("com.sun.star.text.Paragraph") and par.PageDescName:
            par.BreakType = uno.Enum("com.sun.star.style.BreakType", "PAGE_BEFORE")


def settext(key, path):
    with open(path, encoding="utf-8") as f:
        docs[key].Text.setString("")
        insert_text(docs[key], f.read())


def insert_text(doc, text):
    cursor = doc.Text.createTextCursor()
    cursor.gotoEnd(False)
    for i, line in enumerate(text.replace("\r\n", "\n").replace("\r", "\n").split("\n")):
        if i > 0:
            doc.Text.insertControlCharacter(cursor, PARAGRAPH_BREAK, False)
        doc.Text.insertString(cursor, line, False)


def start(doc, mode):
    # "section" starts the appended part on a new page, "paragraph" in a new paragraph
    cursor = doc.Text.createTextCursor()
    cursor.gotoEnd(False)
    if mode != "none" and doc.Text.String != "":
        doc.Text.insertControlCharacter(cursor, PARAGRAPH_BREAK, False)
        if mode == "section":
            cursor.BreakType = uno.Enum("com.sun.star.style.BreakType", "PAGE_BEFORE")
    return cursor


def append(key, path, filt, mode, options=""):
    doc = docs[key]
    cursor = start(doc, mode)
    count = len(list(doc.Text.createEnumeration()))
    empty = cursor.isStartOfParagraph()
    cursor.insertDocumentFromURL(url(path), props(FilterName=filt, FilterOptions=options))
    # the inserted document may bring an empty paragraph before its first one and after its last one
    pars = list(doc.Text.createEnumeration())
    if empty and len(pars) > count and pars[count - 1].String == "":
        cursor = doc.Text.createTextCursorByRange(pars[count - 1].Start)
        cursor.goRight(1, True)
        cursor.String = ""
    cursor = doc.Text.createTextCursor()
    cursor.gotoEnd(False)
    if cursor.goLeft(1, True) and cursor.String in ("\n", "\r\n"):
        cursor.String = ""


def appendtext(key, path, filt, mode):
    start(docs[key], mode)
    with open(path, encoding="utf-8") as f:
        insert_text(docs[key], f.read())


def font(key, name, size, bold):
    cursor = whole(docs[key])
    if name:
        cursor.CharFontName = name
    if float(size) > 0:
        cursor.CharHeight = float(size)
    if bold == "1":
        cursor.CharWeight = 150.0


def getfont(key):
    cursor = docs[key].Text.createTextCursor()
    cursor.gotoStart(False)
    return "%s\t%s" % (cursor.CharFontName, cursor.CharHeight)


def pageprop(key, name, value):
    for style in used_styles(docs[key]):
        setattr(style, name, int(float(value)))


def headers(key):
    return str(sum(int(s.HeaderIsOn) + int(s.FooterIsOn) for s in used_styles(docs[key])))


def noheaders(key):
    for style in used_styles(docs[key]):
        style.HeaderIsOn = False
        style.FooterIsOn = False


def sections(key):
    return "\t".join(s.Name for s in used_styles(docs[key]))


def border(key, style_name, top, bottom, left, right, top_color, bottom_color, left_color, right_color):
    style = docs[key].StyleFamilies.getByName("PageStyles").getByName(style_name)
    for side, width, color in (("Top", top, top_color), ("Bottom", bottom, bottom_color),
                               ("Left", left, left_color), ("Right", right, right_color)):
        line = uno.createUnoStruct("com.sun.star.table.BorderLine2")
        line.LineWidth, line.Color = int(float(width)), int(color)
        setattr(style, side + "Border", line)


def save(key, path, filt, options="", pdfa="0", quality="0"):
    args = dict(FilterName=filt, FilterOptions=options, Overwrite=True)
    if filt == "writer_pdf_Export":
        data = dict(SelectPdfVersion=1 if pdfa == "1" else 0)
        if int(quality) > 0:
            data.update(Quality=int(quality), UseLosslessCompression=False)
        args["FilterData"] = uno.Any("[]com.sun.star.beans.PropertyValue", props(**data))
    uno.invoke(docs[key], "storeToURL", (url(path), props(**args)))


def close(key):
    docs.pop(key).close(True)


try:
    for line in sys.stdin:
        fields = line.rstrip("\n").split("\t")
        try:
            answer = globals()[fields[0]](*fields[1:])
            print("ok\t%s" % (answer or ""), flush=True)
        except Exception as e:
            print("err\t%s" % str(e).replace("\n", " "), flush=True)
finally:
    try:
        desktop.terminate()
    except Exception:
        pass
    try:
        office.wait(20)
    except Exception:
        office.kill()
    shutil.rmtree(os.path.dirname(profile), ignore_errors=True)
