/*
 * Declares shared types: an event delegate that passes an extra int argument, and two enums,
 * SchlagwortType and InsertDateType.
 */
using System;

namespace PdfScanManager {

    public delegate void myPaintEventHandler(object sender, EventArgs e, int i);
    internal enum SchlagwortType { AmAnfangEinfügen, MarkiertesErsetzen, AmCursorEinfügen, AmEndeEinhängen };
    internal enum InsertDateType { PrecedAtFront, AppendAtEnd, ReplaceAll, InsertAtCursor }

}
