// Stand-in for Word (Microsoft.Office.Interop.Word), a host program whose interop assembly is not
// served. It holds only the members the program calls. Documents.Add fails as Word does when the
// template file is missing; the template is not read otherwise, the new document starts empty.
// A document is its bookmarks in the order first visited, each made when the code first goes to
// it; TypeText writes at the selection, MoveRight by cells goes to the next cell of the current
// bookmark's table (made as needed), AddPicture records the picture file. Quit writes each
// changed document's text, bookmark by bookmark and cell by cell, to a UTF-8 text file in the
// temp folder, AdrPro-Word-<yyyyMMdd-HHmmss-fff>.txt, as a user would when Word asks to save.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveOptions
    {
        wdPromptToSaveChanges = -2
    }

    public enum WdOriginalFormat
    {
        wdWordDocument = 0
    }

    public enum WdNewDocumentType
    {
        wdNewBlankDocument = 0
    }

    public enum WdCollapseDirection
    {
        wdCollapseEnd = 0
    }

    public enum WdUnits
    {
        wdCell = 12
    }

    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        private readonly Documents docs;
        private readonly Selection sel = new Selection();

        public Application()
        {
            docs = new Documents(this);
        }

        public bool Visible { get; set; }
        public Documents Documents { get { return docs; } }
        public Selection Selection { get { return sel; } }

        // The user answers "save" for every changed document.
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document d in docs.List)
                if (d.Changed) d.fSaveText(TempOut.fNewPath("AdrPro-Word-", ".txt"));
        }
    }

    public class Documents
    {
        private readonly Application app;
        internal readonly List<Document> List = new List<Document>();

        internal Documents(Application App)
        {
            app = App;
        }

        // Word error 5174, "file not found", when the template does not exist. The new document
        // becomes the one the selection is in, at its start.
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            string sTempl = Template as string;
            if (!string.IsNullOrEmpty(sTempl) && !File.Exists(sTempl))
                throw new COMException("Не удается найти этот файл. (" + sTempl + ")", unchecked((int)0x800A1436));
            Document d = new Document(app);
            List.Add(d);
            app.Selection.fMoveTo(d.Parts[0]);
            return d;
        }
    }

    public class Document
    {
        internal readonly Application App;
        // The text before any bookmark (no name), then the bookmarks in the order first visited.
        internal readonly List<Bookmark> Parts = new List<Bookmark>();
        internal bool Changed;
        private readonly Bookmarks marks;

        internal Document(Application A)
        {
            App = A;
            Parts.Add(new Bookmark(this, ""));
            marks = new Bookmarks(this);
        }

        public Bookmarks Bookmarks { get { return marks; } }

        public void Activate()
        {
        }

        // A bookmark of one cell is plain text; a table is printed three cells to a line.
        internal void fSaveText(string Path)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Bookmark b in Parts)
            {
                if (b.Name == "" && b.Cells[0].Length == 0) continue;
                if (b.Name != "") sb.AppendLine("== " + b.Name + " ==");
                if (b.Cells.Count == 1) sb.AppendLine(b.Cells[0].ToString().TrimEnd('\r', '\n'));
                else
                    for (int i = 0; i < b.Cells.Count; i += 3)
                        sb.AppendLine(string.Join("\t", b.Cells.GetRange(i, Math.Min(3, b.Cells.Count - i))));
                sb.AppendLine();
            }
            File.WriteAllText(Path, sb.ToString().Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", Environment.NewLine), Encoding.UTF8);
            Changed = false;
        }
    }

    public class Bookmarks
    {
        private readonly Document doc;

        internal Bookmarks(Document D)
        {
            doc = D;
        }

        // The bookmark named Index, made when first asked for.
        public Bookmark get_Item(ref object Index)
        {
            string sName = Convert.ToString(Index);
            foreach (Bookmark b in doc.Parts)
                if (b.Name != "" && string.Equals(b.Name, sName, StringComparison.OrdinalIgnoreCase)) return b;
            Bookmark n = new Bookmark(doc, sName);
            doc.Parts.Add(n);
            return n;
        }
    }

    public class Bookmark
    {
        internal readonly Document Doc;
        internal readonly string Name;
        // The bookmark's text is its first cell; more cells come with MoveRight by cells.
        internal readonly List<StringBuilder> Cells = new List<StringBuilder> { new StringBuilder() };
        private readonly Range range;

        internal Bookmark(Document D, string N)
        {
            Doc = D;
            Name = N;
            range = new Range(this);
        }

        public Range Range { get { return range; } }
    }

    public class Range
    {
        private readonly Bookmark mark;

        internal Range(Bookmark B)
        {
            mark = B;
        }

        // The selection goes to the start of the bookmark (its first cell).
        public void Select()
        {
            mark.Doc.App.Selection.fMoveTo(mark);
        }
    }

    public class Selection
    {
        private Bookmark mark;
        private int cell;
        private readonly InlineShapes shapes;

        internal Selection()
        {
            shapes = new InlineShapes(this);
        }

        public InlineShapes InlineShapes { get { return shapes; } }

        internal void fMoveTo(Bookmark B)
        {
            mark = B;
            cell = 0;
        }

        // OwnLine starts a new line first unless the text so far ends one.
        internal void fWrite(string s, bool OwnLine)
        {
            if (mark == null) throw new COMException("Нет открытых документов.");
            StringBuilder c = mark.Cells[cell];
            if (OwnLine && c.Length > 0 && c[c.Length - 1] != '\n' && c[c.Length - 1] != '\r') c.Append('\n');
            c.Append(s);
            mark.Doc.Changed = true;
        }

        public void TypeText(string Text)
        {
            fWrite(Text, false);
        }

        // The selection is a point already, so there is nothing to collapse.
        public void Collapse(ref object Direction)
        {
        }

        // By cells only: moves Count cells on in the current bookmark's table.
        public int MoveRight(ref object Unit, ref object Count, ref object Extend)
        {
            if (mark == null || !(Unit is WdUnits) || (WdUnits)Unit != WdUnits.wdCell) return 0;
            int n = Count is int ? Math.Max((int)Count, 0) : 1;
            cell += n;
            while (mark.Cells.Count <= cell) mark.Cells.Add(new StringBuilder());
            return n;
        }
    }

    public class InlineShapes
    {
        private readonly Selection sel;

        internal InlineShapes(Selection S)
        {
            sel = S;
        }

        // The picture goes on a line of its own at the selection.
        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            if (!File.Exists(FileName))
                throw new COMException("Не удается найти этот файл. (" + FileName + ")", unchecked((int)0x800A1436));
            sel.fWrite("[рисунок: " + FileName + "]\n", true);
            return new InlineShape();
        }
    }

    public class InlineShape
    {
        public MsoTriState LockAspectRatio { get; set; }
        public float Height { get; set; }
        public float Width { get; set; }
    }
}
